/*
 * Stands in for the two kernel32 profile-string functions, GetPrivateProfileStringW and
 * WritePrivateProfileStringW, for Mono on Linux (a <dllmap> in the add-in's .dll.config maps
 * "KERNEL32.DLL" to this library). Strings are UTF-16 (uint16_t; wchar_t is 4 bytes here); the
 * INI file text is UTF-8 (a byte that is not valid UTF-8 reads as Latin-1); the file name is a
 * path in which a backslash counts as a slash. Section and key names compare case-insensitively
 * (ASCII letters). Writing sets a value; removing keys or sections is not needed here.
 * Build: gcc -std=c99 -O2 -shared -fPIC -o libprofile.so profile.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

/* UTF-16 (NUL-terminated) to a malloc'ed UTF-8 string; NULL stays NULL. */
static char *to_utf8(const uint16_t *s)
{
    size_t n = 0, i = 0;
    char *r, *o;
    if (!s) return NULL;
    while (s[n]) n++;
    if (!(r = o = malloc(3 * n + 1))) return NULL;
    while (i < n) {
        uint32_t c = s[i++];
        if (c >= 0xD800 && c < 0xDC00 && i < n && s[i] >= 0xDC00 && s[i] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i++] - 0xDC00u);
        if (c < 0x80) *o++ = (char)c;
        else if (c < 0x800) *o++ = (char)(0xC0 | c >> 6);
        else if (c < 0x10000) *o++ = (char)(0xE0 | c >> 12), *o++ = (char)(0x80 | (c >> 6 & 63));
        else *o++ = (char)(0xF0 | c >> 18), *o++ = (char)(0x80 | (c >> 12 & 63)),
             *o++ = (char)(0x80 | (c >> 6 & 63));
        if (c >= 0x80) *o++ = (char)(0x80 | (c & 63));
    }
    *o = 0;
    return r;
}

/* Decodes one code point at *p (before e) and advances past it. */
static uint32_t decode(const char **p, const char *e)
{
    const unsigned char *s = (const unsigned char *)*p;
    uint32_t c = s[0], r;
    int n = c >= 0xF0 && c < 0xF5 ? 3 : c >= 0xE0 && c < 0xF0 ? 2 : c >= 0xC2 && c < 0xE0 ? 1 : 0;
    *p += 1;
    if (n == 0 || e - (const char *)s <= n) return c;
    r = c & (0x3Fu >> n);
    for (int i = 1; i <= n; i++) {
        if ((s[i] & 0xC0) != 0x80) return c;
        r = r << 6 | (s[i] & 63u);
    }
    if ((n == 2 && r < 0x800) || (n == 3 && (r < 0x10000 || r > 0x10FFFF))) return c;
    *p += n;
    return r;
}

/* Case folding of ASCII letters. */
static uint32_t fold(uint32_t c)
{
    return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

/* Case-insensitive comparison of the UTF-8 ranges [a, ae) and [b, be). */
static int same(const char *a, const char *ae, const char *b, const char *be)
{
    while (a < ae && b < be)
        if (fold(decode(&a, ae)) != fold(decode(&b, be))) return 0;
    return a == ae && b == be;
}
#define SAME(n, ne, s) same(n, ne, s, s + strlen(s))

/* The whole file, NUL-terminated (empty when it cannot be read); NULL only when out of memory. */
static char *load(const char *path, size_t *len)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    char *buf = malloc(4097), *nb;
    size_t n = 0, cap = 4097, got = 1;
    while (f && buf && got > 0) {
        n += got = fread(buf + n, 1, cap - n - 1, f);
        if (n + 1 == cap) buf = (nb = realloc(buf, cap *= 2)) ? nb : (free(buf), NULL);
    }
    if (f) fclose(f);
    if (buf) buf[n] = 0;
    *len = n;
    return buf;
}

static int blank(char c) { return c == ' ' || c == '\t'; }

/* One line of the text: where it starts and where the next one starts, its kind and names. */
enum { OTHER, SECTION, KEY };
typedef struct {
    const char *p, *end;          /* parse position and end of the text */
    const char *start, *next;     /* this line; its line break runs up to next */
    int kind;
    const char *n, *ne, *v, *ve;  /* section or key name, and value, blanks trimmed */
} Line;

static int next_line(Line *L)
{
    const char *s = L->p, *e = s, *q;
    if (s >= L->end) return 0;
    while (e < L->end && *e != '\n' && *e != '\r') e++;
    L->start = s;
    L->next = L->p = e + (e < L->end) + (e + 1 < L->end && e[0] == '\r' && e[1] == '\n');
    L->kind = OTHER;
    while (s < e && blank(*s)) s++;
    if (s < e && *s == '[') {
        for (q = ++s; q < e && *q != ']'; q++) ;
        L->kind = SECTION;
    } else if (s < e && *s != ';' && (q = memchr(s, '=', (size_t)(e - s))) != NULL) {
        L->kind = KEY;
        for (L->v = q + 1; L->v < e && blank(*L->v); L->v++) ;
        for (L->ve = e; L->ve > L->v && blank(L->ve[-1]); L->ve--) ;
    } else return 1;
    while (s < q && blank(*s)) s++;
    while (q > s && blank(q[-1])) q--;
    L->n = s, L->ne = q;
    return 1;
}

static Line lines(const char *text, size_t len)
{
    Line L = { text, text + len, 0, 0, 0, 0, 0, 0, 0 };
    if (len >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0) L.p += 3;   /* skip a UTF-8 BOM */
    return L;
}

/* Writes the UTF-8 range as UTF-16 at out[*pos] while *pos < lim; 0 if not all of it fitted. */
static int put(uint16_t *out, int lim, int *pos, const char *s, const char *e)
{
    while (s < e) {
        const char *t = s;
        uint32_t c = decode(&t, e);
        if (*pos + (c > 0xFFFF) >= lim) return 0;
        if (c > 0xFFFF) {
            out[(*pos)++] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
            c = 0xDC00 + ((c - 0x10000) & 0x3FF);
        }
        out[(*pos)++] = (uint16_t)c;
        s = t;
    }
    return 1;
}

static char *path_of(const uint16_t *file)
{
    char *p = to_utf8(file);
    for (char *q = p; q && *q; q++) if (*q == '\\') *q = '/';
    return p;
}

EXPORT int GetPrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *def,
                                    uint16_t *out, int size, const uint16_t *file)
{
    char *sec = to_utf8(app), *k = to_utf8(key), *path = path_of(file), *text;
    size_t len;
    int pos = 0, lim = size - 1, in = 0, fits = 1;
    Line L, M;
    if (!out || size <= 0 || !(text = load(path, &len))) { free(sec), free(k), free(path); return 0; }
    L = lines(text, len);
    if (!app || !key) {               /* names: of all sections, or of the section's keys */
        while (fits && next_line(&L)) {
            int dup = 0;
            if (L.kind == SECTION) in = app && SAME(L.n, L.ne, sec);
            if ((app ? L.kind != KEY || !in : L.kind != SECTION) || L.n == L.ne) continue;
            for (M = lines(text, (size_t)(L.start - text)); !app && !dup && next_line(&M); )
                dup = M.kind == SECTION && same(M.n, M.ne, L.n, L.ne);   /* list a section once */
            if (!dup && (fits = put(out, lim, &pos, L.n, L.ne) && pos < lim)) out[pos++] = 0;
        }
        if (!fits) {                  /* cut short: ends with two NULs, as Windows does */
            pos = size >= 2 ? size - 2 : 0;
            out[size - 1] = 0;
        }
    } else {                          /* one value, or the default */
        int found = 0;
        while (!found && next_line(&L))
            if (L.kind == SECTION) in = SAME(L.n, L.ne, sec);
            else found = L.kind == KEY && in && SAME(L.n, L.ne, k);
        if (found) {
            const char *v = L.v, *ve = L.ve;
            if (ve - v >= 2 && (*v == '"' || *v == '\'') && ve[-1] == *v) v++, ve--;
            put(out, lim, &pos, v, ve);
        } else {                      /* NULL counts as empty; trailing blanks dropped */
            int n = 0;
            while (def && def[n]) n++;
            while (n > 0 && def[n - 1] == ' ') n--;
            for (; pos < lim && pos < n; pos++) out[pos] = def[pos];
        }
    }
    out[pos] = 0;
    free(sec), free(k), free(path), free(text);
    return pos;
}

static int emit(FILE *f, const char *s, const char *e)
{
    return fwrite(s, 1, (size_t)(e - s), f) == (size_t)(e - s);
}

EXPORT int WritePrivateProfileStringW(const uint16_t *app, const uint16_t *key, const uint16_t *value,
                                      const uint16_t *file)
{
    char *sec = to_utf8(app), *k = to_utf8(key), *v = to_utf8(value), *path = path_of(file), *text;
    const char *nl, *end, *at = NULL, *hv = NULL, *hve = NULL;
    size_t len;
    int ok = 0, in = 0, first = 0, seen = 0;
    Line L;
    FILE *f;
    if (!app || !key || !value || !path || !(text = load(path, &len))) {
        free(sec), free(k), free(v), free(path);
        return 0;
    }
    end = text + len;
    nl = strstr(text, "\r\n") || !strchr(text, '\n') ? "\r\n" : "\n";
    for (L = lines(text, len); next_line(&L); ) {
        if (L.kind == SECTION) {
            in = SAME(L.n, L.ne, sec), first = in && !seen, seen |= in;
            if (first) at = L.next;   /* a new key goes after the first section's last key */
        } else if (in && L.kind == KEY) {
            if (first) at = L.next;
            if (!hv && SAME(L.n, L.ne, k)) hv = L.v, hve = L.ve;
        }
    }
    if (!(f = fopen(path, "wb"))) goto done;
    if (hv)                                                 /* the key's value replaced */
        ok = emit(f, text, hv) && fputs(v, f) >= 0 && emit(f, hve, end);
    else {                                                  /* a new key, and section if needed */
        if (!seen) at = end;
        ok = emit(f, text, at) && (at == text || at[-1] == '\n' || fputs(nl, f) >= 0) &&
             (seen || fprintf(f, "[%s]%s", sec, nl) > 0) && fprintf(f, "%s=%s%s", k, v, nl) > 0 &&
             emit(f, at, end);
    }
    if (fclose(f) != 0) ok = 0;
done:
    free(sec), free(k), free(v), free(path), free(text);
    return ok;
}
