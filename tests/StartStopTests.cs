using System;
using Xunit;

/// <summary>
/// The module's own start (Module1's static constructor) and stop (DomainUnload, the unload
/// handler).
/// </summary>
public unsafe class StartStopTests
{
    static string calls = "";

    static void First() { calls += "1"; }

    static void Second() { calls += "2"; }

    static void PerProcess() { calls += "P"; }

    /// <summary>
    /// Appends an entry to an encoded exit list, as a registration would.
    /// </summary>
    static void Add(ref void* end, delegate*<void> callback)
    {
        IntPtr* slot = (IntPtr*)Module1._decode_pointer(end);
        *slot = (IntPtr)Module1._encode_pointer(callback);
        end = Module1._encode_pointer(slot + 1);
    }

    [Fact]
    public void FirstTouchStartsTheModuleAndUnloadTakesItDownOnce()
    {
        Assert.Equal(1, Module1.initialized);
        Assert.Equal(1, Module1.domainCount);
        Assert.True(Module1.perProcessInitialized && Module1.nativeInitialized
            && Module1.nativeStartedHere && Module1.DefaultDomainNeedsUninitialization());
        Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
        Assert.True(Module1.__onexitbegin_m != null && Module1.__onexitbegin_app_domain != null);
        Assert.Equal(32u, Module1.__exit_list_size);
        Assert.Equal(32u, Module1.__exit_list_size_app_domain);
        Add(ref Module1.__onexitend_app_domain, &First);
        Add(ref Module1.__onexitend_app_domain, &Second);
        Add(ref Module1.__onexitend_m, &PerProcess);

        Module1.DomainUnload(null, EventArgs.Empty);

        // The per-domain list runs newest first, then the default domain goes down through
        // UninitializeDefaultDomainCore.
        Assert.Equal("21P", calls);
        Assert.True(Module1.__onexitbegin_m == null && Module1.__onexitbegin_app_domain == null);
        Assert.Equal(0, Module1.domainCount);
        Assert.False(Module1.perProcessInitialized || Module1.nativeInitialized
            || Module1.nativeStartedHere || Module1.DefaultDomainNeedsUninitialization());
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
        Assert.Null(Module1.jp());

        Module1.DomainUnload(null, EventArgs.Empty);

        Assert.Equal("21P", calls);
        Assert.Equal(0, Module1.domainCount);
    }
}
