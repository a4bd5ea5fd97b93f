/*
 * Binds kernel32's LoadLibraryExW, which loads a module by path with load flags; the reserved
 * middle argument must be null.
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
    public extern static HINSTANCE__* LoadLibraryExW(char* p0, void* p1, uint p2);
}
