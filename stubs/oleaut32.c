/* Stand-in for oleaut32.dll, the OLE Automation VARIANT functions: VariantInit
 * and VariantCopy over the 24-byte 64-bit VARIANT (vt at 0, value at 8). It
 * knows only the plain scalar types and BSTR (a 4-byte byte length before
 * UTF-16 text and a 2-byte terminator); any other type is DISP_E_BADVARTYPE. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define VT_BSTR 8
#define DISP_E_BADVARTYPE ((int32_t)0x80020008)

typedef struct {
    uint16_t vt;
    uint16_t reserved[3];
    union {
        uint16_t *bstr;
        uint64_t words[2];
    } value;
} VARIANT;

/* VT_EMPTY to VT_BSTR (0-8), VT_ERROR (10), VT_BOOL (11), VT_I1 to VT_UINT (16-23). */
static int known_type(uint16_t vt)
{
    return vt < 32 && (0x00FF0DFFu >> vt & 1);
}

void VariantInit(VARIANT *v)
{
    v->vt = 0;
}

int32_t VariantCopy(VARIANT *dest, VARIANT *src)
{
    if (!known_type(src->vt))
        return DISP_E_BADVARTYPE;
    if (dest == src)
        return 0;
    if (dest->vt == VT_BSTR && dest->value.bstr)
        free((char *)dest->value.bstr - 4);
    *dest = *src;
    if (src->vt == VT_BSTR && src->value.bstr) {
        uint32_t bytes = ((uint32_t *)src->value.bstr)[-1];
        char *block = malloc(4 + bytes + 2);
        dest->value.bstr = NULL;
        if (!block)
            return (int32_t)0x8007000E; /* E_OUTOFMEMORY */
        *(uint32_t *)block = bytes;
        memcpy(block + 4, src->value.bstr, bytes);
        memset(block + 4 + bytes, 0, 2);
        dest->value.bstr = (uint16_t *)(block + 4);
    }
    return 0;
}
