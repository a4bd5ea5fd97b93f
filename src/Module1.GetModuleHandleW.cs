/*
 * Binds kernel32's GetModuleHandleW, which returns the handle of an already loaded module by name,
 * or of the process's executable for null.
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
    public extern static HINSTANCE__* GetModuleHandleW(char* p0);
}
