/*
 * Binds shell32's SHGetFileInfoW, which fills a SHFILEINFOW for a path according to the flags
 * given, such as its icon or display name.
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
    public extern static uint SHGetFileInfoW(char* p0, uint p1, _SHFILEINFOW* p2, uint p3, uint p4);
}
