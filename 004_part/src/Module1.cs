/*
 * Static state and helpers for a module that mixes native and managed code. The first part handles
 * C runtime startup and shutdown across application domains: Initialize counts the domain and runs
 * startup, writing a failure message into a GC handle inside the LanguageSupport block before each
 * phase, and on error calls Cleanup before throwing that message; on unload, the domain that
 * brings domainCount to zero also runs the default-domain exit. The other parts are a
 * reference-counted managed lock, many per-type helpers for native vector containers and their
 * iterators, image loaders that copy pixels into nested byte vectors, XML attribute readers, and
 * line-based text writers that format numbers with French culture.
 */
#pragma warning disable 1591,0105,1573,0114,0108

using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using CrtImplementationDetails;

internal partial class Module1
{

    /// <summary>
    /// [FixedAddressValueType] keeps each of these statics at one address for the life of the
    /// domain, so native code can hold a pointer to it. This one goes back to Uninitialized through
    /// ResetVtablesState.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State vtablesState;

    /// <summary>
    /// ResetModuleInitialized sets this flag back to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool moduleInitialized;

    /// <summary>
    /// Progress state for the native part of startup; ResetNativeState sets it back to
    /// Uninitialized.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State nativeState;

    /// <summary>
    /// Progress state for the per-process part of startup; ResetPerProcessState clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State perProcessState;

    /// <summary>
    /// Zero until the first OnDomainUnload that passes its unloadRegistered check.
    /// Interlocked.Exchange sets it to 1 there, so the app exit callbacks run at most once until
    /// ResetExitCallbackRun sets it back to zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitCallbackRun;

    /// <summary>
    /// OnDomainUnload does nothing while this is zero, even when the unload event fires.
    /// ResetUnloadRegistered sets it back to zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadRegistered;

    /// <summary>
    /// Progress state for the per-application-domain part of startup; ResetPerAppDomainState clears
    /// it.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State perAppDomainState;

    /// <summary>
    /// Capacity, in entries, of the app-domain exit list. _initatexit_app_domain sets it to 32 when
    /// it allocates that list's buffer.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Encoded pointer to the start of the app-domain exit list. It is equal to
    /// __onexitend_app_domain right after _initatexit_app_domain, which marks the list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;

    /// <summary>
    /// Encoded pointer one past the last registered app-domain exit entry. It starts equal to the
    /// begin pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;

    /// <summary>
    /// Count of outstanding lock references. AddLockReference raises it, and RemoveLockReference
    /// and ReleaseLock lower it, freeing the lock handle when it reaches zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockCount;

    /// <summary>
    /// Raw GCHandle value for the shared lock object, stored as a pointer. GetLockHandle treats
    /// null as no handle yet; SetLockObject and AddLockReference null it before a new handle is
    /// allocated.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// No DllImport here: MethodImplOptions.Unmanaged marks the body as native code in this module,
    /// so the CLR calls it directly rather than through a library export.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Every import below uses SetLastError = true, so after each call the runtime saves the
    /// thread's Win32 last-error code, which Marshal.GetLastWin32Error can read.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit", SetLastError = true)]
    public static extern void _amsg_exit(int errorNumber);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Win32 Sleep, blocking the calling thread for the given number of milliseconds.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Sleep", SetLastError = true)]
    public static extern void Sleep(uint milliseconds);

    /// <summary>
    /// Both ThrowModuleLoadException overloads forward to MsvcRuntime. Initialize uses the
    /// two-argument form, passing the message last written into the LanguageSupport handle and the
    /// exception caught during startup.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(string message, System.Exception innerException) => MsvcRuntime.ThrowModuleLoadException(message, innerException);

    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(string message) => MsvcRuntime.ThrowModuleLoadException(message);

    /// <summary>
    /// Native entry that Initialize and Cleanup do not call directly; it is only bound here.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReportModuleFailure", SetLastError = true)]
    public static extern void ReportModuleFailure();

    /// <summary>
    /// Cleanup calls this when its own steps throw. The exception that started the failed startup
    /// travels in as innerException, so it is not lost behind the cleanup failure.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) => MsvcRuntime.ThrowNestedModuleLoadException(innerException, nestedException);

    /// <summary>
    /// RegisterUnloadEvents uses this to attach OnDomainUnload. Until that happens, unload
    /// notifications do not reach this class.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void RegisterUnloadHandler(EventHandler handler) => MsvcRuntime.RegisterUnloadHandler(handler);

    /// <summary>
    /// ExitDefaultDomain calls this only when native startup happened from a static constructor
    /// (nativeInitializedFromCctor).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static void _cexit() => MsvcRuntime._cexit();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "terminate", SetLastError = true)]
    public static extern void terminate();

    /// <summary>
    /// Native helper taking and returning a locale facet pointer. Its effect is decided by native
    /// code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseFacet", SetLastError = true)]
    public static extern unsafe std.locale.facet* ReleaseFacet(std.locale.facet* facet);

    /// <summary>
    /// ConstructNative has two overloads bound to the same entry point. This one takes another
    /// native string as source; the overload further down takes a C string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructNative", SetLastError = true)]
    public static extern unsafe std.BasicStringChar* ConstructNative(std.BasicStringChar* target, std.BasicStringChar* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyNative", SetLastError = true)]
    public static extern unsafe void DestroyNative(std.BasicStringChar* target);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NativeCString", SetLastError = true)]
    public static extern unsafe sbyte* NativeCString(std.BasicStringChar* source);

    /// <summary>
    /// Heap allocation forwarded to MsvcRuntime. Every AllocateProxy calls it with 8 and checks the
    /// result for null before using it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* @new(ulong size) => MsvcRuntime.@new(size);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void delete(void* pointer) => MsvcRuntime.delete(pointer);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DeleteArray", SetLastError = true)]
    public static extern unsafe void DeleteArray(void* pointer);

    /// <summary>
    /// _Fac_tidy_m passes lock kind 0 here and pairs each successful acquire with ReleaseNativeLock
    /// of the same kind.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "AcquireNativeLock", SetLastError = true)]
    public static extern void AcquireNativeLock(int kind);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseNativeLock", SetLastError = true)]
    public static extern void ReleaseNativeLock(int kind);

    /// <summary>
    /// Three ConstructException overloads share one native entry point: copy from another exception
    /// (here), from a message pointer, or with no source.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructException", SetLastError = true)]
    public static extern unsafe std.exception* ConstructException(std.exception* target, std.exception* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyException", SetLastError = true)]
    public static extern unsafe void DestroyException(std.exception* target);

    [SuppressUnmanagedCodeSecurity]
    public static void abort() => MsvcRuntime.abort();

    /// <summary>
    /// Another body implemented as native code inside this module, not imported from a library.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int QueryNativeState();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__set_app_type", SetLastError = true)]
    public static extern void __set_app_type(int type);

    /// <summary>
    /// InitializeRuntimeModes calls this only when __globallocalestatus equals -1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_configthreadlocale", SetLastError = true)]
    public static extern int _configthreadlocale(int mode);

    /// <summary>
    /// Kernel32 GetModuleHandleA, taking a null-terminated ANSI module name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetModuleHandleA", SetLastError = true)]
    public static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* moduleName);

    /// <summary>
    /// Returns the address of the runtime's global commit-mode variable. InitializeRuntimeModes
    /// writes _commode through this pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__p__commode", SetLastError = true)]
    public static extern unsafe int* __p__commode();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_XcptFilter", SetLastError = true)]
    public static extern unsafe int _XcptFilter(uint code, _EXCEPTION_POINTERS* pointers);

    /// <summary>
    /// Returns the address of the runtime's global file-mode variable. InitializeRuntimeModes
    /// writes _fmode through it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__p__fmode", SetLastError = true)]
    public static extern unsafe int* __p__fmode();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_query_new_mode", SetLastError = true)]
    public static extern int _query_new_mode();

    /// <summary>
    /// Fills argc, argv and the environment block through the pointers passed in; doWildcard and
    /// startInfo are passed straight through to native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__wgetmainargs", SetLastError = true)]
    public static extern unsafe int __wgetmainargs(int* argc, char*** argv, char*** environment, int doWildcard, _startupinfo* startInfo);

    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store their list pointers only in encoded form.
    /// Anything that walks those lists must decode them with _decode_pointer first.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* _encode_pointer(void* pointer) => MsvcRuntime._encode_pointer(pointer);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* _decode_pointer(void* pointer) => MsvcRuntime._decode_pointer(pointer);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* _encoded_null() => MsvcRuntime._encoded_null();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);

    /// <summary>
    /// Takes a managed function pointer. __set_matherr passes &amp;_matherr so math errors reach
    /// that handler.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__setusermatherr_m", SetLastError = true)]
    public static extern unsafe void __setusermatherr_m(delegate*<_exception*, int> handler);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetNativeIntA", SetLastError = true)]
    public static extern int GetNativeIntA();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetNativeIntB", SetLastError = true)]
    public static extern int GetNativeIntB();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetNativeDoubleA", SetLastError = true)]
    public static extern double GetNativeDoubleA();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetNativeDoubleB", SetLastError = true)]
    public static extern double GetNativeDoubleB();

    /// <summary>
    /// Second ConstructNative overload on the same entry point, building the native string from a
    /// null-terminated byte string instead of another native string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructNative", SetLastError = true)]
    public static extern unsafe std.BasicStringChar* ConstructNative(std.BasicStringChar* target, sbyte* text);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
    public static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
    public static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);

    /// <summary>
    /// Closes a C runtime file handle obtained from fopen.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fclose", SetLastError = true)]
    public static extern unsafe int fclose(_iobuf* file);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_CxxThrowException", SetLastError = true)]
    public static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "isdigit", SetLastError = true)]
    public static extern int isdigit(int character);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxExceptionFilter", SetLastError = true)]
    public static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjustments, void* buffer);

    /// <summary>
    /// Opens a file through the C runtime with a null-terminated name and mode, returning the
    /// runtime's file handle.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "fopen", SetLastError = true)]
    public static extern unsafe _iobuf* fopen(sbyte* fileName, sbyte* mode);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invalid_parameter_noinfo", SetLastError = true)]
    public static extern void _invalid_parameter_noinfo();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

    /// <summary>
    /// Native array allocation returning an untyped pointer. DeleteArray is the matching release.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "AllocateArray", SetLastError = true)]
    public static extern unsafe void* AllocateArray(ulong size);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NativeMath", SetLastError = true)]
    public static extern double NativeMath(double value);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructException", SetLastError = true)]
    public static extern unsafe std.exception* ConstructException(std.exception* target, sbyte** message);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructException", SetLastError = true)]
    public static extern unsafe std.exception* ConstructException(std.exception* target);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ExceptionMessage", SetLastError = true)]
    public static extern unsafe sbyte* ExceptionMessage(std.exception* source);

    /// <summary>
    /// Bounded move of count bytes into a destination of destinationSize bytes. The return code
    /// comes from native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove_s", SetLastError = true)]
    public static extern unsafe int memmove_s(void* destination, ulong destinationSize, void* source, ulong count);

    /// <summary>
    /// uint.MaxValue is the marker for no DllMain reason recorded. Any other value means the code
    /// is running inside DllMain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Reason 1 is the process-attach notification in the Windows DllMain convention.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    /// <summary>
    /// Reason 0 is the process-detach notification in the Windows DllMain convention.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    /// <summary>
    /// Uses the same uint.MaxValue marker as IsInDllMain, this time for __native_vcclrit_reason.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Returns false only when inside DllMain for process attach or detach while no vcclrit reason
    /// is set. For example, reason 1 with vcclrit at uint.MaxValue gives false. Reason 2, being
    /// neither attach nor detach, gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CheckLoaderState()
    {
        if (!IsInDllMain())
        {
            return true;
        }
        if (IsInVcclrit())
        {
            return true;
        }
        return !IsInProcessAttach() && !IsInProcessDetach();
    }

    /// <summary>
    /// Ignores the cookie and returns 0. The KeepAlive call on a boxed constant has no other
    /// effect.
    /// </summary>
    internal static unsafe int DomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// True if the per-process part exists and has not run yet. It is also true if the native part
    /// exists, has not run, and native startup is still __uninitialized, so a native startup
    /// already in progress or finished does not ask for a second one.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsModuleInitialization()
    {
        return (HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializationComplete()
    {
        return initializationComplete;
    }

    /// <summary>
    /// These Reset methods put the static flags back to their starting values, so a later load
    /// cycle goes through startup again. OnDomainUnload relies on unloadRegistered and
    /// exitCallbackRun being reset that way.
    /// </summary>
    internal static void ResetUnloadRegistered()
    {
        unloadRegistered = 0;
    }

    internal static void ResetExitCallbackRun()
    {
        exitCallbackRun = 0;
    }

    internal static void ResetModuleInitialized()
    {
        moduleInitialized = false;
    }

    internal static void ResetVtablesState()
    {
        vtablesState = Progress.State.Uninitialized;
    }

    internal static void ResetPerProcessState()
    {
        perProcessState = Progress.State.Uninitialized;
    }

    internal static void ResetPerAppDomainState()
    {
        perAppDomainState = Progress.State.Uninitialized;
    }

    internal static void ResetNativeState()
    {
        nativeState = Progress.State.Uninitialized;
    }

    /// <summary>
    /// LanguageSupport is cast to GcrootString* because its GC handle sits at the start of the
    /// block. The message is written before the callback, so if the callback throws, Initialize
    /// reports this phase.
    /// </summary>
    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        CallDomainCallback();
    }

    /// <summary>
    /// Writes the registration-phase message first, then attaches OnDomainUnload. A failure during
    /// registration therefore reports this message.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(OnDomainUnload);
    }

    /// <summary>
    /// RunAppExitCallbacks runs only the app-level exit callbacks. Cleanup calls it before deciding
    /// whether the default domain also exits.
    /// </summary>
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears perProcessInitialized. It shuts down the C runtime only
    /// when native startup came from a static constructor, then marks native state uninitialized.
    /// Returns 0 whatever path it takes.
    /// </summary>
    internal static unsafe int ExitDefaultDomain(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedFromCctor)
        {
            _cexit();
            // Putting the native startup state back to __uninitialized lets
            // NeedsModuleInitialization report true again, so a later load can run native startup
            // afresh.
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitializedFromCctor = false;
        }
        nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Called on domain unload after RegisterUnloadEvents has attached it. It runs the app exit
    /// callbacks at most once per domain, and the domain that brings domainCount to zero also runs
    /// the default-domain exit.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // Both conditions must hold: unload was registered, and exitCallbackRun was still 0.
        // Exchange returns the old value, so only the first caller sees 0; a second unload
        // notification skips the whole block.
        if (unloadRegistered != 0 && Interlocked.Exchange(ref exitCallbackRun, 1) == 0)
        {
            // The decrement happens before the callbacks run. With two domains loaded, the first
            // unload takes the count from 2 to 1 and only runs callbacks; the second takes it to 0
            // and also exits the default domain.
            bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
            _app_exit_callback();
            if (lastDomain)
            {
                CallExitDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes the domainCount increment made by Initialize and runs the same exit steps as
    /// OnDomainUnload, but without its once-only gate. Initialize calls it when startup fails after
    /// the count was raised.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void Cleanup(CrtImplementationDetails.LanguageSupport* languageSupport, Exception innerException)
    {
        try
        {
            bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallbacks();
            if (lastDomain)
            {
                CallExitDefaultDomain();
            }
        }
        catch (Exception ex)
        {
            // The startup failure stays as the inner exception, and the exception thrown during
            // cleanup is attached as the nested one.
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            // A parameterless catch also traps exceptions that do not derive from
            // System.Exception; there is no object to pass, so null goes in its place.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Entry point for module startup. It counts this domain, runs _Initialize, and on any failure
    /// calls Cleanup (only if the count was raised) before throwing a module load exception with
    /// the most recent phase message.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void Initialize(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        // Records whether the increment really happened, so the catch blocks undo only a count
        // that was taken.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Default failure message. Later phases inside _Initialize can overwrite it through
            // the same handle.
            SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with work in its finally is a constrained-region pattern. The runtime
            // does not interrupt a finally block with a thread abort, so the increment and the
            // counted flag are set together or not at all.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref domainCount);
                counted = true;
            }
            // The actual startup work. Any exception it throws lands in the catch blocks below
            // with counted already true.
            _Initialize(languageSupport);
        }
        catch (Exception ex)
        {
            // If the failure came before the increment, for example while writing the first
            // message, there is no count to undo and Cleanup is skipped.
            if (counted)
            {
                Cleanup(languageSupport, ex);
            }
            // The message read back is the one written by the last phase that started, which tells
            // the caller where startup stopped.
            ThrowModuleLoadException(GetHandleTarget((GcrootString*)languageSupport), ex);
        }
        catch
        {
            if (counted)
            {
                Cleanup(languageSupport, null);
            }
            ThrowModuleLoadException(GetHandleTarget((GcrootString*)languageSupport), null);
        }
    }

    /// <summary>
    /// Allocates the GC handle stored at the start of the LanguageSupport block. This must run
    /// before any SetHandleTarget or GetHandleTarget on that block. DestroyLanguageSupport releases
    /// the handle.
    /// </summary>
    internal unsafe static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        AllocateHandle((GcrootString*)languageSupport);
        return languageSupport;
    }

    internal unsafe static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        FreeHandle((GcrootString*)languageSupport);
    }

    [DebuggerStepThrough]
    internal unsafe static GcrootString* AllocateHandle(GcrootString* handle)
    {
        // Allocates a normal handle with no target yet and writes its raw value into the first
        // pointer-sized slot of the block.
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)handle = pointer.ToPointer();
        return handle;
    }

    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(GcrootString* handle)
    {
        // Rebuilds the GCHandle from the stored raw value and frees it. The slot is then set to
        // null so the block no longer holds the value of a freed handle.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Free();
        *(void**)handle = null;
    }

    /// <summary>
    /// Points the stored handle at the string. Each startup phase uses this to record the message
    /// that belongs to it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static GcrootString* SetHandleTarget(GcrootString* handle, string value)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Returns null if no target was set. The cast assumes the target is a string, which holds as
    /// long as only SetHandleTarget writes it.
    /// </summary>
    internal unsafe static string GetHandleTarget(GcrootString* handle)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Assignment for this container base copies nothing and returns the left operand unchanged.
    /// </summary>
    [SpecialName]
    internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* container, std._Container_base_aux* other)
    {
        return container;
    }

    /// <summary>
    /// Registers pf for this domain's exit. A non-zero result from _atexit_m_appdomain means the
    /// registration failed, and the process is aborted rather than continuing without the exit
    /// function.
    /// </summary>
    internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
    {
        if (_atexit_m_appdomain(pf) != 0)
        {
            abort();
        }
    }

    /// <summary>
    /// Frees every node of the global _Fac_head list while holding native lock kind 0, so no other
    /// thread changes the list during the walk. The lock is released in the finally only if it was
    /// acquired.
    /// </summary>
    internal unsafe static void _Fac_tidy_m()
    {
        std._Fac_node* node;
        int lockKind = 0;
        bool locked = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // Acquiring inside a finally, like the counter in Initialize, keeps the acquire
                // and the locked flag together even if a thread abort arrives.
                AcquireNativeLock(lockKind);
                locked = true;
            }
            // The head moves to the next node before the current one is freed, so _Fac_head never
            // points at freed memory. With three nodes A, B, C, the loop frees A, then B, then C
            // and ends with _Fac_head null.
            while (_Fac_head != null)
            {
                node = _Fac_head;
                _Fac_head = _Fac_head->_Next;
                DeleteFacNode(node, 1u);
            }
        }
        finally
        {
            // The guard stops an unlock without a matching lock if AcquireNativeLock itself threw.
            if (locked)
            {
                ReleaseNativeLock(lockKind);
            }
        }
    }

    /// <summary>
    /// Runs the node's destructor, then frees its memory only when bit 0 of flags is set.
    /// _Fac_tidy_m passes 1, so nodes are both destroyed and freed. The returned pointer is the
    /// same address, which is already freed when that bit was set.
    /// </summary>
    internal unsafe static void* DeleteFacNode(std._Fac_node* node, uint flags)
    {
        Destroy(node);
        if ((flags & 1) != 0)
        {
            delete(node);
        }
        return node;
    }

    /// <summary>
    /// Assignment for this type returns the target and copies nothing from source.
    /// </summary>
    [SpecialName]
    internal unsafe static std.ax* AssignNative(std.ax* target, std.ax* source)
    {
        return target;
    }

    /// <summary>
    /// Runs bzn first, then copies the module's _fmode and _commode values into the runtime's
    /// globals through the addresses returned by __p__fmode and __p__commode.
    /// </summary>
    internal unsafe static void InitializeRuntimeModes()
    {
        bzn();
        *__p__fmode() = _fmode;
        *__p__commode() = _commode;
        if (__globallocalestatus == -1)
        {
            _configthreadlocale(-1);
        }
    }

    /// <summary>
    /// Returns the handle boxed as a ValueType so that null can mean no handle has been allocated
    /// yet.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(lockHandle));
        }
        return null;
    }

    /// <summary>
    /// Clears the stored handle value before allocating a new one for value. Any handle stored
    /// before is not freed here.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void SetLockObject(object value)
    {
        lockHandle = null;
        AllocateLockHandle(value);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockCreated()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// Creates the shared lock object on first use and counts one more reference.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void AddLockReference()
    {
        if (!IsLockCreated())
        {
            object lockObject = new object();
            lockHandle = null;
            AllocateLockHandle(lockObject);
            // The count is reset to zero for a new lock and then incremented below, so a fresh
            // lock starts with exactly one reference.
            lockCount = 0;
        }
        lockCount++;
    }

    /// <summary>
    /// Drops one reference and frees the lock handle when the count reaches zero. ReleaseLock has
    /// the same body.
    /// </summary>
    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        lockCount--;
        if (lockCount == 0)
        {
            FreeLockHandle();
        }
    }

    /// <summary>
    /// Requires a created lock. GetLockObject must return an object here, otherwise Monitor.Enter
    /// throws ArgumentNullException.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Not a timed attempt. If the lock exists, this blocks until it is acquired and returns true;
    /// it returns false only when no lock object has been created.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool entered = false;
        if (IsLockCreated())
        {
            Monitor.Enter(GetLockObject());
            entered = true;
        }
        return entered;
    }

    /// <summary>
    /// Exits the monitor only if the lock exists. The calling thread must own the monitor,
    /// otherwise Monitor.Exit throws SynchronizationLockException.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (IsLockCreated())
        {
            Monitor.Exit(GetLockObject());
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Adds a reference and reports whether a lock object now exists. For example, two calls leave
    /// lockCount at 2; two ReleaseLock calls are needed before the handle is freed.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockReference();
        return IsLockCreated();
    }

    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        lockCount--;
        if (lockCount == 0)
        {
            FreeLockHandle();
        }
    }

    /// <summary>
    /// Sets up the module exit list only when the lock is available. Returns 1 on success and 0
    /// otherwise.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (InitializeLock())
        {
            // 256 bytes of unmanaged memory hold the 32 entries set below, at 8 bytes each.
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_m = _encode_pointer(memory.ToPointer());
            // Begin equal to end marks an empty list; entries are added by moving the end pointer.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Unlike _initatexit_m, this returns 1 even when InitializeLock reports no lock. In that case
    /// the app-domain list pointers are left as they were.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (InitializeLock())
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = _encode_pointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    /// <summary>
    /// Gets the module handle from a type defined in this module, so method tokens resolve against
    /// this module's metadata.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata token, truncated to int. It resolves the token to a
    /// method in this module and returns that method's native entry point as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Returns 0 without doing anything.
    /// </summary>
    internal static int _wsetargv()
    {
        return 0;
    }

    /// <summary>
    /// Math-error handler that leaves every error unhandled by returning 0.
    /// </summary>
    internal unsafe static int _matherr(_exception* pexcept)
    {
        return 0;
    }

    /// <summary>
    /// Installs _matherr only when __defaultmatherr is zero; any non-zero value leaves the
    /// runtime's handler in place.
    /// </summary>
    internal unsafe static void __set_matherr()
    {
        if (__defaultmatherr != 0)
        {
            return;
        }
        __setusermatherr_m(&_matherr);
    }

    /// <summary>
    /// Both sqrt overloads forward to Math.Sqrt; a negative argument yields NaN.
    /// </summary>
    internal static double sqrtl(double _X)
    {
        return Math.Sqrt(_X);
    }

    internal static double sqrt(double _X)
    {
        return Math.Sqrt(_X);
    }

    /// <summary>
    /// Stores the owning container in the auxiliary block and returns the same block.
    /// </summary>
    internal unsafe static std._Aux_cont* ConstructAuxCont(std._Aux_cont* auxCont, std._Container_base_aux* container)
    {
        auxCont->_Mycontainer = container;
        return auxCont;
    }

    internal unsafe static std._Container_base_aux* GetAuxContainer(std._Aux_cont* auxCont)
    {
        return auxCont->_Mycontainer;
    }

    internal unsafe static std._Container_base_aux* ConstructContainerBase(std._Container_base_aux* container)
    {
        return container;
    }

    internal unsafe static void DestroyContainerBase(std._Container_base_aux* container)
    {
    }

    /// <summary>
    /// A new iterator starts with no owner, so HasContainer reports false until AdoptContainer
    /// runs.
    /// </summary>
    internal unsafe static std._Iterator_base_aux* ConstructIteratorBase(std._Iterator_base_aux* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    /// <summary>
    /// The iterator records the container's owned auxiliary block, not the container itself.
    /// IteratorsEqual therefore compares these block pointers.
    /// </summary>
    internal unsafe static void AdoptContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* container)
    {
        iterator->_Mycont = container->_Myownedaux;
    }

    /// <summary>
    /// Compares only the owner pointers, not the positions, so two iterators over the same
    /// container are equal here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(std._Iterator_base_aux* iterator, std._Iterator_base_aux* other)
    {
        return iterator->_Mycont == other->_Mycont;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasContainer(std._Iterator_base_aux* iterator)
    {
        return iterator->_Mycont != null;
    }

    /// <summary>
    /// Placement form: allocates nothing and returns the address it was given.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* where)
    {
        return where;
    }

    /// <summary>
    /// Placement counterpart that frees nothing. AllocateProxy and ConstructElement call it on
    /// their failure path, where there is nothing to release.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* where)
    {
    }

    /// <summary>
    /// The Resize overloads resize a flat vector to W elements, filling new elements with zero of
    /// the element type.
    /// </summary>
    internal unsafe static void Resize(std.VectorInt* T, int W)
    {
        resize(T, (ulong)W, 0);
    }

    internal unsafe static void Resize(std.VectorUC* T, int W)
    {
        resize(T, (ulong)W, 0);
    }

    internal unsafe static void Resize(std.VectorDouble* T, int W)
    {
        resize(T, (ulong)W, 0.0);
    }

    /// <summary>
    /// Returns null only if the lookup throws XmlException. A tag that is not present gives an
    /// empty list, not null.
    /// </summary>
    internal static XmlNodeList GetTag(XmlDocument doc, string TagName)
    {
        XmlNodeList result = null;
        try
        {
            result = doc.GetElementsByTagName(TagName);
        }
        catch (XmlException)
        {
        }
        return result;
    }

    /// <summary>
    /// Returns the empty string when the attribute is missing. It also does so when elem is null or
    /// has no attribute collection, because the NullReferenceException that follows is caught.
    /// </summary>
    internal static string GetAttribute(XmlNode elem, string AttributeName)
    {
        string result = "";
        try
        {
            if (elem.Attributes[AttributeName] != null)
            {
                result = elem.Attributes[AttributeName].Value.ToString();
            }
        }
        catch (NullReferenceException)
        {
        }
        return result;
    }

    /// <summary>
    /// Parses with French culture and NumberStyles.Any. For example, "-12" gives -12. Text that
    /// does not parse gives 0, because TryParse sets its out value to zero when it fails.
    /// </summary>
    internal static int GetIntFromStr(string str)
    {
        int Value = 0;
        int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    /// <summary>
    /// With French culture the comma is the decimal separator, so "2,5" gives 2.5. Unparseable text
    /// yields 0.0.
    /// </summary>
    internal static double GetDoubleFromStr(string str)
    {
        double Value = 0.0;
        double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    /// <summary>
    /// Reads only the first element with the tag. If none exists, the list indexer yields null and
    /// GetAttribute returns the empty string.
    /// </summary>
    internal static string GetStrFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        return GetAttribute(GetTag(doc, TagName)[0], AttributeName);
    }

    /// <summary>
    /// Same lookup as GetStrFromTagAttribute followed by the French-culture integer parse. A
    /// missing tag or attribute gives "" and thus 0.
    /// </summary>
    internal static int GetIntFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string s = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        int Value = 0;
        int.TryParse(s, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    /// <summary>
    /// Double version of the same lookup; for example, an attribute value "0,75" gives 0.75.
    /// </summary>
    internal static double GetDoubleFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string s = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        double Value = 0.0;
        double.TryParse(s, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    /// <summary>
    /// Returns how many times W*H*Z fits into the file length, by integer division. Returns 0 if
    /// the file is missing or any dimension is not positive.
    /// </summary>
    internal static int RawType(string fnIN, int W, int H, int Z)
    {
        BinaryReader binaryReader = null;
        if (!File.Exists(fnIN))
        {
            return 0;
        }
        if (W > 0 && H > 0 && Z > 0)
        {
            int result = 0;
            try
            {
                binaryReader = new BinaryReader(File.Open(fnIN, FileMode.Open, FileAccess.Read));
                // The long cast makes the product 64-bit before the division. For example, a
                // 614400-byte file with W=640, H=480, Z=1 gives 614400/307200 = 2.
                result = (int)(binaryReader.BaseStream.Length / ((long)W * H * Z));
            }
            catch (EndOfStreamException)
            {
                if (binaryReader != null)
                {
                    binaryReader.Close();
                }
            }
            if (binaryReader != null)
            {
                binaryReader.Close();
            }
            return result;
        }
        return 0;
    }

    /// <summary>
    /// Reads W, H and Z from the last three dash-separated parts of the file name, then passes them
    /// to the four-argument overload.
    /// </summary>
    internal static int RawType(string fnIN)
    {
        string name = Path.GetFileNameWithoutExtension(fnIN);
        int W;
        int H;
        int Z;
        try
        {
            // Substring from the last dash keeps the dash, so "-2" parses as -2, which is why the
            // signs are flipped below. For "img-640-480-2.raw", Z=2, then H=480, then W=640.
            Z = GetIntFromStr(name.Substring(name.LastIndexOf('-')));
            name = name.Substring(0, name.LastIndexOf('-'));
            H = GetIntFromStr(name.Substring(name.LastIndexOf('-')));
            name = name.Substring(0, name.LastIndexOf('-'));
            W = GetIntFromStr(name.Substring(name.LastIndexOf('-')));
        }
        catch (ArgumentOutOfRangeException)
        {
            return 0;
        }
        // Turns the negative values from the dash-prefixed parse into positive ones. A part that
        // did not parse stays 0, and the four-argument overload then returns 0.
        if (W < 0)
        {
            W = -W;
        }
        if (H < 0)
        {
            H = -H;
        }
        if (Z < 0)
        {
            Z = -Z;
        }
        return RawType(fnIN, W, H, Z);
    }

    /// <summary>
    /// Splits a bitmap into red, green, blue and gray 2D byte grids, indexed At(row y) then
    /// At(column x). Each grid is resized to the image size first. Always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(System.Drawing.Bitmap bmp, std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        int width = bmp.Width;
        int height = bmp.Height;
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, width, height);
        Resize(IR, width, height);
        Resize(IG, width, height);
        Resize(IB, width, height);
        Resize(IM, width, height);
        // Locks the bitmap in its own pixel format and copies all Stride*Height bytes into a
        // managed array, so the loops below read the array and not the locked memory.
        System.Drawing.Imaging.BitmapData data = bmp.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, bmp.PixelFormat);
        byte[] RGBValues = new byte[data.Stride * data.Height];
        Marshal.Copy(data.Scan0, RGBValues, 0, data.Stride * data.Height);
        // 24-bit pixels are stored blue, green, red, so the red value is at offset+2 and blue at
        // offset.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            for (int y = 0; y < height; y++)
            {
                // Each row starts at Stride*y because rows can be padded. For example, 3 pixels at
                // 3 bytes each use 9 bytes, but the stride is 12.
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *At(At(IR, (ulong)y), (ulong)x) = RGBValues[offset + 2];
                    *At(At(IG, (ulong)y), (ulong)x) = RGBValues[offset + 1];
                    *At(At(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset += 3;
                }
            }
        }
        // 32-bit layouts use 4 bytes per pixel in the same blue, green, red order. The fourth byte
        // is skipped.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb || bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
        {
            for (int y = 0; y < height; y++)
            {
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *At(At(IR, (ulong)y), (ulong)x) = RGBValues[offset + 2];
                    *At(At(IG, (ulong)y), (ulong)x) = RGBValues[offset + 1];
                    *At(At(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset += 4;
                }
            }
        }
        // For 8-bit indexed images the stored index byte is copied to all four grids as is,
        // without reading the palette. The gray grid is filled here, so the averaging below is
        // skipped by the early return.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            for (int y = 0; y < height; y++)
            {
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *At(At(IR, (ulong)y), (ulong)x) = RGBValues[offset];
                    *At(At(IG, (ulong)y), (ulong)x) = RGBValues[offset];
                    *At(At(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    *At(At(IM, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset++;
                }
            }
            bmp.UnlockBits(data);
            return true;
        }
        // Only the three formats above fill the channel grids. Every path except the 8-bit one
        // reaches this averaging step.
        bmp.UnlockBits(data);
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x++)
            {
                // The sum is an int so three bytes cannot overflow. For example, 10+20+31 = 61,
                // and 61/3 = 20 by integer division.
                int sum = *At(At(IR, (ulong)y), (ulong)x) + *At(At(IG, (ulong)y), (ulong)x) + *At(At(IB, (ulong)y), (ulong)x);
                *At(At(IM, (ulong)y), (ulong)x) = (byte)(sum / 3);
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the number of TIFF frames, or 0 for a missing file. Decoder exceptions reach the
    /// caller after the finally closes the stream.
    /// </summary>
    internal static int TiffMPGetZ(string fn)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            BitmapDecoder bitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            int count = bitmapDecoder.Frames.Count;
            return count;
        }
        finally
        {
            stream.Close();
        }
    }

    /// <summary>
    /// Writes the first frame's width and height and the frame count through the pointers. Returns
    /// false only if the file does not exist; decoder errors propagate.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TiffMPGetWHZ(string fn, int* W, int* H, int* Z)
    {
        if (!File.Exists(fn))
        {
            return false;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            *W = tiffBitmapDecoder.Frames[0].PixelWidth;
            *H = tiffBitmapDecoder.Frames[0].PixelHeight;
            *Z = tiffBitmapDecoder.Frames.Count;
        }
        finally
        {
            stream.Close();
        }
        return true;
    }

    /// <summary>
    /// Decodes one TIFF frame into the four grids. Returns 0 for a missing or frameless file, -10
    /// for a 16-bit gray frame, and otherwise the frame count.
    /// </summary>
    internal unsafe static int TiffMPToV2UC(string fn, int* number, std.VectorVectorUC* IM, std.VectorVectorUC* IMR, std.VectorVectorUC* IMG, std.VectorVectorUC* IMB)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            if (tiffBitmapDecoder.Frames.Count < 1)
            {
                stream.Close();
                return 0;
            }
            // Clamps the requested frame index into [0, count-1] and writes the clamped value back
            // to the caller. With 5 frames, 9 becomes 4 and -3 becomes 0.
            if (*number >= tiffBitmapDecoder.Frames.Count)
            {
                *number = tiffBitmapDecoder.Frames.Count - 1;
            }
            if (*number < 0)
            {
                *number = 0;
            }
            BitmapSource source = tiffBitmapDecoder.Frames[*number];
            // Re-encodes the frame as PNG in memory so that System.Drawing.Bitmap, which BmpToV2UC
            // needs, can load it.
            MemoryStream stream2 = new MemoryStream();
            BitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(source));
            encoder.Save(stream2);
            stream2.Seek(0, SeekOrigin.Begin);
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(stream2);
            stream.Close();
            BmpToV2UC(bitmap, IM, IMR, IMG, IMB);
            bitmap.Dispose();
            stream2.Dispose();
            // This check comes after the grids are filled, so the caller gets pixel data as well
            // as the -10 marker.
            if (source.Format == PixelFormats.Gray16)
            {
                return -10;
            }
            return tiffBitmapDecoder.Frames.Count;
        }
        finally
        {
            // Closing an already closed FileStream has no further effect, so the earlier Close
            // calls and this one can both run.
            stream.Close();
        }
    }

    /// <summary>
    /// Loads an image file into the four grids. It tries the TIFF decoder first and falls back to
    /// System.Drawing for other formats. Returns false for a missing file or any of the caught load
    /// errors.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(string fnIN, std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        FileStream stream = null;
        System.Drawing.Bitmap bitmap = null;
        if (!File.Exists(fnIN))
        {
            return false;
        }
        try
        {
            stream = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                // The first frame is taken, re-encoded as PNG in memory and loaded as a Bitmap, as
                // in TiffMPToV2UC.
                BitmapDecoder bitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (bitmapDecoder.Frames.Count < 1)
                {
                    stream.Close();
                    return false;
                }
                BitmapSource source = bitmapDecoder.Frames[0];
                MemoryStream stream2 = new MemoryStream();
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream2);
                stream2.Seek(0, SeekOrigin.Begin);
                bitmap = new System.Drawing.Bitmap(stream2);
                stream.Close();
            }
            catch (FileFormatException)
            {
                MemoryStream stream3 = new MemoryStream();
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(stream3);
                stream3.Seek(0, SeekOrigin.Begin);
                bitmap = new System.Drawing.Bitmap(stream3);
                stream.Close();
            }
        }
        catch (ArgumentException)
        {
            stream?.Close();
            return false;
        }
        catch (IOException)
        {
            stream?.Close();
            return false;
        }
        catch (OutOfMemoryException)
        {
            stream.Close();
            return false;
        }
        catch (FileFormatException)
        {
            stream.Close();
            return false;
        }
        // The Bitmap is disposed after its pixels are copied. The grids live in native vectors, so
        // they stay valid afterwards.
        bool result = BmpToV2UC(bitmap, IM, IR, IG, IB);
        bitmap.Dispose();
        return result;
    }

    /// <summary>
    /// Uses the same TIFF-then-System.Drawing loading path as BmpToV2UC(string), then hands the
    /// bitmap to the Bitmap overload, which produces an int buffer and sets W and H. Returns null
    /// on a missing file or load error.
    /// </summary>
    internal unsafe static int* BmpToI(string fnIN, int* W, int* H)
    {
        FileStream stream = null;
        System.Drawing.Bitmap bitmap = null;
        if (!File.Exists(fnIN))
        {
            return null;
        }
        try
        {
            stream = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                BitmapDecoder bitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (bitmapDecoder.Frames.Count < 1)
                {
                    stream.Close();
                    return null;
                }
                BitmapSource source = bitmapDecoder.Frames[0];
                MemoryStream stream2 = new MemoryStream();
                BitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(source));
                encoder.Save(stream2);
                stream2.Seek(0, SeekOrigin.Begin);
                bitmap = new System.Drawing.Bitmap(stream2);
                stream.Close();
            }
            catch (FileFormatException)
            {
                MemoryStream stream3 = new MemoryStream();
                stream.Seek(0, SeekOrigin.Begin);
                stream.CopyTo(stream3);
                stream3.Seek(0, SeekOrigin.Begin);
                bitmap = new System.Drawing.Bitmap(stream3);
                stream.Close();
            }
        }
        catch (ArgumentException)
        {
            stream?.Close();
            return null;
        }
        catch (IOException)
        {
            stream?.Close();
            return null;
        }
        catch (OutOfMemoryException)
        {
            stream.Close();
            return null;
        }
        catch (FileFormatException)
        {
            stream.Close();
            return null;
        }
        int* result = BmpToI(bitmap, W, H);
        bitmap.Dispose();
        return result;
    }

    /// <summary>
    /// Passes the one grid as red, green and blue, which gives a gray image.
    /// </summary>
    internal unsafe static System.Drawing.Bitmap V2UCToBmp(std.VectorVectorUC* TR)
    {
        return V2UCToBmp(TR, TR, TR);
    }

    /// <summary>
    /// Gray-image counterpart that writes to fnOUT. The result comes from the four-argument
    /// overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool V2UCToBmp(std.VectorVectorUC* TR, string fnOUT)
    {
        return V2UCToBmp(TR, TR, TR, fnOUT);
    }

    /// <summary>
    /// Returns the line right after the first line that is exactly "NEWTITRE" (case-sensitive).
    /// Returns "" when the file is missing or the marker never appears.
    /// </summary>
    internal static string LectureTITRECUR(string fn)
    {
        if (File.Exists(fn))
        {
            StreamReader sr = new StreamReader(fn);
            string line = sr.ReadLine();
            while (line != null)
            {
                if (line == "NEWTITRE")
                {
                    // If the marker is the last line, ReadLine returns null, and null is what the
                    // caller gets.
                    string title = sr.ReadLine();
                    sr.Close();
                    return title;
                }
                line = sr.ReadLine();
            }
            sr.Close();
        }
        return "";
    }

    /// <summary>
    /// Writes a title record: the "NEWTITRE" line, then the title. notnew is the StreamWriter
    /// append flag, so true adds to the file and false replaces it.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, sbyte* titre, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        srout.WriteLine("NEWTITRE");
        // The title is read from native memory up to the first zero byte.
        srout.WriteLine(new string(titre));
        srout.Close();
    }

    /// <summary>
    /// Writes a "NEWTEXT" record, one value per line: size, red, green, blue, alpha, type, "posX
    /// posY", then the text.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine("NEWTEXT");
        double size = _tt;
        // Sizes at or below 6 are written as 6; for example, 4.5 becomes 6 and 12 stays 12.
        if (_tt <= 6.0)
        {
            size = 6.0;
        }
        // French formatting writes a decimal comma, so 12.5 is written as "12,5".
        srout.WriteLine(size.ToString(culture));
        srout.WriteLine(tR.ToString());
        srout.WriteLine(tG.ToString());
        srout.WriteLine(tB.ToString());
        srout.WriteLine(tA.ToString());
        srout.WriteLine(type.ToString());
        // The coordinates are separated by a space, which does not clash with the decimal comma:
        // 10.5 and 20.25 give "10,5 20,25".
        srout.WriteLine(posX.ToString(culture) + " " + posY.ToString(culture));
        srout.WriteLine(new string(TX));
        srout.Close();
    }

    /// <summary>
    /// Writes a "NEW" record for a cross at (Minute, Intensity): thickness, red, green, blue,
    /// alpha, then five points.
    /// </summary>
    internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine("NEW");
        // A thickness of zero or less is written as 1.
        int thickness = (_tt > 0) ? _tt : 1;
        srout.WriteLine(thickness.ToString());
        srout.WriteLine(tR.ToString());
        srout.WriteLine(tG.ToString());
        srout.WriteLine(tB.ToString());
        srout.WriteLine(tA.ToString());
        // The five points are the left and right ends of the horizontal bar, the center, then the
        // top and bottom ends. With crosssize 4 at (10, 100): "8 100", "12 100", "10 100", "10
        // 102", "10 98".
        double half = crosssize * 0.5;
        srout.WriteLine((Minute - half).ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine((half + Minute).ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + (half + Intensity).ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + (Intensity - half).ToString(culture));
        srout.Close();
    }

    /// <summary>
    /// Writes the curve through the overload that takes thickness and color, using thickness 2,
    /// black, and alpha 255.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, byte.MaxValue, notnew);
    }

    /// <summary>
    /// Writes a single value on its own line in French format, appending when notnew is true.
    /// </summary>
    internal static void SauvegardeCUR(string fn, double val, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine(val.ToString(culture));
        srout.Close();
    }

    /// <summary>
    /// These resize overloads supply the zero value of the element type as the fill for new
    /// elements.
    /// </summary>
    internal unsafe static void resize(std.VectorDouble* vector, ulong newSize)
    {
        resize(vector, newSize, 0.0);
    }

    internal unsafe static void resize(std.VectorInt* vector, ulong newSize)
    {
        resize(vector, newSize, 0);
    }

    internal unsafe static void resize(std.VectorUC* vector, ulong newSize)
    {
        resize(vector, newSize, 0);
    }

    internal unsafe static void resize(std.VectorUInt* vector, ulong newSize)
    {
        resize(vector, newSize, 0u);
    }

    /// <summary>
    /// Each FreeProxy overload releases the auxiliary block that AllocateProxy stored in
    /// _Myownedaux. The field itself is not cleared, so it must not be released twice.
    /// </summary>
    internal unsafe static void FreeProxy(std.VectorValCompX* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorCompX* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorUInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorVectorUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorVectorInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorVectorUInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorVectorDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static void FreeProxy(std.VectorValVectorVectorCompX* container)
    {
        delete(container->_Myownedaux);
    }

    /// <summary>
    /// Gives the container its auxiliary block: 8 bytes whose first pointer slot points back at the
    /// container. The block is stored in _Myownedaux, and the container then owns it until
    /// FreeProxy.
    /// </summary>
    internal unsafe static std.VectorValCompX* AllocateProxy(std.VectorValCompX* container, std.AllocatorCompX* allocator)
    {
        // Eight bytes hold exactly one pointer. A null result leaves the container with a null
        // _Myownedaux and no exception.
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            // Writing the container address into the first slot is the whole construction; the
            // block is then used as an _Aux_cont.
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            // Set only after construction finishes, so the finally below can tell whether
            // construction was cut short.
            constructed = true;
        }
        finally
        {
            // On an interrupted construction, the placement delete is called. It releases nothing,
            // so the 8 bytes themselves are not returned on that path.
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        // The field is assigned only after the try block, so it never holds a half-built block.
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealCompX* container)
    {
        delete(container->_Myownedaux);
    }

    /// <summary>
    /// Allocators here carry no state: construction and assignment just return the first argument.
    /// </summary>
    internal unsafe static std.AllocatorCompX* ConstructAllocator(std.AllocatorCompX* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorCompX* AssignAllocator(std.AllocatorCompX* allocator, std.AllocatorCompX* other)
    {
        return allocator;
    }

    /// <summary>
    /// Doubles need no destructor, so destroying a range of them does nothing.
    /// </summary>
    internal unsafe static void DestroyRange(std.VectorDouble* vector, double* first, double* last)
    {
    }

    /// <summary>
    /// Same 8-byte back-pointer setup as the CompX version, for the double vector's value part.
    /// </summary>
    internal unsafe static std.VectorValDouble* AllocateProxy(std.VectorValDouble* container, std.AllocatorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorDouble* ConstructAllocator(std.AllocatorDouble* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorDouble* AssignAllocator(std.AllocatorDouble* allocator, std.AllocatorDouble* other)
    {
        return allocator;
    }

    /// <summary>
    /// The element count is ignored; the whole buffer goes back through delete in one call.
    /// </summary>
    internal unsafe static void Deallocate(std.AllocatorDouble* allocator, double* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Auxiliary block setup for the int vector, identical in shape to the other AllocateProxy
    /// overloads.
    /// </summary>
    internal unsafe static std.VectorValInt* AllocateProxy(std.VectorValInt* container, std.AllocatorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorInt* ConstructAllocator(std.AllocatorInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorInt* AssignAllocator(std.AllocatorInt* allocator, std.AllocatorInt* other)
    {
        return allocator;
    }

    /// <summary>
    /// Auxiliary block setup for the byte vector. The block's first slot refers back to the
    /// container.
    /// </summary>
    internal unsafe static std.VectorValUC* AllocateProxy(std.VectorValUC* container, std.AllocatorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorUC* ConstructAllocator(std.AllocatorUC* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorUC* AssignAllocator(std.AllocatorUC* allocator, std.AllocatorUC* other)
    {
        return allocator;
    }

    /// <summary>
    /// The nested-vector variants below build the same one-pointer block. Only the container type
    /// changes.
    /// </summary>
    internal unsafe static std.VectorValVectorCompX* AllocateProxy(std.VectorValVectorCompX* container, std.AllocatorVectorCompX* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorCompX* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorCompX* ConstructAllocator(std.AllocatorVectorCompX* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorCompX* AssignAllocator(std.AllocatorVectorCompX* allocator, std.AllocatorVectorCompX* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorDouble* AllocateProxy(std.VectorValVectorDouble* container, std.AllocatorVectorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorDouble* ConstructAllocator(std.AllocatorVectorDouble* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorDouble* AssignAllocator(std.AllocatorVectorDouble* allocator, std.AllocatorVectorDouble* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorInt* AllocateProxy(std.VectorValVectorInt* container, std.AllocatorVectorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorInt* ConstructAllocator(std.AllocatorVectorInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorInt* AssignAllocator(std.AllocatorVectorInt* allocator, std.AllocatorVectorInt* other)
    {
        return allocator;
    }

    /// <summary>
    /// For the vector of byte vectors that the image loaders fill, the auxiliary block is set up
    /// the same way.
    /// </summary>
    internal unsafe static std.VectorValVectorUC* AllocateProxy(std.VectorValVectorUC* container, std.AllocatorVectorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorUC* ConstructAllocator(std.AllocatorVectorUC* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorUC* AssignAllocator(std.AllocatorVectorUC* allocator, std.AllocatorVectorUC* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorUInt* AllocateProxy(std.VectorValVectorUInt* container, std.AllocatorVectorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorUInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorUInt* ConstructAllocator(std.AllocatorVectorUInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorUInt* AssignAllocator(std.AllocatorVectorUInt* allocator, std.AllocatorVectorUInt* other)
    {
        return allocator;
    }

    /// <summary>
    /// Three-level byte vector version. Ownership of the block passes to the container until
    /// FreeProxy.
    /// </summary>
    internal unsafe static std.VectorValVectorVectorUC* AllocateProxy(std.VectorValVectorVectorUC* container, std.AllocatorVectorVectorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorVectorUC* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorVectorUC* ConstructAllocator(std.AllocatorVectorVectorUC* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorVectorUC* AssignAllocator(std.AllocatorVectorVectorUC* allocator, std.AllocatorVectorVectorUC* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorVectorInt* AllocateProxy(std.VectorValVectorVectorInt* container, std.AllocatorVectorVectorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorVectorInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorVectorInt* ConstructAllocator(std.AllocatorVectorVectorInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorVectorInt* AssignAllocator(std.AllocatorVectorVectorInt* allocator, std.AllocatorVectorVectorInt* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorVectorUInt* AllocateProxy(std.VectorValVectorVectorUInt* container, std.AllocatorVectorVectorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorVectorUInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorVectorUInt* ConstructAllocator(std.AllocatorVectorVectorUInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorVectorUInt* AssignAllocator(std.AllocatorVectorVectorUInt* allocator, std.AllocatorVectorVectorUInt* other)
    {
        return allocator;
    }

    /// <summary>
    /// Three-level double vector version of the same block setup.
    /// </summary>
    internal unsafe static std.VectorValVectorVectorDouble* AllocateProxy(std.VectorValVectorVectorDouble* container, std.AllocatorVectorVectorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorVectorDouble* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorVectorDouble* ConstructAllocator(std.AllocatorVectorVectorDouble* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorVectorDouble* AssignAllocator(std.AllocatorVectorVectorDouble* allocator, std.AllocatorVectorVectorDouble* other)
    {
        return allocator;
    }

    internal unsafe static std.VectorValVectorVectorCompX* AllocateProxy(std.VectorValVectorVectorCompX* container, std.AllocatorVectorVectorCompX* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealVectorVectorCompX* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorVectorVectorCompX* ConstructAllocator(std.AllocatorVectorVectorCompX* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorVectorVectorCompX* AssignAllocator(std.AllocatorVectorVectorCompX* allocator, std.AllocatorVectorVectorCompX* other)
    {
        return allocator;
    }

    /// <summary>
    /// Releases the unsigned-int vector's auxiliary block, like the other FreeProxy overloads.
    /// </summary>
    internal unsafe static void FreeProxy(std.VectorValUInt* container)
    {
        delete(container->_Myownedaux);
    }

    /// <summary>
    /// Fixed element bound for a CompX vector. MaxSize for the CompX allocator returns the same
    /// value.
    /// </summary>
    internal unsafe static ulong MaxSize(std.VectorCompX* vector)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// CompX elements are destroyed as no-ops, so the range call does nothing.
    /// </summary>
    internal unsafe static void DestroyRange(std.VectorCompX* vector, CompX* first, CompX* last)
    {
    }

    /// <summary>
    /// This overload fills in the container-base form of the CompX vector, using the same 8-byte
    /// layout.
    /// </summary>
    internal unsafe static std.ContainerBaseAuxAllocRealCompX* AllocateProxy(std.ContainerBaseAuxAllocRealCompX* container, std.AllocatorCompX* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorCompX* allocator, CompX* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Frees an auxiliary block allocation; the count is not used.
    /// </summary>
    internal unsafe static void Deallocate(std.AllocatorAuxCont* allocator, std._Aux_cont* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Bound for a double vector, equal to the double allocator's MaxSize.
    /// </summary>
    internal unsafe static ulong MaxSize(std.VectorDouble* vector)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealDouble* AllocateProxy(std.ContainerBaseAuxAllocRealDouble* container, std.AllocatorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    /// <summary>
    /// Bound for an int vector. The unsigned-int vector and both of their allocators report the
    /// same figure.
    /// </summary>
    internal unsafe static ulong MaxSize(std.VectorInt* vector)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static void DestroyRange(std.VectorInt* vector, int* first, int* last)
    {
    }

    internal unsafe static std.ContainerBaseAuxAllocRealInt* AllocateProxy(std.ContainerBaseAuxAllocRealInt* container, std.AllocatorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorInt* allocator, int* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Byte vectors report the largest ulong value as their bound.
    /// </summary>
    internal unsafe static ulong MaxSize(std.VectorUC* vector)
    {
        return ulong.MaxValue;
    }

    internal unsafe static void DestroyRange(std.VectorUC* vector, byte* first, byte* last)
    {
    }

    internal unsafe static std.ContainerBaseAuxAllocRealUC* AllocateProxy(std.ContainerBaseAuxAllocRealUC* container, std.AllocatorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorUC* allocator, byte* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Every vector whose elements are themselves vectors, at any depth, reports this one bound,
    /// and so do their allocators.
    /// </summary>
    internal unsafe static ulong MaxSize(std.VectorVectorCompX* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorCompX* AllocateProxy(std.ContainerBaseAuxAllocRealVectorCompX* container, std.AllocatorVectorCompX* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    /// <summary>
    /// Releases the storage of a CompX-vector array. Destroying the elements is a separate step
    /// done through _Destroy_range.
    /// </summary>
    internal unsafe static void Deallocate(std.AllocatorVectorCompX* allocator, std.VectorCompX* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorDouble* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorDouble* AllocateProxy(std.ContainerBaseAuxAllocRealVectorDouble* container, std.AllocatorVectorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorDouble* allocator, std.VectorDouble* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorInt* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorInt* AllocateProxy(std.ContainerBaseAuxAllocRealVectorInt* container, std.AllocatorVectorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorInt* allocator, std.VectorInt* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorUC* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorUC* AllocateProxy(std.ContainerBaseAuxAllocRealVectorUC* container, std.AllocatorVectorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorUC* allocator, std.VectorUC* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorUInt* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorUInt* AllocateProxy(std.ContainerBaseAuxAllocRealVectorUInt* container, std.AllocatorVectorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorUInt* allocator, std.VectorUInt* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Auxiliary block for the unsigned-int vector. Its FreeProxy counterpart takes the
    /// container-base type declared just below.
    /// </summary>
    internal unsafe static std.VectorValUInt* AllocateProxy(std.VectorValUInt* container, std.AllocatorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ContainerBaseAuxAllocRealUInt* container)
    {
        delete(container->_Myownedaux);
    }

    internal unsafe static std.AllocatorUInt* ConstructAllocator(std.AllocatorUInt* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.AllocatorUInt* AssignAllocator(std.AllocatorUInt* allocator, std.AllocatorUInt* other)
    {
        return allocator;
    }

    internal unsafe static ulong MaxSize(std.VectorVectorVectorUC* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorVectorUC* AllocateProxy(std.ContainerBaseAuxAllocRealVectorVectorUC* container, std.AllocatorVectorVectorUC* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorVectorUC* allocator, std.VectorVectorUC* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorVectorInt* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorVectorInt* AllocateProxy(std.ContainerBaseAuxAllocRealVectorVectorInt* container, std.AllocatorVectorVectorInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorVectorInt* allocator, std.VectorVectorInt* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorVectorUInt* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorVectorUInt* AllocateProxy(std.ContainerBaseAuxAllocRealVectorVectorUInt* container, std.AllocatorVectorVectorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorVectorUInt* allocator, std.VectorVectorUInt* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorVectorDouble* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorVectorDouble* AllocateProxy(std.ContainerBaseAuxAllocRealVectorVectorDouble* container, std.AllocatorVectorVectorDouble* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorVectorDouble* allocator, std.VectorVectorDouble* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.VectorVectorVectorCompX* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.ContainerBaseAuxAllocRealVectorVectorCompX* AllocateProxy(std.ContainerBaseAuxAllocRealVectorVectorCompX* container, std.AllocatorVectorVectorCompX* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorVectorVectorCompX* allocator, std.VectorVectorCompX* pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Each ConstructIterator starts the iterator with no owning container. The element type
    /// changes nothing about this.
    /// </summary>
    internal unsafe static std.RanitCompX* ConstructIterator(std.RanitCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitDouble* ConstructIterator(std.RanitDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitInt* ConstructIterator(std.RanitInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitUC* ConstructIterator(std.RanitUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorCompX* ConstructIterator(std.RanitVectorCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorDouble* ConstructIterator(std.RanitVectorDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorInt* ConstructIterator(std.RanitVectorInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorUC* ConstructIterator(std.RanitVectorUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorUInt* ConstructIterator(std.RanitVectorUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorVectorUC* ConstructIterator(std.RanitVectorVectorUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorVectorInt* ConstructIterator(std.RanitVectorVectorInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorVectorUInt* ConstructIterator(std.RanitVectorVectorUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitVectorVectorDouble* ConstructIterator(std.RanitVectorVectorDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseCompX* ConstructIterator(std.IteratorWithBaseCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseDouble* ConstructIterator(std.IteratorWithBaseDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseInt* ConstructIterator(std.IteratorWithBaseInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseUC* ConstructIterator(std.IteratorWithBaseUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorCompX* ConstructIterator(std.IteratorWithBaseVectorCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorDouble* ConstructIterator(std.IteratorWithBaseVectorDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorInt* ConstructIterator(std.IteratorWithBaseVectorInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorUC* ConstructIterator(std.IteratorWithBaseVectorUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorUInt* ConstructIterator(std.IteratorWithBaseVectorUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorVectorUC* ConstructIterator(std.IteratorWithBaseVectorVectorUC* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorVectorInt* ConstructIterator(std.IteratorWithBaseVectorVectorInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorVectorUInt* ConstructIterator(std.IteratorWithBaseVectorVectorUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorVectorDouble* ConstructIterator(std.IteratorWithBaseVectorVectorDouble* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    /// <summary>
    /// Allocator bounds match the matching vector bounds, so a size check gives the same answer
    /// through either.
    /// </summary>
    internal unsafe static ulong MaxSize(std.AllocatorCompX* allocator)
    {
        return 1152921504606846975uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorDouble* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorInt* allocator)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorUC* allocator)
    {
        return ulong.MaxValue;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorCompX* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorDouble* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorInt* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorUC* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorUInt* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.VectorUInt* vector)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static void DestroyRange(std.VectorUInt* vector, uint* first, uint* last)
    {
    }

    internal unsafe static std.ContainerBaseAuxAllocRealUInt* AllocateProxy(std.ContainerBaseAuxAllocRealUInt* container, std.AllocatorUInt* allocator)
    {
        void* memory = @new(8uL);
        std._Aux_cont* proxy;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                *(void**)memory = container;
                proxy = (std._Aux_cont*)memory;
            }
            else
            {
                proxy = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, memory);
            }
        }
        container->_Myownedaux = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.AllocatorUInt* allocator, uint* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorVectorUC* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorVectorInt* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorVectorUInt* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorVectorDouble* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorVectorVectorCompX* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.VectorCharPtr* vector)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static void DestroyRange(std.VectorCharPtr* vector, sbyte** first, sbyte** last)
    {
    }

    /// <summary>
    /// Frees an array of C string pointers only; the strings they point to are not released here.
    /// </summary>
    internal unsafe static void Deallocate(std.AllocatorCharPtr* allocator, sbyte** pointer, ulong count)
    {
        delete(pointer);
    }

    /// <summary>
    /// Each mutable-iterator Advance reinterprets the iterator as the const iterator of the same
    /// element type, moves it by offset in place, and returns the original pointer. This relies on
    /// the two iterator types sharing one layout.
    /// </summary>
    internal unsafe static std.VectorDoubleIterator* Advance(std.VectorDoubleIterator* iterator, long offset)
    {
        Advance((std.VectorDoubleConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorIntIterator* Advance(std.VectorIntIterator* iterator, long offset)
    {
        Advance((std.VectorIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorUCIterator* Advance(std.VectorUCIterator* iterator, long offset)
    {
        Advance((std.VectorUCConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorDoubleIterator* Advance(std.VectorVectorDoubleIterator* iterator, long offset)
    {
        Advance((std.VectorVectorDoubleConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorVectorUCIterator* Advance(std.VectorVectorVectorUCIterator* iterator, long offset)
    {
        Advance((std.VectorVectorVectorUCConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorCharPtrIterator* Advance(std.VectorCharPtrIterator* iterator, long offset)
    {
        Advance((std.VectorCharPtrConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorCompXIterator* Advance(std.VectorCompXIterator* iterator, long offset)
    {
        Advance((std.VectorCompXConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorCompXIterator* Advance(std.VectorVectorCompXIterator* iterator, long offset)
    {
        Advance((std.VectorVectorCompXConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorIntIterator* Advance(std.VectorVectorIntIterator* iterator, long offset)
    {
        Advance((std.VectorVectorIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorUCIterator* Advance(std.VectorVectorUCIterator* iterator, long offset)
    {
        Advance((std.VectorVectorUCConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorUIntIterator* Advance(std.VectorVectorUIntIterator* iterator, long offset)
    {
        Advance((std.VectorVectorUIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorUIntIterator* Advance(std.VectorUIntIterator* iterator, long offset)
    {
        Advance((std.VectorUIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorVectorIntIterator* Advance(std.VectorVectorVectorIntIterator* iterator, long offset)
    {
        Advance((std.VectorVectorVectorIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorVectorUIntIterator* Advance(std.VectorVectorVectorUIntIterator* iterator, long offset)
    {
        Advance((std.VectorVectorVectorUIntConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorVectorDoubleIterator* Advance(std.VectorVectorVectorDoubleIterator* iterator, long offset)
    {
        Advance((std.VectorVectorVectorDoubleConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.VectorVectorVectorCompXIterator* Advance(std.VectorVectorVectorCompXIterator* iterator, long offset)
    {
        Advance((std.VectorVectorVectorCompXConstIterator*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.RanitVectorVectorCompX* ConstructIterator(std.RanitVectorVectorCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitCharPtr* ConstructIterator(std.RanitCharPtr* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.RanitUInt* ConstructIterator(std.RanitUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseVectorVectorCompX* ConstructIterator(std.IteratorWithBaseVectorVectorCompX* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseCharPtr* ConstructIterator(std.IteratorWithBaseCharPtr* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static std.IteratorWithBaseUInt* ConstructIterator(std.IteratorWithBaseUInt* iterator)
    {
        iterator->_Mycont = null;
        return iterator;
    }

    internal unsafe static ulong MaxSize(std.AllocatorUInt* allocator)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static ulong MaxSize(std.AllocatorCharPtr* allocator)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Exchanges two auxiliary block pointers; the self-swap check skips the work when both refer
    /// to the same slot.
    /// </summary>
    internal unsafe static void Swap(std._Aux_cont** left, std._Aux_cont** right)
    {
        if (left != right)
        {
            std._Aux_cont* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    /// <summary>
    /// Scalar element ranges need no destruction, so this overload and the others for scalars do
    /// nothing.
    /// </summary>
    internal unsafe static void _Destroy_range(double* first, double* last, std.AllocatorDouble* allocator)
    {
    }

    internal unsafe static void _Destroy_range(CompX* first, CompX* last, std.AllocatorCompX* allocator)
    {
    }

    /// <summary>
    /// Rebinding a stateless allocator to another element type simply hands back the target
    /// allocator.
    /// </summary>
    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorCompX* other)
    {
        return allocator;
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorDouble* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(int* first, int* last, std.AllocatorInt* allocator)
    {
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(byte* first, byte* last, std.AllocatorUC* allocator)
    {
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorUC* other)
    {
        return allocator;
    }

    /// <summary>
    /// Vector elements have destructors, so this passes the nonscalar tag to pick the overload that
    /// handles such elements.
    /// </summary>
    internal unsafe static void _Destroy_range(std.VectorCompX* first, std.VectorCompX* last, std.AllocatorVectorCompX* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorCompX* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorDouble* first, std.VectorDouble* last, std.AllocatorVectorDouble* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorDouble* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorInt* first, std.VectorInt* last, std.AllocatorVectorInt* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorUC* first, std.VectorUC* last, std.AllocatorVectorUC* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorUC* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorUInt* first, std.VectorUInt* last, std.AllocatorVectorUInt* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorUInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorVectorUC* first, std.VectorVectorUC* last, std.AllocatorVectorVectorUC* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorVectorUC* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorVectorInt* first, std.VectorVectorInt* last, std.AllocatorVectorVectorInt* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorVectorInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorVectorUInt* first, std.VectorVectorUInt* last, std.AllocatorVectorVectorUInt* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorVectorUInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorVectorDouble* first, std.VectorVectorDouble* last, std.AllocatorVectorVectorDouble* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorVectorDouble* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(std.VectorVectorCompX* first, std.VectorVectorCompX* last, std.AllocatorVectorVectorCompX* allocator)
    {
        _Destroy_range(first, last, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorVectorVectorCompX* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(uint* first, uint* last, std.AllocatorUInt* allocator)
    {
    }

    internal unsafe static std.AllocatorAuxCont* ConvertAllocator(std.AllocatorAuxCont* allocator, std.AllocatorUInt* other)
    {
        return allocator;
    }

    internal unsafe static void _Destroy_range(sbyte** first, sbyte** last, std.AllocatorCharPtr* allocator)
    {
    }

    /// <summary>
    /// Every IteratorCategory overload returns the tag it receives; only the overload picked at
    /// compile time carries meaning.
    /// </summary>
    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorDoubleIterator* iterator)
    {
        return tag;
    }

    /// <summary>
    /// Each UncheckedBase returns the raw pointer an iterator holds, with no range check.
    /// </summary>
    internal unsafe static double* UncheckedBase(double** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, double** first, double** last)
    {
        return tag;
    }

    /// <summary>
    /// Plain values and raw pointers get the scalar tag, which selects the do-nothing destruction
    /// path.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(double** first, double** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static void _Destroy_range(double* first, double* last, std.AllocatorDouble* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(int** first, int** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(byte** first, byte** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std.VectorDouble* UncheckedBase(std.VectorDouble** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorDouble** first, std.VectorDouble** last)
    {
        return tag;
    }

    /// <summary>
    /// Vectors and CompX get the nonscalar tag, so their ranges take the element-by-element path.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorDouble** first, std.VectorDouble** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorUC** first, std.VectorVectorUC** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(sbyte*** first, sbyte*** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static CompX* UncheckedBase(CompX** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, CompX** first, CompX** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(CompX** first, CompX** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static void _Destroy_range(CompX* first, CompX* last, std.AllocatorCompX* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Plain values and CompX report the undefined move tag, so they have no swap-based move.
    /// </summary>
    internal unsafe static std._Undefined_move_tag MoveCategory(CompX** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(double** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static int* UncheckedBase(int** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, int** first, int** last)
    {
        return tag;
    }

    internal unsafe static void _Destroy_range(int* first, int* last, std.AllocatorInt* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(int** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static byte* UncheckedBase(byte** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, byte** first, byte** last)
    {
        return tag;
    }

    internal unsafe static void _Destroy_range(byte* first, byte* last, std.AllocatorUC* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(byte** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static std.VectorCompX* UncheckedBase(std.VectorCompX** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorCompX** first, std.VectorCompX** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorCompX** first, std.VectorCompX** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Vectors report the swap move tag, so moving one can be done by swapping its contents with
    /// the target.
    /// </summary>
    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorCompX** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorDouble** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorInt* UncheckedBase(std.VectorInt** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorInt** first, std.VectorInt** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorInt** first, std.VectorInt** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorInt** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorUC* UncheckedBase(std.VectorUC** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorUC** first, std.VectorUC** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorUC** first, std.VectorUC** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorUC** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorUInt* UncheckedBase(std.VectorUInt** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorUInt** first, std.VectorUInt** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorUInt** first, std.VectorUInt** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorUInt** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static uint* UncheckedBase(uint** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, uint** first, uint** last)
    {
        return tag;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(uint** first, uint** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(uint** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static std.VectorVectorUC* UncheckedBase(std.VectorVectorUC** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorVectorUC** first, std.VectorVectorUC** last)
    {
        return tag;
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorVectorUC** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorVectorInt* UncheckedBase(std.VectorVectorInt** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorVectorInt** first, std.VectorVectorInt** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorInt** first, std.VectorVectorInt** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorVectorInt** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorVectorUInt* UncheckedBase(std.VectorVectorUInt** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorVectorUInt** first, std.VectorVectorUInt** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorUInt** first, std.VectorVectorUInt** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorVectorUInt** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorVectorDouble* UncheckedBase(std.VectorVectorDouble** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorVectorDouble** first, std.VectorVectorDouble** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorDouble** first, std.VectorVectorDouble** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorVectorDouble** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.VectorVectorCompX* UncheckedBase(std.VectorVectorCompX** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.VectorVectorCompX** first, std.VectorVectorCompX** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorCompX** first, std.VectorVectorCompX** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.VectorVectorCompX** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static sbyte** UncheckedBase(sbyte*** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, sbyte*** first, sbyte*** last)
    {
        return tag;
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(sbyte*** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static void _Destroy_range(uint* first, uint* last, std.AllocatorUInt* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void _Destroy_range(sbyte** first, sbyte** last, std.AllocatorCharPtr* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// CompX needs no destructor call, so destroying one element does nothing.
    /// </summary>
    internal unsafe static void DestroyElement(std.AllocatorCompX* allocator, CompX* pointer)
    {
    }

    /// <summary>
    /// Copy-constructs value into the slot at pointer. A null slot is skipped without error. If the
    /// copy throws, the placement delete runs and the exception goes on to the caller.
    /// </summary>
    internal unsafe static void ConstructElement(std.AllocatorVectorCompX* allocator, std.VectorCompX* pointer, std.VectorCompX* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorDouble* allocator, std.VectorDouble* pointer, std.VectorDouble* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorInt* allocator, std.VectorInt* pointer, std.VectorInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorUC* allocator, std.VectorUC* pointer, std.VectorUC* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorUInt* allocator, std.VectorUInt* pointer, std.VectorUInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorVectorUC* allocator, std.VectorVectorUC* pointer, std.VectorVectorUC* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorVectorInt* allocator, std.VectorVectorInt* pointer, std.VectorVectorInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorVectorUInt* allocator, std.VectorVectorUInt* pointer, std.VectorVectorUInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorVectorDouble* allocator, std.VectorVectorDouble* pointer, std.VectorVectorDouble* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.AllocatorVectorVectorCompX* allocator, std.VectorVectorCompX* pointer, std.VectorVectorCompX* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Swaps two doubles in place; the same-address check skips the three assignments when both
    /// point to one value.
    /// </summary>
    internal unsafe static void SwapDoubles(double* left, double* right)
    {
        if (left != right)
        {
            double temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    /// <summary>
    /// Const-iterator overloads of PointerCategory follow the same rule as the plain ones: vectors
    /// and CompX get nonscalar, plain values scalar.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorCompXConstIterator* iterator, CompX** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.VectorDoubleConstIterator* iterator, double** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// The extra tag picks this overload at compile time; the result is still just the stored
    /// pointer.
    /// </summary>
    internal unsafe static double* UncheckedBase(double** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.VectorUCConstIterator* iterator, byte** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorCompXConstIterator* iterator, std.VectorCompX** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorDoubleConstIterator* iterator, std.VectorDouble** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorIntConstIterator* iterator, std.VectorInt** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorUCConstIterator* iterator, std.VectorUC** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorUIntConstIterator* iterator, std.VectorUInt** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorVectorUCConstIterator* iterator, std.VectorVectorUC** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorVectorIntConstIterator* iterator, std.VectorVectorInt** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorVectorUIntConstIterator* iterator, std.VectorVectorUInt** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorVectorDoubleConstIterator* iterator, std.VectorVectorDouble** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.VectorVectorVectorCompXConstIterator* iterator, std.VectorVectorCompX** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.VectorIntConstIterator* iterator, int** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std.VectorDouble* UncheckedBase(std.VectorDouble** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.VectorUIntConstIterator* iterator, uint** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static CompX* UncheckedBase(CompX** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static int* UncheckedBase(int** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static byte* UncheckedBase(byte** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorCompX* UncheckedBase(std.VectorCompX** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorInt* UncheckedBase(std.VectorInt** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorUC* UncheckedBase(std.VectorUC** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorUInt* UncheckedBase(std.VectorUInt** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static uint* UncheckedBase(uint** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorVectorUC* UncheckedBase(std.VectorVectorUC** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorVectorInt* UncheckedBase(std.VectorVectorInt** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorVectorUInt* UncheckedBase(std.VectorVectorUInt** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorVectorDouble* UncheckedBase(std.VectorVectorDouble** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.VectorVectorCompX* UncheckedBase(std.VectorVectorCompX** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static sbyte** UncheckedBase(sbyte*** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    /// <summary>
    /// One-argument form of the CompX destructor call, also a no-op.
    /// </summary>
    internal unsafe static void DestroyElement(CompX* pointer)
    {
    }

    /// <summary>
    /// Same guarded copy construction as the allocator overloads above, without the allocator
    /// argument.
    /// </summary>
    internal unsafe static void ConstructElement(std.VectorCompX* pointer, std.VectorCompX* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorDouble* pointer, std.VectorDouble* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorInt* pointer, std.VectorInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorUC* pointer, std.VectorUC* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorUInt* pointer, std.VectorUInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorVectorUC* pointer, std.VectorVectorUC* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorVectorInt* pointer, std.VectorVectorInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorVectorUInt* pointer, std.VectorVectorUInt* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorVectorDouble* pointer, std.VectorVectorDouble* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    internal unsafe static void ConstructElement(std.VectorVectorCompX* pointer, std.VectorVectorCompX* value)
    {
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                CopyConstruct(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, pointer);
            }
        }
    }

    /// <summary>
    /// Same in-place double exchange as SwapDoubles.
    /// </summary>
    internal unsafe static void SwapDoubleValues(double* left, double* right)
    {
        if (left != right)
        {
            double temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    /// <summary>
    /// Single-iterator form that returns the random-access tag it was given.
    /// </summary>
    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, double** iterator)
    {
        return tag;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, int** iterator)
    {
        return tag;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, byte** iterator)
    {
        return tag;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, sbyte*** iterator)
    {
        return tag;
    }

    /// <summary>
    /// Every SwapContents overload forwards to swap, exchanging the two vectors' contents.
    /// </summary>
    internal unsafe static void SwapContents(std.VectorCompX* left, std.VectorCompX* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorDouble* left, std.VectorDouble* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorInt* left, std.VectorInt* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorUC* left, std.VectorUC* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorUInt* left, std.VectorUInt* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorVectorUC* left, std.VectorVectorUC* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorVectorInt* left, std.VectorVectorInt* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorVectorUInt* left, std.VectorVectorUInt* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorVectorDouble* left, std.VectorVectorDouble* right)
    {
        swap(left, right);
    }

    internal unsafe static void SwapContents(std.VectorVectorCompX* left, std.VectorVectorCompX* right)
    {
        swap(left, right);
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, uint** iterator)
    {
        return tag;
    }

    /// <summary>
    /// Every AllocatorsEqual overload returns true. The allocators hold no state, so storage from
    /// one can be released through another, and vector swaps can trade buffers directly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorCompX* left, std.AllocatorCompX* right)
    {
        return true;
    }

    /// <summary>
    /// Exchanges two CompX buffer pointers, skipping the work when both arguments are the same
    /// slot.
    /// </summary>
    internal unsafe static void Swap(CompX** left, CompX** right)
    {
        if (left != right)
        {
            CompX* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorDouble* left, std.AllocatorDouble* right)
    {
        return true;
    }

    internal unsafe static void Swap(double** left, double** right)
    {
        if (left != right)
        {
            double* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorInt* left, std.AllocatorInt* right)
    {
        return true;
    }

    internal unsafe static void Swap(int** left, int** right)
    {
        if (left != right)
        {
            int* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorUC* left, std.AllocatorUC* right)
    {
        return true;
    }

    internal unsafe static void Swap(byte** left, byte** right)
    {
        if (left != right)
        {
            byte* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorVectorCompX* left, std.AllocatorVectorCompX* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.VectorCompX** left, std.VectorCompX** right)
    {
        if (left != right)
        {
            std.VectorCompX* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorVectorDouble* left, std.AllocatorVectorDouble* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.VectorDouble** left, std.VectorDouble** right)
    {
        if (left != right)
        {
            std.VectorDouble* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorVectorInt* left, std.AllocatorVectorInt* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.VectorInt** left, std.VectorInt** right)
    {
        if (left != right)
        {
            std.VectorInt* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorVectorUC* left, std.AllocatorVectorUC* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.VectorUC** left, std.VectorUC** right)
    {
        if (left != right)
        {
            std.VectorUC* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorVectorUInt* left, std.AllocatorVectorUInt* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.VectorUInt** left, std.VectorUInt** right)
    {
        if (left != right)
        {
            std.VectorUInt* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.AllocatorUInt* left, std.AllocatorUInt* right)
    {
        return true;
    }

    /// <summary>
    /// Pointer exchange for unsigned-int buffers, with the same self-swap check as the other Swap
    /// overloads.
    /// </summary>
    internal unsafe static void Swap(uint** left, uint** right)
    {
        if (left != right)
        {
            uint* temp = *left;
            *left = *right;
            *right = temp;
        }
    }
}
