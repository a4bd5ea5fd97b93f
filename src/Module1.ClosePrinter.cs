/*
 * Binds winspool's ClosePrinter, which closes an open printer handle; nonzero means success, and
 * the last error is kept.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("winspool.drv", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int ClosePrinter(void* p0);
}
