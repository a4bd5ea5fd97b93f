/*
 * Binds the C runtime's __FrameUnwindFilter from msvcr120.dll with cdecl; it takes exception
 * pointers and returns an exception-filter result.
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
    public extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
}
