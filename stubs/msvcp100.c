/* Stand-in for the parts of the Visual C++ 2010 C++ library (MSVCP100.dll) that Module1
   calls, built as MSVCP100.dll.so. */
#include <stddef.h>

/* std::locale::facet: vtable, then its reference count. */
struct facet {
    const void *vtable;
    size_t refs;
};

void ReleaseLocaleFacet(struct facet *f)
{
    if (f != NULL && f->refs > 0)
        f->refs--;
}

/* An exception_ptr is a pair of pointers; copying one copies the pair. */
void __ExceptionPtrCopy(void **dest, void *const *src)
{
    dest[0] = src[0];
    dest[1] = src[1];
}
