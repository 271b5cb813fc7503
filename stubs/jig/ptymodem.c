/* Part of the jig stand-in: Mono's SerialPort sets the modem lines (DTR, RTS) when it opens a
 * port, and a pseudo-terminal answers those ioctls with ENOTTY. Loaded with LD_PRELOAD, this lets
 * the modem-line ioctls succeed on a pseudo-terminal, so the program can open the stand-in's line. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    int rc = real_ioctl(fd, request, arg);
    int err = errno;
    const char *name = rc == -1 && err == ENOTTY ? ttyname(fd) : NULL;
    if (name && strncmp(name, "/dev/pts/", 9) == 0 &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    errno = err;
    return rc;
}
