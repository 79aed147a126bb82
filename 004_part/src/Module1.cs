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

    [FixedAddressValueType]
    internal static Progress.State vtablesState;

    [FixedAddressValueType]
    internal static bool moduleInitialized;

    [FixedAddressValueType]
    internal static Progress.State nativeState;

    [FixedAddressValueType]
    internal static Progress.State perProcessState;

    [FixedAddressValueType]
    internal static int exitCallbackRun;

    [FixedAddressValueType]
    internal static int unloadRegistered;

    [FixedAddressValueType]
    internal static Progress.State perAppDomainState;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static int lockCount;

    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_amsg_exit", SetLastError = true)]
    public static extern void _amsg_exit(int errorNumber);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Sleep", SetLastError = true)]
    public static extern void Sleep(uint milliseconds);

    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(string message, System.Exception innerException) => MsvcRuntime.ThrowModuleLoadException(message, innerException);

    [SuppressUnmanagedCodeSecurity]
    public static void ThrowModuleLoadException(string message) => MsvcRuntime.ThrowModuleLoadException(message);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReportModuleFailure", SetLastError = true)]
    public static extern void ReportModuleFailure();

    [SuppressUnmanagedCodeSecurity]
    public static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) => MsvcRuntime.ThrowNestedModuleLoadException(innerException, nestedException);

    [SuppressUnmanagedCodeSecurity]
    public static void RegisterUnloadHandler(EventHandler handler) => MsvcRuntime.RegisterUnloadHandler(handler);

    [SuppressUnmanagedCodeSecurity]
    public static void _cexit() => MsvcRuntime._cexit();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "terminate", SetLastError = true)]
    public static extern void terminate();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseFacet", SetLastError = true)]
    public static extern unsafe std.locale.facet* ReleaseFacet(std.locale.facet* facet);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructNative", SetLastError = true)]
    public static extern unsafe std.ac* ConstructNative(std.ac* target, std.ac* source);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DestroyNative", SetLastError = true)]
    public static extern unsafe void DestroyNative(std.ac* target);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NativeCString", SetLastError = true)]
    public static extern unsafe sbyte* NativeCString(std.ac* source);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void* @new(ulong size) => MsvcRuntime.@new(size);

    [SuppressUnmanagedCodeSecurity]
    public static unsafe void delete(void* pointer) => MsvcRuntime.delete(pointer);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DeleteArray", SetLastError = true)]
    public static extern unsafe void DeleteArray(void* pointer);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "AcquireNativeLock", SetLastError = true)]
    public static extern void AcquireNativeLock(int kind);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ReleaseNativeLock", SetLastError = true)]
    public static extern void ReleaseNativeLock(int kind);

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

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern int QueryNativeState();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__set_app_type", SetLastError = true)]
    public static extern void __set_app_type(int type);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_configthreadlocale", SetLastError = true)]
    public static extern int _configthreadlocale(int mode);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetModuleHandleA", SetLastError = true)]
    public static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* moduleName);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__p__commode", SetLastError = true)]
    public static extern unsafe int* __p__commode();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_XcptFilter", SetLastError = true)]
    public static extern unsafe int _XcptFilter(uint code, _EXCEPTION_POINTERS* pointers);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__p__fmode", SetLastError = true)]
    public static extern unsafe int* __p__fmode();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_query_new_mode", SetLastError = true)]
    public static extern int _query_new_mode();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__wgetmainargs", SetLastError = true)]
    public static extern unsafe int __wgetmainargs(int* argc, char*** argv, char*** environment, int doWildcard, _startupinfo* startInfo);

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

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ConstructNative", SetLastError = true)]
    public static extern unsafe std.ac* ConstructNative(std.ac* target, sbyte* text);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxQueryExceptionSize", SetLastError = true)]
    public static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__CxxDetectRethrow", SetLastError = true)]
    public static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);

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

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove_s", SetLastError = true)]
    public static extern unsafe int memmove_s(void* destination, ulong destinationSize, void* source, ulong count);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInVcclrit()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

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

    internal static unsafe int DomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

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

    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        CallDomainCallback();
    }

    [DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(OnDomainUnload);
    }

    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    internal static unsafe int ExitDefaultDomain(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedFromCctor)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitializedFromCctor = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (unloadRegistered != 0 && Interlocked.Exchange(ref exitCallbackRun, 1) == 0)
        {
            bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
            _app_exit_callback();
            if (lastDomain)
            {
                CallExitDefaultDomain();
            }
        }
    }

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
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void Initialize(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((GcrootString*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref domainCount);
                counted = true;
            }
            _Initialize(languageSupport);
        }
        catch (Exception ex)
        {
            if (counted)
            {
                Cleanup(languageSupport, ex);
            }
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
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(void**)handle = pointer.ToPointer();
        return handle;
    }

    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(GcrootString* handle)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Free();
        *(void**)handle = null;
    }

    [DebuggerStepThrough]
    internal unsafe static GcrootString* SetHandleTarget(GcrootString* handle, string value)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        gcHandle.Target = value;
        return handle;
    }

    internal unsafe static string GetHandleTarget(GcrootString* handle)
    {
        GCHandle gcHandle = (GCHandle)new IntPtr(*(void**)handle);
        return (string)gcHandle.Target;
    }

    [SpecialName]
    internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* container, std._Container_base_aux* other)
    {
        return container;
    }

    internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
    {
        if (_atexit_m_appdomain(pf) != 0)
        {
            abort();
        }
    }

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
                AcquireNativeLock(lockKind);
                locked = true;
            }
            while (_Fac_head != null)
            {
                node = _Fac_head;
                _Fac_head = *(std._Fac_node**)_Fac_head;
                DeleteFacNode(node, 1u);
            }
        }
        finally
        {
            if (locked)
            {
                ReleaseNativeLock(lockKind);
            }
        }
    }

    internal unsafe static void* DeleteFacNode(std._Fac_node* node, uint flags)
    {
        Destroy(node);
        if ((flags & 1) != 0)
        {
            delete(node);
        }
        return node;
    }

    [SpecialName]
    internal unsafe static std.ax* AssignNative(std.ax* target, std.ax* source)
    {
        return target;
    }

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

    [DebuggerStepThrough]
    internal unsafe static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(lockHandle));
        }
        return null;
    }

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

    [DebuggerStepThrough]
    internal unsafe static void AddLockReference()
    {
        if (!IsLockCreated())
        {
            object lockObject = new object();
            lockHandle = null;
            AllocateLockHandle(lockObject);
            lockCount = 0;
        }
        lockCount++;
    }

    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        lockCount--;
        if (lockCount == 0)
        {
            FreeLockHandle();
        }
    }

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

    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool created = true;
        int result = 0;
        if (InitializeLock() == created)
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(memory.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool created = true;
        if (InitializeLock() == created)
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal static int _wsetargv()
    {
        return 0;
    }

    internal unsafe static int _matherr(_exception* pexcept)
    {
        return 0;
    }

    internal unsafe static void __set_matherr()
    {
        if (__defaultmatherr != 0)
        {
            return;
        }
        delegate*<_exception*, int> value = &_matherr;
        __setusermatherr_m(value);
    }

    internal static double sqrtl(double _X)
    {
        return Math.Sqrt(_X);
    }

    internal static double sqrt(double _X)
    {
        return Math.Sqrt(_X);
    }

    internal unsafe static std._Aux_cont* ConstructAuxCont(std._Aux_cont* auxCont, std._Container_base_aux* container)
    {
        *(std._Container_base_aux**)auxCont = container;
        return auxCont;
    }

    internal unsafe static std._Container_base_aux* GetAuxContainer(std._Aux_cont* auxCont)
    {
        return *(std._Container_base_aux**)auxCont;
    }

    internal unsafe static std._Container_base_aux* ConstructContainerBase(std._Container_base_aux* container)
    {
        return container;
    }

    internal unsafe static void DestroyContainerBase(std._Container_base_aux* container)
    {
    }

    internal unsafe static std._Iterator_base_aux* ConstructIteratorBase(std._Iterator_base_aux* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static void AdoptContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* container)
    {
        *(void**)iterator = *(void**)container;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(std._Iterator_base_aux* iterator, std._Iterator_base_aux* other)
    {
        return *(void**)iterator == *(void**)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasContainer(std._Iterator_base_aux* iterator)
    {
        return *(void**)iterator != null;
    }

    internal unsafe static void* @new(ulong size, void* where)
    {
        return where;
    }

    internal unsafe static void delete(void* pointer, void* where)
    {
    }

    internal unsafe static void Resize(std.dd* T, int W)
    {
        cbl(T, (ulong)W, 0);
    }

    internal unsafe static void Resize(std.de* T, int W)
    {
        cbr(T, (ulong)W, (byte)0);
    }

    internal unsafe static void Resize(std.dc* T, int W)
    {
        cbf(T, (ulong)W, 0.0);
    }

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

    internal static int GetIntFromStr(string str)
    {
        int Value = 0;
        int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    internal static double GetDoubleFromStr(string str)
    {
        double Value = 0.0;
        double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    internal static string GetStrFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        return GetAttribute(GetTag(doc, TagName)[0], AttributeName);
    }

    internal static int GetIntFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string s = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        int Value = 0;
        int.TryParse(s, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

    internal static double GetDoubleFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string s = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        double Value = 0.0;
        double.TryParse(s, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out Value);
        return Value;
    }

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
                result = ((int)binaryReader.BaseStream.Length / (W * H * Z));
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

    internal static int RawType(string fnIN)
    {
        string name = Path.GetFileNameWithoutExtension(fnIN);
        int W;
        int H;
        int Z;
        try
        {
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(System.Drawing.Bitmap bmp, std.di* IM, std.di* IR, std.di* IG, std.di* IB)
    {
        int width = bmp.Width;
        int height = bmp.Height;
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, width, height);
        Resize(IR, width, height);
        Resize(IG, width, height);
        Resize(IB, width, height);
        Resize(IM, width, height);
        System.Drawing.Imaging.BitmapData data = bmp.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadWrite, bmp.PixelFormat);
        byte[] RGBValues = new byte[data.Stride * data.Height];
        Marshal.Copy(data.Scan0, RGBValues, 0, data.Stride * data.Height);
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            for (int y = 0; y < height; y++)
            {
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *cbt(ccq(IR, (ulong)y), (ulong)x) = RGBValues[offset + 2];
                    *cbt(ccq(IG, (ulong)y), (ulong)x) = RGBValues[offset + 1];
                    *cbt(ccq(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset += 3;
                }
            }
        }
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb || bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
        {
            for (int y = 0; y < height; y++)
            {
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *cbt(ccq(IR, (ulong)y), (ulong)x) = RGBValues[offset + 2];
                    *cbt(ccq(IG, (ulong)y), (ulong)x) = RGBValues[offset + 1];
                    *cbt(ccq(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset += 4;
                }
            }
        }
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            for (int y = 0; y < height; y++)
            {
                int offset = data.Stride * y;
                for (int x = 0; x < width; x++)
                {
                    *cbt(ccq(IR, (ulong)y), (ulong)x) = RGBValues[offset];
                    *cbt(ccq(IG, (ulong)y), (ulong)x) = RGBValues[offset];
                    *cbt(ccq(IB, (ulong)y), (ulong)x) = RGBValues[offset];
                    *cbt(ccq(IM, (ulong)y), (ulong)x) = RGBValues[offset];
                    offset++;
                }
            }
            bmp.UnlockBits(data);
            return true;
        }
        bmp.UnlockBits(data);
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x++)
            {
                int sum = *cbt(ccq(IR, (ulong)y), (ulong)x) + *cbt(ccq(IG, (ulong)y), (ulong)x) + *cbt(ccq(IB, (ulong)y), (ulong)x);
                *cbt(ccq(IM, (ulong)y), (ulong)x) = (byte)(sum / 3);
            }
        }
        return true;
    }

    internal static int TiffMPGetZ(string fn)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        BitmapDecoder bitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        int count = bitmapDecoder.Frames.Count;
        stream.Close();
        return count;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TiffMPGetWHZ(string fn, int* W, int* H, int* Z)
    {
        if (!File.Exists(fn))
        {
            return false;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        *W = (int)tiffBitmapDecoder.Frames[0].PixelWidth;
        *H = (int)tiffBitmapDecoder.Frames[0].PixelHeight;
        *Z = tiffBitmapDecoder.Frames.Count;
        stream.Close();
        return true;
    }

    internal unsafe static int TiffMPToV2UC(string fn, int* number, std.di* IM, std.di* IMR, std.di* IMG, std.di* IMB)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream stream = File.Open(fn, FileMode.Open, FileAccess.Read);
        TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        if (tiffBitmapDecoder.Frames.Count < 1)
        {
            stream.Close();
            return 0;
        }
        if (*number >= tiffBitmapDecoder.Frames.Count)
        {
            *number = tiffBitmapDecoder.Frames.Count - 1;
        }
        if (*number < 0)
        {
            *number = 0;
        }
        BitmapSource source = tiffBitmapDecoder.Frames[*number];
        MemoryStream stream2 = new MemoryStream();
        BitmapEncoder encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(source));
        encoder.Save(stream2);
        stream2.Seek(0, SeekOrigin.Begin);
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(stream2);
        stream.Close();
        BmpToV2UC(bitmap, IM, IMR, IMG, IMB);
        if (source.Format == PixelFormats.Gray16)
        {
            return -10;
        }
        return tiffBitmapDecoder.Frames.Count;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(string fnIN, std.di* IM, std.di* IR, std.di* IG, std.di* IB)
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
            return false;
        }
        catch (IOException)
        {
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
        return BmpToV2UC(bitmap, IM, IR, IG, IB);
    }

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
            return null;
        }
        catch (IOException)
        {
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
        return BmpToI(bitmap, W, H);
    }

    internal unsafe static System.Drawing.Bitmap V2UCToBmp(std.di* TR)
    {
        return V2UCToBmp(TR, TR, TR);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool V2UCToBmp(std.di* TR, string fnOUT)
    {
        return V2UCToBmp(TR, TR, TR, fnOUT);
    }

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

    internal unsafe static void SauvegardeCUR(string fn, sbyte* titre, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        srout.WriteLine("NEWTITRE");
        string str = new string(titre);
        srout.WriteLine(str);
        srout.Close();
    }

    internal unsafe static void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine("NEWTEXT");
        double size = _tt;
        if (_tt <= 6.0)
        {
            size = 6.0;
        }
        srout.WriteLine(size.ToString(culture));
        srout.WriteLine(tR.ToString());
        srout.WriteLine(tG.ToString());
        srout.WriteLine(tB.ToString());
        srout.WriteLine(tA.ToString());
        srout.WriteLine(type.ToString());
        srout.WriteLine(posX.ToString(culture) + " " + posY.ToString(culture));
        string text = new string(TX);
        srout.WriteLine(text);
        srout.Close();
    }

    internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine("NEW");
        int thickness = (_tt > 0) ? _tt : 1;
        srout.WriteLine(thickness.ToString());
        srout.WriteLine(tR.ToString());
        srout.WriteLine(tG.ToString());
        srout.WriteLine(tB.ToString());
        srout.WriteLine(tA.ToString());
        double half = crosssize * 0.5;
        srout.WriteLine((Minute - half).ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine((half + Minute).ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + Intensity.ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + (half + Intensity).ToString(culture));
        srout.WriteLine(Minute.ToString(culture) + " " + (Intensity - half).ToString(culture));
        srout.Close();
    }

    internal unsafe static void SauvegardeCUR(string fn, std.dc* tabMinute, std.dc* tabIntensity, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, byte.MaxValue, notnew);
    }

    internal static void SauvegardeCUR(string fn, double val, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter srout = new StreamWriter(fn, notnew);
        CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
        srout.WriteLine(val.ToString(culture));
        srout.Close();
    }

    internal unsafe static void ResizeWithDefault(std.dc* vector, ulong newSize)
    {
        cbf(vector, newSize, 0.0);
    }

    internal unsafe static void ResizeWithDefault(std.dd* vector, ulong newSize)
    {
        cbl(vector, newSize, 0);
    }

    internal unsafe static void ResizeWithDefault(std.de* vector, ulong newSize)
    {
        cbr(vector, newSize, (byte)0);
    }

    internal unsafe static void ResizeWithDefault(std.dr* vector, ulong newSize)
    {
        ccw(vector, newSize, 0u);
    }

    internal unsafe static void FreeProxy(std.dv* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.dz* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.ed* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.eh* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.el* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.ep* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.et* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.ex* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.fb* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.ff* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.fj* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.fo* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.fs* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static void FreeProxy(std.fw* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.dv* AllocateProxy(std.dv* container, std.ds* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.fx* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ds* ConstructAllocator(std.ds* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ds* AssignAllocator(std.ds* allocator, std.ds* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyRange(std.dc* vector, double* first, double* last)
    {
    }

    internal unsafe static std.dz* AllocateProxy(std.dz* container, std.dw* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.fy* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.dw* ConstructAllocator(std.dw* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.dw* AssignAllocator(std.dw* allocator, std.dw* other)
    {
        return allocator;
    }

    internal unsafe static void Deallocate(std.dw* allocator, double* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static std.ed* AllocateProxy(std.ed* container, std.ea* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.ga* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ea* ConstructAllocator(std.ea* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ea* AssignAllocator(std.ea* allocator, std.ea* other)
    {
        return allocator;
    }

    internal unsafe static std.eh* AllocateProxy(std.eh* container, std.ee* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gc* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ee* ConstructAllocator(std.ee* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ee* AssignAllocator(std.ee* allocator, std.ee* other)
    {
        return allocator;
    }

    internal unsafe static std.el* AllocateProxy(std.el* container, std.ei* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gd* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ei* ConstructAllocator(std.ei* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ei* AssignAllocator(std.ei* allocator, std.ei* other)
    {
        return allocator;
    }

    internal unsafe static std.ep* AllocateProxy(std.ep* container, std.em* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gf* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.em* ConstructAllocator(std.em* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.em* AssignAllocator(std.em* allocator, std.em* other)
    {
        return allocator;
    }

    internal unsafe static std.et* AllocateProxy(std.et* container, std.eq* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gg* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.eq* ConstructAllocator(std.eq* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.eq* AssignAllocator(std.eq* allocator, std.eq* other)
    {
        return allocator;
    }

    internal unsafe static std.ex* AllocateProxy(std.ex* container, std.eu* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gh* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.eu* ConstructAllocator(std.eu* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.eu* AssignAllocator(std.eu* allocator, std.eu* other)
    {
        return allocator;
    }

    internal unsafe static std.fb* AllocateProxy(std.fb* container, std.ey* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gi* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ey* ConstructAllocator(std.ey* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ey* AssignAllocator(std.ey* allocator, std.ey* other)
    {
        return allocator;
    }

    internal unsafe static std.ff* AllocateProxy(std.ff* container, std.fc* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gk* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.fc* ConstructAllocator(std.fc* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.fc* AssignAllocator(std.fc* allocator, std.fc* other)
    {
        return allocator;
    }

    internal unsafe static std.fj* AllocateProxy(std.fj* container, std.fg* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gl* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.fg* ConstructAllocator(std.fg* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.fg* AssignAllocator(std.fg* allocator, std.fg* other)
    {
        return allocator;
    }

    internal unsafe static std.fo* AllocateProxy(std.fo* container, std.fk* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gm* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.fk* ConstructAllocator(std.fk* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.fk* AssignAllocator(std.fk* allocator, std.fk* other)
    {
        return allocator;
    }

    internal unsafe static std.fs* AllocateProxy(std.fs* container, std.fp* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.gn* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.fp* ConstructAllocator(std.fp* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.fp* AssignAllocator(std.fp* allocator, std.fp* other)
    {
        return allocator;
    }

    internal unsafe static std.fw* AllocateProxy(std.fw* container, std.ft* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.go* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.ft* ConstructAllocator(std.ft* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.ft* AssignAllocator(std.ft* allocator, std.ft* other)
    {
        return allocator;
    }

    internal unsafe static void FreeProxy(std.gt* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static ulong MaxSize(std.db* vector)
    {
        return 1152921504606846975uL;
    }

    internal unsafe static void DestroyRange(std.db* vector, CompX* first, CompX* last)
    {
    }

    internal unsafe static std.fx* AllocateProxy(std.fx* container, std.ds* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ds* allocator, CompX* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static void Deallocate(std.gv* allocator, std._Aux_cont* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dc* vector)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static std.fy* AllocateProxy(std.fy* container, std.dw* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static ulong MaxSize(std.dd* vector)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static void DestroyRange(std.dd* vector, int* first, int* last)
    {
    }

    internal unsafe static std.ga* AllocateProxy(std.ga* container, std.ea* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ea* allocator, int* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.de* vector)
    {
        return ulong.MaxValue;
    }

    internal unsafe static void DestroyRange(std.de* vector, byte* first, byte* last)
    {
    }

    internal unsafe static std.gc* AllocateProxy(std.gc* container, std.ee* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ee* allocator, byte* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.df* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gd* AllocateProxy(std.gd* container, std.ei* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ei* allocator, std.db* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dg* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gf* AllocateProxy(std.gf* container, std.em* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.em* allocator, std.dc* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dh* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gg* AllocateProxy(std.gg* container, std.eq* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.eq* allocator, std.dd* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.di* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gh* AllocateProxy(std.gh* container, std.eu* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.eu* allocator, std.de* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dj* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gi* AllocateProxy(std.gi* container, std.ey* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ey* allocator, std.dr* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static std.gt* AllocateProxy(std.gt* container, std.gq* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void FreeProxy(std.hb* container)
    {
        delete(*(void**)container);
    }

    internal unsafe static std.gq* ConstructAllocator(std.gq* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.gq* AssignAllocator(std.gq* allocator, std.gq* other)
    {
        return allocator;
    }

    internal unsafe static ulong MaxSize(std.dk* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gk* AllocateProxy(std.gk* container, std.fc* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.fc* allocator, std.di* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dl* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gl* AllocateProxy(std.gl* container, std.fg* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.fg* allocator, std.dh* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dm* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gm* AllocateProxy(std.gm* container, std.fk* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.fk* allocator, std.dj* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dn* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.gn* AllocateProxy(std.gn* container, std.fp* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.fp* allocator, std.dg* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.dp* vector)
    {
        return 384307168202282325uL;
    }

    internal unsafe static std.go* AllocateProxy(std.go* container, std.ft* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.ft* allocator, std.df* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static std.hg* ConstructIterator(std.hg* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hh* ConstructIterator(std.hh* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hi* ConstructIterator(std.hi* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hj* ConstructIterator(std.hj* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hk* ConstructIterator(std.hk* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hl* ConstructIterator(std.hl* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hm* ConstructIterator(std.hm* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hn* ConstructIterator(std.hn* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ho* ConstructIterator(std.ho* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hp* ConstructIterator(std.hp* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hq* ConstructIterator(std.hq* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hr* ConstructIterator(std.hr* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hs* ConstructIterator(std.hs* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ht* ConstructIterator(std.ht* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hu* ConstructIterator(std.hu* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hv* ConstructIterator(std.hv* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hw* ConstructIterator(std.hw* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hx* ConstructIterator(std.hx* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hy* ConstructIterator(std.hy* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.hz* ConstructIterator(std.hz* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ia* ConstructIterator(std.ia* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ib* ConstructIterator(std.ib* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ic* ConstructIterator(std.ic* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ie* ConstructIterator(std.ie* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ig* ConstructIterator(std.ig* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ih* ConstructIterator(std.ih* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static ulong MaxSize(std.ds* allocator)
    {
        return 1152921504606846975uL;
    }

    internal unsafe static ulong MaxSize(std.dw* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static ulong MaxSize(std.ea* allocator)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static ulong MaxSize(std.ee* allocator)
    {
        return ulong.MaxValue;
    }

    internal unsafe static ulong MaxSize(std.ei* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.em* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.eq* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.eu* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.ey* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.dr* vector)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static void DestroyRange(std.dr* vector, uint* first, uint* last)
    {
    }

    internal unsafe static std.hb* AllocateProxy(std.hb* container, std.gq* allocator)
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
        *(std._Aux_cont**)container = proxy;
        return container;
    }

    internal unsafe static void Deallocate(std.gq* allocator, uint* pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static ulong MaxSize(std.fc* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.fg* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.fk* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.fp* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.ft* allocator)
    {
        return 384307168202282325uL;
    }

    internal unsafe static ulong MaxSize(std.dq* vector)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static void DestroyRange(std.dq* vector, sbyte** first, sbyte** last)
    {
    }

    internal unsafe static void Deallocate(std.ii* allocator, sbyte** pointer, ulong count)
    {
        delete(pointer);
    }

    internal unsafe static std.ch* AddOffset(std.ch* iterator, long offset)
    {
        cvb((std.cj*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.fz* AddOffset(std.fz* iterator, long offset)
    {
        cvf((std.ck*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gb* AddOffset(std.gb* iterator, long offset)
    {
        cvh((std.cl*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.ge* AddOffset(std.ge* iterator, long offset)
    {
        cvl((std.cn*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gj* AddOffset(std.gj* iterator, long offset)
    {
        cvs((std.cr*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gp* AddOffset(std.gp* iterator, long offset)
    {
        cwc((std.cw*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gu* AddOffset(std.gu* iterator, long offset)
    {
        cvd((std.ci*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gw* AddOffset(std.gw* iterator, long offset)
    {
        cvj((std.cm*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gx* AddOffset(std.gx* iterator, long offset)
    {
        cvm((std.co*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gy* AddOffset(std.gy* iterator, long offset)
    {
        cvo((std.cp*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.gz* AddOffset(std.gz* iterator, long offset)
    {
        cvq((std.cq*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.ha* AddOffset(std.ha* iterator, long offset)
    {
        cwd((std.cx*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.hc* AddOffset(std.hc* iterator, long offset)
    {
        cvu((std.cs*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.hd* AddOffset(std.hd* iterator, long offset)
    {
        cvw((std.ct*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.he* AddOffset(std.he* iterator, long offset)
    {
        cvy((std.cu*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.hf* AddOffset(std.hf* iterator, long offset)
    {
        cwa((std.cv*)iterator, offset);
        return iterator;
    }

    internal unsafe static std.il* ConstructIterator(std.il* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.io* ConstructIterator(std.io* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ip* ConstructIterator(std.ip* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.iq* ConstructIterator(std.iq* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.ir* ConstructIterator(std.ir* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static std.it* ConstructIterator(std.it* iterator)
    {
        *(void**)iterator = null;
        return iterator;
    }

    internal unsafe static ulong MaxSize(std.gq* allocator)
    {
        return 4611686018427387903uL;
    }

    internal unsafe static ulong MaxSize(std.ii* allocator)
    {
        return 2305843009213693951uL;
    }

    internal unsafe static void Swap(std._Aux_cont** left, std._Aux_cont** right)
    {
        if (left != right)
        {
            std._Aux_cont* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    internal unsafe static void DestroyElements(double* first, double* last, std.dw* allocator)
    {
    }

    internal unsafe static void DestroyElements(CompX* first, CompX* last, std.ds* allocator)
    {
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ds* other)
    {
        return allocator;
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.dw* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(int* first, int* last, std.ea* allocator)
    {
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ea* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(byte* first, byte* last, std.ee* allocator)
    {
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ee* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.db* first, std.db* last, std.ei* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        cyj(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ei* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dc* first, std.dc* last, std.em* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        cyp(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.em* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dd* first, std.dd* last, std.eq* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        cyw(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.eq* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.de* first, std.de* last, std.eu* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        czd(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.eu* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dr* first, std.dr* last, std.ey* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        czk(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ey* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.di* first, std.di* last, std.fc* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        czv(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.fc* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dh* first, std.dh* last, std.fg* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        dac(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.fg* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dj* first, std.dj* last, std.fk* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        daj(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.fk* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.dg* first, std.dg* last, std.fp* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        daq(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.fp* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(std.df* first, std.df* last, std.ft* allocator)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        dax(first, last, allocator, tag);
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.ft* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(uint* first, uint* last, std.gq* allocator)
    {
    }

    internal unsafe static std.gv* ConvertAllocator(std.gv* allocator, std.gq* other)
    {
        return allocator;
    }

    internal unsafe static void DestroyElements(sbyte** first, sbyte** last, std.ii* allocator)
    {
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.ch* iterator)
    {
        return tag;
    }

    internal unsafe static double* UncheckedBase(double** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, double** first, double** last)
    {
        return tag;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(double** first, double** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static void DestroyElements(double* first, double* last, std.dw* allocator, std._Scalar_ptr_iterator_tag tag)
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

    internal unsafe static std.dc* UncheckedBase(std.dc** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dc** first, std.dc** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dc** first, std.dc** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.di** first, std.di** last)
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

    internal unsafe static void DestroyElements(CompX* first, CompX* last, std.ds* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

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

    internal unsafe static void DestroyElements(int* first, int* last, std.ea* allocator, std._Scalar_ptr_iterator_tag tag)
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

    internal unsafe static void DestroyElements(byte* first, byte* last, std.ee* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static std._Undefined_move_tag MoveCategory(byte** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal unsafe static std.db* UncheckedBase(std.db** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.db** first, std.db** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.db** first, std.db** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.db** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dc** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.dd* UncheckedBase(std.dd** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dd** first, std.dd** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dd** first, std.dd** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dd** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.de* UncheckedBase(std.de** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.de** first, std.de** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.de** first, std.de** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.de** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.dr* UncheckedBase(std.dr** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dr** first, std.dr** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dr** first, std.dr** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dr** iterator)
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

    internal unsafe static std.di* UncheckedBase(std.di** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.di** first, std.di** last)
    {
        return tag;
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.di** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.dh* UncheckedBase(std.dh** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dh** first, std.dh** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dh** first, std.dh** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dh** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.dj* UncheckedBase(std.dj** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dj** first, std.dj** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dj** first, std.dj** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dj** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.dg* UncheckedBase(std.dg** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.dg** first, std.dg** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.dg** first, std.dg** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.dg** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal unsafe static std.df* UncheckedBase(std.df** iterator)
    {
        return *iterator;
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.df** first, std.df** last)
    {
        return tag;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.df** first, std.df** last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Swap_move_tag MoveCategory(std.df** iterator)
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

    internal unsafe static void DestroyElements(uint* first, uint* last, std.gq* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void DestroyElements(sbyte** first, sbyte** last, std.ii* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void DestroyElement(std.ds* allocator, CompX* pointer)
    {
    }

    internal unsafe static void ConstructElement(std.ei* allocator, std.db* pointer, std.db* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cav(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.em* allocator, std.dc* pointer, std.dc* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cba(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.eq* allocator, std.dd* pointer, std.dd* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbj(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.eu* allocator, std.de* pointer, std.de* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbp(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.ey* allocator, std.dr* pointer, std.dr* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                chq(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.fc* allocator, std.di* pointer, std.di* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                ccm(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.fg* allocator, std.dh* pointer, std.dh* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cch(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.fk* allocator, std.dj* pointer, std.dj* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                ccr(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.fp* allocator, std.dg* pointer, std.dg* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cca(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.ft* allocator, std.df* pointer, std.df* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbv(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void SwapDoubles(double* left, double* right)
    {
        if (left != right)
        {
            double temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.ci* iterator, CompX** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.cj* iterator, double** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static double* UncheckedBase(double** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.cl* iterator, byte** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cm* iterator, std.db** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cn* iterator, std.dc** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.co* iterator, std.dd** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cp* iterator, std.de** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cq* iterator, std.dr** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cr* iterator, std.di** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cs* iterator, std.dh** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.ct* iterator, std.dj** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cu* iterator, std.dg** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.cv* iterator, std.df** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.ck* iterator, int** pointer)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal unsafe static std.dc* UncheckedBase(std.dc** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.cx* iterator, uint** pointer)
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

    internal unsafe static std.db* UncheckedBase(std.db** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.dd* UncheckedBase(std.dd** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.de* UncheckedBase(std.de** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.dr* UncheckedBase(std.dr** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static uint* UncheckedBase(uint** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.di* UncheckedBase(std.di** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.dh* UncheckedBase(std.dh** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.dj* UncheckedBase(std.dj** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.dg* UncheckedBase(std.dg** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static std.df* UncheckedBase(std.df** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static sbyte** UncheckedBase(sbyte*** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *iterator;
    }

    internal unsafe static void DestroyElement(CompX* pointer)
    {
    }

    internal unsafe static void ConstructElement(std.db* pointer, std.db* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cav(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dc* pointer, std.dc* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cba(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dd* pointer, std.dd* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbj(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.de* pointer, std.de* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbp(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dr* pointer, std.dr* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                chq(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.di* pointer, std.di* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                ccm(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dh* pointer, std.dh* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cch(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dj* pointer, std.dj* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                ccr(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.dg* pointer, std.dg* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cca(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void ConstructElement(std.df* pointer, std.df* value)
    {
        void* place = pointer;
        bool constructed = false;
        try
        {
            if (pointer != null)
            {
                cbv(pointer, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(pointer, place);
            }
        }
    }

    internal unsafe static void SwapDoubleValues(double* left, double* right)
    {
        if (left != right)
        {
            double temp = *left;
            *left = *right;
            *right = temp;
        }
    }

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

    internal unsafe static void SwapContents(std.db* left, std.db* right)
    {
        dqs(left, right);
    }

    internal unsafe static void SwapContents(std.dc* left, std.dc* right)
    {
        dqt(left, right);
    }

    internal unsafe static void SwapContents(std.dd* left, std.dd* right)
    {
        dqu(left, right);
    }

    internal unsafe static void SwapContents(std.de* left, std.de* right)
    {
        dqv(left, right);
    }

    internal unsafe static void SwapContents(std.dr* left, std.dr* right)
    {
        drb(left, right);
    }

    internal unsafe static void SwapContents(std.di* left, std.di* right)
    {
        dqz(left, right);
    }

    internal unsafe static void SwapContents(std.dh* left, std.dh* right)
    {
        dqy(left, right);
    }

    internal unsafe static void SwapContents(std.dj* left, std.dj* right)
    {
        dra(left, right);
    }

    internal unsafe static void SwapContents(std.dg* left, std.dg* right)
    {
        dqx(left, right);
    }

    internal unsafe static void SwapContents(std.df* left, std.df* right)
    {
        dqw(left, right);
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, uint** iterator)
    {
        return tag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.ds* left, std.ds* right)
    {
        return true;
    }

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
    internal unsafe static bool AllocatorsEqual(std.dw* left, std.dw* right)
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
    internal unsafe static bool AllocatorsEqual(std.ea* left, std.ea* right)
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
    internal unsafe static bool AllocatorsEqual(std.ee* left, std.ee* right)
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
    internal unsafe static bool AllocatorsEqual(std.ei* left, std.ei* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.db** left, std.db** right)
    {
        if (left != right)
        {
            std.db* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.em* left, std.em* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.dc** left, std.dc** right)
    {
        if (left != right)
        {
            std.dc* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.eq* left, std.eq* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.dd** left, std.dd** right)
    {
        if (left != right)
        {
            std.dd* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.eu* left, std.eu* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.de** left, std.de** right)
    {
        if (left != right)
        {
            std.de* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.ey* left, std.ey* right)
    {
        return true;
    }

    internal unsafe static void Swap(std.dr** left, std.dr** right)
    {
        if (left != right)
        {
            std.dr* temp = *left;
            *left = *right;
            *right = temp;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.gq* left, std.gq* right)
    {
        return true;
    }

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
