/*
 * Stand-in for Windows and its C runtime, which are not on these machines: the functions of
 * msvcr120.dll, msvcrt.dll, kernel32.dll, user32.dll and gdi32.dll that Module1 calls. The build
 * makes it into libwinstub.so beside Module1.dll, and Module1.dll.config maps those DLLs to it.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/mman.h>
#include <unistd.h>

/* The per-process value that encoded pointers are XORed with; never 0, so that an encoded
 * pointer differs from the plain one. */
static uintptr_t pointer_key;

__attribute__((constructor)) static void make_pointer_key(void)
{
    pointer_key = (((uintptr_t)getpid() << 20) ^ (uintptr_t)&pointer_key) | 1;
}

void *_encode_pointer(void *p)
{
    return (void *)((uintptr_t)p ^ pointer_key);
}

void *_decode_pointer(void *p)
{
    return (void *)((uintptr_t)p ^ pointer_key);
}

/* Windows' _cexit runs the runtime's exit handlers and flushes its streams; this runtime has no
 * exit handlers of its own, so flushing is what is left. */
void _cexit(void)
{
    fflush(NULL);
}

/* C++'s new and delete. Module1 keeps addresses in 4-byte slots and reads them back as signed
 * ints, so every block lies below 2 GiB: each is its own mapping, placed at a hint in that range
 * that no other mapping holds (MAP_FIXED_NOREPLACE). The mapping's length is kept in front of
 * the block. */
#define LOW_START 0x10000000u
#define LOW_END 0x80000000u
#define HEADER 16
#define STEP 0x100000u

static uintptr_t next_hint = LOW_START;

void *new(unsigned int size)
{
    size_t page = (size_t)sysconf(_SC_PAGESIZE);
    size_t length = ((size_t)size + HEADER + page - 1) & ~(page - 1);
    uintptr_t hint = __atomic_load_n(&next_hint, __ATOMIC_RELAXED);
    int wrapped = 0;
    for (;;)
    {
        if (hint + length > LOW_END)
        {
            if (wrapped)
                return NULL;
            wrapped = 1;
            hint = LOW_START;
        }
        void *p = mmap((void *)hint, length, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == (void *)hint)
        {
            __atomic_store_n(&next_hint, hint + length, __ATOMIC_RELAXED);
            *(size_t *)p = length;
            return (char *)p + HEADER;
        }
        if (p == MAP_FAILED && errno != EEXIST)
            return NULL;
        /* A kernel that knows no MAP_FIXED_NOREPLACE may place the block elsewhere. */
        if (p != MAP_FAILED)
            munmap(p, length);
        hint += STEP;
    }
}

void delete(void *block)
{
    if (block == NULL)
        return;
    char *p = (char *)block - HEADER;
    munmap(p, *(size_t *)p);
}

/* kernel32's InterlockedIncrement: atomic, returns the new value. */
int InterlockedIncrement(int *p)
{
    return __atomic_add_fetch(p, 1, __ATOMIC_SEQ_CST);
}

/* Plain stand-ins of the window manager (user32) and GDI (gdi32): no window or GDI object exists
 * here, so every handle is unknown, and Windows answers 0 for an unknown handle. */
int SendMessageW(void *window, unsigned int message, unsigned int wparam, int lparam)
{
    (void)window, (void)message, (void)wparam, (void)lparam;
    return 0;
}

int GetObjectW(void *object, int size, void *buffer)
{
    (void)object, (void)size, (void)buffer;
    return 0;
}
