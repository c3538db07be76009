/*
 * Stand-in for the two INI functions of Windows' kernel32 that SaveUserConfigForInI imports.
 * Mono maps DllImport("kernel32") to libkernel32.so beside the program; the build compiles this
 * file there. It reads and writes a plain INI file: [section] lines and key=value lines.
 * Strings arrive as UTF-8 (Mono's default marshalling on Linux).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *read_all(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    *len = 0;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + 1);
    if (buf && fread(buf, 1, *len, f) != (size_t)*len) *len = 0;
    if (buf) buf[*len] = 0;
    fclose(f);
    return buf;
}

static void trim(char **s, char **e)
{
    while (*s < *e && (**s == ' ' || **s == '\t')) (*s)++;
    while (*e > *s && ((*e)[-1] == ' ' || (*e)[-1] == '\t' || (*e)[-1] == '\r')) (*e)--;
}

/* Finds key in section. Returns 1 and the value's bounds, or 0; *sec_end is where the section's
 * lines end (or -1 when there is no such section). */
static int find(const char *text, const char *section, const char *key,
                const char **vs, const char **ve, const char **line_s, const char **line_e, const char **sec_end)
{
    const char *p = text;
    int in = 0;
    *sec_end = NULL;
    while (*p) {
        const char *nl = strchr(p, '\n');
        const char *end = nl ? nl : p + strlen(p);
        char *s = (char *)p, *e = (char *)end;
        trim(&s, &e);
        if (s < e && *s == '[') {
            char *c = memchr(s, ']', e - s);
            if (in) { *sec_end = p; in = 0; }
            if (c && (size_t)(c - s - 1) == strlen(section) && strncasecmp(s + 1, section, c - s - 1) == 0) in = 1;
        } else if (in && s < e) {
            char *eq = memchr(s, '=', e - s);
            if (eq) {
                char *ks = s, *ke = eq;
                trim(&ks, &ke);
                if ((size_t)(ke - ks) == strlen(key) && strncasecmp(ks, key, ke - ks) == 0) {
                    char *v = eq + 1, *w = e;
                    trim(&v, &w);
                    *vs = v; *ve = w; *line_s = p; *line_e = nl ? nl + 1 : end;
                    return 1;
                }
            }
        }
        if (!nl) { p = end; break; }
        p = nl + 1;
    }
    if (in) *sec_end = p;
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    long len;
    char *text = read_all(path, &len);
    const char *vs, *ve, *ls, *le, *se;
    const char *src = def ? def : "";
    size_t n;
    if (size <= 0) { free(text); return 0; }
    if (text && section && key && find(text, section, key, &vs, &ve, &ls, &le, &se)) {
        n = ve - vs;
        if (n > (size_t)size - 1) n = size - 1;
        memcpy(ret, vs, n);
    } else {
        n = strlen(src);
        if (n > (size_t)size - 1) n = size - 1;
        memcpy(ret, src, n);
    }
    ret[n] = 0;
    free(text);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    long len;
    char *text = read_all(path, &len);
    const char *vs, *ve, *ls = NULL, *le = NULL, *se;
    FILE *f;
    if (!section || !key) { free(text); return 0; }
    if (!text) { text = calloc(1, 1); len = 0; }
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    if (find(text, section, key, &vs, &ve, &ls, &le, &se)) {
        fwrite(text, 1, ls - text, f);
        if (val) fprintf(f, "%s=%s\n", key, val);
        fputs(le, f);
    } else if (!val) {
        fputs(text, f);
    } else if (se) {
        fwrite(text, 1, se - text, f);
        if (se > text && se[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, val);
        fputs(se, f);
    } else {
        fputs(text, f);
        if (len > 0 && text[len - 1] != '\n') fputc('\n', f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
