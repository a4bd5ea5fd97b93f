using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the array's element block (at 4), a block from new, and clears it and the count (at
    /// 8). ReleaseTwoByteArray, ReleaseFourByteArray and ReleaseOneByteArray hand their arrays,
    /// which have the same layout, on to it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ReleaseEightByteArray(
        EightByteArray* p0) 
    {
        delete((void*)*(int*)((long)p0 + 4));
        *(int*)((long)p0 + 4) = 0;
        *(int*)((long)p0 + 8) = 0;
    }
}
