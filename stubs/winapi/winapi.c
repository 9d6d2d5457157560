/*
 * winapi.c - stand-in for the few Windows API calls that RennovelTrader imports and that
 * Mono on Linux lacks. Built as libwinapi.so into the program folder; RennovelTrader.exe.config
 * maps the DllImport names "kernel32" and "user32.dll" to it with Mono <dllmap> entries.
 *
 *   kernel32 GetPrivateProfileString / WritePrivateProfileString  (comm/IniFile.cs)
 *     Real INI files, read and written with the Windows rules: "[section]" lines, "key=value"
 *     lines, section and key names compared without regard to ASCII case and with blanks around
 *     them ignored, values trimmed and one pair of surrounding quotes removed, the first section
 *     and the first key of a name win, a missing key gives the default (trailing blanks removed),
 *     the result is cut to fit the buffer and the count of bytes copied is returned. A NULL
 *     section lists the section names, a NULL key lists the keys of the section (comment lines,
 *     those starting with ';', are left out; each name ends with a NUL, the list with a second NUL). Writing replaces the key's line, adds a missing key
 *     after the last non-blank line of its section, or adds the section at the end of the file;
 *     a NULL value deletes the key and a NULL key deletes the section. Other lines (comments,
 *     blank lines) stay as they are. A new file gets CRLF line ends, an existing one keeps its own.
 *     Mono hands strings of these imports (no CharSet, so Ansi) as UTF-8 char*, so the files are
 *     read and written as UTF-8 bytes. Paths arrive in Windows form ("dir\Config.ini"); every '\'
 *     is turned into '/' here, as MONO_IOMAP only applies to managed file access.
 *
 *   user32 GetLastInputInfo  (MainForm.getIdleTick)
 *     dwTime = the tick count (the time base of Environment.TickCount under Mono: milliseconds of
 *     CLOCK_MONOTONIC) at the last keyboard or mouse input, i.e. now minus the X server's idle
 *     time, read through the MIT-SCREEN-SAVER extension (libXss.so.1, loaded with dlopen). When no
 *     X display or no such extension can be had, the input time is not known and the call fails
 *     (returns FALSE), as it also does when cbSize is not 8.
 *
 *   user32 AnimateWindow  (comm/Win32.cs, FrmAuthorize)
 *     No animation is done here: the window belongs to Mono's own X11 driver, and the caller
 *     shows (ShowDialog) or closes the form itself right after the call. Returns FALSE (nothing
 *     was animated); the caller ignores the result.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <pthread.h>
#include <time.h>
#include <dlfcn.h>

/* Windows serializes access to profile files; so do we (the program calls in from several threads). */
static pthread_mutex_t profile_lock = PTHREAD_MUTEX_INITIALIZER;

static char *map_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Whole file into memory (NUL added). A missing file reads as empty and returns NULL. */
static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf = NULL;
    size_t cap = 0, n = 0, r;
    *len = 0;
    if (!f)
        return NULL;
    for (;;) {
        if (cap - n < 4096) {
            cap = cap ? cap * 2 : 8192;
            buf = realloc(buf, cap + 1);
        }
        r = fread(buf + n, 1, cap - n, f);
        if (r == 0)
            break;
        n += r;
    }
    fclose(f);
    buf[n] = 0;
    *len = n;
    return buf;
}

static int is_blank(char c) { return c == ' ' || c == '\t' || c == '\r' || c == '\n'; }

static int lower(int c) { return (c >= 'A' && c <= 'Z') ? c + 32 : c; }

/* Case-insensitive (ASCII) compare of a counted string with a C string, blanks around the C string ignored. */
static int name_eq(const char *s, size_t n, const char *name)
{
    size_t m;
    size_t i;
    while (is_blank(*name))
        name++;
    m = strlen(name);
    while (m > 0 && is_blank(name[m - 1]))
        m--;
    if (n != m)
        return 0;
    for (i = 0; i < n; i++)
        if (lower((unsigned char)s[i]) != lower((unsigned char)name[i]))
            return 0;
    return 1;
}

/* One line of the file, split the Windows way. */
typedef struct {
    const char *start;   /* the raw line, with its line end */
    size_t rawlen;
    int is_section;      /* "[name]" */
    int is_blank;        /* nothing but blanks */
    const char *name;    /* section name, or key name (whole line if it has no '=') */
    size_t namelen;
    const char *value;   /* key value, NULL if no '=' */
    size_t valuelen;
} line_t;

static void trim(const char **s, size_t *n)
{
    while (*n > 0 && is_blank(**s)) {
        (*s)++;
        (*n)--;
    }
    while (*n > 0 && is_blank((*s)[*n - 1]))
        (*n)--;
}

/* Next line from *pos; returns 0 at the end of the text. */
static int next_line(const char *text, size_t len, size_t *pos, line_t *ln)
{
    const char *s, *nl, *close, *eq;
    size_t n;
    if (*pos >= len)
        return 0;
    s = text + *pos;
    nl = memchr(s, '\n', len - *pos);
    ln->start = s;
    ln->rawlen = nl ? (size_t)(nl - s) + 1 : len - *pos;
    *pos += ln->rawlen;
    n = ln->rawlen;
    trim(&s, &n);
    ln->is_section = 0;
    ln->is_blank = n == 0;
    ln->value = NULL;
    ln->valuelen = 0;
    ln->name = s;
    ln->namelen = n;
    if (n > 0 && s[0] == '[') {
        close = NULL;
        for (eq = s + n - 1; eq > s; eq--)
            if (*eq == ']') {
                close = eq;
                break;
            }
        if (close) {
            ln->is_section = 1;
            ln->name = s + 1;
            ln->namelen = (size_t)(close - s) - 1;
            trim(&ln->name, &ln->namelen);
            return 1;
        }
    }
    eq = memchr(s, '=', n);
    if (eq) {
        ln->namelen = (size_t)(eq - s);
        trim(&ln->name, &ln->namelen);
        ln->value = eq + 1;
        ln->valuelen = n - (size_t)(eq - s) - 1;
        trim(&ln->value, &ln->valuelen);
    }
    return 1;
}

/* Length of a UTF-8 text cut to at most max bytes without splitting a character. */
static size_t utf8_cut(const char *s, size_t n, size_t max)
{
    if (n <= max)
        return n;
    n = max;
    while (n > 0 && (((unsigned char)s[n]) & 0xC0) == 0x80)
        n--;
    return n;
}

/* Skips a UTF-8 byte order mark. */
static size_t bom_len(const char *text, size_t len)
{
    return (len >= 3 && (unsigned char)text[0] == 0xEF && (unsigned char)text[1] == 0xBB &&
            (unsigned char)text[2] == 0xBF) ? 3 : 0;
}

/* Appends a name to a double-NUL list; returns 0 once the buffer is full. */
static int list_add(char *buf, uint32_t size, uint32_t *used, const char *name, size_t n, int *full)
{
    if (*full)
        return 0;
    if (size < 2 || *used + n + 2 > size) {
        /* Windows copies what fits, ends it with two NULs and returns size - 2. */
        if (size >= 2) {
            size_t room = *used < size - 2 ? size - 2 - *used : 0;
            memcpy(buf + *used, name, utf8_cut(name, n, room));
            buf[size - 2] = 0;
            buf[size - 1] = 0;
            *used = size - 2;
        }
        *full = 1;
        return 0;
    }
    memcpy(buf + *used, name, n);
    *used += (uint32_t)n;
    buf[(*used)++] = 0;
    buf[*used] = 0;
    return 1;
}

static uint32_t copy_out(char *buf, uint32_t size, const char *s, size_t n)
{
    if (size == 0 || buf == NULL)
        return 0;
    n = utf8_cut(s, n, size - 1);
    memcpy(buf, s, n);
    buf[n] = 0;
    return (uint32_t)n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retval, int size, const char *file)
{
    char *path, *text;
    size_t len, pos;
    line_t ln;
    int in_section = 0, full = 0;
    uint32_t used = 0, usize = size < 0 ? 0 : (uint32_t)size;
    const char *v;
    size_t vn;

    if (retval == NULL || usize == 0)
        return 0;
    pthread_mutex_lock(&profile_lock);
    path = map_path(file ? file : "win.ini");
    text = read_file(path, &len);
    free(path);
    pos = text ? bom_len(text, len) : 0;

    if (section == NULL || key == NULL) {
        /* Name lists. */
        retval[0] = 0;
        if (usize > 1)
            retval[1] = 0;
        while (text && next_line(text, len, &pos, &ln)) {
            if (ln.is_section) {
                if (section == NULL)
                    list_add(retval, usize, &used, ln.name, ln.namelen, &full);
                else if (in_section)
                    break;
                else
                    in_section = name_eq(ln.name, ln.namelen, section);
            } else if (section != NULL && in_section && !ln.is_blank && ln.name[0] != ';') {
                list_add(retval, usize, &used, ln.name, ln.namelen, &full);
            }
        }
        free(text);
        pthread_mutex_unlock(&profile_lock);
        if (usize == 1)
            return 0;
        return (int)used;
    }

    while (text && next_line(text, len, &pos, &ln)) {
        if (ln.is_section) {
            if (in_section)
                break;
            in_section = name_eq(ln.name, ln.namelen, section);
        } else if (in_section && !ln.is_blank && name_eq(ln.name, ln.namelen, key)) {
            v = ln.value ? ln.value : "";
            vn = ln.valuelen;
            /* One pair of matching quotes around the value is removed. */
            if (vn >= 2 && (v[0] == '"' || v[0] == '\'') && v[vn - 1] == v[0]) {
                v++;
                vn -= 2;
            }
            used = copy_out(retval, usize, v, vn);
            free(text);
            pthread_mutex_unlock(&profile_lock);
            return (int)used;
        }
    }
    free(text);
    pthread_mutex_unlock(&profile_lock);

    /* Not found: the default, trailing blanks removed. */
    if (def == NULL)
        def = "";
    vn = strlen(def);
    while (vn > 0 && def[vn - 1] == ' ')
        vn--;
    return (int)copy_out(retval, usize, def, vn);
}

typedef struct {
    char *p;
    size_t n, cap;
} out_t;

static void put(out_t *o, const char *s, size_t n)
{
    if (o->n + n > o->cap) {
        o->cap = (o->n + n) * 2 + 256;
        o->p = realloc(o->p, o->cap);
    }
    memcpy(o->p + o->n, s, n);
    o->n += n;
}

static void put_str(out_t *o, const char *s) { put(o, s, strlen(s)); }

/* Name as given, without surrounding blanks. */
static void put_name(out_t *o, const char *s)
{
    size_t n;
    while (is_blank(*s))
        s++;
    n = strlen(s);
    while (n > 0 && is_blank(s[n - 1]))
        n--;
    put(o, s, n);
}

/* Returned as Windows' BOOL; declared in C# as long, so the full register is set. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *value,
                                  const char *file)
{
    char *path, *text;
    size_t len, pos, start;
    line_t ln;
    const char *eol;
    int in_section = 0, done = 0, ended_nl;
    size_t sec_start = (size_t)-1, sec_end = 0, last_nonblank_end = 0, key_start = 0, key_end = 0;
    int key_found = 0;
    out_t o = {0};
    FILE *f;

    if (section == NULL)
        return 0;
    pthread_mutex_lock(&profile_lock);
    path = map_path(file ? file : "win.ini");
    text = read_file(path, &len);
    if (text == NULL) {
        text = calloc(1, 1);
        len = 0;
    }
    eol = strstr(text, "\r\n") ? "\r\n" : (memchr(text, '\n', len) ? "\n" : "\r\n");

    /* Find the first section of that name, its end, the key's line and its last non-blank line. */
    pos = bom_len(text, len);
    for (;;) {
        start = pos;
        if (!next_line(text, len, &pos, &ln))
            break;
        if (ln.is_section) {
            if (in_section) {
                sec_end = start;
                done = 1;
                break;
            }
            if (name_eq(ln.name, ln.namelen, section)) {
                in_section = 1;
                sec_start = start;
                last_nonblank_end = pos;
            }
        } else if (in_section && !ln.is_blank) {
            last_nonblank_end = pos;
            if (!key_found && key != NULL && name_eq(ln.name, ln.namelen, key)) {
                key_found = 1;
                key_start = start;
                key_end = pos;
            }
        }
    }
    if (in_section && !done)
        sec_end = len;

    if (key == NULL) {
        /* Delete the whole section. */
        if (in_section) {
            put(&o, text, sec_start);
            put(&o, text + sec_end, len - sec_end);
        } else
            put(&o, text, len);
    } else if (value == NULL) {
        /* Delete the key. */
        if (key_found) {
            put(&o, text, key_start);
            put(&o, text + key_end, len - key_end);
        } else
            put(&o, text, len);
    } else if (key_found) {
        /* Replace the key's line, keeping its line end. */
        ended_nl = key_end > key_start && text[key_end - 1] == '\n';
        put(&o, text, key_start);
        put_name(&o, key);
        put_str(&o, "=");
        put_str(&o, value);
        if (ended_nl)
            put(&o, key_end >= 2 && text[key_end - 2] == '\r' ? "\r\n" : "\n",
                key_end >= 2 && text[key_end - 2] == '\r' ? 2 : 1);
        put(&o, text + key_end, len - key_end);
    } else if (in_section) {
        /* Add the key after the section's last non-blank line. */
        put(&o, text, last_nonblank_end);
        if (last_nonblank_end > 0 && text[last_nonblank_end - 1] != '\n')
            put_str(&o, eol);
        put_name(&o, key);
        put_str(&o, "=");
        put_str(&o, value);
        put_str(&o, eol);
        put(&o, text + last_nonblank_end, len - last_nonblank_end);
    } else {
        /* Add the section at the end of the file. */
        put(&o, text, len);
        if (len > 0 && text[len - 1] != '\n')
            put_str(&o, eol);
        put_str(&o, "[");
        put_name(&o, section);
        put_str(&o, "]");
        put_str(&o, eol);
        put_name(&o, key);
        put_str(&o, "=");
        put_str(&o, value);
        put_str(&o, eol);
    }

    f = fopen(path, "wb");
    if (f) {
        if (o.n > 0 && fwrite(o.p, 1, o.n, f) != o.n) {
            fclose(f);
            f = NULL;
        } else if (fclose(f) != 0)
            f = NULL;
    }
    free(o.p);
    free(text);
    free(path);
    pthread_mutex_unlock(&profile_lock);
    return f != NULL;
}

/* ---- user32 ---- */

typedef struct {
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

/* The layout of XScreenSaverInfo (X11/extensions/scrnsaver.h). */
typedef struct {
    unsigned long window;
    int state;
    int kind;
    unsigned long til_or_since;
    unsigned long idle;
    unsigned long eventMask;
} XScreenSaverInfo;

static uint32_t tick_count(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000 + (uint64_t)ts.tv_nsec / 1000000);
}

static pthread_mutex_t x_lock = PTHREAD_MUTEX_INITIALIZER;
static int x_tried;
static void *x_display;
static unsigned long x_root;
static XScreenSaverInfo *x_info;
static int (*p_XScreenSaverQueryInfo)(void *, unsigned long, XScreenSaverInfo *);

/* Opens an own connection to $DISPLAY and the MIT-SCREEN-SAVER extension, once. */
static int x_open(void)
{
    void *x11, *xss;
    void *(*p_XOpenDisplay)(const char *);
    unsigned long (*p_XDefaultRootWindow)(void *);
    int (*p_XScreenSaverQueryExtension)(void *, int *, int *);
    XScreenSaverInfo *(*p_XScreenSaverAllocInfo)(void);
    int ev, err;

    if (x_tried)
        return x_info != NULL;
    x_tried = 1;
    x11 = dlopen("libX11.so.6", RTLD_NOW);
    xss = dlopen("libXss.so.1", RTLD_NOW);
    if (!x11 || !xss)
        return 0;
    p_XOpenDisplay = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
    p_XDefaultRootWindow = (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow");
    p_XScreenSaverQueryExtension = (int (*)(void *, int *, int *))dlsym(xss, "XScreenSaverQueryExtension");
    p_XScreenSaverAllocInfo = (XScreenSaverInfo * (*)(void)) dlsym(xss, "XScreenSaverAllocInfo");
    p_XScreenSaverQueryInfo = (int (*)(void *, unsigned long, XScreenSaverInfo *))dlsym(xss, "XScreenSaverQueryInfo");
    if (!p_XOpenDisplay || !p_XDefaultRootWindow || !p_XScreenSaverQueryExtension ||
        !p_XScreenSaverAllocInfo || !p_XScreenSaverQueryInfo)
        return 0;
    x_display = p_XOpenDisplay(NULL);
    if (!x_display || !p_XScreenSaverQueryExtension(x_display, &ev, &err))
        return 0;
    x_root = p_XDefaultRootWindow(x_display);
    x_info = p_XScreenSaverAllocInfo();
    return x_info != NULL;
}

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    int ok = 0;
    if (plii == NULL || plii->cbSize != sizeof(LASTINPUTINFO))
        return 0;
    pthread_mutex_lock(&x_lock);
    if (x_open() && p_XScreenSaverQueryInfo(x_display, x_root, x_info)) {
        plii->dwTime = tick_count() - (uint32_t)x_info->idle;
        ok = 1;
    }
    pthread_mutex_unlock(&x_lock);
    return ok;
}

int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd;
    (void)time;
    (void)flags;
    return 0;
}
