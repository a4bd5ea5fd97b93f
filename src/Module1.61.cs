using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// The string's text buffer, from its 4-byte slot; null when the string has no text.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe char* StringBuffer(
        OString* p0) 
    {
        char* RETVAL;
        RETVAL = (char*)*(int*)p0;
        return RETVAL;
    }
}
