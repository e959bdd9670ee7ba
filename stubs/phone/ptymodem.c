/*
 * Stand-in support for the phone: Mono opens a serial port only where it can set the modem
 * lines, and a pseudo-terminal has none. Preloaded into mono (LD_PRELOAD), this lets the
 * modem-line ioctls (TIOCMBIS, TIOCMBIC, TIOCMSET, TIOCMGET) succeed on a pty by keeping the
 * lines' state here; every other call goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1)
        return result;
    switch (request) {
    case TIOCMBIS: modem_lines |= *(int *)arg; break;
    case TIOCMBIC: modem_lines &= ~*(int *)arg; break;
    case TIOCMSET: modem_lines = *(int *)arg; break;
    case TIOCMGET: *(int *)arg = modem_lines; break;
    default: return result;
    }
    errno = 0;
    return 0;
}
