/* Stand-in helper: an LD_PRELOAD shim that lets Mono's SerialPort open a pseudo-terminal.
 * A pty has no modem-control lines and no UART, so the TIOCM* ioctls that Mono's serial code issues
 * fail, and so do the TIOCGSERIAL/TIOCSSERIAL calls it makes for a non-standard baud rate; this shim
 * answers them as a port with DSR, CTS and CD up and a UART clock. Every other call is passed on. */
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
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    if (result == -1 && (request == TIOCGSERIAL || request == TIOCSSERIAL))
    {
        if (request == TIOCGSERIAL && arg)
        {
            memset(arg, 0, sizeof(struct serial_struct));
            ((struct serial_struct *)arg)->baud_base = 24000000;
        }
        errno = 0;
        return 0;
    }
    return result;
}
