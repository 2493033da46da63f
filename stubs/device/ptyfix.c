/*
 * Stand-in part of stubs/device (the simulated NornetixBox behind the USB dongle).
 *
 * LD_PRELOAD library that lets the modem-line ioctls succeed on a pseudo-terminal.
 * Mono's SerialPort.Open() sets the DTR and RTS lines (TIOCMGET, then TIOCMSET/TIOCMBIS/
 * TIOCMBIC); a pty has no modem lines, the kernel answers "Inappropriate ioctl for device"
 * and Open() throws. When such a call fails on a terminal, this library keeps the line
 * state per file descriptor itself and reports success. Calls that succeed (a real serial
 * port) are passed through unchanged.
 *
 * Build: cc -shared -fPIC -o stubs/device/ptyfix.so stubs/device/ptyfix.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/device/ptyfix.so mono ...
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define MAX_FDS 4096

static int (*real_ioctl)(int, unsigned long, ...);
/* Modem lines per descriptor; a fresh pty reports DSR and CTS as present. */
static int lines[MAX_FDS];
static unsigned char known[MAX_FDS];

static int *lines_of(int fd)
{
    if (fd < 0 || fd >= MAX_FDS)
        return NULL;
    if (!known[fd]) {
        known[fd] = 1;
        lines[fd] = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
    }
    return &lines[fd];
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result != -1 || (errno != ENOTTY && errno != EINVAL))
        return result;

    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return result;

    int saved = errno;
    struct termios t;
    int *state = lines_of(fd);
    if (state == NULL || tcgetattr(fd, &t) != 0 || arg == NULL) {
        errno = saved;
        return result;
    }

    int bits = *(int *)arg;
    switch (request) {
    case TIOCMGET: *(int *)arg = *state; break;
    case TIOCMSET: *state = bits; break;
    case TIOCMBIS: *state |= bits; break;
    case TIOCMBIC: *state &= ~bits; break;
    }
    errno = 0;
    return 0;
}
