using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// True when the string has characters. Returns a one-byte bool. StringIsEmpty negates it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool StringHasText(
        OString* p0) 
    {
        bool RETVAL;
        RETVAL = StringHasBuffer(p0) && *StringBuffer(p0) != 0;
        return RETVAL;
    }
}
