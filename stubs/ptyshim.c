/*
 * Stand-in for the modem-control lines of a real serial port, for use with a
 * pseudo-terminal (the CV200LG device stand-in) under Mono on Linux.
 *
 * Mono's SerialPort.Open() sets DTR and RTS with the TIOCM* ioctls; a
 * pseudo-terminal refuses them (ENOTTY: "Inappropriate ioctl for device") and
 * Open() throws. Preloaded with LD_PRELOAD, this library lets TIOCMBIS,
 * TIOCMBIC, TIOCMSET and TIOCMGET succeed where the real call fails with
 * ENOTTY or EINVAL; TIOCMGET then reports DTR, RTS, CTS, DSR and CD set.
 * Every other call, and every call the real ioctl accepts, is left as it is.
 *
 * Build: gcc -shared -fPIC -o libptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int saved_errno = errno;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = real_ioctl(fd, request, arg);
    if (r != -1 || (errno != ENOTTY && errno != EINVAL))
        return r;

    switch (request) {
    case TIOCMGET:
        *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        /* fall through */
    case TIOCMBIS:
    case TIOCMBIC:
    case TIOCMSET:
        errno = saved_errno;
        return 0;
    }
    return r;
}
