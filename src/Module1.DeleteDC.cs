/*
 * Binds gdi32's DeleteDC, which deletes a device context such as one from CreateCompatibleDC;
 * nonzero means success.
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
    public extern static int DeleteDC(HDC__* p0);
}
