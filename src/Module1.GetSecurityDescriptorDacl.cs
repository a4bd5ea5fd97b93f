/*
 * Binds advapi32's GetSecurityDescriptorDacl, which reports whether a descriptor has a DACL, gives
 * the DACL pointer and says whether it was defaulted.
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
    public extern static int GetSecurityDescriptorDacl(void* p0, int* p1, _ACL** p2, int* p3);
}
