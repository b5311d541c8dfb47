/*
 * Заглушка линии связи: стоит вместо модемных линий настоящего COM порта.
 * Псевдотерминал не имеет линий DTR/RTS, и SerialPort.Open в Mono падает
 * с ошибкой "Inappropriate ioctl for device". Библиотека подгружается через
 * LD_PRELOAD и делает успешными ioctl модемных линий (TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC) на терминале; остальные вызовы передаются без изменений.
 * Сборка: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc < 0 && (errno == ENOTTY || errno == EINVAL) && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}
