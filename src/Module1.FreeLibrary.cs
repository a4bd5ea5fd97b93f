/*
 * Binds kernel32's FreeLibrary, which lowers the reference count of a module loaded with
 * LoadLibraryW or LoadLibraryExW.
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
    public extern static int FreeLibrary(HINSTANCE__* p0);
}
