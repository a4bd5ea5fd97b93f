using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
    /// <summary>
    /// Registers the handler that runs when the module unloads.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void RegisterModuleUninitializer(
        EventHandler p0) 
    {
        // The domain's unload and the process's exit both call it; DomainUnload lets only the first
        // through.
        AppDomain.CurrentDomain.DomainUnload += p0;
        AppDomain.CurrentDomain.ProcessExit += p0;
    }
}
