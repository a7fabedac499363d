/* Stand-in for msvcrt.dll, the C runtime: malloc and free hand out blocks
 * from one region mapped below 2 GB, because the x86 code keeps addresses in
 * 32-bit ints; the wide-string functions work on UTF-16 text, as Windows'
 * wchar_t is 16 bits; memmove comes from this machine's libc. */
#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/mman.h>

typedef uint16_t wchar;

#define EINVAL 22
#define ERANGE 34

#define REGION_ADDRESS 0x10000000UL
#define REGION_SIZE 0x40000000UL
#define LIMIT 0x80000000UL
#define HEADER 16
#define CLASSES 32

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char *region, *next, *end;
static void *free_lists[CLASSES];

static int map_region(void)
{
    int flags = MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE;
    char *p = mmap((void *)REGION_ADDRESS, REGION_SIZE, PROT_READ | PROT_WRITE,
                   flags | MAP_FIXED_NOREPLACE, -1, 0);
    if (p == MAP_FAILED || (uintptr_t)p + REGION_SIZE > LIMIT) {
        if (p != MAP_FAILED)
            munmap(p, REGION_SIZE);
#ifdef MAP_32BIT
        p = mmap(NULL, REGION_SIZE, PROT_READ | PROT_WRITE, flags | MAP_32BIT, -1, 0);
        if (p == MAP_FAILED || (uintptr_t)p + REGION_SIZE > LIMIT)
#endif
            return 0;
    }
    region = next = p;
    end = p + REGION_SIZE;
    return 1;
}

/* Blocks come in power-of-two classes from 16 bytes; the class is kept in
 * the header just below the block, and a freed block waits on its class's
 * list for the next request of that class. */
void *malloc(size_t size)
{
    int cls = 4;
    while (cls < CLASSES && ((size_t)1 << cls) < size)
        cls++;
    if (cls == CLASSES)
        return NULL;
    char *block = NULL;
    pthread_mutex_lock(&lock);
    if (free_lists[cls]) {
        block = free_lists[cls];
        free_lists[cls] = *(void **)block;
    } else if ((region || map_region()) && (size_t)(end - next) >= HEADER + ((size_t)1 << cls)) {
        block = next + HEADER;
        next += HEADER + ((size_t)1 << cls);
        *(int *)(block - HEADER) = cls;
    }
    pthread_mutex_unlock(&lock);
    return block;
}

void free(void *block)
{
    if (block == NULL)
        return;
    int cls = *(int *)((char *)block - HEADER);
    pthread_mutex_lock(&lock);
    *(void **)block = free_lists[cls];
    free_lists[cls] = block;
    pthread_mutex_unlock(&lock);
}

void _invalid_parameter_noinfo_noreturn(void)
{
    abort();
}

static size_t wide_length(const wchar *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

wchar *wcsstr(const wchar *string, const wchar *sub)
{
    size_t n = wide_length(sub);
    for (; ; string++) {
        size_t i = 0;
        while (i < n && string[i] == sub[i])
            i++;
        if (i == n)
            return (wchar *)string;
        if (!*string)
            return NULL;
    }
}

/* Copies at most count characters of src and a terminator; a copy that does
 * not fit empties dst and reports ERANGE. */
int wcsncpy_s(wchar *dst, uint32_t size, const wchar *src, uint32_t count)
{
    if (dst == NULL || size == 0)
        return EINVAL;
    if (src == NULL) {
        dst[0] = 0;
        return EINVAL;
    }
    size_t n = wide_length(src);
    if (n > count)
        n = count;
    if (n >= size) {
        dst[0] = 0;
        return ERANGE;
    }
    for (size_t i = 0; i < n; i++)
        dst[i] = src[i];
    dst[n] = 0;
    return 0;
}

int wcscpy_s(wchar *dst, uint32_t size, const wchar *src)
{
    return wcsncpy_s(dst, size, src, UINT32_MAX);
}
