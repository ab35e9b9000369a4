/* Stand-in for Windows' user32.dll, which Mono lacks: built as libuser32.dll.so beside the
   driver assembly, where Mono finds it for [DllImport("user32.dll")]. */
#include <stdio.h>

/* Rings the terminal bell. */
int MessageBeep(unsigned int type)
{
	fputs("\a", stderr);
	fflush(stderr);
	return 1;
}
