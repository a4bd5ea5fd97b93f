/*
 * Binds kernel32's LocalAlloc, which allocates local memory of the given size with the given
 * flags; LocalFree releases it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void* LocalAlloc(uint p0, uint p1);
}
