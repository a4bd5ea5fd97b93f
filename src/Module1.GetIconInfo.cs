/*
 * Binds user32's GetIconInfo, which fills an ICONINFO with an icon's bitmaps; the caller deletes
 * both bitmaps with DeleteObject.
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
    public extern static int GetIconInfo(HICON__* p0, _ICONINFO* p1);
}
