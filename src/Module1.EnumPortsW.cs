/*
 * Binds winspool's EnumPortsW, which fills a byte buffer with port records at the given level,
 * reporting the bytes needed and the count returned.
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
    public extern static int EnumPortsW(char* p0, uint p1, byte* p2, uint p3, uint* p4, uint* p5);
}
