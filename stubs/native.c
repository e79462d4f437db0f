/* Stand-in for the module's own native half (the mail engine and its PST dump), built as
   Security.Native.so. The real engine cannot be had here: a message is an object of COM shape
   that holds its open file, and a mailbox dump holds only its own state. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define E_FAIL ((int32_t)0x80004005)
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)
#define HRESULT_FILE_NOT_FOUND ((int32_t)0x80070002)
#define HRESULT_ACCESS_DENIED ((int32_t)0x80070005)

struct message;

struct message_vtable {
    int32_t (*QueryInterface)(struct message *self, const uint8_t *iid, void **object);
    uint32_t (*AddRef)(struct message *self);
    uint32_t (*Release)(struct message *self);
};

struct message {
    const struct message_vtable *vtable;
    uint32_t refs;
    FILE *file;
};

static const uint8_t IID_IUnknown[16] = {0, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46};

static uint32_t message_add_ref(struct message *self)
{
    return __atomic_add_fetch(&self->refs, 1, __ATOMIC_SEQ_CST);
}

static uint32_t message_release(struct message *self)
{
    uint32_t refs = __atomic_sub_fetch(&self->refs, 1, __ATOMIC_SEQ_CST);
    if (refs == 0) {
        fclose(self->file);
        free(self);
    }
    return refs;
}

static int32_t message_query_interface(struct message *self, const uint8_t *iid, void **object)
{
    if (memcmp(iid, IID_IUnknown, 16) != 0) {
        *object = NULL;
        return E_NOINTERFACE;
    }
    message_add_ref(self);
    *object = self;
    return 0;
}

static const struct message_vtable message_vtable = {message_query_interface, message_add_ref,
                                                     message_release};

/* Turns a UTF-16 path into UTF-8; the caller frees the result. */
static char *utf8_path(const uint16_t *path)
{
    size_t n = 0;
    while (path[n] != 0)
        n++;
    char *out = malloc(n * 3 + 1), *p = out;
    if (out == NULL)
        return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = path[i];
        if (c >= 0xD800 && c < 0xDC00 && path[i + 1] >= 0xDC00 && path[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (path[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | c >> 6);
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | c >> 12);
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | c >> 18);
            *p++ = (char)(0x80 | ((c >> 12) & 0x3F));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return out;
}

/* Opens the message file at path into *message (a reference count of 1 that the caller owns).
   On failure *message is left alone. */
int32_t OpenMessageFile(const uint16_t *path, struct message **message)
{
    char *name = utf8_path(path);
    if (name == NULL)
        return E_OUTOFMEMORY;
    FILE *file = fopen(name, "rb");
    int error = errno;
    free(name);
    if (file == NULL)
        return error == ENOENT ? HRESULT_FILE_NOT_FOUND : error == EACCES ? HRESULT_ACCESS_DENIED : E_FAIL;
    struct message *m = malloc(sizeof *m);
    if (m == NULL) {
        fclose(file);
        return E_OUTOFMEMORY;
    }
    m->vtable = &message_vtable;
    m->refs = 1;
    m->file = file;
    *message = m;
    return 0;
}

/* The PST dump's own state, set up by its constructor and released by its destructor. */
struct dump_state {
    unsigned folders;
    unsigned messages;
};

struct mailbox_dump {
    struct dump_state *state;
};

struct mailbox_dump *ConstructMailboxDump(struct mailbox_dump *dump)
{
    dump->state = calloc(1, sizeof *dump->state);
    return dump;
}

void DestroyMailboxDump(struct mailbox_dump *dump)
{
    free(dump->state);
    dump->state = NULL;
}

/* Index 0 is this native image; there are no others. */
void *GetModuleInstance(void *base_module, int index)
{
    Dl_info info;
    if (index != 0 || dladdr((void *)GetModuleInstance, &info) == 0)
        return NULL;
    return info.dli_fbase;
}
