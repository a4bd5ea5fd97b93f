using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds an odometer: the count at 0 and the value at 8, which OdometerCount and OdometerValue
    /// read, and the critical section at 16, the handle of a new lock object, which DestroyOdometer
    /// releases.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static PrinterOdometer* ConstructOdometer(
        PrinterOdometer* p0, 
        uint p1, 
        double p2) 
    {
        PrinterOdometer* RETVAL;
        *(uint*)p0 = p1;
        *(double*)((long)p0 + 8) = p2;
        System.IntPtr h;
        h = (System.IntPtr)GCHandle.Alloc(new object());
        *(int*)((long)p0 + 16) = (int)h.ToPointer();
        RETVAL = p0;
        return RETVAL;
    }
}
