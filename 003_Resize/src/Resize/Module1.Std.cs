using System;
using System.Runtime.InteropServices;
using std;

// Members of the STL plumbing (MSVC 2008 vector, allocators, checked iterators) that the other files call.
internal partial class Module1
{
	internal static unsafe _Iterator_base_aux* cse(_Iterator_base_aux* self)
	{
		self->_Myaux = null;
		return self;
	}

	internal static unsafe void cza(ContainerBaseAuxAllocRealCompX* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void czn(ContainerBaseAuxAllocRealDouble* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void czy(ContainerBaseAuxAllocRealInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void daj(ContainerBaseAuxAllocRealUC* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void daq(ContainerBaseAuxAllocRealVectorCompX* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbb(ContainerBaseAuxAllocRealVectorDouble* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbi(ContainerBaseAuxAllocRealVectorInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbs(ContainerBaseAuxAllocRealVectorUC* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dca(ContainerBaseAuxAllocRealVectorUInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dcm(ContainerBaseAuxAllocRealVectorVectorCompX* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dct(ContainerBaseAuxAllocRealVectorVectorDouble* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dda(ContainerBaseAuxAllocRealVectorVectorInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void ddh(ContainerBaseAuxAllocRealVectorVectorUC* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void ddo(ContainerBaseAuxAllocRealVectorVectorUInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dgw(ContainerBaseAuxAllocRealUInt* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe VectorCompXConstIterator* dio(VectorCompXConstIterator* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpm(VectorCompXConstIterator* self, VectorCompXConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorCompXConstIterator* dpl(VectorCompXConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorDoubleConstIterator* dip(VectorDoubleConstIterator* self, double* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpo(VectorDoubleConstIterator* self, VectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorDoubleConstIterator* dpn(VectorDoubleConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorIntConstIterator* dno(VectorIntConstIterator* self, int* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpq(VectorIntConstIterator* self, VectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorIntConstIterator* dpp(VectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorUCConstIterator* diw(VectorUCConstIterator* self, byte* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dps(VectorUCConstIterator* self, VectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorUCConstIterator* dpr(VectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorCompXConstIterator* dja(VectorVectorCompXConstIterator* self, VectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpu(VectorVectorCompXConstIterator* self, VectorVectorCompXConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorCompXConstIterator* dpt(VectorVectorCompXConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorDoubleConstIterator* djb(VectorVectorDoubleConstIterator* self, VectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dnt(VectorVectorDoubleConstIterator* self, VectorVectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorDoubleConstIterator* dpv(VectorVectorDoubleConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorIntConstIterator* djg(VectorVectorIntConstIterator* self, VectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpx(VectorVectorIntConstIterator* self, VectorVectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorIntConstIterator* dpw(VectorVectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorUCConstIterator* djh(VectorVectorUCConstIterator* self, VectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpz(VectorVectorUCConstIterator* self, VectorVectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorUCConstIterator* dpy(VectorVectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorUIntConstIterator* dji(VectorVectorUIntConstIterator* self, VectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqb(VectorVectorUIntConstIterator* self, VectorVectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorUIntConstIterator* dqa(VectorVectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorCompXConstIterator* djj(VectorVectorVectorCompXConstIterator* self, VectorVectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqd(VectorVectorVectorCompXConstIterator* self, VectorVectorVectorCompXConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorCompXConstIterator* dqc(VectorVectorVectorCompXConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorDoubleConstIterator* djn(VectorVectorVectorDoubleConstIterator* self, VectorVectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqf(VectorVectorVectorDoubleConstIterator* self, VectorVectorVectorDoubleConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorDoubleConstIterator* dqe(VectorVectorVectorDoubleConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorIntConstIterator* djo(VectorVectorVectorIntConstIterator* self, VectorVectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqh(VectorVectorVectorIntConstIterator* self, VectorVectorVectorIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorIntConstIterator* dqg(VectorVectorVectorIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorUCConstIterator* djp(VectorVectorVectorUCConstIterator* self, VectorVectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqj(VectorVectorVectorUCConstIterator* self, VectorVectorVectorUCConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorUCConstIterator* dqi(VectorVectorVectorUCConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorVectorVectorUIntConstIterator* djq(VectorVectorVectorUIntConstIterator* self, VectorVectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dql(VectorVectorVectorUIntConstIterator* self, VectorVectorVectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorVectorVectorUIntConstIterator* dqk(VectorVectorVectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorCharPtrConstIterator* dog(VectorCharPtrConstIterator* self, sbyte** _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	internal static unsafe VectorCharPtrConstIterator* dqm(VectorCharPtrConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe VectorUIntConstIterator* dor(VectorUIntConstIterator* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqo(VectorUIntConstIterator* self, VectorUIntConstIterator* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe VectorUIntConstIterator* dqn(VectorUIntConstIterator* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe CompX* dth(ulong _Count, long _Hint)
	{
		return (CompX*)@new(_Count * (ulong)sizeof(CompX));
	}

	internal static unsafe double* dtm(ulong _Count, long _Hint)
	{
		return (double*)@new(_Count * (ulong)sizeof(double));
	}

	internal static unsafe int* dtt(ulong _Count, long _Hint)
	{
		return (int*)@new(_Count * (ulong)sizeof(int));
	}

	internal static unsafe byte* dua(ulong _Count, long _Hint)
	{
		return (byte*)@new(_Count * (ulong)sizeof(byte));
	}

	internal static unsafe VectorCompX* duh(ulong _Count, long _Hint)
	{
		return (VectorCompX*)@new(_Count * (ulong)sizeof(VectorCompX));
	}

	internal static unsafe VectorDouble* dun(ulong _Count, long _Hint)
	{
		return (VectorDouble*)@new(_Count * (ulong)sizeof(VectorDouble));
	}

	internal static unsafe VectorInt* duu(ulong _Count, long _Hint)
	{
		return (VectorInt*)@new(_Count * (ulong)sizeof(VectorInt));
	}

	internal static unsafe VectorUC* duz(ulong _Count, long _Hint)
	{
		return (VectorUC*)@new(_Count * (ulong)sizeof(VectorUC));
	}

	internal static unsafe VectorUInt* dvg(ulong _Count, long _Hint)
	{
		return (VectorUInt*)@new(_Count * (ulong)sizeof(VectorUInt));
	}

	internal static unsafe VectorVectorCompX* dvr(ulong _Count, long _Hint)
	{
		return (VectorVectorCompX*)@new(_Count * (ulong)sizeof(VectorVectorCompX));
	}

	internal static unsafe VectorVectorDouble* dvy(ulong _Count, long _Hint)
	{
		return (VectorVectorDouble*)@new(_Count * (ulong)sizeof(VectorVectorDouble));
	}

	internal static unsafe VectorVectorInt* dwf(ulong _Count, long _Hint)
	{
		return (VectorVectorInt*)@new(_Count * (ulong)sizeof(VectorVectorInt));
	}

	internal static unsafe VectorVectorUC* dwm(ulong _Count, long _Hint)
	{
		return (VectorVectorUC*)@new(_Count * (ulong)sizeof(VectorVectorUC));
	}

	internal static unsafe VectorVectorUInt* dwt(ulong _Count, long _Hint)
	{
		return (VectorVectorUInt*)@new(_Count * (ulong)sizeof(VectorVectorUInt));
	}

	internal static unsafe _Aux_cont* dwx(ulong _Count, long _Hint)
	{
		return (_Aux_cont*)@new(_Count * (ulong)sizeof(_Aux_cont));
	}

	internal static unsafe uint* dxf(ulong _Count, long _Hint)
	{
		return (uint*)@new(_Count * (ulong)sizeof(uint));
	}

	internal static unsafe sbyte** dxl(ulong _Count, long _Hint)
	{
		return (sbyte**)@new(_Count * (ulong)sizeof(sbyte*));
	}

	internal static unsafe void ctp(VectorDouble* self, ulong _Newsize, double _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void ctv(VectorInt* self, ulong _Newsize, int _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void cub(VectorUC* self, ulong _Newsize, byte _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void cvh(VectorUInt* self, ulong _Newsize, uint _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	// resize(n, value): the first elements stay, new storage when the capacity is short, the added ones take the value.
	private static unsafe void VectorResize<T>(ref T* first, ref T* last, ref T* end, ulong n, T value) where T : unmanaged
	{
		ulong size = (ulong)(last - first);
		if (n > (ulong)(end - first))
		{
			T* p = (T*)@new(n * (ulong)sizeof(T));
			Buffer.MemoryCopy(first, p, n * (ulong)sizeof(T), size * (ulong)sizeof(T));
			delete(first);
			first = p;
			end = p + n;
		}
		for (ulong i = size; i < n; i++)
		{
			first[i] = value;
		}
		last = first + n;
	}

	internal static unsafe void ehf(double* _First, ulong _Count, double* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void ehj(int* _First, ulong _Count, int* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void ehk(byte* _First, ulong _Count, byte* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void ehp(sbyte** _First, ulong _Count, sbyte** _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void ejf(uint* _First, ulong _Count, uint* _Val)
	{
		for (ulong i = 0uL; i < _Count; i++)
		{
			_First[i] = *_Val;
		}
	}

	internal static unsafe void ejh(CompX* _Ptr, CompX* _Val)
	{
		*_Ptr = *_Val;
	}

	internal static unsafe void eji(CompX* _Ptr)
	{
	}

	// Every vector here has one layout: 24 bytes of bases (the owned aux block first), then first, last, end (48 bytes).
	// Copy construction: a new aux block pointing at the copy, new storage; nested: the elements are vectors, copied the same way.
	private static unsafe void VectorCopy(void* self, void* val, bool nested)
	{
		_Aux_cont* aux = dwx(1uL, 0L);
		aux->_Mycontainer = (_Container_base_aux*)self;
		((_Container_base_aux*)self)->_Myownedaux = aux;
		byte** d = (byte**)((byte*)self + 24);
		byte** s = (byte**)((byte*)val + 24);
		long bytes = s[1] - s[0];
		d[0] = (byte*)@new((ulong)bytes);
		Buffer.MemoryCopy(s[0], d[0], bytes, bytes);
		d[1] = d[2] = d[0] + bytes;
		for (long i = 0L; nested && i < bytes; i += sizeof(VectorCompX))
		{
			VectorCopy(d[0] + i, s[0] + i, false);
		}
	}

	// Destruction: the nested elements first, then the storage and the aux block.
	private static unsafe void VectorDestroy(void* self, bool nested)
	{
		byte** d = (byte**)((byte*)self + 24);
		for (long i = 0L; nested && i < d[1] - d[0]; i += sizeof(VectorCompX))
		{
			VectorDestroy(d[0] + i, false);
		}
		delete(d[0]);
		cza((ContainerBaseAuxAllocRealCompX*)self);
	}

	internal static unsafe void ejm(VectorCompX* _Ptr, VectorCompX* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejn(VectorCompX* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejp(VectorDouble* _Ptr, VectorDouble* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejq(VectorDouble* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejs(VectorInt* _Ptr, VectorInt* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejt(VectorInt* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void eju(VectorUC* _Ptr, VectorUC* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejv(VectorUC* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejx(VectorUInt* _Ptr, VectorUInt* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejy(VectorUInt* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void eka(VectorVectorCompX* _Ptr, VectorVectorCompX* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekb(VectorVectorCompX* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void ekc(VectorVectorDouble* _Ptr, VectorVectorDouble* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekd(VectorVectorDouble* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void eke(VectorVectorInt* _Ptr, VectorVectorInt* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekf(VectorVectorInt* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void ekg(VectorVectorUC* _Ptr, VectorVectorUC* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekh(VectorVectorUC* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void eki(VectorVectorUInt* _Ptr, VectorVectorUInt* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekj(VectorVectorUInt* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe CompX* eku(VectorCompXConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe double* ekv(VectorDoubleConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe byte* ekw(VectorUCConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorCompX* ekx(VectorVectorCompXConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorDouble* eky(VectorVectorDoubleConstIterator* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe VectorUC* dym(VectorUC** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorUC* result = *_It;
		return result;
	}

	internal static unsafe VectorDouble* dzd(VectorDouble** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorDouble* result = *_It;
		return result;
	}

	internal static unsafe CompX* dzn(CompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		CompX* result = *_It;
		return result;
	}

	internal static unsafe int* eaa(int** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		int* result = *_It;
		return result;
	}

	internal static unsafe byte* eah(byte** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		byte* result = *_It;
		return result;
	}

	internal static unsafe VectorCompX* eao(VectorCompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorCompX* result = *_It;
		return result;
	}

	internal static unsafe VectorInt* eba(VectorInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorInt* result = *_It;
		return result;
	}

	internal static unsafe VectorUInt* ebm(VectorUInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorUInt* result = *_It;
		return result;
	}

	internal static unsafe uint* ebu(uint** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		uint* result = *_It;
		return result;
	}

	internal static unsafe VectorVectorCompX* ecc(VectorVectorCompX** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorVectorCompX* result = *_It;
		return result;
	}

	internal static unsafe VectorVectorDouble* ecj(VectorVectorDouble** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorVectorDouble* result = *_It;
		return result;
	}

	internal static unsafe VectorVectorInt* ecr(VectorVectorInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorVectorInt* result = *_It;
		return result;
	}

	internal static unsafe VectorVectorUC* ecz(VectorVectorUC** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorVectorUC* result = *_It;
		return result;
	}

	internal static unsafe VectorVectorUInt* edh(VectorVectorUInt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		VectorVectorUInt* result = *_It;
		return result;
	}

	internal static unsafe sbyte** edq(sbyte*** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		sbyte** result = *_It;
		return result;
	}
}
