/* Stand-in for the parts of KERNEL32.dll that Module1 calls, built as KERNEL32.dll.so.
   Wide characters are 16-bit as on Windows. The "last error" is errno, which is what .NET
   reads back for a DllImport with SetLastError = true on this system. */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/random.h>
#include <time.h>

#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_RESOURCE_TYPE_NOT_FOUND 1813

static uintptr_t pointer_secret;

/* The per-process secret of EncodePointer. It is odd, so even NULL encodes to something else. */
__attribute__((constructor)) static void init_pointer_secret(void)
{
    if (getrandom(&pointer_secret, sizeof pointer_secret, 0) != sizeof pointer_secret)
        pointer_secret = (uintptr_t)time(NULL) * 2654435761u ^ (uintptr_t)&pointer_secret;
    pointer_secret |= 1;
}

void *EncodePointer(void *ptr)
{
    return (void *)((uintptr_t)ptr ^ pointer_secret);
}

void *DecodePointer(void *ptr)
{
    return (void *)((uintptr_t)ptr ^ pointer_secret);
}

/* Memory handed to LocalFree here comes from the C heap, as Marshal.AllocHGlobal's does. */
void *LocalFree(void *mem)
{
    free(mem);
    return NULL;
}

/* A critical section is a pthread mutex; a zeroed one is an unlocked default mutex. */
void DeleteCriticalSection(pthread_mutex_t *section)
{
    pthread_mutex_destroy(section);
}

/* The images built here carry no Windows resource section. */
void *FindResourceW(void *module, const uint16_t *name, const uint16_t *type)
{
    errno = ERROR_RESOURCE_TYPE_NOT_FOUND;
    return NULL;
}

void *FindResourceExW(void *module, const uint16_t *type, const uint16_t *name, uint16_t language)
{
    errno = ERROR_RESOURCE_TYPE_NOT_FOUND;
    return NULL;
}

/* Decodes one UTF-8 sequence at s (n bytes left) into a code point; bad input gives U+FFFD. */
static uint32_t decode_utf8(const unsigned char *s, int n, int *used)
{
    uint32_t c = s[0];
    int more = c < 0x80 ? 0 : (c & 0xE0) == 0xC0 ? 1 : (c & 0xF0) == 0xE0 ? 2 : (c & 0xF8) == 0xF0 ? 3 : -1;
    uint32_t min[] = {0, 0x80, 0x800, 0x10000};
    *used = 1;
    if (more < 0 || more >= n)
        return 0xFFFD;
    c &= 0x7F >> more;
    for (int i = 1; i <= more; i++) {
        if ((s[i] & 0xC0) != 0x80)
            return 0xFFFD;
        c = (c << 6) | (s[i] & 0x3F);
    }
    *used = more + 1;
    if (c < min[more] || c > 0x10FFFF || (c >= 0xD800 && c <= 0xDFFF))
        return 0xFFFD;
    return c;
}

/* Code pages 0 (ANSI), 3 (thread ANSI) and 65001 all read UTF-8 here. A source length of -1
   includes the terminator; a zero-sized destination asks for the length; a destination that is
   too short is filled as far as it goes and the call fails with ERROR_INSUFFICIENT_BUFFER. */
int MultiByteToWideChar(unsigned code_page, unsigned flags, const char *src, int src_len,
                        uint16_t *dest, int dest_len)
{
    if ((code_page != 0 && code_page != 3 && code_page != 65001) || src == NULL || src_len == 0
        || src_len < -1 || dest_len < 0 || (dest == NULL && dest_len != 0)) {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    if (src_len == -1)
        src_len = (int)strlen(src) + 1;
    int written = 0;
    for (int i = 0; i < src_len;) {
        int used;
        uint32_t c = decode_utf8((const unsigned char *)src + i, src_len - i, &used);
        int units = c > 0xFFFF ? 2 : 1;
        i += used;
        if (dest_len != 0) {
            if (written + units > dest_len) {
                errno = ERROR_INSUFFICIENT_BUFFER;
                return 0;
            }
            if (units == 2) {
                dest[written] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
                dest[written + 1] = (uint16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
            } else {
                dest[written] = (uint16_t)c;
            }
        }
        written += units;
    }
    return written;
}
