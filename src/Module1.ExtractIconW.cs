/*
 * Binds shell32's ExtractIconW, which takes the icon at the given index from a file; the caller
 * destroys it with DestroyIcon.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("shell32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static HICON__* ExtractIconW(HINSTANCE__* p0, char* p1, uint p2);
}
