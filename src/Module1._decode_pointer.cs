/*
 * Binds msvcr120's _decode_pointer, which turns an encoded pointer back into the plain one;
 * _run_exit_list reads the exit lists through it.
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
    public extern static void* _decode_pointer(void* p0);
}
