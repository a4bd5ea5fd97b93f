/*
 * Binds kernel32's InterlockedIncrement, which atomically raises the integer by one and returns
 * the new value; AddRefSecurityInformation uses it.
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
    public extern static int InterlockedIncrement(int* p0);
}
