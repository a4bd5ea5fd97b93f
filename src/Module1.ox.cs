/*
 * Declares ox, taking a TwoByteArray pointer and two ints and returning nothing, marked unmanaged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public extern static void ox(TwoByteArray* p0, int p1, int p2);
}
