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

	internal static unsafe void cza(hp* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void czn(hr* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void czy(ht* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void daj(hv* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void daq(hw* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbb(hy* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbi(hz* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dbs(ia* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dca(ib* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dcm(ie* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dct(ig* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dda(ih* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void ddh(ii* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void ddo(ij* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe void dgw(je* self)
	{
		def(&self->_Alaux, self->_Myownedaux, 1uL);
	}

	internal static unsafe cu* dio(cu* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpm(cu* self, cu* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cu* dpl(cu* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe cv* dip(cv* self, double* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpo(cv* self, cv* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cv* dpn(cv* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe cw* dno(cw* self, int* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpq(cw* self, cw* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cw* dpp(cw* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe cx* diw(cx* self, byte* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dps(cx* self, cx* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cx* dpr(cx* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe cy* dja(cy* self, dr* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpu(cy* self, cy* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cy* dpt(cy* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe cz* djb(cz* self, ds* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dnt(cz* self, cz* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe cz* dpv(cz* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe da* djg(da* self, dt* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpx(da* self, da* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe da* dpw(da* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe db* djh(db* self, du* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dpz(db* self, db* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe db* dpy(db* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe dc* dji(dc* self, ex* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqb(dc* self, dc* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe dc* dqa(dc* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe dd* djj(dd* self, dy* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqd(dd* self, dd* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe dd* dqc(dd* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe de* djn(de* self, dx* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqf(de* self, de* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe de* dqe(de* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe df* djo(df* self, dz* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqh(df* self, df* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe df* dqg(df* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe dg* djp(dg* self, dw* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqj(dg* self, dg* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe dg* dqi(dg* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe dh* djq(dh* self, dv* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dql(dh* self, dh* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe dh* dqk(dh* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe di* dog(di* self, sbyte** _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	internal static unsafe di* dqm(di* self, long _Off)
	{
		self->_Myptr += _Off;
		return self;
	}

	internal static unsafe dl* dor(dl* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		cse((_Iterator_base_aux*)self)->_Myaux = _Pvector->_Myownedaux;
		self->_Myptr = _Ptr;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dqo(dl* self, dl* _Right)
	{
		return self->_Myptr == _Right->_Myptr;
	}

	internal static unsafe dl* dqn(dl* self, long _Off)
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

	internal static unsafe dr* duh(ulong _Count, long _Hint)
	{
		return (dr*)@new(_Count * (ulong)sizeof(dr));
	}

	internal static unsafe ds* dun(ulong _Count, long _Hint)
	{
		return (ds*)@new(_Count * (ulong)sizeof(ds));
	}

	internal static unsafe dt* duu(ulong _Count, long _Hint)
	{
		return (dt*)@new(_Count * (ulong)sizeof(dt));
	}

	internal static unsafe du* duz(ulong _Count, long _Hint)
	{
		return (du*)@new(_Count * (ulong)sizeof(du));
	}

	internal static unsafe ex* dvg(ulong _Count, long _Hint)
	{
		return (ex*)@new(_Count * (ulong)sizeof(ex));
	}

	internal static unsafe dy* dvr(ulong _Count, long _Hint)
	{
		return (dy*)@new(_Count * (ulong)sizeof(dy));
	}

	internal static unsafe dx* dvy(ulong _Count, long _Hint)
	{
		return (dx*)@new(_Count * (ulong)sizeof(dx));
	}

	internal static unsafe dz* dwf(ulong _Count, long _Hint)
	{
		return (dz*)@new(_Count * (ulong)sizeof(dz));
	}

	internal static unsafe dw* dwm(ulong _Count, long _Hint)
	{
		return (dw*)@new(_Count * (ulong)sizeof(dw));
	}

	internal static unsafe dv* dwt(ulong _Count, long _Hint)
	{
		return (dv*)@new(_Count * (ulong)sizeof(dv));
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

	internal static unsafe void ctp(ds* self, ulong _Newsize, double _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void ctv(dt* self, ulong _Newsize, int _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void cub(du* self, ulong _Newsize, byte _Val)
	{
		VectorResize(ref self->_Myfirst, ref self->_Mylast, ref self->_Myend, _Newsize, _Val);
	}

	internal static unsafe void cvh(ex* self, ulong _Newsize, uint _Val)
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
		for (long i = 0L; nested && i < bytes; i += sizeof(dr))
		{
			VectorCopy(d[0] + i, s[0] + i, false);
		}
	}

	// Destruction: the nested elements first, then the storage and the aux block.
	private static unsafe void VectorDestroy(void* self, bool nested)
	{
		byte** d = (byte**)((byte*)self + 24);
		for (long i = 0L; nested && i < d[1] - d[0]; i += sizeof(dr))
		{
			VectorDestroy(d[0] + i, false);
		}
		delete(d[0]);
		cza((hp*)self);
	}

	internal static unsafe void ejm(dr* _Ptr, dr* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejn(dr* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejp(ds* _Ptr, ds* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejq(ds* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejs(dt* _Ptr, dt* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejt(dt* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void eju(du* _Ptr, du* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejv(du* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void ejx(ex* _Ptr, ex* _Val)
	{
		VectorCopy(_Ptr, _Val, false);
	}

	internal static unsafe void ejy(ex* _Ptr)
	{
		VectorDestroy(_Ptr, false);
	}

	internal static unsafe void eka(dy* _Ptr, dy* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekb(dy* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void ekc(dx* _Ptr, dx* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekd(dx* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void eke(dz* _Ptr, dz* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekf(dz* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void ekg(dw* _Ptr, dw* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekh(dw* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe void eki(dv* _Ptr, dv* _Val)
	{
		VectorCopy(_Ptr, _Val, true);
	}

	internal static unsafe void ekj(dv* _Ptr)
	{
		VectorDestroy(_Ptr, true);
	}

	internal static unsafe CompX* eku(cu* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe double* ekv(cv* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe byte* ekw(cx* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe dr* ekx(cy* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe ds* eky(cz* _It, _Different_checked_iterator_base_type_tag tag)
	{
		return _It->_Myptr;
	}

	internal static unsafe du* dym(du** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		du* result = *_It;
		return result;
	}

	internal static unsafe ds* dzd(ds** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		ds* result = *_It;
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

	internal static unsafe dr* eao(dr** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dr* result = *_It;
		return result;
	}

	internal static unsafe dt* eba(dt** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dt* result = *_It;
		return result;
	}

	internal static unsafe ex* ebm(ex** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		ex* result = *_It;
		return result;
	}

	internal static unsafe uint* ebu(uint** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		uint* result = *_It;
		return result;
	}

	internal static unsafe dy* ecc(dy** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dy* result = *_It;
		return result;
	}

	internal static unsafe dx* ecj(dx** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dx* result = *_It;
		return result;
	}

	internal static unsafe dz* ecr(dz** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dz* result = *_It;
		return result;
	}

	internal static unsafe dw* ecz(dw** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dw* result = *_It;
		return result;
	}

	internal static unsafe dv* edh(dv** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		dv* result = *_It;
		return result;
	}

	internal static unsafe sbyte** edq(sbyte*** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		sbyte** result = *_It;
		return result;
	}
}
