/*
 * Declares pi, taking two OString pointers and returning an OString pointer, marked unmanaged with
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
    public extern static OString* pi(OString* p0, OString* p1);
}
