#!/bin/sh
# The help viewer for MONO_HELP_VIEWER: Mono passes a help file, or "FILE::/TOPIC" for a topic,
# which Debian's xchm takes as "file:FILE#xchm:/TOPIC". A .htm topic opens as its .html copy,
# the form xchm renders.
case "$1" in
    *::*.htm) exec xchm "file:${1%%::*}#xchm:${1#*::}l" ;;
    *::*) exec xchm "file:${1%%::*}#xchm:${1#*::}" ;;
    *) exec xchm "$1" ;;
esac
