/* Stand-in for the User32.dll calls that Renveren makes, built as libUser32.so beside
   Renveren.exe, where Mono finds it. A plain stand-in for the OS: every call succeeds and is
   logged (log.h), but GetGUIThreadInfo and GetWindowRect answer that nothing is known. */
#include <stdint.h>
#include "log.h"

typedef struct
{
	int cbSize;
	int flags;
	void *hwndActive, *hwndFocus, *hwndCapture, *hwndMenuOwner, *hwndMoveSize, *hwndCaret;
	RECT rcCaret;
} GUITHREADINFO;

int SetMagnificationDesktopMagnification(double scale, int x, int y)
{
	static char last[LINE_SIZE];
	log_call(last, "SetMagnificationDesktopMagnification", "%g %d %d", scale, x, y);
	return 1;
}

int SetMagnificationDesktopColorEffect(const float *effect)
{
	static char last[LINE_SIZE];
	char buffer[LINE_SIZE];
	log_call(last, "SetMagnificationDesktopColorEffect", "%s", format_floats(buffer, effect, 25));
	return 1;
}

int SetLayeredWindowAttributes(void *hwnd, unsigned int key, unsigned char alpha, unsigned int flags)
{
	static char last[LINE_SIZE];
	log_call(last, "SetLayeredWindowAttributes", "%p %u %u %u", hwnd, key, alpha, flags);
	return 1;
}

void mouse_event(uint32_t flags, int32_t dx, int32_t dy, uint32_t buttons, uintptr_t extraInfo)
{
	static char last[LINE_SIZE];
	log_call(last, "mouse_event", "%u %d %d %u %llu", flags, dx, dy, buttons, (unsigned long long)extraInfo);
}

int GetGUIThreadInfo(void *thread, GUITHREADINFO *info)
{
	static char last[LINE_SIZE];
	log_call(last, "GetGUIThreadInfo", "%p", thread);
	int size = info->cbSize;
	memset(info, 0, sizeof *info);
	info->cbSize = size;
	return 0;
}

int GetWindowRect(void *hwnd, RECT *rect)
{
	static char last[LINE_SIZE];
	log_call(last, "GetWindowRect", "%p", hwnd);
	memset(rect, 0, sizeof *rect);
	return 0;
}
