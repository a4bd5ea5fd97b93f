using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the UTF-16 text p1 into a block from new and releases the old text; an empty or null
    /// p1 leaves the string with no text. Used by the setters, SetServerName to nr.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static OString* AssignString(
        OString* p0, 
        char* p1) 
    {
        OString* RETVAL;
        char* p;
        p = null;
        if (p1 != null && *p1 != 0)
        {
            // n counts the characters and the terminator.
            int n;
            n = 1;
            while (p1[n - 1] != 0)
            {
                n = n + 1;
            }
            p = (char*)@new((uint)n * 2);
            System.Buffer.MemoryCopy(p1, p, (long)n * 2, (long)n * 2);
        }
        // The copy is made before the old text is released, so p1 may point into it.
        ReleaseString(p0);
        *(int*)p0 = (int)p;
        RETVAL = p0;
        return RETVAL;
    }
}
