/*
 * Stand-in for kernel32.dll's GetShortPathName, which Mono lacks on Linux. App.config maps
 * kernel32.dll to this library (libkernel32.so), built by src/Pact.csproj.
 *
 * A short path is another name for the same file. Here that is the path itself in this
 * machine's form: backslashes become slashes.
 */
#include <string.h>

int GetShortPathName(const char *longPath, char *shortPath, int bufferSize)
{
    int length = (int)strlen(longPath);
    int i;

    /* As on Windows: a buffer that is too small gets nothing, and the size it needs is returned. */
    if (length + 1 > bufferSize)
        return length + 1;

    for (i = 0; i <= length; i++)
        shortPath[i] = (longPath[i] == '\\') ? '/' : longPath[i];

    return length;
}
