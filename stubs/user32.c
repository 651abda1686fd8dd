/*
 * Stand-in for Windows' user32.dll (the window manager is a host and is not rebuilt here).
 * It exports the three calls that Form1 declares, with their Win32 signatures, so that the
 * 位置 label's drag code (moveLabel_MouseDown) runs under Mono, whose own support library has
 * SendMessage but no SetCapture or ReleaseCapture. No window is moved by these calls.
 * Built by Arrow.csproj with gcc into the folder of Arrow.exe as libuser32.so, and mapped for
 * user32.dll by the <dllmap> in App.config.
 */
#include <stdint.h>

/* LRESULT SendMessage(HWND hWnd, UINT Msg, WPARAM wParam, LPARAM lParam): nothing handles the message. */
intptr_t SendMessage(void *hWnd, unsigned int msg, uintptr_t wParam, intptr_t lParam)
{
	return 0;
}

/* HWND SetCapture(HWND hWnd): no window held the capture before. */
void *SetCapture(void *hWnd)
{
	return 0;
}

/* BOOL ReleaseCapture(void): the capture is released. */
int ReleaseCapture(void)
{
	return 1;
}
