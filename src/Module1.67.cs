using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the buffer's data block, a block from new, and clears its data and size.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ReleaseBuffer(
        OVariableBufferBase* p0) 
    {
        delete(BufferData(p0));
        *(int*)p0 = 0;
        *(int*)((long)p0 + 4) = 0;
    }
}
