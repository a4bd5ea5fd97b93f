/*
 * Binds winspool's DeviceCapabilitiesW, which asks a printer for one capability; with a null
 * output it returns the count needed, and -1 on failure.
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
    public extern static int DeviceCapabilitiesW(char* p0, char* p1, ushort p2, char* p3, _devicemodeW* p4);
}
