/*
 * Binds gdi32's GetObjectW, which copies a GDI object's description into a buffer of the given
 * size; GetObject forwards here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int GetObjectW(void* p0, int p1, void* p2);
}
