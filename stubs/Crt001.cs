// A small managed replacement for the MSVC C runtime pieces part 001 calls: operator new, operator delete
// (plain and placement) and free. One heap, the process heap of Marshal.AllocHGlobal.
internal unsafe partial class Module1
{
    /// <summary>
    /// A failed allocation throws OutOfMemoryException, not std::bad_alloc as C++ does.
    /// </summary>
    internal static void* @new(ulong size) => (void*)System.Runtime.InteropServices.Marshal.AllocHGlobal((System.IntPtr)(long)(size == 0UL ? 1UL : size));

    internal static void delete(void* pointer)
    {
        if (pointer != null)
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)pointer);
    }

    internal static void delete(void* pointer, void* place)
    {
    }

    internal static void free(void* pointer) => delete(pointer);
}
