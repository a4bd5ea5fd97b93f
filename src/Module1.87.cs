using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the string's text, a block from new, and leaves the string with no text.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ReleaseString(
        OString* p0) 
    {
        delete(StringBuffer(p0));
        *(int*)p0 = 0;
    }
}
