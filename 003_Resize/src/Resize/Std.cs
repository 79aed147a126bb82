// The MSVC 2008 STL types of this part (x64, checked iterators), named by STL type and element
// (UC: unsigned char, CharPtr: char*, AuxCont: _Aux_cont).
// A container owns an aux block that points back at it; an iterator keeps that block and its element pointer.
namespace std
{
    /// <summary>
    /// Links an aux block back to the _Container_base_aux that owns it, one 8-byte pointer. An
    /// iterator holds only this block and its element pointer, so it reaches its container solely
    /// through _Mycontainer.
    /// </summary>
    internal unsafe struct _Aux_cont { public _Container_base_aux* _Mycontainer; }
    /// <summary>
    /// Container-side half of the link: the block named by _Myownedaux carries this base's address
    /// in _Mycontainer. A bytewise copy of a base would therefore leave the copy's block still
    /// pointing at the original.
    /// </summary>
    internal unsafe struct _Container_base_aux { public _Aux_cont* _Myownedaux; }
    /// <summary>
    /// Iterator-side half and the only field at the root of every iterator below. _Myaux therefore
    /// sits at offset 0 of each iterator, and the element pointer follows at offset 8.
    /// </summary>
    internal unsafe struct _Iterator_base_aux { public _Aux_cont* _Myaux; }

    /// <summary>
    /// These tag structs are empty markers that carry no data; only their type matters when an
    /// overload takes one.
    /// </summary>
    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    /// <summary>
    /// The _Destroy_range overloads in Module1 take this tag as their last parameter and ignore its
    /// value, choosing their work from the container pointer types instead.
    /// </summary>
    internal struct _Nonscalar_ptr_iterator_tag { }
    /// <summary>
    /// Each empty struct still takes 1 byte in C#, but no struct in this file stores a tag, so tags
    /// add nothing to the layouts.
    /// </summary>
    internal struct _Range_checked_iterator_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Different_checked_iterator_base_type_tag { }

    // Allocators (empty).
    internal struct AllocatorCompX { }
    /// <summary>
    /// The element allocators are empty as well. Each is the last field (_Alval) of a VectorVal,
    /// and its 1 byte pads that struct from 16 up to 24 bytes under 8-byte alignment.
    /// </summary>
    internal struct AllocatorDouble { }
    internal struct AllocatorInt { }
    internal struct AllocatorUC { }
    /// <summary>
    /// The AllocatorVector names are allocators whose elements are whole vectors. They keep a
    /// vector of rows and a vector of values apart as types, although the layouts are identical.
    /// </summary>
    internal struct AllocatorVectorCompX { }
    internal struct AllocatorVectorDouble { }
    internal struct AllocatorVectorInt { }
    internal struct AllocatorVectorUC { }
    internal struct AllocatorVectorUInt { }
    internal struct AllocatorVectorVectorCompX { }
    internal struct AllocatorVectorVectorDouble { }
    internal struct AllocatorVectorVectorInt { }
    internal struct AllocatorVectorVectorUC { }
    internal struct AllocatorVectorVectorUInt { }
    internal struct AllocatorUInt { }
    internal struct AllocatorCharPtr { }
    /// <summary>
    /// AllocatorAuxCont is the allocator every container base keeps in _Alaux for its aux block,
    /// whatever the element type.
    /// </summary>
    internal struct AllocatorAuxCont { }

    // Container bases (_Container_base_aux_alloc_real): the owned aux block and its allocator (16 bytes).
    internal unsafe struct ContainerBaseAuxAllocRealCompX { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    /// <summary>
    /// Layout shared by all fifteen bases: _Myownedaux at offset 0, _Alaux at 8, then 7 bytes of
    /// padding to reach 8-byte alignment, 16 bytes in all. This uniform layout is what lets Module1
    /// cast any vector to VectorValCompX* for its proxy calls.
    /// </summary>
    internal unsafe struct ContainerBaseAuxAllocRealDouble { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealUC { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorCompX { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorDouble { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorUC { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorUInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorCompX { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorDouble { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUC { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealVectorVectorUInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }
    internal unsafe struct ContainerBaseAuxAllocRealUInt { public _Aux_cont* _Myownedaux; public AllocatorAuxCont _Alaux; }

    // Vector values (_Vector_val): base, then the element allocator (24 bytes).
    internal struct VectorValCompX { public ContainerBaseAuxAllocRealCompX _Base; public AllocatorCompX _Alval; }
    /// <summary>
    /// _Base fills offsets 0 to 15 and _Alval takes offset 16, so padding gives 24 bytes. That is
    /// where _Myfirst starts in every vector, which is why Module1 reads first, last and end at 24,
    /// 32 and 40.
    /// </summary>
    internal struct VectorValDouble { public ContainerBaseAuxAllocRealDouble _Base; public AllocatorDouble _Alval; }
    internal struct VectorValInt { public ContainerBaseAuxAllocRealInt _Base; public AllocatorInt _Alval; }
    internal struct VectorValUC { public ContainerBaseAuxAllocRealUC _Base; public AllocatorUC _Alval; }
    internal struct VectorValVectorCompX { public ContainerBaseAuxAllocRealVectorCompX _Base; public AllocatorVectorCompX _Alval; }
    internal struct VectorValVectorDouble { public ContainerBaseAuxAllocRealVectorDouble _Base; public AllocatorVectorDouble _Alval; }
    internal struct VectorValVectorInt { public ContainerBaseAuxAllocRealVectorInt _Base; public AllocatorVectorInt _Alval; }
    /// <summary>
    /// VectorValVectorUC belongs to the outer vector of a plane: the same 24 bytes as any other,
    /// only the allocator type differs.
    /// </summary>
    internal struct VectorValVectorUC { public ContainerBaseAuxAllocRealVectorUC _Base; public AllocatorVectorUC _Alval; }
    internal struct VectorValVectorUInt { public ContainerBaseAuxAllocRealVectorUInt _Base; public AllocatorVectorUInt _Alval; }
    internal struct VectorValVectorVectorCompX { public ContainerBaseAuxAllocRealVectorVectorCompX _Base; public AllocatorVectorVectorCompX _Alval; }
    internal struct VectorValVectorVectorDouble { public ContainerBaseAuxAllocRealVectorVectorDouble _Base; public AllocatorVectorVectorDouble _Alval; }
    internal struct VectorValVectorVectorInt { public ContainerBaseAuxAllocRealVectorVectorInt _Base; public AllocatorVectorVectorInt _Alval; }
    internal struct VectorValVectorVectorUC { public ContainerBaseAuxAllocRealVectorVectorUC _Base; public AllocatorVectorVectorUC _Alval; }
    internal struct VectorValVectorVectorUInt { public ContainerBaseAuxAllocRealVectorVectorUInt _Base; public AllocatorVectorVectorUInt _Alval; }
    internal struct VectorValUInt { public ContainerBaseAuxAllocRealUInt _Base; public AllocatorUInt _Alval; }

    // Vectors (48 bytes): value, then first, last and end of the elements.
    internal unsafe struct VectorCompX { public VectorValCompX _Val; public CompX* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// Worked layout for VectorDouble: _Val occupies bytes 0 to 23, _Myfirst 24, _Mylast 32 and
    /// _Myend 40, 48 bytes in total. With 5 doubles in room for 8, _Mylast - _Myfirst is 5 and
    /// _Myend - _Myfirst is 8.
    /// </summary>
    internal unsafe struct VectorDouble { public VectorValDouble _Val; public double* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// Module1's resize helpers keep _Myfirst &lt;= _Mylast &lt;= _Myend, with [_Myfirst, _Mylast)
    /// the live elements and [_Mylast, _Myend) spare room. All three pointers null means an empty
    /// vector with no buffer, as default(VectorUC) gives.
    /// </summary>
    internal unsafe struct VectorInt { public VectorValInt _Val; public int* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// A VectorUC is one row of bytes; Module1 reads its length as the byte distance from _Myfirst
    /// to _Mylast.
    /// </summary>
    internal unsafe struct VectorUC { public VectorValUC _Val; public byte* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct VectorUInt { public VectorValUInt _Val; public uint* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// In the nested vectors each element is itself a 48-byte vector, so pointer arithmetic on
    /// _Myfirst steps 48 bytes per element. DestroyVectors and At in Module1 rely on that stride.
    /// </summary>
    internal unsafe struct VectorVectorCompX { public VectorValVectorCompX _Val; public VectorCompX* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct VectorVectorDouble { public VectorValVectorDouble _Val; public VectorDouble* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct VectorVectorInt { public VectorValVectorInt _Val; public VectorInt* _Myfirst, _Mylast, _Myend; }
    /// <summary>
    /// VectorVectorUC is a plane whose outer elements are rows. Each row owns its own byte buffer,
    /// so copying or destroying a plane has to walk every row.
    /// </summary>
    internal unsafe struct VectorVectorUC { public VectorValVectorUC _Val; public VectorUC* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct VectorVectorUInt { public VectorValVectorUInt _Val; public VectorUInt* _Myfirst, _Mylast, _Myend; }

    // Iterator bases (_Iterator_with_base, then _Ranit over it): the aux block of the container.
    internal struct IteratorWithBaseCompX { public _Iterator_base_aux _Base; }
    /// <summary>
    /// Every iterator base wraps only the aux pointer, 8 bytes; the element type in the name just
    /// keeps iterators of different vectors apart as types.
    /// </summary>
    internal struct IteratorWithBaseDouble { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseInt { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseUC { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorCompX { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorDouble { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorInt { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorUC { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorUInt { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorVectorCompX { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorVectorDouble { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorVectorInt { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorVectorUC { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseVectorVectorUInt { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseCharPtr { public _Iterator_base_aux _Base; }
    internal struct IteratorWithBaseUInt { public _Iterator_base_aux _Base; }
    /// <summary>
    /// _Ranit adds no field, so each Ranit is still 8 bytes with the aux pointer at offset 0.
    /// </summary>
    internal struct RanitCompX { public IteratorWithBaseCompX _Base; }
    internal struct RanitDouble { public IteratorWithBaseDouble _Base; }
    internal struct RanitInt { public IteratorWithBaseInt _Base; }
    internal struct RanitUC { public IteratorWithBaseUC _Base; }
    internal struct RanitVectorCompX { public IteratorWithBaseVectorCompX _Base; }
    internal struct RanitVectorDouble { public IteratorWithBaseVectorDouble _Base; }
    internal struct RanitVectorInt { public IteratorWithBaseVectorInt _Base; }
    internal struct RanitVectorUC { public IteratorWithBaseVectorUC _Base; }
    internal struct RanitVectorUInt { public IteratorWithBaseVectorUInt _Base; }
    internal struct RanitVectorVectorCompX { public IteratorWithBaseVectorVectorCompX _Base; }
    internal struct RanitVectorVectorDouble { public IteratorWithBaseVectorVectorDouble _Base; }
    internal struct RanitVectorVectorInt { public IteratorWithBaseVectorVectorInt _Base; }
    internal struct RanitVectorVectorUC { public IteratorWithBaseVectorVectorUC _Base; }
    internal struct RanitVectorVectorUInt { public IteratorWithBaseVectorVectorUInt _Base; }
    internal struct RanitCharPtr { public IteratorWithBaseCharPtr _Base; }
    internal struct RanitUInt { public IteratorWithBaseUInt _Base; }

    // Const iterators: base, element pointer.
    internal unsafe struct VectorCompXConstIterator { public RanitCompX _Base; public CompX* _Myptr; }
    /// <summary>
    /// Layout: the aux pointer at 0 and _Myptr at 8, 16 bytes. Module1's AdvanceIterator moves the
    /// pointer at offset 8, so _Myptr must stay the second field.
    /// </summary>
    internal unsafe struct VectorDoubleConstIterator { public RanitDouble _Base; public double* _Myptr; }
    internal unsafe struct VectorIntConstIterator { public RanitInt _Base; public int* _Myptr; }
    internal unsafe struct VectorUCConstIterator { public RanitUC _Base; public byte* _Myptr; }
    /// <summary>
    /// For nested vectors _Myptr points at a whole inner vector, so one iterator step covers 48
    /// bytes.
    /// </summary>
    internal unsafe struct VectorVectorCompXConstIterator { public RanitVectorCompX _Base; public VectorCompX* _Myptr; }
    internal unsafe struct VectorVectorDoubleConstIterator { public RanitVectorDouble _Base; public VectorDouble* _Myptr; }
    internal unsafe struct VectorVectorIntConstIterator { public RanitVectorInt _Base; public VectorInt* _Myptr; }
    internal unsafe struct VectorVectorUCConstIterator { public RanitVectorUC _Base; public VectorUC* _Myptr; }
    internal unsafe struct VectorVectorUIntConstIterator { public RanitVectorUInt _Base; public VectorUInt* _Myptr; }
    internal unsafe struct VectorVectorVectorCompXConstIterator { public RanitVectorVectorCompX _Base; public VectorVectorCompX* _Myptr; }
    internal unsafe struct VectorVectorVectorDoubleConstIterator { public RanitVectorVectorDouble _Base; public VectorVectorDouble* _Myptr; }
    internal unsafe struct VectorVectorVectorIntConstIterator { public RanitVectorVectorInt _Base; public VectorVectorInt* _Myptr; }
    internal unsafe struct VectorVectorVectorUCConstIterator { public RanitVectorVectorUC _Base; public VectorVectorUC* _Myptr; }
    internal unsafe struct VectorVectorVectorUIntConstIterator { public RanitVectorVectorUInt _Base; public VectorVectorUInt* _Myptr; }
    /// <summary>
    /// The elements here are char* values, so the element pointer is a pointer to pointer, and one
    /// step covers 8 bytes on x64.
    /// </summary>
    internal unsafe struct VectorCharPtrConstIterator { public RanitCharPtr _Base; public sbyte** _Myptr; }
    internal unsafe struct VectorUIntConstIterator { public RanitUInt _Base; public uint* _Myptr; }

    // Iterators (checked wrappers over the const iterators).
    internal struct VectorCompXIterator { public VectorCompXConstIterator _Base; }
    /// <summary>
    /// The non-const iterators add nothing to the const iterator they wrap, so they share its
    /// layout with _Myptr at offset 8.
    /// </summary>
    internal struct VectorDoubleIterator { public VectorDoubleConstIterator _Base; }
    internal struct VectorIntIterator { public VectorIntConstIterator _Base; }
    internal struct VectorUCIterator { public VectorUCConstIterator _Base; }
    internal struct VectorVectorCompXIterator { public VectorVectorCompXConstIterator _Base; }
    internal struct VectorVectorDoubleIterator { public VectorVectorDoubleConstIterator _Base; }
    internal struct VectorVectorIntIterator { public VectorVectorIntConstIterator _Base; }
    internal struct VectorVectorUCIterator { public VectorVectorUCConstIterator _Base; }
    internal struct VectorVectorUIntIterator { public VectorVectorUIntConstIterator _Base; }
    internal struct VectorVectorVectorCompXIterator { public VectorVectorVectorCompXConstIterator _Base; }
    internal struct VectorVectorVectorDoubleIterator { public VectorVectorVectorDoubleConstIterator _Base; }
    internal struct VectorVectorVectorIntIterator { public VectorVectorVectorIntConstIterator _Base; }
    internal struct VectorVectorVectorUCIterator { public VectorVectorVectorUCConstIterator _Base; }
    internal struct VectorVectorVectorUIntIterator { public VectorVectorVectorUIntConstIterator _Base; }
    internal struct VectorCharPtrIterator { public VectorCharPtrConstIterator _Base; }
    internal struct VectorUIntIterator { public VectorUIntConstIterator _Base; }
}
