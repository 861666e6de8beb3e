/*
 * Stands in for the modem-control and serial-driver ioctls of a real serial port, which a
 * pseudo-terminal does not have. Mono's SerialPort.Open on a pty fails with "Inappropriate
 * ioctl for device": it reads and sets RTS/DTR (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and,
 * for the non-standard rates 14400, 28800 and 128000, sets a custom divisor through
 * TIOCGSERIAL/TIOCSSERIAL (custom_divisor = baud_base / rate). This library, loaded with
 * LD_PRELOAD, wraps ioctl: when exactly one of those requests fails with ENOTTY or EINVAL it
 * returns success instead. TIOCMGET then reports DTR|RTS|CTS|DSR|CD, and TIOCGSERIAL a zeroed
 * serial_struct with a non-zero baud_base. Every other ioctl goes through unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim/ptyshim.so stubs/ptyshim/ptyshim.c -ldl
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
    static int (*ioctl_real)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!ioctl_real)
        ioctl_real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = ioctl_real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCSSERIAL:
            return 0;
        case TIOCGSERIAL:
            if (arg) {
                memset(arg, 0, sizeof(struct serial_struct));
                ((struct serial_struct *)arg)->baud_base = 24000000;
            }
            return 0;
        }
    }
    return r;
}
