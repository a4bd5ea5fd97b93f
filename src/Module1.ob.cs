/*
 * Declares an ob overload taking only an OString pointer and returning one, marked unmanaged with
 * its signature preserved.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static unsafe OString* ob(OString* p0);
}
