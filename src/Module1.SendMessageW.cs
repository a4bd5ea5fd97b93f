/*
 * Binds user32's SendMessageW, which sends a message to a window and waits for its result;
 * SendMessage forwards here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);
}
