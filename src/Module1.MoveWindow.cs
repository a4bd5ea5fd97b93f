/*
 * Binds user32's MoveWindow, which sets a window's position and size, repainting it when the last
 * argument is nonzero.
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
    public extern static int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);
}
