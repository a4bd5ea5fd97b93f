/*
 * Binds user32's GetDC, which gets a device context for a window's client area, or for the screen
 * when given null; ReleaseDC gives it back.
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
    public extern static HDC__* GetDC(HWND__* p0);
}
