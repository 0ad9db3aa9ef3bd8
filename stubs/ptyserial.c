/* Preload helper for the panel stand-in (panel.py): lets Mono's SerialPort open a pseudo-terminal.
 * On a pty Linux answers the modem-line ioctls with ENOTTY and Mono throws; here they answer 0.
 * Build: gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyserial.so mono ...
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

/* a pty slave: a terminal whose device major is one of the Unix98 pty slave majors (136..143) */
static int is_pty_slave(ioctl_fn real, int fd)
{
    struct termios t;
    struct stat st;
    if (real(fd, TCGETS, &t) != 0 || fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
        return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real;
    va_list ap;
    void *arg;
    int res, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    res = real(fd, request, arg);
    if (res == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)) {
        saved = errno;
        if (is_pty_slave(real, fd)) {
            if (request == TIOCMGET && arg)
                *(int *)arg = 0;
            return 0;
        }
        errno = saved;
    }
    return res;
}
