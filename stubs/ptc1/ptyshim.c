/*
 * 疑似端末 (pty) 用の ioctl の代替 (stand-in): LD_PRELOAD で読み込む共有ライブラリ。
 * PTC-1 の代替 (ptc1.exe) は socat の疑似端末の向こう側にいる。Mono 6.8 の SerialPort.Open は
 * libMonoPosixHelper の set_signal から ioctl(TIOCMGET/TIOCMSET) で DTR/RTS を設定するが、
 * 疑似端末にはモデム信号線がなく "Inappropriate ioctl for device" で失敗する。
 * ここでは疑似端末 (Unix98 pty スレーブ) に対する TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC を
 * 成功したことにし (TIOCMGET は信号線なし: 0)、それ以外はすべて本来の ioctl に渡す。
 * ビルド (start が行う): gcc -O2 -shared -fPIC -o bin/ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pty スレーブのメジャー番号 136..143 */
static int is_pty(int fd)
{
	struct stat st;
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	return real_ioctl(fd, request, arg);
}
