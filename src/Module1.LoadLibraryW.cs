/*
 * Binds kernel32's LoadLibraryW, which loads a module by name and returns its handle, or null on
 * failure; FreeLibrary releases it.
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
    public extern static HINSTANCE__* LoadLibraryW(char* p0);
}
