/*
 * Starts and takes down the module in each application domain, and holds small accessors over
 * native printer, string, array, buffer and security-information layouts. The static constructor
 * resets the flags, then Initialize counts the domain in domainCount and runs InitializeCore,
 * which sets up the default-domain state once, allocates this domain's exit list and registers
 * DomainUnload for unload and process exit. Each start step first stores its failure message in
 * the GCHandle-backed string handle of a LanguageSupport, and the catch reads it back into the
 * exception it throws. On teardown the per-domain list runs first, and the call that brings
 * domainCount to zero also runs the per-process list and, if the native start was done here,
 * _cexit. Both exit lists share one lock object held through dq and counted by dr: each list's
 * allocation takes a count and its run gives it back.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;
using System.Windows.Forms;

internal unsafe partial class Module1
{
    /// <summary>
    /// Slot count of the per-domain exit list: _initatexit_app_domain sets 32, which is its
    /// 128-byte block at 4 bytes a slot, and _app_exit_callback sets 0 after the list has run.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Begin and end of the per-domain exit list, both encoded. They point at delegate*&lt;void&gt;
    /// slots, but are kept as void*: Mono 6.8 aborts on a field of type delegate*&lt;void&gt;* and
    /// on reading or writing through one, so the slots are read as IntPtr.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* __onexitbegin_app_domain;
    /// <summary>
    /// Equals __onexitbegin_app_domain while the list is empty; _run_exit_list walks from this end
    /// back to the begin, so a later slot runs earlier.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* __onexitend_app_domain;
    /// <summary>
    /// ci, cn, cs and cv are each reset to NotStarted, by iq, io, im and ip, when the static
    /// constructor runs.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State ci;
    /// <summary>
    /// Holds the GCHandle value of the lock object that jo allocates, as a pointer; null means
    /// there is none, and jm turns it back into a handle.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* dq;
    /// <summary>
    /// Becomes 1 in the first DomainUnload call that gets past the initialized check; each later
    /// call, from the other registered event too, finds 1 and returns.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitializeStarted;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State cn;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State cs;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State cv;
    /// <summary>
    /// Set to 1 only as InitializeCore's last step, so a start that threw leaves it 0 and
    /// DomainUnload then does nothing.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;
    /// <summary>
    /// The count of holders of the lock object in dq: js resets it to 0 when it creates the object
    /// and adds one, while jt and jz take one away and free the handle at 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int dr;
    /// <summary>
    /// Set from AppDomain.IsDefaultAppDomain() at the start of InitializeCore; ResetIsDefaultDomain
    /// clears it before that.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isDefaultDomain;
    /// <summary>
    /// The reasons that a DllMain or a vcclrit start would set; uint.MaxValue means never set.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __native_dllmain_reason = uint.MaxValue;
    [FixedAddressValueType]
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    /// <summary>
    /// Moves from __uninitialized to __initialized only in InitializeDefaultDomain, and back only
    /// in UninitializeDefaultDomainCore when nativeStartedHere is set.
    /// </summary>
    [FixedAddressValueType]
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// perProcessInitialized: the per-process state is set up; nativeInitialized: the native state
    /// is set up; defaultDomainInitialized: the default domain is to be taken down;
    /// nativeStartedHere: the native start was done here; domainCount: the count of started
    /// domains.
    /// </summary>
    [FixedAddressValueType]
    internal static bool perProcessInitialized;
    [FixedAddressValueType]
    internal static bool nativeInitialized;
    [FixedAddressValueType]
    internal static bool defaultDomainInitialized;
    [FixedAddressValueType]
    internal static bool nativeStartedHere;
    /// <summary>
    /// Raised in Initialize for each start and lowered in DomainUnload or, after a failed start, in
    /// Cleanup; the call that lowers it to 0 takes down the default domain. Example: two started
    /// domains give 2; the first unload leaves 1 and the second reaches 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainCount;
    /// <summary>
    /// Begin and end of the per-process exit list, both encoded (kept as void*, as the per-domain
    /// ones are), and its count of slots.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* __onexitbegin_m;
    [FixedAddressValueType]
    internal unsafe static void* __onexitend_m;
    /// <summary>
    /// Holds 32 after _initatexit_m, the 128-byte block at 4 bytes a slot, and 0 once
    /// _exit_callback has run the list.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size;

    /// <summary>
    /// The module's start, as the runtime starts a C++ module: the state is reset, then one
    /// LanguageSupport initializes the module and is disposed of, also when the start fails.
    /// </summary>
    unsafe static Module1()
    {
        // The flags and the four progress states are reset before Initialize reads any of them.
        ResetInitialized();
        ResetUninitializeStarted();
        ResetIsDefaultDomain();
        im();
        io();
        ip();
        iq();
        CrtImplementationDetails.LanguageSupport l;
        // Allocates the GCHandle that holds the failure message; the finally frees it whether
        // Initialize returns or throws.
        ConstructLanguageSupport(&l);
        try
        {
            // Either returns with the module started or throws an Exception carrying the message
            // of the step that failed, with the failure as its inner exception.
            Initialize(&l);
        }
        finally
        {
            DestroyLanguageSupport(&l);
        }
    }

    /// <summary>
    /// True once a DllMain reason was stored; uint.MaxValue is the never-set mark.
    /// </summary>
    internal static bool IsInDllMain() 
    {
        return !(__native_dllmain_reason == uint.MaxValue);
    }

    internal static bool IsInProcessAttach() 
    {
        // Reason 1 is the process-attach notification of Win32 DllMain.
        return __native_dllmain_reason == 1;
    }

    internal static bool IsInProcessDetach() 
    {
        // Reason 0 is the process-detach notification of Win32 DllMain.
        return __native_dllmain_reason == 0;
    }

    internal static bool IsInVcclrit() 
    {
        return !(__native_vcclrit_reason == uint.MaxValue);
    }

    /// <summary>
    /// Managed code counts as safe unless a DllMain reason is set, no vcclrit reason is set and the
    /// reason is attach or detach. Example: no reason gives true; reason 2 gives true; reason 1
    /// with no vcclrit reason gives false.
    /// </summary>
    internal static bool IsSafeForManagedCode() 
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        else
        {
            if (!(__native_vcclrit_reason == uint.MaxValue))
            {
                return true;
            }
            else
            {
                if (!IsInProcessAttach() && !IsInProcessDetach())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Returns 0 for any cookie; it has the same void* to int shape as
    /// UninitializeDefaultDomainCore.
    /// </summary>
    internal unsafe static int DoNothing(void *cookie) 
    {
        return 0;
    }

    internal static bool HasPerProcess() 
    {
        // This module always has per-process state: the exit list that _initatexit_m makes.
        return true;
    }

    internal static bool HasNative() 
    {
        // The native start is this module's own to do when no DllMain has set a reason.
        return !IsInDllMain();
    }

    /// <summary>
    /// True on a first start, since perProcessInitialized is false then and HasPerProcess is always
    /// true. After InitializeDefaultDomain both conditions fail until teardown resets the flags, so
    /// later domains skip InitializeDefaultAppDomain.
    /// </summary>
    internal static bool DefaultDomainNeedsInitialization() 
    {
        if (HasPerProcess() && !perProcessInitialized
            || HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// True from the end of InitializeDefaultDomain until UninitializeDefaultDomain clears it.
    /// </summary>
    internal static bool DefaultDomainNeedsUninitialization() 
    {
        return defaultDomainInitialized;
    }

    /// <summary>
    /// The default domain's start: the per-process state, then the native start, each once.
    /// Afterwards DefaultDomainNeedsUninitialization() says that the default domain needs taking
    /// down.
    /// </summary>
    internal static void InitializeDefaultDomain() 
    {
        if (HasPerProcess() && !perProcessInitialized)
        {
            // Allocates the per-process exit list and takes one count on the shared lock object.
            _initatexit_m();
            perProcessInitialized = true;
        }
        if (HasNative() && !nativeInitialized)
        {
            // Only an uninitialized state is claimed; nativeStartedHere records the claim so that
            // only the module that made it runs _cexit in UninitializeDefaultDomainCore.
            if (__native_startup_state == __enative_startup_state.__uninitialized)
            {
                __native_startup_state = __enative_startup_state.__initialized;
                nativeStartedHere = true;
            }
            // Set even when the state was already claimed, so later starts do not try again.
            nativeInitialized = true;
        }
        defaultDomainInitialized = true;
    }

    internal static void ResetInitialized() 
    {
        initialized = 0;
    }

    internal static void ResetUninitializeStarted() 
    {
        uninitializeStarted = 0;
    }

    internal static void ResetIsDefaultDomain() 
    {
        isDefaultDomain = false;
    }

    internal static void im() 
    {
        cs = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void io() 
    {
        cn = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void ip() 
    {
        cv = CrtImplementationDetails.Progress.State.NotStarted;
    }

    internal static void iq() 
    {
        ci = CrtImplementationDetails.Progress.State.NotStarted;
    }

    /// <summary>
    /// The message is stored before the work so that, if InitializeDefaultDomain throws,
    /// Initialize's catch reports this step.
    /// </summary>
    internal unsafe static void InitializeDefaultAppDomain(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        SetStringHandleText(
            (StringHandle*)c,
            "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    [DebuggerStepThrough]
    internal unsafe static void InitializeUninitializer(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        SetStringHandleText(
            (StringHandle*)c,
            "The C++ module failed to load during registration for the unload events.\n");
        // A throw here leaves initialized at 0, and Initialize reports this step's message.
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// The module's initialize. initialized is set last, so DomainUnload takes down only a module
    /// that started.
    /// </summary>
    internal unsafe static void InitializeCore(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        isDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        if (DefaultDomainNeedsInitialization())
        {
            InitializeDefaultAppDomain(c);
        }
        // Allocates this domain's exit list and takes another count on the lock object; this runs
        // in every domain, unlike the default-domain start above.
        _initatexit_app_domain();
        InitializeUninitializer(c);
        initialized = 1;
    }

    internal static void UninitializeAppDomain() 
    {
        // Cleanup reaches the per-domain exit callback through here.
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the per-domain exit list, frees it and gives back the lock count that jy took for it.
    /// </summary>
    internal unsafe static void _app_exit_callback() 
    {
        // A null begin means the list was never made or has already run, since _run_exit_list
        // clears it, so a repeated call does nothing.
        if (__onexitbegin_app_domain != null)
        {
            _run_exit_list(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
            __exit_list_size_app_domain = 0;
            jt();
        }
    }

    /// <summary>
    /// Runs the per-process exit list, frees it and gives back the lock count that jy took for it.
    /// </summary>
    internal unsafe static void _exit_callback() 
    {
        // As in _app_exit_callback, a null begin makes a repeated call do nothing, and jz gives
        // back the count that _initatexit_m took.
        if (__onexitbegin_m != null)
        {
            _run_exit_list(ref __onexitbegin_m, ref __onexitend_m);
            __exit_list_size = 0;
            jz();
        }
    }

    /// <summary>
    /// Calls the entries of an encoded exit list newest first, then frees its block (from
    /// Marshal.AllocHGlobal) and clears both ends. Each slot holds an encoded
    /// delegate*&lt;void&gt;.
    /// </summary>
    internal unsafe static void _run_exit_list(
        ref void* begin, 
        ref void* end) 
    {
        IntPtr* first;
        // Both ends are decoded before use; the decoded begin is also the block start that
        // FreeHGlobal gets back.
        first = (IntPtr*)_decode_pointer(begin);
        IntPtr* p;
        p = (IntPtr*)_decode_pointer(end);
        // Walks from the end down: with three entries in slots 0 to 2, end points at slot 3 and p
        // visits slots 2, 1 and 0. An empty list has end equal to begin and calls nothing.
        while (p > first)
        {
            p = p - 1;
            delegate*<void> callback;
            // Each slot is decoded on its own; a slot that decodes to null is skipped.
            callback = (delegate*<void>)_decode_pointer((void*)*p);
            if (callback != null)
            {
                callback();
            }
        }
        // The block is freed only after every callback has run.
        Marshal.FreeHGlobal((IntPtr)first);
        // Clearing the ends makes the callers' null check skip any later run.
        begin = null;
        end = null;
    }

    /// <summary>
    /// Exit callbacks run first. _cexit runs at most once, guarded by nativeStartedHere, and then
    /// the startup state is reset.
    /// </summary>
    internal unsafe static int UninitializeDefaultDomainCore(
        void *cookie) 
    {
        // The per-process exit callbacks run before the C runtime's own exit work in _cexit.
        _exit_callback();
        // Cleared so that a later DefaultDomainNeedsInitialization sees the per-process state as
        // missing.
        perProcessInitialized = false;
        if (nativeStartedHere)
        {
            _cexit();
            // Resetting the state lets a later start claim it again.
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeStartedHere = false;
        }
        nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// After the last domain: the default domain is taken down through
    /// UninitializeDefaultDomainCore, once.
    /// </summary>
    internal unsafe static void UninitializeDefaultDomain() 
    {
        if (DefaultDomainNeedsUninitialization())
        {
            UninitializeDefaultDomainCore(null);
            // Cleared after the teardown, so a second call finds nothing to do.
            defaultDomainInitialized = false;
        }
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void DomainUnload(
        object source, 
        EventArgs arguments) 
    {
        // Both checks pass only once: initialized must be 1, and Exchange returns 0 only to the
        // first caller. Example: DomainUnload fires, swaps 0 for 1 and tears down; ProcessExit
        // later gets 1 back and returns.
        if (initialized != 0 && Interlocked.Exchange(ref uninitializeStarted, 1) == 0)
        {
            bool c;
            // Only the caller that brings domainCount to zero runs UninitializeDefaultDomain.
            c = Interlocked.Decrement(ref domainCount) == 0;
            // This domain's list runs before the default domain's, so per-domain callbacks come
            // before per-process ones.
            _app_exit_callback();
            if (c)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Runs only after Initialize raised domainCount; it lowers it again and runs the same teardown
    /// as DomainUnload, without its initialized and uninitializeStarted checks.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void Cleanup(
        CrtImplementationDetails.LanguageSupport* c, 
        Exception innerException) 
    {
        try
        {
            {
                bool h;
                h = Interlocked.Decrement(ref domainCount) == 0;
                UninitializeAppDomain();
                if (h)
                {
                    UninitializeDefaultDomain();
                }
            }
        }
        catch (Exception finallyException)
        {
            // If the teardown throws too, neither exception is lost: both go on in one
            // AggregateException.
            ThrowNestedModuleLoadException(innerException, finallyException);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void Initialize(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        bool h;
        h = false;
        // The increment is in a finally so it cannot be split from setting h. The catch undoes
        // domainCount only if it was incremented.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // This general message stays in place if the failure comes before InitializeCore's
            // steps store their own.
            SetStringHandleText((StringHandle*)c, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref domainCount);
                h = true;
            }

            InitializeCore(c);
        }
        catch (Exception ex)
        {
            if (h)
            {
                Cleanup(c, ex);
            }
            string s;
            // The message is read back from the handle set by SetStringHandleText.
            s = GetStringHandleText((StringHandle*)c);
            // The thrown Exception carries the last stored message, e.g. "The C++ module failed to
            // load during registration for the unload events." when registering fails, with the
            // failure as its inner exception.
            ThrowModuleLoadException(s, ex);
        }
    }

    /// <summary>
    /// A LanguageSupport starts with a StringHandle slot, so it is built and destroyed through the
    /// string-handle methods.
    /// </summary>
    internal unsafe static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        ConstructStringHandle((StringHandle*)c);
        return c;
    }

    internal unsafe static void DestroyLanguageSupport(
        CrtImplementationDetails.LanguageSupport* c) 
    {
        FreeStringHandle((StringHandle*)c);
    }

    [DebuggerStepThrough]
    internal unsafe static StringHandle* ConstructStringHandle(
        StringHandle* c) 
    {
        // The handle value is stored in the first 4 bytes of c, and FreeStringHandle,
        // SetStringHandleText and GetStringHandleText read it from there. Each handle must be freed
        // exactly once, by FreeStringHandle.
        IntPtr p;
        // The handle starts with no target; SetStringHandleText gives it one, and
        // GetStringHandleText returns null until then.
        p = (IntPtr)GCHandle.Alloc(null);
        *(int*)c = (int)p.ToPointer();
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static void FreeStringHandle(
        StringHandle* c) 
    {
        IntPtr p;
        // Rebuilds the GCHandle from the 4-byte slot written by ConstructStringHandle; after Free
        // the slot is zeroed.
        p = new IntPtr((void*)*(int*)c);
        GCHandle h;
        h = (GCHandle)p;
        h.Free();
        *(int*)c = 0;
    }

    [DebuggerStepThrough]
    internal unsafe static StringHandle* SetStringHandleText(
        StringHandle* c, 
        string t) 
    {
        IntPtr p;
        p = new IntPtr((void*)*(int*)c);
        GCHandle h;
        h = (GCHandle)p;
        // Replaces the message that GetStringHandleText returns.
        h.Target = t;
        return c;
    }

    /// <summary>
    /// Returns null while no text has been set; the target is cast to string.
    /// </summary>
    internal unsafe static string GetStringHandleText(
        StringHandle* c) 
    {
        string RETVAL;
        IntPtr p;
        p = new IntPtr((void*)*(int*)c);
        GCHandle h;
        h = (GCHandle)p;
        RETVAL = (string)h.Target;
        return RETVAL;
    }

    /// <summary>
    /// Returns the lock object's handle boxed, or null when dq is null; the ValueType return type
    /// allows that null.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType jm() 
    {
        ValueType RETVAL;
        if (dq != null)
        {
            IntPtr v;
            v = new IntPtr(dq);
            RETVAL = GCHandle.FromIntPtr(v);
        }
        else
        {
            RETVAL = null;
        }

        return RETVAL;
    }

    /// <summary>
    /// Clears dq before jo stores the new handle in it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void jn(
        object value) 
    {
        dq = null;
        jo(value);
    }

    [DebuggerStepThrough]
    internal unsafe static void jo(
        object value) 
    {
        // dq keeps the handle's value, which jm turns back into the handle.
        dq = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    /// <summary>
    /// The lock object itself, or null when there is no handle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static object jp() 
    {
        object RETVAL;
        RETVAL = null;
        ValueType h;
        h = jm();
        if (h != null)
        {
            RETVAL = ((GCHandle)h).Target;
        }
        return RETVAL;
    }

    [DebuggerStepThrough]
    internal unsafe static void jq() 
    {
        // Frees the handle that jo made, once: dq is cleared with it.
        ValueType h;
        h = jm();
        if (h != null)
        {
            ((GCHandle)h).Free();
            dq = null;
        }
    }

    /// <summary>
    /// True while a lock object exists.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static bool jr() 
    {
        return jp() != null;
    }

    /// <summary>
    /// The first holder creates the lock object and restarts dr at 0; every call then adds one.
    /// Example: the first call leaves dr at 1, the second at 2.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void js() 
    {
        if (!jr())
        {
            object obj;
            obj = new object();
            jn(obj);
            dr = 0;
        }
        dr = dr + 1;
    }

    /// <summary>
    /// Example: dr 2 becomes 1 and the object stays; dr 1 becomes 0 and jq frees the handle and
    /// clears dq.
    /// </summary>
    [DebuggerStepThrough]
    internal static void jt() 
    {
        dr = dr - 1;
        if (dr == 0)
        {
            jq();
        }
    }

    /// <summary>
    /// The lock object must exist (jr true), as Monitor.Enter throws ArgumentNullException for the
    /// null that jp returns otherwise.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ju() 
    {
        Monitor.Enter(jp());
    }

    /// <summary>
    /// Leaves the monitor that ju entered; Monitor.Exit requires the calling thread to hold it.
    /// </summary>
    [DebuggerStepThrough]
    internal static void jv() 
    {
        Monitor.Exit(jp());
    }

    /// <summary>
    /// Enters the monitor only when the object exists and returns whether it did, so the caller
    /// knows whether to call jx.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool jw() 
    {
        bool RETVAL;
        RETVAL = false;
        if (jr())
        {
            Monitor.Enter(jp());
            RETVAL = true;
        }
        return RETVAL;
    }

    /// <summary>
    /// Leaves the monitor only when the object exists; returns true when it did.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool jx() 
    {
        bool RETVAL;
        RETVAL = false;
        if (jr())
        {
            Monitor.Exit(jp());
            RETVAL = true;
        }
        return RETVAL;
    }

    /// <summary>
    /// Takes one count on the lock object and reports whether it exists, which it does once js has
    /// run.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool jy() 
    {
        js();
        return jr();
    }

    [DebuggerStepThrough]
    internal static void jz() 
    {
        // The same count release as jt; _exit_callback uses it for the per-process list.
        dr = dr - 1;
        if (dr == 0)
        {
            jq();
        }
    }

    /// <summary>
    /// Allocates 128 bytes and records 32 slots, 4 bytes each; begin and end both hold the encoded
    /// start, which marks the list empty. Returns 1 when the list was made and 0 otherwise;
    /// AllocHGlobal throws OutOfMemoryException rather than return zero.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m() 
    {
        int a;
        a = 0;
        if (jy())
        {
            IntPtr p;
            p = Marshal.AllocHGlobal(128);
            __onexitbegin_m = _encode_pointer(p.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32;
            a = 1;
        }
        return a;
    }

    /// <summary>
    /// The same allocation for the per-domain list, but it returns 1 either way.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain() 
    {
        if (jy())
        {
            IntPtr p;
            p = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = _encode_pointer(p.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle ThisModuleHandle() 
    {
        // The module that holds the ThisModule type, which is this assembly's module.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The argument carries a metadata token, not a code address: it is cast to int, resolved to a
    /// method of this module, and that method's native entry point is returned.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethod(
        delegate*<void*> methodToken) 
    {
        return (delegate*<void*>)(void*)ThisModuleHandle()
            .ResolveMethodHandle((int)methodToken)
            .GetFunctionPointer();
    }

    /// <summary>
    /// kc to kh give the strings at 56, 60, 64, 68, 72 and 76, ki the string array at 80, and kj
    /// and kk the strings at 100 and 104; DestroyPrinterInfo releases every one of them.
    /// </summary>
    internal unsafe static OString* kc(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 56);
        return RETVAL;
    }

    internal unsafe static OString* kd(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 60);
        return RETVAL;
    }

    internal unsafe static OString* ke(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 64);
        return RETVAL;
    }

    internal unsafe static OString* kf(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 68);
        return RETVAL;
    }

    internal unsafe static OString* kg(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 72);
        return RETVAL;
    }

    internal unsafe static OString* kh(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 76);
        return RETVAL;
    }

    internal unsafe static OStringArray* ki(
        PrinterInfo* c) 
    {
        OStringArray* RETVAL;
        RETVAL = (OStringArray*)((long)c + 80);
        return RETVAL;
    }

    internal unsafe static OString* kj(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 100);
        return RETVAL;
    }

    internal unsafe static OString* kk(
        PrinterInfo* c) 
    {
        OString* RETVAL;
        RETVAL = (OString*)((long)c + 104);
        return RETVAL;
    }

    /// <summary>
    /// Bit 0 of f chooses whether the block is freed: f = 1 tears down the contents and deletes c,
    /// f = 0 only tears down. c is returned either way.
    /// </summary>
    internal unsafe static void* DeletePrinterInfo(
        PrinterInfo* c, 
        uint f) 
    {
        void* RETVAL;
        DestroyPrinterInfo(c);
        if ((f & 1) != 0)
        {
            delete(c);
        }
        RETVAL = c;
        return RETVAL;
    }

    internal unsafe static string ManagedString(
        OString* @string) 
    {
        string RETVAL;
        // new string copies up to the terminator; a string with no buffer gives a null pointer,
        // for which the result is String.Empty.
        RETVAL = new string(StringText(@string));
        return RETVAL;
    }

    internal unsafe static OString* StringArrayElementAt(
        OStringArray* c, 
        int i) 
    {
        OString* RETVAL;
        // Element i is found at the base pointer stored at offset 4, plus i × 4. There is no bounds
        // check against StringArrayCount.
        RETVAL = (OString*)(*(int*)((long)c + 4) + (long)i * 4);
        return RETVAL;
    }

    internal unsafe static OString* StringArrayElement(
        OStringArray* c, 
        int i) 
    {
        OString* RETVAL;
        RETVAL = StringArrayElementAt(c, i);
        return RETVAL;
    }

    /// <summary>
    /// The count sits at 8, after the element base at 4.
    /// </summary>
    internal unsafe static int StringArrayCount(
        OStringArray* c) 
    {
        int RETVAL;
        RETVAL = *(int*)((long)c + 8);
        return RETVAL;
    }

    internal unsafe static char* StringText(
        OString* c) 
    {
        char* RETVAL;
        RETVAL = StringBuffer(c);
        return RETVAL;
    }

    /// <summary>
    /// ReleaseBuffer deletes the data block and zeroes its pointer and size.
    /// </summary>
    internal unsafe static void DestroyJobInfoBuffer(
        JobInfoBuffer* c) 
    {
        ReleaseBuffer((OVariableBufferBase*)c);
    }

    /// <summary>
    /// GetJobInfo and ToJobInfo both return the buffer's data block as a job record.
    /// </summary>
    internal unsafe static _JOB_INFO_2W* GetJobInfo(
        JobInfoBuffer* c) 
    {
        _JOB_INFO_2W* RETVAL;
        RETVAL = JobInfoBufferData(c);
        return RETVAL;
    }

    internal unsafe static _JOB_INFO_2W* ToJobInfo(
        JobInfoBuffer* c) 
    {
        _JOB_INFO_2W* RETVAL;
        RETVAL = JobInfoBufferData(c);
        return RETVAL;
    }

    internal unsafe static _JOB_INFO_2W* JobInfoBufferData(
        JobInfoBuffer* c) 
    {
        _JOB_INFO_2W* RETVAL;
        RETVAL = (_JOB_INFO_2W*)BufferData((OVariableBufferBase*)c);
        return RETVAL;
    }

    /// <summary>
    /// Reads the count that ConstructOdometer stores at offset 0.
    /// </summary>
    internal unsafe static uint OdometerCount(
        PrinterOdometer* c) 
    {
        uint RETVAL;
        RETVAL = (*(uint*)c);
        return RETVAL;
    }

    /// <summary>
    /// Reads the double that ConstructOdometer stores at offset 8.
    /// </summary>
    internal unsafe static double OdometerValue(
        PrinterOdometer* c) 
    {
        double RETVAL;
        RETVAL = *(double*)((long)c + 8);
        return RETVAL;
    }

    internal unsafe static void DestroyPrinterInfoBuffer(
        PrinterInfoBuffer* c) 
    {
        ReleaseBuffer((OVariableBufferBase*)c);
    }

    /// <summary>
    /// IntArray, UShortArray, PointArray, CharArray and ByteArray all end in ReleaseEightByteArray,
    /// since they share its layout.
    /// </summary>
    internal unsafe static void DestroyIntArray(
        IntArray* c) 
    {
        ReleaseFourByteArray((FourByteArray*)c);
    }

    internal unsafe static void DestroyUShortArray(
        UShortArray* c) 
    {
        ReleaseTwoByteArray((TwoByteArray*)c);
    }

    internal unsafe static void DestroyPointArray(
        PointArray* c) 
    {
        ReleaseEightByteArray((EightByteArray*)c);
    }

    internal unsafe static void DestroyCharArray(
        CharArray* c) 
    {
        ReleaseTwoByteArray((TwoByteArray*)c);
    }

    /// <summary>
    /// Only the lock handle at 16 is freed; the count and the value stay as they were.
    /// </summary>
    internal unsafe static void DestroyOdometer(
        PrinterOdometer* c) 
    {
        ReleaseCriticalSection((OCriticalSection*)((long)c + 16));
    }

    internal unsafe static _PRINTER_INFO_2W* GetPrinterInfo(
        PrinterInfoBuffer* c) 
    {
        _PRINTER_INFO_2W* RETVAL;
        RETVAL = PrinterInfoBufferData(c);
        return RETVAL;
    }

    internal unsafe static _PRINTER_INFO_2W* ToPrinterInfo(
        PrinterInfoBuffer* c) 
    {
        _PRINTER_INFO_2W* RETVAL;
        RETVAL = PrinterInfoBufferData(c);
        return RETVAL;
    }

    /// <summary>
    /// Stores the interface pointer in the holder's first 4 bytes, which GetDriverInterface reads
    /// back.
    /// </summary>
    internal unsafe static DriverInterfaceHolder* ConstructDriverInterfaceHolder(
        DriverInterfaceHolder* c, 
        DriverInterface* p) 
    {
        *(int*)c = (int)p;
        return c;
    }

    internal unsafe static DriverInterface* GetDriverInterface(
        DriverInterfaceHolder* c) 
    {
        DriverInterface* RETVAL;
        RETVAL = (DriverInterface*)*(int*)c;
        return RETVAL;
    }

    /// <summary>
    /// The element base is stored at offset 4, as in the other arrays.
    /// </summary>
    internal unsafe static int* IntArrayElements(
        IntArray* c) 
    {
        int* RETVAL;
        RETVAL = (int*)*(int*)((long)c + 4);
        return RETVAL;
    }

    internal unsafe static int* IntArrayElement(
        IntArray* c, 
        int i) 
    {
        int* RETVAL;
        RETVAL = IntArrayElementAt(c, i);
        return RETVAL;
    }

    internal unsafe static ushort* UShortArrayElements(
        UShortArray* c) 
    {
        ushort* RETVAL;
        RETVAL = (ushort*)*(int*)((long)c + 4);
        return RETVAL;
    }

    internal unsafe static ushort* UShortArrayElement(
        UShortArray* c, 
        int i) 
    {
        ushort* RETVAL;
        RETVAL = UShortArrayElementAt(c, i);
        return RETVAL;
    }

    internal unsafe static tagPOINT* PointArrayElements(
        PointArray* c) 
    {
        tagPOINT* RETVAL;
        RETVAL = (tagPOINT*)*(int*)((long)c + 4);
        return RETVAL;
    }

    internal unsafe static tagPOINT* PointArrayElement(
        PointArray* c, 
        int i) 
    {
        tagPOINT* RETVAL;
        RETVAL = PointArrayElementAt(c, i);
        return RETVAL;
    }

    internal unsafe static char* CharArrayElements(
        CharArray* c) 
    {
        char* RETVAL;
        RETVAL = (char*)*(int*)((long)c + 4);
        return RETVAL;
    }

    internal unsafe static _PRINTER_INFO_2W* PrinterInfoBufferData(
        PrinterInfoBuffer* c) 
    {
        _PRINTER_INFO_2W* RETVAL;
        RETVAL = (_PRINTER_INFO_2W*)BufferData((OVariableBufferBase*)c);
        return RETVAL;
    }

    /// <summary>
    /// Element i sits at base plus i × 4, with no bounds check; example: i = 3 gives base + 12.
    /// </summary>
    internal unsafe static int* IntArrayElementAt(
        IntArray* c, 
        int i) 
    {
        int* RETVAL;
        RETVAL = (int*)((long)IntArrayElements(c) + (long)i * 4);
        return RETVAL;
    }

    /// <summary>
    /// Two bytes per element: i = 3 gives base + 6.
    /// </summary>
    internal unsafe static ushort* UShortArrayElementAt(
        UShortArray* c, 
        int i) 
    {
        ushort* RETVAL;
        RETVAL = (ushort*)((long)UShortArrayElements(c) + (long)i * 2);
        return RETVAL;
    }

    /// <summary>
    /// Eight bytes per element, a tagPOINT's two ints: i = 3 gives base + 24.
    /// </summary>
    internal unsafe static tagPOINT* PointArrayElementAt(
        PointArray* c, 
        int i) 
    {
        tagPOINT* RETVAL;
        RETVAL = (tagPOINT*)((long)PointArrayElements(c) + (long)i * 8);
        return RETVAL;
    }

    internal unsafe static int GetObject(
        void* h, 
        int c, 
        void* pv) 
    {
        int RETVAL;
        RETVAL = GetObjectW(h, c, pv);
        return RETVAL;
    }

    internal unsafe static void DestroyByteArray(
        ByteArray* c) 
    {
        ReleaseOneByteArray((OneByteArray*)c);
    }

    internal unsafe static byte* ByteArrayElements(
        ByteArray* c) 
    {
        byte* RETVAL;
        RETVAL = (byte*)*(int*)((long)c + 4);
        return RETVAL;
    }

    /// <summary>
    /// mm and mn pass their pointer through mo, which returns it unchanged, and return that same
    /// pointer; no reference is added.
    /// </summary>
    internal unsafe static ISecurityInformation* mm(
        ISecurityInformation* pDispInterface) 
    {
        ISecurityInformation* RETVAL;
        mo((IUnknown*)pDispInterface);
        RETVAL = pDispInterface;
        return RETVAL;
    }

    internal unsafe static IEffectivePermission* mn(
        IEffectivePermission* pDispInterface) 
    {
        IEffectivePermission* RETVAL;
        mo((IUnknown*)pDispInterface);
        RETVAL = pDispInterface;
        return RETVAL;
    }

    internal unsafe static IUnknown* mo(
        IUnknown* pDispInterface) 
    {
        return pDispInterface;
    }

    internal unsafe static void DestroySecurityInformation(
        ISecurityInformation_Printer* c) 
    {
        // Releases the six strings at 8 to 28; the block itself is DeleteSecurityInformation's to
        // free.
        ReleaseString((OString*)((long)c + 8));
        ReleaseString((OString*)((long)c + 12));
        ReleaseString((OString*)((long)c + 16));
        ReleaseString((OString*)((long)c + 20));
        ReleaseString((OString*)((long)c + 24));
        ReleaseString((OString*)((long)c + 28));
    }

    /// <summary>
    /// Atomically adds one to the reference count at offset 32 and returns the new count, e.g. 1
    /// becomes 2.
    /// </summary>
    internal unsafe static uint AddRefSecurityInformation(
        ISecurityInformation_Printer* c) 
    {
        uint RETVAL;
        RETVAL = (uint)InterlockedIncrement((int*)((long)c + 32));
        return RETVAL;
    }

    /// <summary>
    /// As in DeletePrinterInfo, bit 0 of f decides whether the block is deleted after its strings
    /// are released.
    /// </summary>
    internal unsafe static void* DeleteSecurityInformation(
        ISecurityInformation_Printer* c, 
        uint f) 
    {
        void* RETVAL;
        DestroySecurityInformation(c);
        if ((f & 1) != 0)
        {
            delete(c);
        }
        RETVAL = c;
        return RETVAL;
    }

    /// <summary>
    /// Fills an SI_OBJECT_INFO: the fixed flags at 0, the value from offset 36 of c as hInstance at
    /// 4, server and object names at 8 and 12, and a null page title at 16. Returns 0, which is
    /// S_OK.
    /// </summary>
    internal unsafe static int GetObjectInformation(
        ISecurityInformation_Printer* c, 
        _SI_OBJECT_INFO* pObjectInfo) 
    {
        int RETVAL;
        (*(int*)pObjectInfo) = 132631;
        *(int*)((long)pObjectInfo + 4) = *(int*)((long)c + 36);
        *(int*)((long)pObjectInfo + 16) = 0;
        // Offsets 8 and 12 get the string pointers when StringIsEmpty is false, and null otherwise.
        // The pointers stay owned by c.
        if (!StringIsEmpty((OString*)((long)c + 8)))
        {
            *(int*)((long)pObjectInfo + 8) = (int)StringText((OString*)((long)c + 8));
        }
        else
        {
            *(int*)((long)pObjectInfo + 8) = 0;
        }

        if (!StringIsEmpty((OString*)((long)c + 12)))
        {
            *(int*)((long)pObjectInfo + 12) = (int)StringText((OString*)((long)c + 12));
        }
        else
        {
            *(int*)((long)pObjectInfo + 12) = 0;
        }

        RETVAL = 0;
        return RETVAL;
    }

    /// <summary>
    /// Accepts every page callback without acting and returns 0.
    /// </summary>
    internal unsafe static int PropertySheetPageCallback(
        ISecurityInformation_Printer* c, 
        HWND__* hwnd, 
        uint uMsg, 
        _SI_PAGE_TYPE uPage) 
    {
        int RETVAL;
        RETVAL = 0;
        return RETVAL;
    }

    /// <summary>
    /// Only a string with no buffer counts as empty; a buffer holding just the terminator does not,
    /// though AssignString never stores one, as it keeps null for empty text.
    /// </summary>
    internal unsafe static bool StringIsEmpty(
        OString* c) 
    {
        bool RETVAL;
        RETVAL = !StringHasBuffer(c) && !StringHasText(c);
        return RETVAL;
    }

    /// <summary>
    /// Compares all 16 bytes; returns 1 when they match and 0 otherwise.
    /// </summary>
    internal unsafe static int IsEqualGUID(
        _GUID* rguid1, 
        _GUID* rguid2) 
    {
        int RETVAL;
        RETVAL = memcmp(rguid1, rguid2, 16) == 0 ? 1 : 0;
        return RETVAL;
    }

    /// <summary>
    /// Returns the text of the string at 8, or null when it has none.
    /// </summary>
    internal unsafe static char* GetServerName(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 8));
        return RETVAL;
    }

    internal unsafe static char* GetObjectName(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 12));
        return RETVAL;
    }

    /// <summary>
    /// ni to nl return the texts at 16, 20, 24 and 28, each null when its string has none.
    /// </summary>
    internal unsafe static char* ni(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 16));
        return RETVAL;
    }

    internal unsafe static char* nj(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 20));
        return RETVAL;
    }

    internal unsafe static char* nk(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 24));
        return RETVAL;
    }

    internal unsafe static char* nl(
        ISecurityInformation_Printer* c) 
    {
        char* RETVAL;
        RETVAL = StringText((OString*)((long)c + 28));
        return RETVAL;
    }

    /// <summary>
    /// Copies value into the string at 8; null or empty text leaves it without a buffer.
    /// </summary>
    internal unsafe static void SetServerName(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 8), value);
    }

    internal unsafe static void SetObjectName(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 12), value);
    }

    /// <summary>
    /// no to nr copy into the strings at 16, 20, 24 and 28, as SetServerName does at 8.
    /// </summary>
    internal unsafe static void no(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 16), value);
    }

    internal unsafe static void np(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 20), value);
    }

    internal unsafe static void nq(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 24), value);
    }

    internal unsafe static void nr(
        ISecurityInformation_Printer* c, 
        char* value) 
    {
        AssignString((OString*)((long)c + 28), value);
    }

    /// <summary>
    /// For uMsg 2, lParam is read as the dialog template and bit 0x10000000 is cleared from its
    /// first 4-byte field, the style; the other bits stay. Example: 0x10C80000 becomes 0x00C80000.
    /// Other messages change nothing, and the result is 0.
    /// </summary>
    internal unsafe static int PropertySheetProc(
        HWND__* hwndDlg, 
        uint uMsg, 
        int lParam) 
    {
        int RETVAL;
        if (uMsg == 2)
        {
            DLGTEMPLATE* p;
            p = (DLGTEMPLATE*)lParam;
            *(int*)p = *(int*)p & ~0x10000000;
        }
        RETVAL = 0;
        return RETVAL;
    }

    internal unsafe static int SendMessage(
        HWND__* hWnd, 
        uint Msg, 
        uint wParam, 
        int lParam) 
    {
        int RETVAL;
        RETVAL = SendMessageW(hWnd, Msg, wParam, lParam);
        return RETVAL;
    }

    /// <summary>
    /// Zero and values whose top bit is set are returned as they are; others keep their low 16 bits
    /// with 0x80070000 added. Example: 5 gives 0x80070005, 0 gives 0, and 0x80070005 stays itself.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(
        uint x) 
    {
        int RETVAL;
        RETVAL = (int)((int)x <= 0 ? x : x & 0x0000FFFF | (7 << 16) | 0x80000000);
        return RETVAL;
    }
}
