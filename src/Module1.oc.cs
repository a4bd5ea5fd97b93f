/*
 * Declares oc, taking a PrinterInfo pointer and an OString pointer and returning a PrinterInfo
 * pointer, marked unmanaged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static PrinterInfo* oc(PrinterInfo* p0, OString* p1);
}
