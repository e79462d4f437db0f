// Stand-in for the C++/CLI runtime support that a mixed module links in: its start-up state,
// its exception types, the uninitializer that runs the module's exit work when the process
// exits, and the domain and process exit lists (tables of encoded function pointers).

namespace b {
    internal class Progress {
        internal enum State {
            NotStarted,
            Started,
            Completed,
        }
    }


    internal class ModuleLoadException : System.Exception {
        internal ModuleLoadException(string message) : base(message) {
        }


        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) {
        }
    }


    /// <summary>
    /// Raised when undoing a failed load fails too; the first failure is the inner exception.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        internal System.Exception NestedException;


        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) {
            NestedException = nestedException;
        }
    }


    internal class ModuleUninitializer {
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();


        internal void AddHandler(System.EventHandler handler) {
            System.AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }


    /// <summary>
    /// Holds one qo: the handle of the text that names the start-up stage in progress.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport {
    }


    internal class ThisModule {
    }
}


/// <summary>
/// A GCHandle, stored as its pointer.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct qo {
}


internal enum __enative_startup_state {
    __uninitialized,
    __initializing,
    __initialized,
}


internal partial class Module1 {
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ayg;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ayj;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ayi;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ays;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ayk;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* bas;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* bat;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong bar;

    // No DllMain runs on this system, so neither reason is ever set.
    internal static uint __native_dllmain_reason = uint.MaxValue;

    internal static uint __native_vcclrit_reason = uint.MaxValue;

    internal static __enative_startup_state __native_startup_state;


    internal unsafe static bool buy() {
        return (__onexitbegin_app_domain == null);
    }


    internal unsafe static bool buz() {
        return (bas == null);
    }


    /// <summary>
    /// The start-up body. Each stage first names itself, so a failure reports the stage.
    /// </summary>
    internal unsafe static void bvq(b.LanguageSupport* c) {
        if ((buz() 
                    && (!ayj && (__native_startup_state == __enative_startup_state.__uninitialized)))) {
            InitializeDefaultAppDomain(c);
        }
        if ((buy() 
                    && !ayg)) {
            SetLanguageHandleTarget(((qo*)(c)), "The C++ module failed to load while setting up the appdomain exit list.\n");
            _initatexit_app_domain();
            ayg = true;
        }
        RegisterUnloadEvents(c);
        unloadRegistered = 1;
        ayi = true;
    }


    internal static void bvc() {
        _initatexit_m();
        ays = true;
        ayj = true;
        __native_startup_state = __enative_startup_state.__initialized;
    }


    internal unsafe static void bvt() {
        RunExitCleanup(null);
    }


    internal unsafe static void _app_exit_callback() {
        if ((__onexitbegin_app_domain == null)) {
            return;
        }
        RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
        __onexitbegin_app_domain = null;
        __onexitend_app_domain = null;
        ReleaseLockCount();
    }


    internal unsafe static void _exit_callback() {
        if ((bas == null)) {
            return;
        }
        RunExitList(bas, bat);
        bas = null;
        bat = null;
        ReleaseLockCount();
    }


    /// <summary>
    /// Calls an exit list's entries from the last to the first, skipping encoded nulls, then frees
    /// its table. Both bounds are encoded.
    /// </summary>
    internal unsafe static void RunExitList(delegate*<void>* encodedBegin, delegate*<void>* encodedEnd) {
        delegate*<void>* begin = ((delegate*<void>*)(DecodePointer(encodedBegin)));
        delegate*<void>* end = ((delegate*<void>*)(DecodePointer(encodedEnd)));
        while ((end > begin)) {
            end--;
            if ((((void*)(*end)) != _encoded_null())) {
                ((delegate*<void>)(DecodePointer(((void*)(*end)))))();
            }
        }
        System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(begin));
    }


    internal unsafe static void bwg(object value) {
        threadDataPointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }


    internal static object bwh() {
        System.ValueType handle = GetThreadDataObject();
        if ((handle == null)) {
            return null;
        }
        return ((System.Runtime.InteropServices.GCHandle)(handle)).Target;
    }


    internal unsafe static void bwi() {
        ((System.Runtime.InteropServices.GCHandle)(GetThreadDataObject())).Free();
        threadDataPointer = null;
    }
}
