/*
 * Stand-in for a serial adapter's modem lines, preloaded (LD_PRELOAD) into Mono so that the
 * program can open the RF module stand-in's pseudo-terminal as a serial port.
 *
 * Mono's SerialPort.Open sets DTR and RTS with ioctl TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC,
 * which a pty refuses with ENOTTY. For those four requests only, when the kernel refuses them,
 * the line bits are kept here in memory and the call succeeds. Every other ioctl passes through.
 *
 * It also stands in for the adapter's frame settings. A pty keeps no data bits or parity (the
 * kernel sets 8 and none on every tcsetattr), and glibc's tcsetattr can then report EINVAL, so
 * Mono could not open a port with 7 data bits or parity. The tcsetattr here asks for 8 data bits and no
 * parity, which is what a pty holds, and keeps the rest of the request (speed, stop bits); a real
 * adapter would use the requested frame.
 *
 * Build: cc -shared -fPIC -o serial_lines.so serial_lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

#define MAX_FD 1024

static int line_bits[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int ret;
    int *bits;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FD)
        return ret;

    bits = (int *)arg;
    switch (request) {
    case TIOCMGET:
        *bits = line_bits[fd];
        return 0;
    case TIOCMSET:
        line_bits[fd] = *bits;
        return 0;
    case TIOCMBIS:
        line_bits[fd] |= *bits;
        return 0;
    case TIOCMBIC:
        line_bits[fd] &= ~*bits;
        return 0;
    default:
        return ret;
    }
}

int tcsetattr(int fd, int actions, const struct termios *request)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios frame = *request;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    frame.c_cflag = (frame.c_cflag & ~(CSIZE | PARENB)) | CS8;
    return real_tcsetattr(fd, actions, &frame);
}
