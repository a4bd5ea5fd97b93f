/*
 * Binds the C runtime's memcmp, which compares a byte count of two blocks, giving 0 when equal;
 * IsEqualGUID uses it with 16.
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
    public extern static int memcmp(void* p0, void* p1, uint p2);
}
