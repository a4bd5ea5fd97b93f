/*
 * Binds user32's SetParent, which gives a window a new parent and returns the old parent, or null
 * on failure.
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
    public extern static unsafe HWND__* SetParent(HWND__* p0, HWND__* p1);
}
