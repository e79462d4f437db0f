/* Stand-in for the parts of the Visual C++ 2010 C runtime (MSVCR100.dll) that Module1 calls,
   built as MSVCR100.dll.so. Wide characters are 16-bit as on Windows. malloc, free, memcpy,
   memmove, memset and strlen are not written here: this object links the system C library,
   whose functions of those names do the same work and are found through it. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EINVAL 22
#define ERANGE 34

void *EncodePointer(void *ptr);

/* operator new and operator delete of the C++ runtime, on the C heap. */
void *new(size_t size)
{
    return malloc(size);
}

void delete(void *mem)
{
    free(mem);
}

/* The secure copies answer 0, EINVAL or ERANGE as the C runtime does; a copy that does not fit
   clears the destination instead of overrunning it. */
int memcpy_s(void *dest, size_t dest_size, const void *src, size_t count)
{
    if (count == 0)
        return 0;
    if (dest == NULL)
        return EINVAL;
    if (src == NULL || dest_size < count) {
        memset(dest, 0, dest_size);
        return src == NULL ? EINVAL : ERANGE;
    }
    memcpy(dest, src, count);
    return 0;
}

int wmemcpy_s(uint16_t *dest, size_t dest_size, const uint16_t *src, size_t count)
{
    return memcpy_s(dest, dest_size * 2, src, count * 2);
}

int memmove_s(void *dest, size_t dest_size, const void *src, size_t count)
{
    if (count == 0)
        return 0;
    if (dest == NULL || src == NULL)
        return EINVAL;
    if (dest_size < count)
        return ERANGE;
    memmove(dest, src, count);
    return 0;
}

size_t wcslen(const uint16_t *s)
{
    size_t n = 0;
    while (s[n] != 0)
        n++;
    return n;
}

size_t wcsnlen(const uint16_t *s, size_t max)
{
    size_t n = 0;
    while (n < max && s[n] != 0)
        n++;
    return n;
}

/* The terminator counts as part of the string, so looking for 0 finds it. */
uint16_t *wcsrchr(const uint16_t *s, uint16_t c)
{
    const uint16_t *last = NULL;
    do {
        if (*s == c)
            last = s;
    } while (*s++ != 0);
    return (uint16_t *)last;
}

uint16_t *wcsstr(const uint16_t *block, const uint16_t *match)
{
    for (;; block++) {
        size_t i = 0;
        while (match[i] != 0 && block[i] == match[i])
            i++;
        if (match[i] == 0)
            return (uint16_t *)block;
        if (*block == 0)
            return NULL;
    }
}

/* Compares with A-Z folded to a-z, as in the "C" locale. */
int _wcsicmp(const uint16_t *a, const uint16_t *b)
{
    for (;; a++, b++) {
        int ca = *a >= 'A' && *a <= 'Z' ? *a + 32 : *a;
        int cb = *b >= 'A' && *b <= 'Z' ? *b + 32 : *b;
        if (ca != cb || ca == 0)
            return ca - cb;
    }
}

/* std::exception: vtable, message, and whether the message is owned. */
struct exception {
    const void *vtable;
    char *what;
    char owns_what;
};

void DestroyException(struct exception *e)
{
    if (e->owns_what)
        free(e->what);
    e->what = NULL;
    e->owns_what = 0;
}

/* The exit part of the runtime that a module may run by itself: streams are flushed. */
void _cexit(void)
{
    fflush(NULL);
}

void *_encoded_null(void)
{
    return EncodePointer(NULL);
}
