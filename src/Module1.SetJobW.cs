/*
 * Binds winspool's SetJobW, which changes a print job's settings or sends it a command, using a
 * record of the given level.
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
    public extern static int SetJobW(void* p0, uint p1, uint p2, byte* p3, uint p4);
}
