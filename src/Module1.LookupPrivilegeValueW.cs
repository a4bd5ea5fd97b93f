/*
 * Binds advapi32's LookupPrivilegeValueW, which finds the locally unique identifier of a privilege
 * name on a system, null meaning the local one.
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
    public extern static int LookupPrivilegeValueW(char* p0, char* p1, _LUID* p2);
}
