/*
 * Backs the vector types used elsewhere: iterator construction, comparison and stepping, raw
 * allocation for each element type, resize, fill, and the copy and destruction of vectors,
 * including vectors of vectors. An iterator is a bare element pointer plus the aux pointer taken
 * from its container; Equal compares the element pointers only and Advance moves them with no
 * range check. Every allocation goes through @new with count times element size and leaves the
 * memory uncleared. VectorCopy and VectorDestroy reach first, last and end by byte offset, so they
 * serve every vector type only while all keep the layout noted above them.
 */
using System;
using System.Runtime.InteropServices;
using std;

// Members of the STL plumbing (MSVC 2008 vector, allocators, checked iterators) that the other files call.
internal partial class Module1
{
	/// <summary>
	/// The aux link starts null, so an iterator built this way belongs to no container until a
	/// typed Construct overwrites the link.
	/// </summary>
	internal static unsafe _Iterator_base_aux* Construct(_Iterator_base_aux* self)
	{
		self->_Myaux = null;
		return self;
	}

	/// <summary>
	/// Frees only the one aux block the container owns; the element storage is released before
	/// this, in VectorDestroy. Every Destroy overload below has this same body.
	/// </summary>
	internal static unsafe void Destroy(ContainerBaseAuxAllocRealCompX* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealDouble* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealUC* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorCompX* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorDouble* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorUC* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorUInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorVectorCompX* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorVectorDouble* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorVectorInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorVectorUC* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealVectorVectorUInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void Destroy(ContainerBaseAuxAllocRealUInt* self)
	{
		deallocate(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	/// <summary>
	/// The iterator takes the container's owned aux pointer and so shares that block with its
	/// container; _Ptr may be any position, the end included.
	/// </summary>
	internal static unsafe VectorCompXConstIterator* Construct(VectorCompXConstIterator* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorCompXConstIterator* self, VectorCompXConstIterator* _Right)
	{
		// Only positions are compared; the aux pointers are not, so two iterators are equal
		// whenever they point at the same element.
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorCompXConstIterator* Advance(VectorCompXConstIterator* self, long _Off)
	{
		// _Off counts elements, not bytes: an _Off of 3 moves 48 bytes here, 3 times the 16 of a
		// CompX. Negative values move back, and nothing keeps the pointer inside the vector.
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorDoubleConstIterator* Construct(VectorDoubleConstIterator* self, double* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorDoubleConstIterator* self, VectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorDoubleConstIterator* Advance(VectorDoubleConstIterator* self, long _Off)
	{
		// Same stepping for doubles: an _Off of 3 moves 24 bytes.
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorIntConstIterator* Construct(VectorIntConstIterator* self, int* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorIntConstIterator* self, VectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorIntConstIterator* Advance(VectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorUCConstIterator* Construct(VectorUCConstIterator* self, byte* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorUCConstIterator* self, VectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorUCConstIterator* Advance(VectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorCompXConstIterator* Construct(VectorVectorCompXConstIterator* self, VectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorCompXConstIterator* self, VectorVectorCompXConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorCompXConstIterator* Advance(VectorVectorCompXConstIterator* self, long _Off)
	{
		// The elements here are whole vector headers, so a step of 1 moves past one 48-byte
		// header, never into the row data it points at.
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorDoubleConstIterator* Construct(VectorVectorDoubleConstIterator* self, VectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorDoubleConstIterator* self, VectorVectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorDoubleConstIterator* Advance(VectorVectorDoubleConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorIntConstIterator* Construct(VectorVectorIntConstIterator* self, VectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorIntConstIterator* self, VectorVectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorIntConstIterator* Advance(VectorVectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorUCConstIterator* Construct(VectorVectorUCConstIterator* self, VectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorUCConstIterator* self, VectorVectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorUCConstIterator* Advance(VectorVectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorUIntConstIterator* Construct(VectorVectorUIntConstIterator* self, VectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorUIntConstIterator* self, VectorVectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorUIntConstIterator* Advance(VectorVectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorCompXConstIterator* Construct(VectorVectorVectorCompXConstIterator* self, VectorVectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorVectorCompXConstIterator* self, VectorVectorVectorCompXConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorCompXConstIterator* Advance(VectorVectorVectorCompXConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorDoubleConstIterator* Construct(VectorVectorVectorDoubleConstIterator* self, VectorVectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorVectorDoubleConstIterator* self, VectorVectorVectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorDoubleConstIterator* Advance(VectorVectorVectorDoubleConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorIntConstIterator* Construct(VectorVectorVectorIntConstIterator* self, VectorVectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorVectorIntConstIterator* self, VectorVectorVectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorIntConstIterator* Advance(VectorVectorVectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorUCConstIterator* Construct(VectorVectorVectorUCConstIterator* self, VectorVectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorVectorUCConstIterator* self, VectorVectorVectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorUCConstIterator* Advance(VectorVectorVectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorUIntConstIterator* Construct(VectorVectorVectorUIntConstIterator* self, VectorVectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorVectorVectorUIntConstIterator* self, VectorVectorVectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorUIntConstIterator* Advance(VectorVectorVectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorCharPtrConstIterator* Construct(VectorCharPtrConstIterator* self, sbyte** _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	internal static unsafe VectorCharPtrConstIterator* Advance(VectorCharPtrConstIterator* self, long _Off)
	{
		// Each element is a char pointer, so a step of 1 moves 8 bytes on a 64-bit process.
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorUIntConstIterator* Construct(VectorUIntConstIterator* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(VectorUIntConstIterator* self, VectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorUIntConstIterator* Advance(VectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe CompX* _AllocateCompX(ulong _Count, long _Hint)
	{
		// The count is multiplied in ulong: 10 CompX ask for 160 bytes. Unlike NewZeroed, the
		// block is not cleared, so every element must be written before it is read.
		return (CompX*)@new(_Count * (ulong)sizeof(CompX));
	}

	internal static unsafe double* _AllocateDouble(ulong _Count, long _Hint)
	{
		return (double*)@new(_Count * (ulong)sizeof(double));
	}

	internal static unsafe int* _AllocateInt(ulong _Count, long _Hint)
	{
		return (int*)@new(_Count * (ulong)sizeof(int));
	}

	internal static unsafe byte* _AllocateUC(ulong _Count, long _Hint)
	{
		return (byte*)@new(_Count * (ulong)sizeof(byte));
	}

	internal static unsafe VectorCompX* _AllocateVectorCompX(ulong _Count, long _Hint)
	{
		// Vector headers come back as raw bytes with their fields unset, so each must be built, as
		// by _Construct, before use.
		return (VectorCompX*)@new(_Count * (ulong)sizeof(VectorCompX));
	}

	internal static unsafe VectorDouble* _AllocateVectorDouble(ulong _Count, long _Hint)
	{
		return (VectorDouble*)@new(_Count * (ulong)sizeof(VectorDouble));
	}

	internal static unsafe VectorInt* _AllocateVectorInt(ulong _Count, long _Hint)
	{
		return (VectorInt*)@new(_Count * (ulong)sizeof(VectorInt));
	}

	internal static unsafe VectorUC* _AllocateVectorUC(ulong _Count, long _Hint)
	{
		return (VectorUC*)@new(_Count * (ulong)sizeof(VectorUC));
	}

	internal static unsafe VectorUInt* _AllocateVectorUInt(ulong _Count, long _Hint)
	{
		return (VectorUInt*)@new(_Count * (ulong)sizeof(VectorUInt));
	}

	internal static unsafe VectorVectorCompX* _AllocateVectorVectorCompX(ulong _Count, long _Hint)
	{
		return (VectorVectorCompX*)@new(_Count * (ulong)sizeof(VectorVectorCompX));
	}

	internal static unsafe VectorVectorDouble* _AllocateVectorVectorDouble(ulong _Count, long _Hint)
	{
		return (VectorVectorDouble*)@new(_Count * (ulong)sizeof(VectorVectorDouble));
	}

	internal static unsafe VectorVectorInt* _AllocateVectorVectorInt(ulong _Count, long _Hint)
	{
		return (VectorVectorInt*)@new(_Count * (ulong)sizeof(VectorVectorInt));
	}

	internal static unsafe VectorVectorUC* _AllocateVectorVectorUC(ulong _Count, long _Hint)
	{
		return (VectorVectorUC*)@new(_Count * (ulong)sizeof(VectorVectorUC));
	}

	internal static unsafe VectorVectorUInt* _AllocateVectorVectorUInt(ulong _Count, long _Hint)
	{
		return (VectorVectorUInt*)@new(_Count * (ulong)sizeof(VectorVectorUInt));
	}

	internal static unsafe _Aux_cont* _AllocateAuxCont(ulong _Count, long _Hint)
	{
		// VectorCopy takes the aux block of each new vector from here, one at a time.
		return (_Aux_cont*)@new(_Count * (ulong)sizeof(_Aux_cont));
	}

	internal static unsafe uint* _AllocateUInt(ulong _Count, long _Hint)
	{
		return (uint*)@new(_Count * (ulong)sizeof(uint));
	}

	internal static unsafe sbyte** _AllocateCharPtr(ulong _Count, long _Hint)
	{
		return (sbyte**)@new(_Count * (ulong)sizeof(sbyte*));
	}

	internal static unsafe void resize(VectorDouble* self, ulong _Newsize, double _Val)
	{
		// The three pointers go by ref so VectorResize updates the vector itself, including its
		// storage when it reallocates.
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void resize(VectorInt* self, ulong _Newsize, int _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void resize(VectorUC* self, ulong _Newsize, byte _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void resize(VectorUInt* self, ulong _Newsize, uint _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	// resize(n, value): the first elements stay, new storage when the capacity is short, the added ones take the value.
	private static unsafe void VectorResize<T>(ref T* first, ref T* last, ref T* end, ulong n, T value) where T : unmanaged
	{
		// Differences of T* pointers count elements: last - first is the size and end - first the
		// capacity.
		ulong size = (ulong)(last - first);
		// Storage is replaced only when n passes the capacity; shrinking, or growing within the
		// capacity, keeps the same block and so the same addresses.
		if (n > (ulong)(end - first))
		{
			// The new block holds exactly n elements with no spare room, so the next growth past n
			// allocates again.
			T* p = (T*)@new(n * (ulong)sizeof(T));
			// Only the size elements in use are copied; the third argument is the room in the new
			// block, the fourth the bytes to copy.
			Buffer.MemoryCopy(first, p, n * (ulong)sizeof(T), size * (ulong)sizeof(T));
			// The old block is freed only after its contents are copied out; any pointer into it,
			// an iterator included, is stale from here on.
			delete(first);
			first = p;
			end = p + n;
		}
		// Only the slots from the old size up take value: size 3, capacity 4 and n 6 give a new
		// 6-element block with 3 copied, slots 3 to 5 set and end at 6. When n is below the size
		// nothing is written.
		for (ulong i = size; i < n; i++)
		{
			first[i] = value;
		}
		// last moves to n in every case; shrinking only moves it, and the elements past it stay in
		// the storage.
		last = first + n;
	}

	internal static unsafe void fill_n(double* _First, ulong _Count, double* _Val)
	{
		// The value is read through the pointer at each step; a count of 0 writes nothing.
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void fill_n(int* _First, ulong _Count, int* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void fill_n(byte* _First, ulong _Count, byte* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void fill_n(sbyte** _First, ulong _Count, sbyte** _Val)
	{
		// Each slot gets the pointer value itself, not a copy of the characters it points at.
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void fill_n(uint* _First, ulong _Count, uint* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	/// <summary>
	/// A CompX is two doubles, so a plain copy builds it.
	/// </summary>
	internal static unsafe void _Construct(CompX* _Ptr, CompX* _Val)
	{
		*_Ptr = *_Val;
	}

	/// <summary>
	/// Nothing to release: a CompX owns no storage.
	/// </summary>
	internal static unsafe void _Destroy(CompX* _Ptr)
	{
	}

	// Every vector here has one layout: 24 bytes of bases (the owned aux block first), then first, last, end (48 bytes).
	// Copy construction: a new aux block pointing at the copy, new storage; nested: the elements are vectors, copied the same way.
	private static unsafe void VectorCopy(void* self, void* val, bool nested)
	{
		// The copy gets an aux block of its own pointing back at it, so no block is shared with
		// the source and each destroy frees only its own.
		_Aux_cont* aux = _AllocateAuxCont(1uL, 0L);
		aux->_Mycontainer = (_Container_base_aux*)self;
		((_Container_base_aux*)self)->_Myownedaux = aux;
		// Offset 24 skips the bases; d and s then hold first, last and end of the copy and of the
		// source.
		byte** d = (byte**)((byte*)self + 24);
		byte** s = (byte**)((byte*)val + 24);
		// The copy is sized to the source's elements, not its capacity: 5 doubles in a capacity of
		// 8 give 40 bytes, with last and end both 40 bytes past first.
		long bytes = s[1] - s[0];
		d[0] = (byte*)@new((ulong)bytes);
		// The bytes are first copied as they are; for nested vectors that copies the row headers,
		// whose aux and storage pointers still lead to the source's until the loop below replaces
		// them.
		Buffer.MemoryCopy(s[0], d[0], bytes, bytes);
		d[1] = d[2] = d[0] + bytes;
		// Each element is a vector header of the common layout, so sizeof(VectorCompX) steps
		// through them whatever the element type; the call passes false, so the copy goes two
		// levels deep, a vector of vectors and its rows.
		for (long i = 0L; nested && i < bytes; i += sizeof(VectorCompX))
		{
			VectorCopy(d[0] + i, s[0] + i, false);
		}
	}

	// Destruction: the nested elements first, then the storage and the aux block.
	private static unsafe void VectorDestroy(void* self, bool nested)
	{
		// The rows are destroyed first because their headers live in the storage deleted next;
		// once that storage is gone their own storage and aux blocks could no longer be reached.
		byte** d = (byte**)((byte*)self + 24);
		for (long i = 0L; nested && i < d[1] - d[0]; i += sizeof(VectorCompX))
		{
			VectorDestroy(d[0] + i, false);
		}
		delete(d[0]);
		// The CompX overload of Destroy serves every vector type: all overloads have the same
		// body, and the aux block sits at the same place in each layout.
		Destroy((ContainerBaseAuxAllocRealCompX*)self);
	}

	internal static unsafe void _Construct(VectorCompX* _Ptr, VectorCompX* _Val)
	{
		// A vector of plain elements copies its bytes and nothing more.
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void _Destroy(VectorCompX* _Ptr)
	{
		// Frees the element storage and the aux block; plain elements need nothing else.
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void _Construct(VectorDouble* _Ptr, VectorDouble* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void _Destroy(VectorDouble* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void _Construct(VectorInt* _Ptr, VectorInt* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void _Destroy(VectorInt* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void _Construct(VectorUC* _Ptr, VectorUC* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void _Destroy(VectorUC* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void _Construct(VectorUInt* _Ptr, VectorUInt* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void _Destroy(VectorUInt* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void _Construct(VectorVectorCompX* _Ptr, VectorVectorCompX* _Val)
	{
		// A vector of vectors also copies each row, so the copy owns separate storage at both
		// levels.
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void _Destroy(VectorVectorCompX* _Ptr)
	{
		// Rows are freed before the row array that holds their headers.
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void _Construct(VectorVectorDouble* _Ptr, VectorVectorDouble* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void _Destroy(VectorVectorDouble* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void _Construct(VectorVectorInt* _Ptr, VectorVectorInt* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void _Destroy(VectorVectorInt* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void _Construct(VectorVectorUC* _Ptr, VectorVectorUC* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void _Destroy(VectorVectorUC* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void _Construct(VectorVectorUInt* _Ptr, VectorVectorUInt* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void _Destroy(VectorVectorUInt* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe CompX* _Checked_base(VectorCompXConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		// With the different-type tag, an iterator is unwrapped to the raw pointer it holds.
		return _It->_Myptr;
	}

	internal static unsafe double* _Checked_base(VectorDoubleConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe byte* _Checked_base(VectorUCConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorCompX* _Checked_base(VectorVectorCompXConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorDouble* _Checked_base(VectorVectorDoubleConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorUC* _Checked_base(VectorUC** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		// With the unchanged-type tag, the argument already is a raw pointer, which is returned as
		// it is.
		return *_It;
	}

	internal static unsafe VectorDouble* _Checked_base(VectorDouble** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe CompX* _Checked_base(CompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe int* _Checked_base(int** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe byte* _Checked_base(byte** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorCompX* _Checked_base(VectorCompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorInt* _Checked_base(VectorInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorUInt* _Checked_base(VectorUInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe uint* _Checked_base(uint** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorVectorCompX* _Checked_base(VectorVectorCompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorVectorDouble* _Checked_base(VectorVectorDouble** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorVectorInt* _Checked_base(VectorVectorInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorVectorUC* _Checked_base(VectorVectorUC** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe VectorVectorUInt* _Checked_base(VectorVectorUInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	internal static unsafe sbyte** _Checked_base(sbyte*** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		// The same for arrays of char pointers: the pointer array is returned, not any of the
		// strings it points at.
		return *_It;
	}
}
