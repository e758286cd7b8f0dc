/* Stand-in glue for the device stand-in, not part of the program. Mono's SerialPort reads and
   sets the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which a pty such as socat makes
   does not support. Loaded with LD_PRELOAD, this answers those calls as "no lines set" when the
   real call fails with ENOTTY, so that SerialPort opens the pty. A real serial port needs none. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
