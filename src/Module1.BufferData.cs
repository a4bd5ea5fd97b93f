using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// The buffer's data block, from its 4-byte slot at 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* BufferData(
        OVariableBufferBase* p0) 
    {
        void* RETVAL;
        RETVAL = (void*)*(int*)p0;
        return RETVAL;
    }
}
