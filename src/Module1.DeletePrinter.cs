/*
 * Binds winspool's DeletePrinter, which marks the printer behind an open handle for deletion;
 * nonzero means success.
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
    public extern static int DeletePrinter(void* p0);
}
