/*
 * Binds comctl32's PropertySheetW, which shows a property sheet described by its header; for a
 * modal sheet it returns once the sheet closes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [DllImport("comctl32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int PropertySheetW(_PROPSHEETHEADERW_V2* p0);
}
