/*
 * Gives C# structs the memory layout of VC9 std::vector objects and their library plumbing, so
 * that vectors held in native memory can be read and resized from C#. VectorUC, VectorInt and
 * VectorDouble get their size and elements from the _Myfirst and _Mylast pointers. Their Resize
 * methods pin the struct and pass its address to Module1.VcResize, which finds the three pointers
 * at offsets 24, 32 and 40. VectorVectorUC hands out rows as VectorUC pointers, so a plane is
 * reached row by row. The other structs declare only their leading pointer field, and the
 * allocator structs are empty.
 */
using System.Runtime.InteropServices;

namespace std
{
    // VC9 vector, 48 bytes: the _Aux_cont* proxy at 0, then _Myfirst, _Mylast, _Myend at 24, 32, 40.
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorUC
    {
        /// <summary>
        /// With 8-byte pointers, _Myownedaux and the two longs fill the first 24 bytes, which puts
        /// _Myfirst at offset 24 where VcResize expects it; adding, removing or reordering these
        /// fields would move the pointers that VcResize writes.
        /// </summary>
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        /// <summary>
        /// Size is _Mylast minus _Myfirst and capacity is _Myend minus _Myfirst; VcResize keeps
        /// _Mylast at or before _Myend.
        /// </summary>
        internal byte* _Myfirst, _Mylast, _Myend;
        /// <summary>
        /// There is no bounds check, so i must be below Size().
        /// </summary>
        internal byte* At(ulong i) => _Myfirst + i;
        /// <summary>
        /// Pointer difference in elements, not bytes; it is 0 when both pointers are equal,
        /// including when both are null.
        /// </summary>
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
        /// <summary>
        /// fixed pins this struct so its address stays valid while VcResize rewrites the three
        /// pointers through it; for example, Resize(5, 0) on a vector with no capacity allocates 5
        /// bytes, sets them all to 0 and gives Size() 5.
        /// </summary>
        internal void Resize(ulong n, byte v) { fixed (VectorUC* self = &this) Module1.VcResize(self, n, v); }
    }

    /// <summary>
    /// Same 48-byte layout with int elements; VcResize multiplies n by sizeof(int), so n is an
    /// element count, not a byte count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorInt
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal int* _Myfirst, _Mylast, _Myend;
        internal void Resize(ulong n, int v) { fixed (VectorInt* self = &this) Module1.VcResize(self, n, v); }
    }

    /// <summary>
    /// Holds a column of a curve: EcritCourbe writes element i of two of these as one line, and
    /// only when their Size() values match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorDouble
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal double* _Myfirst, _Mylast, _Myend;
        internal double* At(ulong i) => _Myfirst + i;
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
        /// <summary>
        /// New elements take v, and elements below the old size keep their values even when the
        /// buffer moves, because VcResize copies them first.
        /// </summary>
        internal void Resize(ulong n, double v) { fixed (VectorDouble* self = &this) Module1.VcResize(self, n, v); }
    }

    // A plane: H rows of W bytes.
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorVectorUC
    {
        /// <summary>
        /// The same 24-byte prefix lets VcResize grow the row array too, as Module1.Resize does
        /// with default(VectorUC) rows.
        /// </summary>
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        /// <summary>
        /// Each element is a whole 48-byte VectorUC whose own _Myfirst points to that row's bytes,
        /// so the row buffers are separate from this array.
        /// </summary>
        internal VectorUC* _Myfirst, _Mylast, _Myend;
        /// <summary>
        /// Steps in whole VectorUC units of 48 bytes, with no bounds check; i must be below Size().
        /// </summary>
        internal VectorUC* Row(ulong i) => _Myfirst + i;
        /// <summary>
        /// Size() is the row count H; GetW reads the width from row 0 only, so all rows are
        /// expected to have the same length.
        /// </summary>
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
    }

    // Raw buffers of ExtractProfil: element pointer at offset 0.
    internal unsafe struct ByteVector { internal byte* _Myfirst; }
    /// <summary>
    /// These declare only the element pointer at offset 0, with no size fields, so they must not be
    /// passed to VcResize, which writes at offsets 24 to 47.
    /// </summary>
    internal unsafe struct IntVector { internal int* _Myfirst; }
    internal unsafe struct DoubleVector { internal double* _Myfirst; }
    internal unsafe struct RecordVector { internal Record* _Myfirst; }
    /// <summary>
    /// Size = 12 with no fields makes Record* arithmetic step 12 bytes per element while leaving
    /// the content unread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Record { }

    // STL plumbing of src/Module1.cs, plain structs.
    internal unsafe struct _Aux_cont { internal void* _Mycontainer; }
    // Iterators over vector<byte>: container, then the element pointer.
    internal unsafe struct VectorUCConstIterator { internal void* _Mycont; internal byte* _Myptr; }
    /// <summary>
    /// Same layout as VectorUCConstIterator; Module1.Advance moves that iterator's _Myptr by a
    /// signed element count without checking it against the container.
    /// </summary>
    internal unsafe struct VectorUCIterator { internal void* _Mycont; internal byte* _Myptr; }
    // Vectors (VC9 layout above) of uint and CompX; vectors of the vectors; vectors of those.
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorUInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorCompX { internal _Aux_cont* _Myownedaux; }
    /// <summary>
    /// Nested vectors have the same 48 bytes, since a vector's own size does not depend on its
    /// element type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorDouble { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorUInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorCompX { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorVectorUC { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorVectorInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorVectorUInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorVectorDouble { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorVectorCompX { internal _Aux_cont* _Myownedaux; }
    // Allocators (empty).
    internal struct AllocatorUC { } internal struct AllocatorCompX { } internal struct AllocatorDouble { } internal struct AllocatorInt { }
    /// <summary>
    /// Empty structs have sizeof 1 in C# and carry no state.
    /// </summary>
    internal struct AllocatorVectorCompX { } internal struct AllocatorVectorDouble { } internal struct AllocatorVectorInt { } internal struct AllocatorVectorUC { }
    internal struct AllocatorVectorUInt { } internal struct AllocatorVectorVectorUC { } internal struct AllocatorVectorVectorInt { } internal struct AllocatorVectorVectorUInt { }
    internal struct AllocatorVectorVectorDouble { } internal struct AllocatorVectorVectorCompX { } internal struct AllocatorUInt { } internal struct AllocatorAuxCont { }
    // _Vector_val and _Container_base_aux_alloc_real of each allocator, proxy holders: the _Aux_cont* at offset 0.
    internal unsafe struct VectorValUC { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValCompX { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValDouble { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValInt { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorCompX { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValVectorDouble { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValVectorUC { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorUInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValVectorVectorUC { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValVectorVectorUInt { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorDouble { internal _Aux_cont* _Myownedaux; } internal unsafe struct VectorValVectorVectorCompX { internal _Aux_cont* _Myownedaux; }
    /// <summary>
    /// ContainerBaseAuxAllocReal types declare the same single field as the VectorVal types, so
    /// reading a vector's first 8 bytes through either gives the same proxy pointer.
    /// </summary>
    internal unsafe struct ContainerBaseAuxAllocRealUC { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealCompX { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealDouble { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealInt { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorCompX { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealVectorDouble { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealVectorUC { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorUInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUC { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUInt { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorDouble { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealVectorVectorCompX { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValUInt { internal _Aux_cont* _Myownedaux; } internal unsafe struct ContainerBaseAuxAllocRealUInt { internal _Aux_cont* _Myownedaux; }
    // Iterator bases by element (_Ranit, then the _Iterator_with_base under it): the container pointer at offset 0.
    internal unsafe struct RanitUC { internal void* _Mycont; } internal unsafe struct RanitCompX { internal void* _Mycont; }
    internal unsafe struct RanitDouble { internal void* _Mycont; } internal unsafe struct RanitInt { internal void* _Mycont; }
    internal unsafe struct RanitVectorCompX { internal void* _Mycont; } internal unsafe struct RanitVectorDouble { internal void* _Mycont; }
    internal unsafe struct RanitVectorInt { internal void* _Mycont; } internal unsafe struct RanitVectorUC { internal void* _Mycont; }
    internal unsafe struct RanitVectorUInt { internal void* _Mycont; } internal unsafe struct RanitVectorVectorUC { internal void* _Mycont; }
    internal unsafe struct RanitVectorVectorInt { internal void* _Mycont; } internal unsafe struct RanitVectorVectorUInt { internal void* _Mycont; }
    /// <summary>
    /// IteratorWithBase types declare the same single field as the Ranit types, so both read the
    /// same container pointer from an iterator.
    /// </summary>
    internal unsafe struct RanitVectorVectorDouble { internal void* _Mycont; } internal unsafe struct IteratorWithBaseUC { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseCompX { internal void* _Mycont; } internal unsafe struct IteratorWithBaseDouble { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseInt { internal void* _Mycont; } internal unsafe struct IteratorWithBaseVectorCompX { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseVectorDouble { internal void* _Mycont; } internal unsafe struct IteratorWithBaseVectorInt { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseVectorUC { internal void* _Mycont; } internal unsafe struct IteratorWithBaseVectorUInt { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseVectorVectorUC { internal void* _Mycont; } internal unsafe struct IteratorWithBaseVectorVectorInt { internal void* _Mycont; }
    internal unsafe struct IteratorWithBaseVectorVectorUInt { internal void* _Mycont; } internal unsafe struct IteratorWithBaseVectorVectorDouble { internal void* _Mycont; }
}
