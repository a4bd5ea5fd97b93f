/*
 * Binds user32's DrawIconEx, which draws an icon or cursor into a device context at a given
 * position and size, with the given flags.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int DrawIconEx(HDC__* p0, int p1, int p2, HICON__* p3, int p4, int p5, uint p6, HBRUSH__* p7, uint p8);
}
