/* Stand-in for Windows' user32.dll (WindowHelper's FindWindow, FindWindowEx, SendMessage), built
   by the build into the output folder as libuser32.so. There are no Win32 windows on this
   machine: no window is ever found, and a message gets no text. */
#include <stddef.h>

void *FindWindow(const char *className, const char *windowName) { return NULL; }
void *FindWindowEx(void *parent, void *childAfter, const char *className, const char *windowName) { return NULL; }
int SendMessage(void *window, int msg, int param, char *text) { return 0; }
