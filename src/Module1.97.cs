using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Releases the critical section: frees the handle of its lock object and clears its slot, as
    /// FreeStringHandle does for the same 4-byte handle slot.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ReleaseCriticalSection(
        OCriticalSection* p0) 
    {
        FreeStringHandle((StringHandle*)p0);
    }
}
