/*
 * Device stand-in helper, not part of the product: preloaded (LD_PRELOAD) into the process that
 * opens the stand-in's serial end. That end is a pty made by socat, and a pty refuses the
 * modem-line ioctls that Mono's SerialPort.Open uses to set RTS/DTR ("Inappropriate ioctl for
 * device"). When the real call fails on one of them, this answers it with the lines it keeps.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modemLines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*realIoctl)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!realIoctl)
        realIoctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = realIoctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL))
    {
        int *lines = (int *)arg;
        switch (request)
        {
        case TIOCMGET: *lines = modemLines; return 0;
        case TIOCMSET: modemLines = *lines; return 0;
        case TIOCMBIS: modemLines |= *lines; return 0;
        case TIOCMBIC: modemLines &= ~*lines; return 0;
        }
    }
    return result;
}
