/* Stand-in helper for the ECU link, not part of the program: an LD_PRELOAD library that lets
 * Mono's SerialPort open a pseudo-terminal. A pty has no modem lines, so TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC fail there with ENOTTY; this library answers them from a per-process
 * copy of the line bits instead. Every other call goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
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
