/*
 * Gives managed code fixed memory layouts for native standard library vectors, iterators and their
 * bookkeeping links, so that pointers into native memory can be read field by field. The vector
 * structs hold only pointers. A vector's element count is _Mylast minus _Myfirst, and its capacity
 * is _Myend minus _Myfirst. Nested vectors are walked by indexing _Myfirst, which steps by the
 * 48-byte size of the inner vector struct. From offset zero of a vector, _Myownedaux leads to an
 * _Aux_cont whose _Mycontainer points to a container base, and iterators reach an _Aux_cont
 * through _Mycont.
 */
using System.Runtime.InteropServices;

// The MSVC (VC9) standard library types this part uses.
namespace std
{
    // Vectors: 48 bytes, the _Aux_cont* proxy first, then first / last / end of the elements.
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorCompX
    {
        /// <summary>
        /// Explicit offsets pin every field. Bytes 8 to 23 have no declared field, so nothing in
        /// them is readable through this struct. Size keeps sizeof at 48, which is what makes
        /// indexing an array of these structs land on each element's start.
        /// </summary>
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// All three pointers point into one native buffer. The elements in use run from _Myfirst
        /// up to but not including _Mylast, so _Myfirst equal to _Mylast means the vector has no
        /// elements.
        /// </summary>
        [FieldOffset(24)] public CompX* _Myfirst;
        /// <summary>
        /// _Mylast ends the used elements and _Myend ends the allocated buffer. The slots from
        /// _Mylast up to _Myend are allocated but hold no live elements.
        /// </summary>
        [FieldOffset(32)] public CompX* _Mylast;
        [FieldOffset(40)] public CompX* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorDouble
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// C# pointer subtraction divides the byte distance by the element size. If _Mylast lies 24
        /// bytes past _Myfirst, _Mylast - _Myfirst gives 24 / sizeof(double) = 3, and the valid
        /// elements are _Myfirst[0] to _Myfirst[2].
        /// </summary>
        [FieldOffset(24)] public double* _Myfirst;
        [FieldOffset(32)] public double* _Mylast;
        [FieldOffset(40)] public double* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// Capacity works the same way. If _Myend lies 40 bytes past _Myfirst, _Myend - _Myfirst
        /// gives 40 / sizeof(int) = 10 slots, whatever the count up to _Mylast is.
        /// </summary>
        [FieldOffset(24)] public int* _Myfirst;
        [FieldOffset(32)] public int* _Mylast;
        [FieldOffset(40)] public int* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorUC
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// With one-byte elements, _Mylast - _Myfirst equals the byte length directly. This makes
        /// it the plain size of a row when the vector is used as an inner row of a byte plane.
        /// </summary>
        [FieldOffset(24)] public byte* _Myfirst;
        [FieldOffset(32)] public byte* _Mylast;
        [FieldOffset(40)] public byte* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorUInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public uint* _Myfirst;
        [FieldOffset(32)] public uint* _Mylast;
        [FieldOffset(40)] public uint* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorCharPtr
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// Each element is itself a pointer to native chars, so _Myfirst[i] yields an sbyte*. The
        /// vector stores only these pointers, and the characters live in memory this layout does
        /// not describe.
        /// </summary>
        [FieldOffset(24)] public sbyte** _Myfirst;
        [FieldOffset(32)] public sbyte** _Mylast;
        [FieldOffset(40)] public sbyte** _Myend;
    }
    /// <summary>
    /// Each element is a whole 48-byte VectorUC. The row headers are stored back to back in one
    /// buffer, and each row header points to its own separate byte buffer.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorUC // the V2UC byte plane, H rows of W
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// Row r is _Myfirst[r], which starts 48 * r bytes past _Myfirst. Byte c of that row is
        /// _Myfirst[r]._Myfirst[c]. Each row carries its own _Mylast, so row lengths are read per
        /// row, not from the outer vector.
        /// </summary>
        [FieldOffset(24)] public VectorUC* _Myfirst;
        [FieldOffset(32)] public VectorUC* _Mylast;
        [FieldOffset(40)] public VectorUC* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorCompX
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// Inner vectors are indexed exactly like the rows of the byte plane. The outer count gives
        /// the number of inner vectors, and each inner vector gives its own element count.
        /// </summary>
        [FieldOffset(24)] public VectorCompX* _Myfirst;
        [FieldOffset(32)] public VectorCompX* _Mylast;
        [FieldOffset(40)] public VectorCompX* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorDouble
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorDouble* _Myfirst;
        [FieldOffset(32)] public VectorDouble* _Mylast;
        [FieldOffset(40)] public VectorDouble* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorInt* _Myfirst;
        [FieldOffset(32)] public VectorInt* _Mylast;
        [FieldOffset(40)] public VectorInt* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorUInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorUInt* _Myfirst;
        [FieldOffset(32)] public VectorUInt* _Mylast;
        [FieldOffset(40)] public VectorUInt* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorVectorUC
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        /// <summary>
        /// Three-level access takes three pointer hops, _Myfirst[i]._Myfirst[j]._Myfirst[k], and
        /// each hop reads a new pointer from native memory. The bound for each index comes from the
        /// _Mylast of the level it indexes.
        /// </summary>
        [FieldOffset(24)] public VectorVectorUC* _Myfirst;
        [FieldOffset(32)] public VectorVectorUC* _Mylast;
        [FieldOffset(40)] public VectorVectorUC* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorVectorInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorVectorInt* _Myfirst;
        [FieldOffset(32)] public VectorVectorInt* _Mylast;
        [FieldOffset(40)] public VectorVectorInt* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorVectorUInt
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorVectorUInt* _Myfirst;
        [FieldOffset(32)] public VectorVectorUInt* _Mylast;
        [FieldOffset(40)] public VectorVectorUInt* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorVectorDouble
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorVectorDouble* _Myfirst;
        [FieldOffset(32)] public VectorVectorDouble* _Mylast;
        [FieldOffset(40)] public VectorVectorDouble* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct VectorVectorVectorCompX
    {
        [FieldOffset(0)] public _Aux_cont* _Myownedaux;
        [FieldOffset(24)] public VectorVectorCompX* _Myfirst;
        [FieldOffset(32)] public VectorVectorCompX* _Mylast;
        [FieldOffset(40)] public VectorVectorCompX* _Myend;
    }
    // Allocators (empty).
    internal struct AllocatorCompX { }
    /// <summary>
    /// These structs have no fields, and a field-less C# struct still reports a sizeof of 1. None
    /// of them holds readable data.
    /// </summary>
    internal struct AllocatorDouble { }
    internal struct AllocatorInt { }
    internal struct AllocatorUC { }
    internal struct AllocatorUInt { }
    internal struct AllocatorCharPtr { }
    internal struct AllocatorVectorCompX { }
    internal struct AllocatorVectorDouble { }
    internal struct AllocatorVectorInt { }
    internal struct AllocatorVectorUC { }
    internal struct AllocatorVectorUInt { }
    internal struct AllocatorVectorVectorUC { }
    internal struct AllocatorVectorVectorInt { }
    internal struct AllocatorVectorVectorUInt { }
    internal struct AllocatorVectorVectorDouble { }
    internal struct AllocatorVectorVectorCompX { }
    internal struct AllocatorAuxCont { }

    // _Vector_val and its base _Container_base_aux_alloc_real, by element: the _Aux_cont* proxy at offset 0.
    internal unsafe struct VectorValCompX { public _Aux_cont* _Myownedaux; }
    /// <summary>
    /// Each base struct and its _Vector_val share offset zero with the matching vector struct. A
    /// pointer to a vector can therefore be cast to any of the three and still read the same
    /// _Myownedaux.
    /// </summary>
    internal unsafe struct ContainerBaseAuxAllocRealCompX { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorCompX { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorCompX { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorUInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorUInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUC { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorUInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorDouble { public _Aux_cont* _Myownedaux; }
    internal unsafe struct VectorValVectorVectorCompX { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorCompX { public _Aux_cont* _Myownedaux; }
    /// <summary>
    /// Like the pairs above, these give the same offset-zero view of a vector of uint.
    /// </summary>
    internal unsafe struct VectorValUInt { public _Aux_cont* _Myownedaux; }
    internal unsafe struct ContainerBaseAuxAllocRealUInt { public _Aux_cont* _Myownedaux; }

    // Iterators: the container proxy at offset 0, the element pointer at 8.
    internal unsafe struct VectorCompXConstIterator { public void* _Mycont; public void* _Myptr; }
    /// <summary>
    /// Sequential layout puts _Mycont first and _Myptr right after it. The offset of 8 for _Myptr
    /// holds when pointers are 8 bytes wide. _Myptr is untyped, so reading an element needs a cast
    /// such as *(double*)it._Myptr.
    /// </summary>
    internal unsafe struct VectorDoubleConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorIntConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorUCConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorCompXConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorDoubleConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorIntConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorUCConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorUIntConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorUCConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorIntConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorUIntConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorDoubleConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorCompXConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorCharPtrConstIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorUIntConstIterator { public void* _Mycont; public void* _Myptr; }
    /// <summary>
    /// Each non-const iterator has the same two fields as its const form, so one can be
    /// reinterpreted as the other. A write through _Myptr changes the element in native memory.
    /// </summary>
    internal unsafe struct VectorCompXIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorDoubleIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorUCIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorCompXIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorDoubleIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorUCIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorUIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorUCIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorUIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorDoubleIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorVectorVectorCompXIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorUIntIterator { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct VectorCharPtrIterator { public void* _Mycont; public void* _Myptr; }
    // Iterator bases by element (_Ranit, then the _Iterator_with_base under it), with the fields of the iterators above.
    internal unsafe struct RanitCompX { public void* _Mycont; public void* _Myptr; }
    /// <summary>
    /// The _Ranit and _Iterator_with_base views repeat the two iterator fields at the same offsets.
    /// A pointer to an iterator reads the same _Mycont and _Myptr through any of these views.
    /// </summary>
    internal unsafe struct RanitDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorCompX { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorUInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorVectorUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorVectorInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorVectorUInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorVectorDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseCompX { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorCompX { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorUInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorVectorUC { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorVectorInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorVectorUInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorVectorDouble { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitVectorVectorCompX { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitCharPtr { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct RanitUInt { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseVectorVectorCompX { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseCharPtr { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct IteratorWithBaseUInt { public void* _Mycont; public void* _Myptr; }

    /// <summary>
    /// From a vector, _Myownedaux points to an _Aux_cont, whose _Mycontainer points to a
    /// _Container_base_aux. That base's own _Myownedaux is at offset zero, the same place as in the
    /// vector structs.
    /// </summary>
    internal unsafe struct _Aux_cont { public _Container_base_aux* _Mycontainer; }
    /// <summary>
    /// Because _Myownedaux is at offset zero here as well, a vector pointer cast to this type reads
    /// the same proxy pointer as the vector struct does.
    /// </summary>
    internal unsafe struct _Container_base_aux { public _Aux_cont* _Myownedaux; }
    /// <summary>
    /// An iterator base points at an _Aux_cont just as a container base does. Comparing the two
    /// pointers shows whether an iterator and a container share the same proxy.
    /// </summary>
    internal unsafe struct _Iterator_base_aux { public _Aux_cont* _Mycont; }
    /// <summary>
    /// Nodes form a singly linked list that is followed through _Next. _Facptr is untyped and has
    /// to be cast to a concrete type before it can be read.
    /// </summary>
    internal unsafe struct _Fac_node { public _Fac_node* _Next; public void* _Facptr; }

    /// <summary>
    /// These tag structs hold no fields; each is a distinct type that carries only its name, and
    /// each has a C# sizeof of 1.
    /// </summary>
    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }

    /// <summary>
    /// BasicStringChar, ax and exception declare no fields, so a pointer to one of them exposes no
    /// readable members.
    /// </summary>
    internal struct BasicStringChar { }
    internal struct ax { }
    internal struct exception { }
    /// <summary>
    /// The nested facet only names a type inside locale. It adds no field to locale, and both
    /// remain field-less.
    /// </summary>
    internal struct locale { internal struct facet { } }
}
