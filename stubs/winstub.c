/*
 * Stand-in for Windows and its C runtime, which are not on these machines: the functions of
 * msvcr120.dll, msvcrt.dll, kernel32.dll, user32.dll and gdi32.dll that Module1 calls. The build
 * makes it into libwinstub.so beside Module1.dll, and Module1.dll.config maps those DLLs to it.
 */
#include <stdint.h>
#include <stdio.h>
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
