/* Stand-in for kernel32.dll: the calls the code makes, done with this machine's
 * means: critical sections, CloseHandle and the private-profile (INI file) reads. */
#define _GNU_SOURCE
#include <sched.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

/* A CRITICAL_SECTION is the 24 bytes of Windows' x86 layout, and the lock lives in
 * them: OwningThread holds the owner's thread id (0 when free) and RecursionCount how
 * often it has entered, so zeroed memory is an unlocked section and the owner may
 * enter again, as on Windows. A waiting thread yields until the section is free. */
typedef struct {
    uint32_t DebugInfo;
    int32_t LockCount;
    int32_t RecursionCount;
    uint32_t OwningThread;
    uint32_t LockSemaphore;
    uint32_t SpinCount;
} CRITICAL_SECTION;

void EnterCriticalSection(CRITICAL_SECTION *section)
{
    uint32_t self = (uint32_t)gettid();
    if (__atomic_load_n(&section->OwningThread, __ATOMIC_RELAXED) != self) {
        uint32_t none = 0;
        while (!__atomic_compare_exchange_n(&section->OwningThread, &none, self, 0,
                                            __ATOMIC_ACQUIRE, __ATOMIC_RELAXED)) {
            none = 0;
            sched_yield();
        }
    }
    section->RecursionCount++;
}

void LeaveCriticalSection(CRITICAL_SECTION *section)
{
    if (--section->RecursionCount == 0)
        __atomic_store_n(&section->OwningThread, 0, __ATOMIC_RELEASE);
}

/* Nothing is held outside the 24 bytes, so there is nothing to release. */
void DeleteCriticalSection(CRITICAL_SECTION *section)
{
}

/* A handle here is a file descriptor: CloseHandle closes it, and answers FALSE (0) for
 * one that is not open. */
int32_t CloseHandle(uint32_t hObject)
{
    return close((int)hObject) == 0;
}

typedef uint16_t wchar;

static int lower(int c)
{
    return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    char *end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
        end--;
    *end = 0;
    return s;
}

static int same_name(const char *s, const wchar *name)
{
    while (*s && *name && lower((unsigned char)*s) == lower(*name))
        s++, name++;
    return *s == 0 && *name == 0;
}

/* Finds [section] key = value in the file; a path with backslashes is read
 * with them as slashes. Gives the value trimmed, or NULL when the file,
 * section or key is missing. */
static char *find_value(const wchar *file, const wchar *section, const wchar *key, char *line, int size)
{
    char path[1024];
    size_t n = 0;
    for (; *file && n + 4 < sizeof path; file++) {
        unsigned c = *file == '\\' ? '/' : *file;
        if (c < 0x80) {
            path[n++] = c;
        } else if (c < 0x800) {
            path[n++] = 0xC0 | c >> 6;
            path[n++] = 0x80 | (c & 0x3F);
        } else {
            path[n++] = 0xE0 | c >> 12;
            path[n++] = 0x80 | (c >> 6 & 0x3F);
            path[n++] = 0x80 | (c & 0x3F);
        }
    }
    path[n] = 0;
    FILE *f = fopen(path, "r");
    if (f == NULL)
        return NULL;
    int in_section = 0;
    char *value = NULL;
    while (value == NULL && fgets(line, size, f)) {
        char *s = trim(line), *equals = strchr(s, '=');
        if (*s == ';') {
            continue;
        } else if (*s == '[') {
            char *close = strchr(s, ']');
            if (close)
                *close = 0;
            in_section = same_name(trim(s + 1), section);
        } else if (in_section && equals) {
            *equals = 0;
            if (same_name(trim(s), key))
                value = trim(equals + 1);
        }
    }
    fclose(f);
    return value;
}

/* The value's leading decimal number (a sign allowed, no digits gives 0), or
 * nDefault when the file, section or key is missing. */
uint32_t GetPrivateProfileIntW(const wchar *lpAppName, const wchar *lpKeyName, int32_t nDefault, const wchar *lpFileName)
{
    char line[4096];
    char *value = find_value(lpFileName, lpAppName, lpKeyName, line, sizeof line);
    if (value == NULL)
        return nDefault;
    int negative = *value == '-';
    if (*value == '-' || *value == '+')
        value++;
    uint32_t number = 0;
    for (; *value >= '0' && *value <= '9'; value++)
        number = number * 10 + (*value - '0');
    return negative ? 0 - number : number;
}

/* Copies the value, or lpDefault when it is missing, into the buffer, cut to
 * nSize - 1 characters and terminated; gives the number of characters copied. */
uint32_t GetPrivateProfileStringW(const wchar *lpAppName, const wchar *lpKeyName, const wchar *lpDefault,
                                  wchar *lpReturnedString, uint32_t nSize, const wchar *lpFileName)
{
    char line[4096];
    char *value = find_value(lpFileName, lpAppName, lpKeyName, line, sizeof line);
    if (nSize == 0)
        return 0;
    uint32_t n = 0;
    if (value != NULL) {
        for (; value[n] && n + 1 < nSize; n++)
            lpReturnedString[n] = (unsigned char)value[n];
    } else if (lpDefault != NULL) {
        for (; lpDefault[n] && n + 1 < nSize; n++)
            lpReturnedString[n] = lpDefault[n];
    }
    lpReturnedString[n] = 0;
    return n;
}
