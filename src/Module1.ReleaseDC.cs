/*
 * Binds user32's ReleaseDC, which gives back a device context from GetDC for the same window; 1
 * means it was released.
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
    public extern static int ReleaseDC(HWND__* p0, HDC__* p1);
}
