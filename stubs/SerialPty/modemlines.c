/* Stands in for the modem-control lines (DTR, RTS, CTS...) of a serial port on a pseudo-terminal, so that
 * Mono's SerialPort opens one end of a socat pty pair as it opens a COM port (for trying the barcode scanner).
 * Mono sets DTR and RTS when it opens a port; a pty has no such lines and answers the modem ioctls with
 * "Inappropriate ioctl for device", which makes SerialPort.Open fail. Loaded with LD_PRELOAD, this library
 * passes every ioctl on and answers only those failed modem-line requests: no line is set, setting one succeeds. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
