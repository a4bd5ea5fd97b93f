/*
 * Binds winspool's SetPrinterDataExW, which stores a typed configuration value under a key and
 * name for a printer; it returns a Win32 error code.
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
    public extern static uint SetPrinterDataExW(void* p0, char* p1, char* p2, uint p3, byte* p4, uint p5);
}
