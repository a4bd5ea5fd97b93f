/*
 * Binds msvcr120's __RTDynamicCast, the C++ runtime's dynamic_cast, which returns the object cast
 * to the target type, or null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("msvcr120.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);
}
