/* Glue for the logger stand-in, loaded with LD_PRELOAD: it lets Mono's SerialPort use a
 * pseudo-terminal as a serial line.
 * - SerialPort sets and reads the modem lines (DTR, RTS) of the port it opens; a pseudo-terminal
 *   answers those ioctl requests with ENOTTY, so Open() fails. Where the real call fails so, the
 *   four modem-line requests are answered with success (no line set).
 * Every other call goes through unchanged. */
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
