// A small managed replacement for the parts of the MSVC C runtime (msvcr90 / msvcm90) that part 004 reaches:
// operator new / delete, pointer encoding, _cexit, abort, the module unload registration
// and the module load exceptions, as managed code; nothing native is loaded.
using System;
using System.Runtime.InteropServices;

internal static unsafe class MsvcRuntime
{
    // Per-process cookie that encoded pointers are mixed with.
    private static readonly long cookie = new Random().Next(1, int.MaxValue) * 0x10001L;

    internal static void* @new(ulong size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1uL)).ToPointer();
    }

    internal static void delete(void* pointer)
    {
        Marshal.FreeHGlobal((IntPtr)pointer);
    }

    internal static void* _encode_pointer(void* pointer)
    {
        return (void*)((long)pointer ^ cookie);
    }

    internal static void* _decode_pointer(void* pointer)
    {
        return (void*)((long)pointer ^ cookie);
    }

    internal static void* _encoded_null()
    {
        return _encode_pointer(null);
    }

    // No native atexit table or C streams exist here: nothing is left to run or flush.
    internal static void _cexit()
    {
    }

    internal static void abort()
    {
        // Unlike C abort, no SIGABRT handler runs here; FailFast ends the process.
        Environment.FailFast("abort");
    }

    // The module uninitialiser runs at domain unload and at process exit.
    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void ThrowModuleLoadException(string message)
    {
        throw new ModuleLoadException(message, null);
    }

    internal static void ThrowModuleLoadException(string message, Exception innerException)
    {
        throw new ModuleLoadException(message, innerException);
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", nestedException ?? innerException);
    }
}

internal class ModuleLoadException : Exception
{
    internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
