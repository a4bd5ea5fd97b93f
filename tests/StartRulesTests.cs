/*
 * Checks one by one the rules that the start and stop depend on. These cover a counted lock
 * object, when managed code may run, when the default domain needs setting up, an unload that
 * comes before any start, and turning a method token into a callable pointer. The fields involved
 * are Module1 statics that StartStopTests also reads, so each change is undone in a finally block.
 */
using System;
using System.Reflection;
using Xunit;

/// <summary>
/// The rules that the start and stop rest on. Each test puts back the module's state it changed.
/// </summary>
public unsafe class StartRulesTests
{
    [Fact]
    public void LockCountCreatesTheLockOnceAndReleasesItAtZero()
    {
        // Starting from dq null and dr 7, the test expects js to make jp give an object and set dr
        // to 1. jy then gives the same object with dr 2, and it stays after jt. jz brings dr to 0
        // and dq back to null.
        void* savedLock = Module1.dq;
        int savedCount = Module1.dr;
        try
        {
            Module1.dq = null;
            Module1.dr = 7;
            Module1.js();
            object held = Module1.jp();
            Assert.NotNull(held);
            Assert.Equal(1, Module1.dr);
            Assert.True(Module1.jy());
            Assert.Same(held, Module1.jp());
            Assert.Equal(2, Module1.dr);
            Module1.jt();
            Assert.Same(held, Module1.jp());
            Module1.jz();
            Assert.Equal(0, Module1.dr);
            Assert.Null(Module1.jp());
            Assert.True(Module1.dq == null);
        }
        finally
        {
            Module1.dq = savedLock;
            Module1.dr = savedCount;
        }
    }

    /// <summary>
    /// The rows expect false only when vcclrit is uint.MaxValue and dllmain is 0 or 1. Dllmain
    /// uint.MaxValue or 2, or vcclrit 0, give true.
    /// </summary>
    [Theory]
    [InlineData(uint.MaxValue, uint.MaxValue, true)]
    [InlineData(1u, 0u, true)]
    [InlineData(2u, uint.MaxValue, true)]
    [InlineData(0u, uint.MaxValue, false)]
    [InlineData(1u, uint.MaxValue, false)]
    public void IsSafeForManagedCodeIsFalseOnlyForAnUnsetVcclritReasonAndADllMainReasonOf0Or1(
        uint dllmain, uint vcclrit, bool expected)
    {
        uint savedDllmain = Module1.__native_dllmain_reason;
        uint savedVcclrit = Module1.__native_vcclrit_reason;
        try
        {
            Module1.__native_dllmain_reason = dllmain;
            Module1.__native_vcclrit_reason = vcclrit;
            Assert.Equal(expected, Module1.IsSafeForManagedCode());
        }
        finally
        {
            Module1.__native_dllmain_reason = savedDllmain;
            Module1.__native_vcclrit_reason = savedVcclrit;
        }
    }

    /// <summary>
    /// Setup is needed when per-process setup is missing. It is also needed when native setup is
    /// missing while dllmain is uint.MaxValue and the state is uninitialized. With dllmain 1, or
    /// with native setup already done, nothing is needed.
    /// </summary>
    [Theory]
    [InlineData(false, true, uint.MaxValue, false, true)]
    [InlineData(true, false, uint.MaxValue, true, true)]
    [InlineData(true, false, uint.MaxValue, false, false)]
    [InlineData(true, false, 1u, true, false)]
    [InlineData(true, true, uint.MaxValue, true, false)]
    public void DefaultDomainNeedsInitializationWhileAPartIsNotSetUp(
        bool perProcessInitialized, bool nativeInitialized, uint dllmain, bool uninitialized, bool expected)
    {
        bool savedPerProcess = Module1.perProcessInitialized;
        bool savedNative = Module1.nativeInitialized;
        uint savedDllmain = Module1.__native_dllmain_reason;
        __enative_startup_state savedState = Module1.__native_startup_state;
        try
        {
            Module1.perProcessInitialized = perProcessInitialized;
            Module1.nativeInitialized = nativeInitialized;
            Module1.__native_dllmain_reason = dllmain;
            Module1.__native_startup_state = uninitialized
                ? __enative_startup_state.__uninitialized
                : __enative_startup_state.__initialized;
            Assert.Equal(expected, Module1.DefaultDomainNeedsInitialization());
        }
        finally
        {
            Module1.perProcessInitialized = savedPerProcess;
            Module1.nativeInitialized = savedNative;
            Module1.__native_dllmain_reason = savedDllmain;
            Module1.__native_startup_state = savedState;
        }
    }

    [Fact]
    public void UnloadLeavesAModuleThatNeverStarted()
    {
        int savedInitialized = Module1.initialized;
        int savedUninitializeStarted = Module1.uninitializeStarted;
        int savedDomainCount = Module1.domainCount;
        try
        {
            Module1.initialized = 0;
            Module1.uninitializeStarted = 0;
            // With initialized 0 the unload must return before starting the stop.
            // uninitializeStarted stays 0 and domainCount is untouched, which is why domainCount
            // is not restored.
            Module1.DomainUnload(null, EventArgs.Empty);
            Assert.Equal(0, Module1.uninitializeStarted);
            Assert.Equal(savedDomainCount, Module1.domainCount);
        }
        finally
        {
            Module1.initialized = savedInitialized;
            Module1.uninitializeStarted = savedUninitializeStarted;
        }
    }

    [Fact]
    public void ResolveMethodTurnsAMethodTokenInThisModuleIntoACallablePointer()
    {
        // The metadata token of HRESULT_FROM_WIN32 is passed where a function pointer is expected.
        // ResolveMethod must turn it into a pointer that calls that same method, so both calls
        // give the same HRESULT for 5.
        Assert.Equal(typeof(Module1).Module.ModuleHandle, Module1.ThisModuleHandle());
        int token = typeof(Module1).GetMethod("HRESULT_FROM_WIN32", BindingFlags.NonPublic | BindingFlags.Static).MetadataToken;
        var resolved =
            (delegate*<uint, int>)Module1.ResolveMethod((delegate*<void*>)(void*)(IntPtr)token);
        Assert.Equal(Module1.HRESULT_FROM_WIN32(5), resolved(5));
    }
}
