/*
 * Binds advapi32's GetEffectiveRightsFromAclW, which computes the access mask an ACL grants a
 * trustee; it returns a Win32 error code, 0 on success.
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
    public extern static uint GetEffectiveRightsFromAclW(_ACL* p0, _TRUSTEE_W* p1, uint* p2);
}
