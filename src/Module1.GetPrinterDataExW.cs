/*
 * Binds winspool's GetPrinterDataExW, which reads a printer configuration value by key and name,
 * reporting its type and the size needed; it returns a Win32 error code.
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
    public extern static uint GetPrinterDataExW(void* p0, char* p1, char* p2, uint* p3, byte* p4, uint p5, uint* p6);
}
