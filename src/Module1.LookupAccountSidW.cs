/*
 * Binds advapi32's LookupAccountSidW, which finds the account and domain names of a SID, reporting
 * the buffer sizes needed and the account type.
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
    public extern static int LookupAccountSidW(char* p0, void* p1, char* p2, uint* p3, char* p4, uint* p5, _SID_NAME_USE* p6);
}
