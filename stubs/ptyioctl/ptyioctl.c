/* Stand-in helper for the ECU link, not part of the program: an LD_PRELOAD library that lets
 * Mono's SerialPort open a pseudo-terminal. A pty has no modem lines, so TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC fail there with ENOTTY; this library answers them from a per-process
 * copy of the line bits instead. Every other call goes to the real ioctl unchanged.
 * It also keeps the program off the machine's own terminal lines: opening a /dev/tty* path
 * (other than /dev/tty) that does not lead to a pseudo-terminal fails with ENOENT, so a port scan
 * passes over them and never writes to a console such as /dev/ttyS0.
 * Build: gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && arg != 0 &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        int *bits = (int *)arg;
        if (request == TIOCMGET)
            *bits = lines;
        else if (request == TIOCMSET)
            lines = *bits;
        else if (request == TIOCMBIS)
            lines |= *bits;
        else
            lines &= ~*bits;
        errno = 0;
        return 0;
    }
    return rc;
}

static int machine_line(const char *path)
{
    char real[PATH_MAX];

    if (path == 0 || strncmp(path, "/dev/tty", 8) != 0 || strcmp(path, "/dev/tty") == 0)
        return 0;
    return realpath(path, real) == 0 || strncmp(real, "/dev/pts/", 9) != 0;
}

typedef int (*open_function)(const char *, int, ...);

static int open_as(open_function *real_open, const char *name, const char *path, int flags, int mode)
{
    if (machine_line(path)) {
        errno = ENOENT;
        return -1;
    }
    if (!*real_open)
        *real_open = (open_function)dlsym(RTLD_NEXT, name);
    return (*real_open)(path, flags, mode);
}

int open(const char *path, int flags, ...)
{
    static open_function real_open;
    va_list ap;
    int mode;

    va_start(ap, flags);
    mode = va_arg(ap, int);
    va_end(ap);
    return open_as(&real_open, "open", path, flags, mode);
}

int open64(const char *path, int flags, ...)
{
    static open_function real_open64;
    va_list ap;
    int mode;

    va_start(ap, flags);
    mode = va_arg(ap, int);
    va_end(ap);
    return open_as(&real_open64, "open64", path, flags, mode);
}
