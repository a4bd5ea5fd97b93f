using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// The first exception is the original and the second arose during cleanup.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ThrowNestedModuleLoadException(
        System.Exception p0, 
        System.Exception p1) 
    {
        // Both travel on as the inner exceptions, the original first.
        throw new AggregateException(p0, p1);
    }
}
