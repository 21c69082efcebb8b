/* Stand-in for the RS485 adapter's line settings and modem lines, preloaded (LD_PRELOAD) into the
 * program so that Mono's SerialPort can open a pty made with socat:
 * - Mono's SerialPort.Open sets DTR/RTS with modem ioctls that a pty refuses: on a tty those
 *   requests answer success.
 * - A pty drops the parity bits of the line settings, and glibc's tcsetattr then fails with
 *   EINVAL: on a tty the settings are applied again without parity. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define PARITY_BITS (PARENB | PARODD | CMSPAR)

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result < 0 && isatty(fd) &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET && arg)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
	static int (*real_tcsetattr)(int, int, const struct termios *);
	struct termios without_parity = *t;
	int result;

	if (!real_tcsetattr)
		real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	result = real_tcsetattr(fd, actions, t);
	if (result < 0 && isatty(fd)) {
		without_parity.c_cflag &= ~PARITY_BITS;
		result = real_tcsetattr(fd, actions, &without_parity);
	}
	return result;
}
