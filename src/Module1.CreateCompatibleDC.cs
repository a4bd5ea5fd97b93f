/*
 * Binds gdi32's CreateCompatibleDC, which makes a memory device context compatible with the given
 * one; DeleteDC releases it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static HDC__* CreateCompatibleDC(HDC__* p0);
}
