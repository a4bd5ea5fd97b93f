/*
 * Binds winspool's AddPrinterConnectionW, which connects the user to the named shared printer;
 * nonzero means success, and the last error is kept.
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
    public extern static int AddPrinterConnectionW(char* p0);
}
