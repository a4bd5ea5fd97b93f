/*
 * Binds advapi32's conversion of descriptor text into a security descriptor, which comes back
 * through the void** and is freed with LocalFree.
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
    public extern static int ConvertStringSecurityDescriptorToSecurityDescriptorW(char* p0, uint p1, void** p2, uint* p3);
}
