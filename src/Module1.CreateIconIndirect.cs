/*
 * Binds user32's CreateIconIndirect, which builds an icon from the bitmaps of an ICONINFO;
 * DestroyIcon releases the result.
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
    public extern static HICON__* CreateIconIndirect(_ICONINFO* p0);
}
