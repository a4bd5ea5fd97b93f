/*
 * Declares ol, taking a PrinterHandle pointer and returning nothing, marked unmanaged with its
 * signature preserved.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static void ol(PrinterHandle* p0);
}
