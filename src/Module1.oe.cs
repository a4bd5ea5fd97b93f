/*
 * Declares oe, taking a PrinterHandle pointer, an int and a job record pointer, and returning a
 * bool marshalled as one byte.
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
    public extern static bool oe(PrinterHandle* p0, int p1, _JOB_INFO_2W* p2);
}
