/*
 * Binds advapi32's OpenProcessToken, which opens a process's access token with the desired access;
 * CloseHandle closes the token.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("advapi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int OpenProcessToken(void* p0, uint p1, void** p2);
}
