/*
 * Binds advapi32's GetNamedSecurityInfoW, which reads the owner, group, DACL, SACL and descriptor
 * of a named object; it returns a Win32 error code, and the descriptor is freed with LocalFree.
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
    public extern static uint GetNamedSecurityInfoW(char* p0, _SE_OBJECT_TYPE p1, uint p2, void** p3, void** p4, _ACL** p5, _ACL** p6, void** p7);
}
