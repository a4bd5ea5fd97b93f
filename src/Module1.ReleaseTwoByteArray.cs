using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the array's element block, as ReleaseEightByteArray does for the same layout.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ReleaseTwoByteArray(
        TwoByteArray* p0) 
    {
        ReleaseEightByteArray((EightByteArray*)p0);
    }
}
