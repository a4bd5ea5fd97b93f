/*
 * Binds advapi32's BuildTrusteeWithSidW, which fills a trustee structure so that it names the
 * given SID; it returns nothing.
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
    public extern static void BuildTrusteeWithSidW(_TRUSTEE_W* p0, void* p1);
}
