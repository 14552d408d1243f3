/* Stand-in for Windows' winmm MCI sound device: plays no sound. Each MCI command
   it is sent is written to standard error as "winmm: <command>" (and appended to
   the file named by STUB_LOG when that is set), and every command succeeds.
   Build: gcc -shared -fPIC -o libwinmm.so winmm.c */
#include <stdio.h>
#include <stdlib.h>

static void note(const char *line)
{
    const char *log = getenv("STUB_LOG");
    fprintf(stderr, "winmm: %s\n", line ? line : "");
    fflush(stderr);
    if (log && *log) {
        FILE *f = fopen(log, "a");
        if (f) {
            fprintf(f, "winmm: %s\n", line ? line : "");
            fclose(f);
        }
    }
}

int mciSendString(const char *cmd, char *ret, int retLen, void *hwnd)
{
    (void)hwnd;
    note(cmd);
    if (ret && retLen > 0)
        ret[0] = 0;
    return 0;
}

int mciSendStringA(const char *cmd, char *ret, int retLen, void *hwnd)
{
    return mciSendString(cmd, ret, retLen, hwnd);
}

int mciGetErrorString(int code, char *buf, int buflen)
{
    if (buf && buflen > 0)
        snprintf(buf, (size_t)buflen, "MCI error %d", code);
    return 1;
}
