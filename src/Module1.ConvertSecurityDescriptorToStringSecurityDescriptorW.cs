/*
 * Binds advapi32's conversion of a security descriptor to string form; the text comes back through
 * the char** and is freed with LocalFree.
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
    public extern static int ConvertSecurityDescriptorToStringSecurityDescriptorW(void* p0, uint p1, uint p2, char** p3, uint* p4);
}
