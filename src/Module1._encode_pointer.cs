/*
 * Binds msvcr120's _encode_pointer, whose encoded form _decode_pointer reverses; the exit-list
 * allocators store both list ends this way.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("msvcr120.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void* _encode_pointer(void* p0);
}
