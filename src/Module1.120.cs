using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// True when the string has a text buffer. Returns a one-byte bool. nf negates it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool pj(
        OString* p0) 
    {
        bool RETVAL;
        RETVAL = ny(p0) != null;
        return RETVAL;
    }
}
