/*
 * Throws a plain Exception carrying only the given message, with no inner exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(
        string p0) 
    {
        throw new System.Exception(p0);
    }
}
