/* Stand-in for Windows' shell32: ShellExecuteEx opens nothing, it only writes
   "shell32: ShellExecuteEx <verb> <file>" to standard error (and appends it to
   the file named by STUB_LOG when that is set). SHGetFileInfo gives the file's
   name, a type name made from its extension ("WAV File") and, when asked for an
   icon, a blank 16x16 icon made with libgdiplus, which is what an icon handle is
   under Mono's System.Drawing.
   Build: gcc -shared -fPIC -o libshell32.so shell32.c -ldl */
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    int cbSize;
    unsigned fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    int nShow;
    void *hInstApp;
    void *lpIDList;
    const char *lpClass;
    void *hkeyClass;
    unsigned dwHotKey;
    void *hIcon;
    void *hProcess;
} SHELLEXECUTEINFO;

typedef struct {
    void *hIcon;
    void *iIcon;
    unsigned dwAttributes;
    char szDisplayName[260];
    char szTypeName[80];
} SHFILEINFO;

#define SHGFI_ICON 0x100
#define PixelFormat32bppARGB 0x26200A
#define GdiplusNotInitialized 18

static void note(const char *what, const char *a, const char *b)
{
    const char *log = getenv("STUB_LOG");
    fprintf(stderr, "shell32: %s %s %s\n", what, a ? a : "", b ? b : "");
    fflush(stderr);
    if (log && *log) {
        FILE *f = fopen(log, "a");
        if (f) {
            fprintf(f, "shell32: %s %s %s\n", what, a ? a : "", b ? b : "");
            fclose(f);
        }
    }
}

int ShellExecuteEx(SHELLEXECUTEINFO *p)
{
    if (!p)
        return 0;
    note("ShellExecuteEx", p->lpVerb, p->lpFile);
    p->hInstApp = (void *)42; /* greater than 32 means success */
    p->hProcess = NULL;
    return 1;
}

/* A blank 16x16 GDI+ bitmap turned into an icon handle, or NULL. */
static void *blank_icon(void)
{
    typedef int (*scan0_fn)(int, int, int, int, void *, void **);
    typedef int (*hicon_fn)(void *, void **);
    typedef int (*dispose_fn)(void *);
    typedef int (*startup_fn)(unsigned long *, const void *, void *);
    struct { unsigned version; void *callback; int noThread; int noCodecs; } input = { 1, NULL, 0, 0 };
    unsigned long token = 0;
    void *lib, *bitmap = NULL, *icon = NULL;
    scan0_fn create;
    hicon_fn to_icon;
    dispose_fn dispose;
    startup_fn startup;
    int rc;

    lib = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (!lib)
        lib = dlopen("libgdiplus.so", RTLD_NOW);
    if (!lib)
        return NULL;
    create = (scan0_fn)dlsym(lib, "GdipCreateBitmapFromScan0");
    to_icon = (hicon_fn)dlsym(lib, "GdipCreateHICONFromBitmap");
    dispose = (dispose_fn)dlsym(lib, "GdipDisposeImage");
    startup = (startup_fn)dlsym(lib, "GdiplusStartup");
    if (!create || !to_icon)
        return NULL;
    rc = create(16, 16, 0, PixelFormat32bppARGB, NULL, &bitmap);
    if (rc == GdiplusNotInitialized && startup && startup(&token, &input, NULL) == 0)
        rc = create(16, 16, 0, PixelFormat32bppARGB, NULL, &bitmap);
    if (rc != 0 || !bitmap)
        return NULL;
    if (to_icon(bitmap, &icon) != 0)
        icon = NULL;
    if (dispose)
        dispose(bitmap);
    return icon;
}

void *SHGetFileInfo(const char *path, unsigned attrs, SHFILEINFO *psfi, unsigned cb, unsigned flags)
{
    const char *name, *dot;
    size_t i, n;

    (void)attrs;
    (void)cb;
    if (!path || !psfi)
        return NULL;
    name = path;
    for (i = 0; path[i]; i++)
        if (path[i] == '/' || path[i] == '\\')
            name = path + i + 1;
    dot = strrchr(name, '.');

    memset(psfi, 0, sizeof *psfi);
    snprintf(psfi->szDisplayName, sizeof psfi->szDisplayName, "%s", name);
    if (dot && dot[1]) {
        n = 0;
        for (i = 1; dot[i] && n < sizeof psfi->szTypeName - 6; i++)
            psfi->szTypeName[n++] = (char)toupper((unsigned char)dot[i]);
        strcpy(psfi->szTypeName + n, " File");
    } else {
        strcpy(psfi->szTypeName, "File");
    }

    if (flags & SHGFI_ICON) {
        psfi->hIcon = blank_icon();
        if (!psfi->hIcon)
            return NULL;
    }
    return (void *)1;
}
