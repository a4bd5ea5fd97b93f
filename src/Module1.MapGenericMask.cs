/*
 * Binds advapi32's MapGenericMask, which replaces the generic rights in an access mask with the
 * specific rights of the given mapping.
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
    public extern static void MapGenericMask(uint* p0, _GENERIC_MAPPING* p1);
}
