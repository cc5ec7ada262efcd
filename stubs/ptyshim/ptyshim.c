/* Stand-in for a serial cable's modem lines: an LD_PRELOAD shim. A pseudo-terminal has no RTS/DTR,
   so it refuses the modem-line ioctls that Mono's SerialPort.Open makes (ENOTTY); on a pty this
   answers them with success and passes every other call on.
   Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap; va_start(ap, request); void *arg = va_arg(ap, void *); va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg), err = errno;
    const char *name = rc == -1 && errno == ENOTTY ? ttyname(fd) : NULL;
    if (name && strncmp(name, "/dev/pts/", 9) == 0 && (request == TIOCMGET || request == TIOCMSET
            || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET) *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        return 0;
    }
    errno = err;
    return rc;
}
