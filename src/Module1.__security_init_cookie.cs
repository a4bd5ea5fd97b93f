/*
 * Declares the C runtime's __security_init_cookie, which sets up the cookie for the stack
 * buffer-overrun check; it takes and returns nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static void __security_init_cookie();
}
