/*
 * Declares pe, taking a PrinterHandle pointer, an OString pointer and an int, and returning a bool
 * marshalled as one byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool pe(PrinterHandle* p0, OString* p1, int p2);
}
