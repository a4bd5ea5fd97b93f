/*
 * Binds kernel32's GetSystemDirectoryW, which writes the system directory into a buffer of the
 * given length in characters and returns its length.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint GetSystemDirectoryW(char* p0, uint p1);
}
