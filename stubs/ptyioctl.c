/*
 * Stand-in for a real serial port's driver, for runs on a pseudo-terminal (socat) instead of a
 * plotter's port. Loaded with LD_PRELOAD into mono. Mono's SerialPort reads and sets the modem
 * lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and, at a baud rate that is not a standard one,
 * the serial info (TIOCGSERIAL, TIOCSSERIAL); a pty refuses them with ENOTTY. Only where the real
 * call fails that way for one of these six requests does this report success (zeroed data for the
 * two reads); every other call gets the real answer.
 * Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            memset(arg, 0, sizeof(int));
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCSSERIAL:
            return 0;
        }
    }
    return result;
}
