/*
 * Holds the module's start-up and exit handling plus raw-memory helpers for the vector structs.
 * ModuleConstructor runs when the assembly loads, builds a LanguageSupport on the stack and hands
 * it to Initialize. _Initialize steps through the progress states, sets up the process and
 * app-domain exit lists and registers unload events. At exit, the two callbacks send their encoded
 * lists through RunExitList, which calls the entries last first. The vector helpers read first,
 * last and end at fixed byte offsets, so one routine serves every element type once given its
 * size. On top of them, byte planes (vectors of rows) are resized, measured, turned into 24 bpp
 * bitmaps or saved, bitmaps are read into ARGB ints, and curves are written as text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static bool perProcessInitialized;

    internal static bool nativeInitialized;

    /// <summary>
    /// Set to true as the last step of _Initialize, so it stays false if any earlier step threw.
    /// </summary>
    internal static bool initializationComplete;

    internal static bool nativeInitializedFromCctor;

    internal static int domainCount;

    internal static unsafe std._Fac_node* _Fac_head;

    // The process-wide exit list: size in entries, encoded begin and end.
    internal static ulong __exit_list_size;

    /// <summary>
    /// Encoded pointer to the first entry of the process exit list; it is decoded before every use
    /// and set to null once RunExitList has run the list.
    /// </summary>
    internal static unsafe void* __onexitbegin_m;

    /// <summary>
    /// Encoded pointer just past the last used entry; after decoding, end minus begin is the number
    /// of registered functions.
    /// </summary>
    internal static unsafe void* __onexitend_m;

    internal static int _fmode;

    internal static int _commode;

    internal static int __globallocalestatus;

    internal static int __defaultmatherr;

    internal static __enative_startup_state __native_startup_state;

    // Not inside DllMain.
    internal static uint __native_dllmain_reason = uint.MaxValue;

    internal static uint __native_vcclrit_reason = uint.MaxValue;

    // The module constructor: initialises the C++ module when the assembly loads.
    [ModuleInitializer]
    internal static unsafe void ModuleConstructor()
    {
        // Lives in this method's stack frame and Initialize receives only its address, so nothing
        // may keep that pointer past this call.
        CrtImplementationDetails.LanguageSupport languageSupport;
        ConstructLanguageSupport(&languageSupport);
        try
        {
            Initialize(&languageSupport);
        }
        finally
        {
            // Runs even when Initialize throws, so the language support is torn down on both paths
            // before an exception leaves the module initializer.
            DestroyLanguageSupport(&languageSupport);
        }
    }

    // No native per-process or native start-up code is linked in.
    internal static bool HasPerProcess()
    {
        return false;
    }

    internal static bool HasNative()
    {
        return false;
    }

    internal static unsafe void CallDomainCallback()
    {
        DomainCallback(null);
    }

    internal static unsafe void _Initialize(CrtImplementationDetails.LanguageSupport* languageSupport)
    {
        // Each phase below is bracketed by Started and Finished, so if a step throws, the state
        // left at Started marks the phase that failed.
        vtablesState = Progress.State.Finished;
        // Only the default application domain does the default-domain setup; other domains go
        // straight to the exit-list setup.
        if (AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            InitializeDefaultDomain(languageSupport);
        }
        perProcessState = Progress.State.Started;
        _initatexit_m();
        perProcessState = Progress.State.Finished;
        perAppDomainState = Progress.State.Started;
        _initatexit_app_domain();
        perAppDomainState = Progress.State.Finished;
        RegisterUnloadEvents(languageSupport);
        unloadRegistered = 1;
        moduleInitialized = true;
        initializationComplete = true;
    }

    internal static unsafe void CallExitDefaultDomain()
    {
        ExitDefaultDomain(null);
    }

    internal static unsafe void _exit_callback()
    {
        // The process list and the app-domain list share RunExitList; only the three fields passed
        // by reference differ.
        RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
    }

    internal static unsafe void _app_exit_callback()
    {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
    }

    // Calls the entries last first, then frees the list and releases the lock.
    private static unsafe void RunExitList(ref void* begin, ref void* end, ref ulong size)
    {
        // A size of zero, as a previous run leaves it, means there is nothing to call or free.
        if (size == 0)
        {
            return;
        }
        void** first = (void**)_decode_pointer(begin);
        try
        {
            // Walks from the last registered entry down to the first, so functions run in reverse
            // order of registration: with a, b and c registered, c runs first and a last.
            for (void** entry = (void**)_decode_pointer(end) - 1; entry >= first; entry--)
            {
                // Each entry is decoded and then overwritten with an encoded null before its
                // function is called, so a nested run over the same list finds an empty slot
                // instead of calling it again.
                void* function = _decode_pointer(*entry);
                *entry = _encoded_null();
                // Null slots, such as ones already cleared this way, are skipped.
                if (function != null)
                {
                    ((delegate*<void>)function)();
                }
            }
        }
        finally
        {
            // The buffer is freed and all three fields reset even when a called function throws.
            // For the app-domain list, a later _atexit_m_appdomain then returns -1 because the
            // size is zero.
            Marshal.FreeHGlobal((IntPtr)first);
            begin = null;
            end = null;
            size = 0;
            ReleaseLock();
        }
    }

    internal static unsafe int _atexit_m_appdomain(delegate*<void> function)
    {
        // Zero capacity means no list is allocated, so registration is refused with -1 before any
        // lock is taken.
        if (__exit_list_size_app_domain == 0)
        {
            return -1;
        }
        EnterLock();
        try
        {
            void** first = (void**)_decode_pointer(__onexitbegin_app_domain);
            // used counts the entries between the decoded begin and end, for example 3 when end
            // lies three pointers past begin.
            ulong used = (ulong)((void**)_decode_pointer(__onexitend_app_domain) - first);
            // A full buffer doubles: 32 used of 32 becomes room for 64, a reallocation to 64 * 8 =
            // 512 bytes. Begin is re-encoded because the block may move.
            if (used == __exit_list_size_app_domain)
            {
                __exit_list_size_app_domain *= 2;
                first = (void**)Marshal.ReAllocHGlobal((IntPtr)first, (IntPtr)(long)(__exit_list_size_app_domain * (ulong)sizeof(void*)));
                __onexitbegin_app_domain = _encode_pointer(first);
            }
            // The new function goes into slot used and end moves one past it. Both are stored
            // encoded, matching how RunExitList decodes them.
            first[used] = _encode_pointer(function);
            __onexitend_app_domain = _encode_pointer(first + used + 1);
            return 0;
        }
        finally
        {
            // Released in finally, so an out-of-memory error from ReAllocHGlobal does not leave
            // the lock held.
            ExitLock();
        }
    }

    // The lock object, held through a GCHandle in lockHandle.
    internal static unsafe void AllocateLockHandle(object value)
    {
        // GCHandle.Alloc keeps the lock object alive and reachable without a managed reference.
        // The handle is kept as a raw pointer in lockHandle until FreeLockHandle frees it.
        lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object GetLockObject()
    {
        // Returns null without touching a handle when none has been allocated.
        return lockHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(lockHandle)).Target;
    }

    internal static unsafe void FreeLockHandle()
    {
        // Must follow AllocateLockHandle, since GCHandle.FromIntPtr rejects a zero handle.
        // Clearing lockHandle afterwards makes GetLockObject report no lock.
        GCHandle.FromIntPtr(new IntPtr(lockHandle)).Free();
        lockHandle = null;
    }

    // ~_Fac_node: releases its facet (at offset 8).
    internal static unsafe void Destroy(std._Fac_node* node)
    {
        // Whatever ReleaseFacet returns for this node's facet goes to delete; the node itself is
        // not freed here.
        delete(ReleaseFacet((std.locale.facet*)node->_Facptr));
    }

    internal static void bzn()
    {
    }

    // Vectors: the proxy at 0, then first / last / end at 24 / 32 / 40.
    private static unsafe byte** First(void* vector)
    {
        // 24 is the size of the _Val part (16-byte container base plus the padded allocator), so
        // _Myfirst follows it; Last and End are the next two pointer slots.
        return (byte**)((byte*)vector + 24);
    }

    private static unsafe byte** Last(void* vector)
    {
        return (byte**)((byte*)vector + 32);
    }

    private static unsafe byte** End(void* vector)
    {
        return (byte**)((byte*)vector + 40);
    }

    private static unsafe ulong Count(void* vector, int size)
    {
        // The byte distance from first to last divided by the element size: 48 bytes of ints gives
        // 12, and an empty vector with null pointers gives 0.
        return (ulong)(*Last(vector) - *First(vector)) / (ulong)size;
    }

    // resize(count, value) for elements of size bytes.
    private static unsafe void ResizeVector(void* vector, ulong count, void* value, int size)
    {
        // old is read before any reallocation because both the copy and the fill need the original
        // element count.
        ulong old = Count(vector, size);
        // Grows only when count exceeds the capacity (end minus first, in elements), and the new
        // buffer holds exactly count elements with no spare room. For example, 3 ints with room
        // for 4 resized to 6 get a new 24-byte buffer.
        if (count > (ulong)(*End(vector) - *First(vector)) / (ulong)size)
        {
            byte* data = (byte*)@new(count * (ulong)size);
            // Copies only the old elements, old * size bytes (12 in the example), before the old
            // buffer is deleted.
            Buffer.MemoryCopy(*First(vector), data, count * (ulong)size, old * (ulong)size);
            delete(*First(vector));
            *First(vector) = data;
            *End(vector) = data + count * (ulong)size;
        }
        // Only slots from old up to count receive value; in the example these are slots 3, 4 and
        // 5. On a shrink the loop does nothing and only last moves, so trailing elements are cut
        // off without being destroyed.
        for (ulong i = old; i < count; i++)
        {
            Buffer.MemoryCopy(value, *First(vector) + i * (ulong)size, size, size);
        }
        *Last(vector) = *First(vector) + count * (ulong)size;
    }

    internal static unsafe void resize(std.VectorDouble* vector, ulong count, double value)
    {
        // value is a by-value parameter, so its address stays valid for the element copies inside
        // ResizeVector.
        ResizeVector(vector, count, &value, sizeof(double));
    }

    internal static unsafe void resize(std.VectorInt* vector, ulong count, int value)
    {
        ResizeVector(vector, count, &value, sizeof(int));
    }

    internal static unsafe void resize(std.VectorUC* vector, ulong count, byte value)
    {
        ResizeVector(vector, count, &value, sizeof(byte));
    }

    internal static unsafe void resize(std.VectorUInt* vector, ulong count, uint value)
    {
        ResizeVector(vector, count, &value, sizeof(uint));
    }

    internal static unsafe byte* At(std.VectorUC* vector, ulong index)
    {
        // No bounds check: index is simply a byte offset from first.
        return *First(vector) + index;
    }

    internal static unsafe std.VectorUC* At(std.VectorVectorUC* vector, ulong index)
    {
        // Indexing through a VectorUC* steps 48 bytes per row, so row 2 sits 96 bytes after first.
        return (std.VectorUC*)*First(vector) + index;
    }

    // H rows of W zero bytes.
    internal static unsafe void Resize(std.VectorVectorUC* T, int W, int H)
    {
        // Rows past H own byte buffers, and ResizeVector only moves last on a shrink, so those
        // rows are destroyed first.
        if ((ulong)H < Count(T, sizeof(std.VectorUC)))
        {
            _Destroy_range(At(T, (ulong)H), (std.VectorUC*)*Last(T), null);
        }
        std.VectorUC empty = default(std.VectorUC);
        // New rows start as default(VectorUC): all pointers null and size 0.
        ResizeVector(T, (ulong)H, &empty, sizeof(std.VectorUC));
        // Every row, kept or new, is then resized to W with 0: a longer row is cut and a shorter
        // one padded with zeros. For example, a 2x2 plane resized to W=3, H=3 adds one zero to
        // rows 0 and 1, and row 2 becomes three zeros.
        for (int y = 0; y < H; y++)
        {
            resize(At(T, (ulong)y), (ulong)W, 0);
        }
    }

    internal static unsafe int GetW(std.VectorVectorUC* T)
    {
        // Width comes from row 0 alone and the other rows are not checked; a plane with no rows
        // has width 0 without any row being read.
        return GetH(T) == 0 ? 0 : (int)Count(At(T, 0), sizeof(byte));
    }

    internal static unsafe int GetH(std.VectorVectorUC* T)
    {
        return (int)Count(T, sizeof(std.VectorUC));
    }

    // Destroys the vectors in [first, last): their elements (vectors themselves at depth 2), buffers and proxies.
    private static unsafe void DestroyVectors(void* first, void* last, int depth)
    {
        // Steps 48 bytes, the size of one vector struct, from first up to last.
        for (byte* vector = (byte*)first; vector < (byte*)last; vector += 48)
        {
            // At depth 2 the elements are vectors themselves, so their buffers and proxies go
            // before the outer buffer. At depth 1 only each vector's own buffer and proxy are
            // freed.
            if (depth > 1)
            {
                DestroyVectors(*First(vector), *Last(vector), depth - 1);
            }
            delete(*First(vector));
            // The cast to VectorValCompX* works for every element type because all VectorVal
            // structs share one layout at offset 0.
            FreeProxy((std.VectorValCompX*)vector);
        }
    }

    /// <summary>
    /// The allocator and tag arguments are ignored; the depth comes from the pointer type, 1 for
    /// vectors of values and 2 for vectors of vectors.
    /// </summary>
    internal static unsafe void _Destroy_range(std.VectorCompX* first, std.VectorCompX* last, std.AllocatorVectorCompX* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 1);
    internal static unsafe void _Destroy_range(std.VectorDouble* first, std.VectorDouble* last, std.AllocatorVectorDouble* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 1);
    internal static unsafe void _Destroy_range(std.VectorInt* first, std.VectorInt* last, std.AllocatorVectorInt* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 1);
    internal static unsafe void _Destroy_range(std.VectorUC* first, std.VectorUC* last, std.AllocatorVectorUC* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 1);
    internal static unsafe void _Destroy_range(std.VectorUInt* first, std.VectorUInt* last, std.AllocatorVectorUInt* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 1);
    internal static unsafe void _Destroy_range(std.VectorVectorUC* first, std.VectorVectorUC* last, std.AllocatorVectorVectorUC* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 2);
    internal static unsafe void _Destroy_range(std.VectorVectorInt* first, std.VectorVectorInt* last, std.AllocatorVectorVectorInt* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 2);
    internal static unsafe void _Destroy_range(std.VectorVectorUInt* first, std.VectorVectorUInt* last, std.AllocatorVectorVectorUInt* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 2);
    internal static unsafe void _Destroy_range(std.VectorVectorDouble* first, std.VectorVectorDouble* last, std.AllocatorVectorVectorDouble* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 2);
    internal static unsafe void _Destroy_range(std.VectorVectorCompX* first, std.VectorVectorCompX* last, std.AllocatorVectorVectorCompX* allocator, std._Nonscalar_ptr_iterator_tag tag) => DestroyVectors(first, last, 2);

    // Copy constructor: a new buffer with the source's elements (of size bytes; vectors of inner-size elements when inner > 0).
    private static unsafe void CopyVector(void* target, void* source, int size, int inner)
    {
        // bytes is the source length; the copy's capacity equals its size, so last and end both
        // sit bytes past first.
        ulong bytes = (ulong)(*Last(source) - *First(source));
        byte* data = (byte*)@new(bytes);
        // The copy gets a proxy of its own, so it does not share the source's aux block.
        AllocateProxy((std.VectorValCompX*)target, null);
        *First(target) = data;
        *Last(target) = data + bytes;
        *End(target) = data + bytes;
        // An inner of 0 means plain values, copied in one block.
        if (inner == 0)
        {
            Buffer.MemoryCopy(*First(source), data, bytes, bytes);
            return;
        }
        // Otherwise each element is an inner vector copied with its own buffer and proxy, stepping
        // by size and passing inner as the element size. A 3-row plane has bytes = 144 and copies
        // rows at offsets 0, 48 and 96.
        for (ulong i = 0; i < bytes; i += (ulong)size)
        {
            CopyVector(data + i, *First(source) + i, inner, 0);
        }
    }

    internal static unsafe void CopyConstruct(std.VectorCompX* target, std.VectorCompX* source) => CopyVector(target, source, sizeof(CompX), 0);
    internal static unsafe void CopyConstruct(std.VectorDouble* target, std.VectorDouble* source) => CopyVector(target, source, sizeof(double), 0);
    internal static unsafe void CopyConstruct(std.VectorInt* target, std.VectorInt* source) => CopyVector(target, source, sizeof(int), 0);
    internal static unsafe void CopyConstruct(std.VectorUC* target, std.VectorUC* source) => CopyVector(target, source, sizeof(byte), 0);
    internal static unsafe void CopyConstruct(std.VectorUInt* target, std.VectorUInt* source) => CopyVector(target, source, sizeof(uint), 0);
    internal static unsafe void CopyConstruct(std.VectorVectorUC* target, std.VectorVectorUC* source) => CopyVector(target, source, sizeof(std.VectorUC), sizeof(byte));
    internal static unsafe void CopyConstruct(std.VectorVectorInt* target, std.VectorVectorInt* source) => CopyVector(target, source, sizeof(std.VectorInt), sizeof(int));
    internal static unsafe void CopyConstruct(std.VectorVectorUInt* target, std.VectorVectorUInt* source) => CopyVector(target, source, sizeof(std.VectorUInt), sizeof(uint));
    internal static unsafe void CopyConstruct(std.VectorVectorDouble* target, std.VectorVectorDouble* source) => CopyVector(target, source, sizeof(std.VectorDouble), sizeof(double));
    internal static unsafe void CopyConstruct(std.VectorVectorCompX* target, std.VectorVectorCompX* source) => CopyVector(target, source, sizeof(std.VectorCompX), sizeof(CompX));

    // swap: exchanges first / last / end; each proxy stays with its container.
    private static unsafe void SwapVectors(void* left, void* right)
    {
        // Only the three storage pointers are exchanged and no element is copied. Each aux block
        // keeps pointing at its own container while the buffers change hands.
        Swap(First(left), First(right));
        Swap(Last(left), Last(right));
        Swap(End(left), End(right));
    }

    internal static unsafe void swap(std.VectorCompX* left, std.VectorCompX* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorDouble* left, std.VectorDouble* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorInt* left, std.VectorInt* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorUC* left, std.VectorUC* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorVectorCompX* left, std.VectorVectorCompX* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorVectorDouble* left, std.VectorVectorDouble* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorVectorInt* left, std.VectorVectorInt* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorVectorUC* left, std.VectorVectorUC* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorVectorUInt* left, std.VectorVectorUInt* right) => SwapVectors(left, right);
    internal static unsafe void swap(std.VectorUInt* left, std.VectorUInt* right) => SwapVectors(left, right);

    // Iterator +=: the element pointer sits at offset 8.
    private static unsafe void* AdvanceIterator(void* iterator, long offset, int size)
    {
        *(byte**)((byte*)iterator + 8) += offset * size;
        // Advancing a double iterator by 3 moves its pointer 24 bytes, and a negative offset moves
        // it back; the same iterator is returned, as += does.
        return iterator;
    }

    internal static unsafe void* Advance(std.VectorDoubleConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(double));
    internal static unsafe void* Advance(std.VectorCompXConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(CompX));
    internal static unsafe void* Advance(std.VectorIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(int));
    internal static unsafe void* Advance(std.VectorUCConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(byte));
    internal static unsafe void* Advance(std.VectorVectorCompXConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorCompX));
    internal static unsafe void* Advance(std.VectorVectorDoubleConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorDouble));
    internal static unsafe void* Advance(std.VectorVectorIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorInt));
    internal static unsafe void* Advance(std.VectorVectorUCConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorUC));
    internal static unsafe void* Advance(std.VectorVectorUIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorUInt));
    internal static unsafe void* Advance(std.VectorVectorVectorUCConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorVectorUC));
    internal static unsafe void* Advance(std.VectorVectorVectorIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorVectorInt));
    internal static unsafe void* Advance(std.VectorVectorVectorUIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorVectorUInt));
    internal static unsafe void* Advance(std.VectorVectorVectorDoubleConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorVectorDouble));
    internal static unsafe void* Advance(std.VectorVectorVectorCompXConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(std.VectorVectorCompX));
    /// <summary>
    /// A char* element is itself a pointer, so each step is sizeof(sbyte*).
    /// </summary>
    internal static unsafe void* Advance(std.VectorCharPtrConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(sbyte*));
    internal static unsafe void* Advance(std.VectorUIntConstIterator* iterator, long offset) => AdvanceIterator(iterator, offset, sizeof(uint));

    // Three planes into a 24 bpp bitmap; 1x1 when their sizes differ or are empty.
    internal static unsafe Bitmap V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB)
    {
        int w = GetW(TR);
        int h = GetH(TR);
        // For example, a 2x3 red plane with a 3x3 green one gives a 1x1 bitmap.
        if (w != GetW(TG) || w != GetW(TB) || h != GetH(TG) || h != GetH(TB) || w <= 0 || h <= 0)
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }
        return PlanesToBmp(TR, TG, TB, w, h);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB, string fnOUT)
    {
        int w = GetW(TR);
        int h = GetH(TR);
        // There is no empty check here: a zero width or height reaches the Bitmap constructor,
        // whose ArgumentException becomes false.
        if (w != GetW(TG) || w != GetW(TB) || h != GetH(TG) || h != GetH(TB))
        {
            return false;
        }
        Bitmap bmp;
        try
        {
            bmp = PlanesToBmp(TR, TG, TB, w, h);
        }
        catch (ArgumentException)
        {
            return false;
        }
        try
        {
            // A failed save surfaces as ExternalException and also becomes false; the bitmap is
            // disposed on every path once it exists.
            bmp.Save(fnOUT, ImageFormat.Bmp);
        }
        catch (ExternalException)
        {
            return false;
        }
        finally
        {
            bmp.Dispose();
        }
        return true;
    }

    private static unsafe Bitmap PlanesToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB, int w, int h)
    {
        Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
        BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
        // In a 24 bpp buffer each row is padded to Stride bytes: width 5 needs 15 bytes and gets a
        // stride of 16, and the padding bytes stay zero.
        byte[] bits = new byte[data.Stride * h];
        for (int y = 0; y < h; y++)
        {
            for (int x = 0; x < w; x++)
            {
                // Pixels are stored as blue, green, red, so TB fills the first byte and TR the
                // third.
                int pos = y * data.Stride + x * 3;
                bits[pos] = *At(At(TB, (ulong)y), (ulong)x);
                bits[pos + 1] = *At(At(TG, (ulong)y), (ulong)x);
                bits[pos + 2] = *At(At(TR, (ulong)y), (ulong)x);
            }
        }
        // The whole buffer, padding included, goes to Scan0 in one copy, and UnlockBits then
        // commits it to the bitmap.
        Marshal.Copy(bits, 0, data.Scan0, bits.Length);
        bmp.UnlockBits(data);
        return bmp;
    }

    // W*H ints row by row, each the packed ARGB of its pixel; the caller frees the buffer with Marshal.FreeHGlobal.
    internal static unsafe int* BmpToI(Bitmap bmp, int* W, int* H)
    {
        *W = bmp.Width;
        *H = bmp.Height;
        // The block is W*H*4 bytes from AllocHGlobal.
        int* pixels = (int*)Marshal.AllocHGlobal(*W * *H * sizeof(int));
        for (int y = 0; y < *H; y++)
        {
            for (int x = 0; x < *W; x++)
            {
                // Index y*W+x lays rows end to end, so with W=4 pixel (1, 2) goes to slot 9.
                // ToArgb packs alpha into the top byte, followed by red, green and blue.
                pixels[y * *W + x] = bmp.GetPixel(x, y).ToArgb();
            }
        }
        return pixels;
    }

    // A curve: width (1 for 0), colour, then one "x y" line per point when both vectors have the same size.
    internal static unsafe void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // notnew true appends to an existing file; false overwrites it.
        StreamWriter srout = new StreamWriter(fn, notnew);
        try
        {
            // fr-FR formats doubles with a decimal comma, so 1.5 is written as 1,5, and the space
            // still separates x from y.
            CultureInfo culture = CultureInfo.CreateSpecificCulture("fr-FR");
            srout.WriteLine("NEW");
            // A width of 0 is written as 1; any other value, including a negative one, is written
            // as given.
            srout.WriteLine((_tt == 0 ? 1 : _tt).ToString());
            srout.WriteLine(tR.ToString());
            srout.WriteLine(tG.ToString());
            srout.WriteLine(tB.ToString());
            srout.WriteLine(tA.ToString());
            ulong count = Count(tabMinute, sizeof(double));
            // When the two vectors differ in length, only the header lines are written and no
            // points.
            if (count == Count(tabIntensity, sizeof(double)))
            {
                for (ulong i = 0; i < count; i++)
                {
                    double* x = (double*)*First(tabMinute) + i;
                    double* y = (double*)*First(tabIntensity) + i;
                    srout.WriteLine(x->ToString(culture) + " " + y->ToString(culture));
                }
            }
        }
        finally
        {
            // Closing in finally flushes whatever was written, even if formatting throws.
            srout.Close();
        }
    }
}
