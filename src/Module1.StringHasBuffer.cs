using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// True when the string has a text buffer. Returns a one-byte bool. StringIsEmpty negates it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool StringHasBuffer(
        OString* p0) 
    {
        bool RETVAL;
        RETVAL = StringBuffer(p0) != null;
        return RETVAL;
    }
}
