/*
 * Binds winspool's SetPrinterW, which sets a printer's data at the given level or sends it a
 * command; nonzero means success.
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
    public extern static int SetPrinterW(void* p0, uint p1, byte* p2, uint p3);
}
