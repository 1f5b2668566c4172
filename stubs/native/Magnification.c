/* Stand-in for Windows' Magnification.dll, built as libMagnification.so beside Renveren.exe,
   where Mono finds it. A plain stand-in for the screen: every call succeeds and is logged
   (log.h). */
#include "log.h"

int MagInitialize(void)
{
	static char last[LINE_SIZE];
	log_call(last, "MagInitialize", "");
	return 1;
}

int MagUninitialize(void)
{
	static char last[LINE_SIZE];
	log_call(last, "MagUninitialize", "");
	return 1;
}

int MagSetFullscreenTransform(float magLevel, int xOffset, int yOffset)
{
	static char last[LINE_SIZE];
	log_call(last, "MagSetFullscreenTransform", "%g %d %d", magLevel, xOffset, yOffset);
	return 1;
}

int MagSetFullscreenColorEffect(const float *effect)
{
	static char last[LINE_SIZE];
	char buffer[LINE_SIZE];
	log_call(last, "MagSetFullscreenColorEffect", "%s", format_floats(buffer, effect, 25));
	return 1;
}

int MagSetWindowSource(void *hwnd, RECT rect)
{
	static char last[LINE_SIZE];
	log_call(last, "MagSetWindowSource", "%p %d %d %d %d", hwnd, rect.left, rect.top, rect.right, rect.bottom);
	return 1;
}

int MagSetWindowTransform(void *hwnd, const float *transform)
{
	static char last[LINE_SIZE];
	char buffer[LINE_SIZE];
	log_call(last, "MagSetWindowTransform", "%p %s", hwnd, format_floats(buffer, transform, 9));
	return 1;
}

int MagSetColorEffect(void *hwnd, const float *effect)
{
	static char last[LINE_SIZE];
	char buffer[LINE_SIZE];
	log_call(last, "MagSetColorEffect", "%p %s", hwnd, format_floats(buffer, effect, 25));
	return 1;
}
