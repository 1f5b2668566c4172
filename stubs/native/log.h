/* Shared by the native stand-ins for Magnification.dll and User32.dll (see README): each call
   writes one line naming the function and its arguments to stderr, or to the file that the
   environment variable RENVEREN_NATIVE_LOG names, and, for a call with arguments, only when they
   differ from that function's previous call, so that the per-frame loop does not flood it. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define LINE_SIZE 1024

/* last is the calling function's own record of its previous arguments. */
static void log_call(char *last, const char *name, const char *format, ...)
{
	char args[LINE_SIZE];
	va_list list;
	va_start(list, format);
	vsnprintf(args, sizeof args, format, list);
	va_end(list);
	if (*args && strcmp(args, last) == 0)
		return;
	strcpy(last, args);

	const char *path = getenv("RENVEREN_NATIVE_LOG");
	FILE *out = path && *path ? fopen(path, "a") : stderr;
	if (!out)
		return;
	fprintf(out, "%s %s\n", name, args);
	if (out == stderr)
		fflush(out);
	else
		fclose(out);
}

/* The numbers of a colour effect (a 5x5 matrix, 25 floats), or of a 3x3 transform. */
static const char *format_floats(char *buffer, const float *values, int count)
{
	buffer[0] = '\0';
	for (int i = 0; i < count; i++)
		snprintf(buffer + strlen(buffer), LINE_SIZE - strlen(buffer), i ? " %g" : "%g", values[i]);
	return buffer;
}

/* A native RECT: right and bottom are edges, not sizes. */
typedef struct
{
	int left, top, right, bottom;
} RECT;
