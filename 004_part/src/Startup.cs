// The C++ module start-up types (CRT implementation details) this part uses.
namespace CrtImplementationDetails
{
    // Offset 0: the GCHandle of the message reported when loading fails.
    internal struct LanguageSupport
    {
        private GcrootString _message;
    }
}

// gcroot<String^>: one GCHandle.
internal unsafe struct GcrootString
{
    /// <summary>
    /// A void* keeps this struct one pointer wide, so _message alone fills offset 0 of
    /// LanguageSupport.
    /// </summary>
    private void* _handle;
}

internal class Progress
{
    internal enum State
    {
        Uninitialized,
        Started,
        Finished
    }
}

internal class ThisModule
{
}

internal enum __enative_startup_state
{
    /// <summary>
    /// The values are 0, 1, 2 in declaration order, so keep that order when adding members.
    /// </summary>
    __uninitialized,
    __initializing,
    __initialized
}

internal struct HINSTANCE__ { }
internal struct _EXCEPTION_POINTERS { }
internal struct _startupinfo { }
internal struct _iobuf { }
internal struct _s__ThrowInfo { }
internal struct _exception { }
