/*
 * Stand-in for a serial line on Linux: lets Mono's SerialPort open a pseudo terminal (socat's pty)
 * as if it were the generator's serial port. Loaded with LD_PRELOAD; the program and Mono are
 * unchanged. It is no driver and touches no real port beyond what the kernel does anyway.
 *
 * - tcsetattr: sets the terminal with a plain TCSETS ioctl. A pseudo terminal drops PARENB (the
 *   program asks for even parity) and glibc's tcsetattr then reports EINVAL.
 * - ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC: a pseudo terminal has no modem lines (ENOTTY), so
 *   their state is kept in memory for such a line.
 *
 * Build: gcc -shared -fPIC -o stubs/libserialline.so stubs/serialline.c
 */
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/syscall.h>
#include <termios.h>
#include <unistd.h>

static int modem_lines;

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    /* TCSANOW, TCSADRAIN and TCSAFLUSH map to TCSETS, TCSETSW and TCSETSF in turn. */
    return syscall(SYS_ioctl, fd, TCSETS + optional_actions, termios_p);
}

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    long result = syscall(SYS_ioctl, fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        int *lines = arg;
        switch (request) {
        case TIOCMGET: *lines = modem_lines; return 0;
        case TIOCMSET: modem_lines = *lines; return 0;
        case TIOCMBIS: modem_lines |= *lines; return 0;
        case TIOCMBIC: modem_lines &= ~*lines; return 0;
        }
    }
    return result;
}
