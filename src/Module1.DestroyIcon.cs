/*
 * Binds user32's DestroyIcon, which frees an icon such as one from CreateIconIndirect or
 * ExtractIconW; nonzero means success.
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
    public extern static int DestroyIcon(HICON__* p0);
}
