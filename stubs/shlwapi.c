/* Stand-in for shlwapi.dll, the shell's path functions, on UTF-16 paths. */
#include <stddef.h>
#include <stdint.h>

#define MAX_PATH 260

/* Replaces the extension of the file name (from its last dot, not a dot in a
 * folder name) with ext, or appends ext; FALSE, the path unchanged, when the
 * result would not fit MAX_PATH characters with its terminator. */
int PathRenameExtensionW(uint16_t *path, const uint16_t *ext)
{
    uint16_t *p = path, *dot = NULL;
    for (; *p; p++) {
        if (*p == '.')
            dot = p;
        else if (*p == '\\' || *p == '/')
            dot = NULL;
    }
    if (dot == NULL)
        dot = p;
    int ext_length = 0;
    while (ext[ext_length])
        ext_length++;
    if ((dot - path) + ext_length >= MAX_PATH)
        return 0;
    for (int i = 0; i <= ext_length; i++)
        dot[i] = ext[i];
    return 1;
}
