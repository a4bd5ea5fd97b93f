/*
 * Throws a plain Exception with the given message and inner exception; Initialize's catch reports
 * load failures through it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(
        string p0, 
        System.Exception p1) 
    {
        throw new System.Exception(p0, p1);
    }
}
