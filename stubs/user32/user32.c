/* Stand-in for the Windows user32 call LockWindowUpdate, which Mono does not have (it draws through
   X11 and has no per-window drawing lock): one window at a time may hold the lock, as in Win32, and
   passing 0 releases it. Nothing is suspended: the window keeps drawing. */
#include <stdint.h>

static intptr_t locked;

int LockWindowUpdate(intptr_t hwnd)
{
	if (hwnd == 0) {
		locked = 0;
		return 1;
	}
	if (locked != 0 && locked != hwnd)
		return 0;
	locked = hwnd;
	return 1;
}
