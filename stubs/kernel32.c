/*
 * Stand-in for kernel32.dll's INI file functions WritePrivateProfileString and
 * GetPrivateProfileString, as the program declares them. Sections and keys match without
 * regard to case. Lines are written with CRLF, as Windows does.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char *text; size_t len; } FILEBUF;

static FILEBUF load(const char *path)
{
    FILEBUF fb = {malloc(1), 0};
    FILE *f = fopen(path, "rb");
    char chunk[4096];
    size_t n;
    while (f && (n = fread(chunk, 1, sizeof chunk, f)) > 0) {
        fb.text = realloc(fb.text, fb.len + n + 1);
        memcpy(fb.text + fb.len, chunk, n);
        fb.len += n;
    }
    if (f)
        fclose(f);
    fb.text[fb.len] = 0;
    return fb;
}

/* Trims [*s, *e) of blanks and line ends. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    return (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

/*
 * Finds the key in the text. Sets *start and *end to the line found (end past its line break),
 * and *sec_end to the end of the section's last non-empty line (NULL when the section is
 * absent). Returns the value's bounds through *vs and *ve.
 */
static int find(const char *text, const char *section, const char *key, const char **start,
                const char **end, const char **sec_end, const char **vs, const char **ve)
{
    const char *line = text;
    int in = 0;
    *sec_end = NULL;
    while (*line) {
        const char *nl = strchr(line, '\n'), *next = nl ? nl + 1 : line + strlen(line);
        const char *s = line, *e = nl ? nl : next, *eq;
        trim(&s, &e);
        if (s < e && *s == '[') {
            const char *cs = s + 1, *ce = memchr(s, ']', e - s);
            if (in)
                break;
            ce = ce ? ce : e;
            trim(&cs, &ce);
            in = same(cs, ce, section);
            if (in)
                *sec_end = next;
        } else if (in && s < e) {
            *sec_end = next;
            eq = memchr(s, '=', e - s);
            if (eq) {
                const char *ks = s, *ke = eq;
                trim(&ks, &ke);
                if (same(ks, ke, key)) {
                    *start = line;
                    *end = next;
                    *vs = eq + 1;
                    *ve = e;
                    trim(vs, ve);
                    return 1;
                }
            }
        }
        line = next;
    }
    return 0;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    FILEBUF fb;
    const char *start, *end, *sec_end, *vs, *ve, *cut_from, *cut_to;
    FILE *f;
    int ok;
    fb = load(path);
    if (find(fb.text, section, key, &start, &end, &sec_end, &vs, &ve)) {
        cut_from = start;                   /* replace */
        cut_to = end;
    } else {
        cut_from = cut_to = sec_end ? sec_end : fb.text + fb.len;
    }
    f = fopen(path, "wb");
    if (!f) {
        free(fb.text);
        return 0;
    }
    fwrite(fb.text, 1, cut_from - fb.text, f);
    if (!sec_end) {
        if (fb.len && fb.text[fb.len - 1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "[%s]\r\n", section);
    } else if (cut_from > fb.text && cut_from[-1] != '\n') {
        fputs("\r\n", f);
    }
    fprintf(f, "%s=%s\r\n", key, val);
    fwrite(cut_to, 1, fb.text + fb.len - cut_to, f);
    ok = fclose(f) == 0;
    free(fb.text);
    return ok;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret,
                            int size, const char *path)
{
    FILEBUF fb;
    const char *start, *end, *sec_end, *vs, *ve;
    int n;
    fb = load(path);
    if (!find(fb.text, section, key, &start, &end, &sec_end, &vs, &ve)) {
        vs = def;
        ve = vs + strlen(vs);
    }
    n = ve - vs < size - 1 ? (int)(ve - vs) : size - 1;
    memcpy(ret, vs, n);
    ret[n] = 0;
    free(fb.text);
    return n;
}
