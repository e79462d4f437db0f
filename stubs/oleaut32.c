/* Stand-in for the parts of OLEAUT32.dll that Module1 calls (BSTR and VARIANT), built as
   OLEAUT32.dll.so. A BSTR is its text preceded by a 4-byte byte length and followed by a
   2-byte terminator; a VARIANT is 24 bytes with its type at 0 and its value at 8. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define DISP_E_BADVARTYPE ((int32_t)0x80020008)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)

enum { VT_EMPTY = 0, VT_BSTR = 8, VT_DISPATCH = 9, VT_ERROR = 10, VT_BOOL = 11,
       VT_UNKNOWN = 13, VT_I1 = 16, VT_UINT = 23 };

typedef struct {
    uint16_t vt;
    uint16_t reserved[3];
    union {
        char *bstr;
        void **unknown;
        uint64_t bits[2];
    } value;
} VARIANT;

typedef uint32_t (*ref_count_method)(void *self);

void VariantInit(VARIANT *v)
{
    v->vt = VT_EMPTY;
    memset(v->reserved, 0, sizeof v->reserved);
}

char *SysAllocStringByteLen(const char *src, uint32_t len)
{
    char *block = malloc((size_t)len + 6);
    if (block == NULL)
        return NULL;
    memcpy(block, &len, 4);
    if (src != NULL)
        memcpy(block + 4, src, len);
    block[4 + len] = block[5 + len] = 0;
    return block + 4;
}

uint32_t SysStringByteLen(const char *bstr)
{
    uint32_t len = 0;
    if (bstr != NULL)
        memcpy(&len, bstr - 4, 4);
    return len;
}

/* Slot 1 of a COM vtable is AddRef, slot 2 is Release. */
static void call_ref_count(void **unknown, int slot)
{
    if (unknown != NULL)
        ((ref_count_method)((void **)*unknown)[slot])(unknown);
}

static void clear_variant(VARIANT *v)
{
    if (v->vt == VT_BSTR && v->value.bstr != NULL)
        free(v->value.bstr - 4);
    else if (v->vt == VT_UNKNOWN || v->vt == VT_DISPATCH)
        call_ref_count(v->value.unknown, 2);
    VariantInit(v);
}

/* Clears the destination, then copies scalars as they are, a BSTR into a new BSTR, and an
   interface pointer with a reference added. Other types are refused. */
int32_t VariantCopy(VARIANT *dest, const VARIANT *src)
{
    if (dest == src)
        return 0;
    clear_variant(dest);
    uint16_t vt = src->vt;
    if (!(vt <= VT_BSTR || vt == VT_DISPATCH || vt == VT_ERROR || vt == VT_BOOL || vt == VT_UNKNOWN
          || (vt >= VT_I1 && vt <= VT_UINT)))
        return DISP_E_BADVARTYPE;
    *dest = *src;
    if (vt == VT_BSTR && src->value.bstr != NULL) {
        dest->value.bstr = SysAllocStringByteLen(src->value.bstr, SysStringByteLen(src->value.bstr));
        if (dest->value.bstr == NULL) {
            VariantInit(dest);
            return E_OUTOFMEMORY;
        }
    } else if (vt == VT_UNKNOWN || vt == VT_DISPATCH) {
        call_ref_count(dest->value.unknown, 1);
    }
    return 0;
}
