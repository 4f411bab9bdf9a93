#!/bin/sh
# The help viewer for MONO_HELP_VIEWER: Mono passes a help file, or "FILE::/TOPIC" for a topic,
# which Debian's xchm takes as "file:FILE#xchm:/TOPIC".
case "$1" in
    *::*) exec xchm "file:${1%%::*}#xchm:${1#*::}" ;;
    *) exec xchm "$1" ;;
esac
