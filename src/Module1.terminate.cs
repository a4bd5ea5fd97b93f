/*
 * Binds terminate from ucrtbased.dll with cdecl; as C++ terminate, it calls the terminate handler,
 * which by default ends the program.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    [DllImport("ucrtbased.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void terminate();
}
