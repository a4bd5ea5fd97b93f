/*
 * Binds winspool's DeletePrinterConnectionW, which removes the connection to the named printer;
 * nonzero means success, with the last error kept.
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
    public extern static int DeletePrinterConnectionW(char* p0);
}
