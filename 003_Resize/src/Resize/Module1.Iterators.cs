using System;


using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using std;

internal partial class Module1
{
	internal static unsafe VectorCharPtrIterator* dof(VectorCharPtrIterator* self, long _Off)
	{
		dqm((VectorCharPtrConstIterator*)self, _Off);
		VectorCharPtrIterator* result = self;
		return result;
	}

	internal static unsafe VectorCompXIterator* doh(VectorCompXIterator* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		dio((VectorCompXConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorCompXIterator* doi(VectorCompXIterator* self, long _Off)
	{
		dpl((VectorCompXConstIterator*)self, _Off);
		VectorCompXIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorCompXIterator* doj(VectorVectorCompXIterator* self, VectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		dja((VectorVectorCompXConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorCompXIterator* dok(VectorVectorCompXIterator* self, long _Off)
	{
		dpt((VectorVectorCompXConstIterator*)self, _Off);
		VectorVectorCompXIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorIntIterator* dol(VectorVectorIntIterator* self, VectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		djg((VectorVectorIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorIntIterator* dom(VectorVectorIntIterator* self, long _Off)
	{
		dpw((VectorVectorIntConstIterator*)self, _Off);
		VectorVectorIntIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorUCIterator* don(VectorVectorUCIterator* self, VectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		djh((VectorVectorUCConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorUCIterator* doo(VectorVectorUCIterator* self, long _Off)
	{
		dpy((VectorVectorUCConstIterator*)self, _Off);
		VectorVectorUCIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorUIntIterator* dop(VectorVectorUIntIterator* self, VectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		dji((VectorVectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorUIntIterator* doq(VectorVectorUIntIterator* self, long _Off)
	{
		dqa((VectorVectorUIntConstIterator*)self, _Off);
		VectorVectorUIntIterator* result = self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dos(VectorUIntConstIterator* self, VectorUIntConstIterator* _Right)
	{
		int value;
		if (!dqo(self, _Right))
		{
			value = 1;
		}
		else
		{
			value = 0;
		}
		bool result = value != 0;
		return result;
	}

	internal static unsafe VectorUIntIterator* dot(VectorUIntIterator* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		dor((VectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorUIntIterator* dou(VectorUIntIterator* self, long _Off)
	{
		dqn((VectorUIntConstIterator*)self, _Off);
		VectorUIntIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorVectorDoubleIterator* dov(VectorVectorVectorDoubleIterator* self, VectorVectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		djn((VectorVectorVectorDoubleConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorDoubleIterator* dow(VectorVectorVectorDoubleIterator* self, long _Off)
	{
		dqe((VectorVectorVectorDoubleConstIterator*)self, _Off);
		VectorVectorVectorDoubleIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorVectorIntIterator* dox(VectorVectorVectorIntIterator* self, VectorVectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		djo((VectorVectorVectorIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorIntIterator* doy(VectorVectorVectorIntIterator* self, long _Off)
	{
		dqg((VectorVectorVectorIntConstIterator*)self, _Off);
		VectorVectorVectorIntIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorVectorUCIterator* doz(VectorVectorVectorUCIterator* self, VectorVectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		djp((VectorVectorVectorUCConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorUCIterator* dpa(VectorVectorVectorUCIterator* self, long _Off)
	{
		dqi((VectorVectorVectorUCConstIterator*)self, _Off);
		VectorVectorVectorUCIterator* result = self;
		return result;
	}

	internal static unsafe VectorVectorVectorUIntIterator* dpb(VectorVectorVectorUIntIterator* self, VectorVectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		djq((VectorVectorVectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorUIntIterator* dpc(VectorVectorVectorUIntIterator* self, long _Off)
	{
		dqk((VectorVectorVectorUIntConstIterator*)self, _Off);
		VectorVectorVectorUIntIterator* result = self;
		return result;
	}

	internal static unsafe RanitVectorVectorUInt* dpd(RanitVectorVectorUInt* self)
	{
		dpg((IteratorWithBaseVectorVectorUInt*)self);
		return self;
	}

	internal static unsafe RanitCharPtr* dpe(RanitCharPtr* self)
	{
		dph((IteratorWithBaseCharPtr*)self);
		return self;
	}

	internal static unsafe RanitUInt* dpf(RanitUInt* self)
	{
		dpi((IteratorWithBaseUInt*)self);
		return self;
	}

	internal static unsafe IteratorWithBaseVectorVectorUInt* dpg(IteratorWithBaseVectorVectorUInt* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe IteratorWithBaseCharPtr* dph(IteratorWithBaseCharPtr* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe IteratorWithBaseUInt* dpi(IteratorWithBaseUInt* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe ulong dpj(AllocatorUInt* self)
	{
		ulong maxCount = 4611686018427387903uL;
		ulong count;
		if (0uL < maxCount)
		{
			count = maxCount;
		}
		else
		{
			count = 1uL;
		}
		ulong result = count;
		return result;
	}

	internal static unsafe ulong dpk(AllocatorCharPtr* self)
	{
		ulong maxCount = 2305843009213693951uL;
		ulong count;
		if (0uL < maxCount)
		{
			count = maxCount;
		}
		else
		{
			count = 1uL;
		}
		ulong result = count;
		return result;
	}

	internal static double dqp(double _X, int _Y)
	{
		uint exponent;
		if (_Y >= 0)
		{
			exponent = (uint)_Y;
		}
		else
		{
			exponent = (uint)(-_Y);
		}
		double product = 1.0;
		for (;;)
		{
			if ((exponent & 1u) != 0u)
			{
				product *= _X;
			}
			exponent >>= 1;
			if (exponent == 0u)
			{
				break;
			}
			_X *= _X;
		}
		double result;
		if (_Y < 0)
		{
			result = 1.0/product;
		}
		else
		{
			result = product;
		}
		return result;
	}

	internal static unsafe void dqq(_Aux_cont** _Left, _Aux_cont** _Right)
	{
		if (_Left != _Right)
		{
			_Aux_cont* ptr = *_Left;
			*_Left = *_Right;
			*_Right = ptr;
		}
	}

	internal static unsafe void dqs(eo* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqt(eq* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqu(er* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqv(en* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqw(ep* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqs(et* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqw(eu* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqt(ev* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqu(ew* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqv(es* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqv(eg* T, int W)
	{
		Resize(T, W);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dra(string fn, en* R)
	{
		bool result;
		try
		{
			result = dxn(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drb(string fn, eo* R)
	{
		bool result;
		try
		{
			result = dxo(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drc(string fn, ep* R)
	{
		bool result;
		try
		{
			result = dxp(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drd(string fn, eq* R)
	{
		bool result;
		try
		{
			result = dxq(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dre(string fn, es* R)
	{
		bool result;
		try
		{
			result = dxr(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drf(string fn, et* R)
	{
		bool result;
		try
		{
			result = dxs(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drg(string fn, eu* R)
	{
		bool result;
		try
		{
			result = dxt(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drh(string fn, ev* R)
	{
		bool result;
		try
		{
			result = dxu(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dri(string fn, ew* R)
	{
		bool result;
		try
		{
			result = dxv(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dru(en* R, string fn)
	{
		bool result;
		try
		{
			result = dxw(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drv(eo* R, string fn)
	{
		bool result;
		try
		{
			result = dxx(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drw(eq* R, string fn)
	{
		bool result;
		try
		{
			result = dxy(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool drx(ep* R, string fn)
	{
		bool result;
		try
		{
			result = dxz(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	internal static unsafe AllocatorAuxCont* dtg(AllocatorAuxCont* self, AllocatorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dtl(AllocatorAuxCont* self, AllocatorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dts(AllocatorAuxCont* self, AllocatorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dtz(AllocatorAuxCont* self, AllocatorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dug(AllocatorAuxCont* self, AllocatorVectorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dum(AllocatorAuxCont* self, AllocatorVectorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dut(AllocatorAuxCont* self, AllocatorVectorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* duy(AllocatorAuxCont* self, AllocatorVectorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dvf(AllocatorAuxCont* self, AllocatorVectorUInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dvq(AllocatorAuxCont* self, AllocatorVectorVectorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dvx(AllocatorAuxCont* self, AllocatorVectorVectorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dwe(AllocatorAuxCont* self, AllocatorVectorVectorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dwl(AllocatorAuxCont* self, AllocatorVectorVectorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dws(AllocatorAuxCont* self, AllocatorVectorVectorUInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* dxe(AllocatorAuxCont* self, AllocatorUInt* allocator)
	{
		return self;
	}

	internal static unsafe double* dyc(double** _It)
	{
		double* result = dyc(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dyd(random_access_iterator_tag* _It1, double** _It2, double** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag dye(double** first, double** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe VectorUC* dym(VectorUC** _It)
	{
		VectorUC* result = dym(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dyn(random_access_iterator_tag* _It1, VectorUC** _It2, VectorUC** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dyo(VectorUC** first, VectorUC** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dsp(double* _First, double* _Last, AllocatorDouble* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void dyx(double* _First, ulong _Count, double* _Val, AllocatorDouble* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehf(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag dyz(int** first, int** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dza(int* _First, ulong _Count, int* _Val, AllocatorInt* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehj(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag dzb(byte** first, byte** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dzc(byte* _First, ulong _Count, byte* _Val, AllocatorUC* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehk(_First, _Count, _Val);
	}

	internal static unsafe VectorDouble* dzd(VectorDouble** _It)
	{
		VectorDouble* result = dzd(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dze(random_access_iterator_tag* _It1, VectorDouble** _It2, VectorDouble** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dzf(VectorDouble** first, VectorDouble** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dzj(VectorVectorCompX** first, VectorVectorCompX** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag dzl(sbyte*** first, sbyte*** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dzm(sbyte** _First, ulong _Count, sbyte** _Val, AllocatorCharPtr* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehp(_First, _Count, _Val);
	}

	internal static unsafe CompX* dzn(CompX** _It)
	{
		CompX* result = dzn(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dzo(random_access_iterator_tag* _It1, CompX** _It2, CompX** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dzp(CompX** first, CompX** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Undefined_move_tag dzt(CompX** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe _Undefined_move_tag dzy(double** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe int* eaa(int** _It)
	{
		int* result = eaa(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eab(random_access_iterator_tag* _It1, int** _It2, int** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe void dto(int* _First, int* _Last, AllocatorInt* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Undefined_move_tag eaf(int** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe byte* eah(byte** _It)
	{
		byte* result = eah(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eai(random_access_iterator_tag* _It1, byte** _It2, byte** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe void dtv(byte* _First, byte* _Last, AllocatorUC* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Undefined_move_tag eam(byte** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe VectorCompX* eao(VectorCompX** _It)
	{
		VectorCompX* result = eao(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eap(random_access_iterator_tag* _It1, VectorCompX** _It2, VectorCompX** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag eaq(VectorCompX** first, VectorCompX** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag eau(VectorCompX** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag eay(VectorDouble** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorInt* eba(VectorInt** _It)
	{
		VectorInt* result = eba(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ebb(random_access_iterator_tag* _It1, VectorInt** _It2, VectorInt** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ebc(VectorInt** first, VectorInt** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebg(VectorInt** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebk(VectorUC** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorUInt* ebm(VectorUInt** _It)
	{
		VectorUInt* result = ebm(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ebn(random_access_iterator_tag* _It1, VectorUInt** _It2, VectorUInt** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ebo(VectorUInt** first, VectorUInt** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebs(VectorUInt** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe uint* ebu(uint** _It)
	{
		uint* result = ebu(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ebv(random_access_iterator_tag* _It1, uint** _It2, uint** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag ebw(uint** first, uint** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Undefined_move_tag eca(uint** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe VectorVectorCompX* ecc(VectorVectorCompX** _It)
	{
		VectorVectorCompX* result = ecc(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ecd(random_access_iterator_tag* _It1, VectorVectorCompX** _It2, VectorVectorCompX** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Swap_move_tag ech(VectorVectorCompX** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorVectorDouble* ecj(VectorVectorDouble** _It)
	{
		VectorVectorDouble* result = ecj(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eck(random_access_iterator_tag* _It1, VectorVectorDouble** _It2, VectorVectorDouble** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ecl(VectorVectorDouble** first, VectorVectorDouble** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ecp(VectorVectorDouble** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorVectorInt* ecr(VectorVectorInt** _It)
	{
		VectorVectorInt* result = ecr(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ecs(random_access_iterator_tag* _It1, VectorVectorInt** _It2, VectorVectorInt** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ect(VectorVectorInt** first, VectorVectorInt** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ecx(VectorVectorInt** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorVectorUC* ecz(VectorVectorUC** _It)
	{
		VectorVectorUC* result = ecz(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eda(random_access_iterator_tag* _It1, VectorVectorUC** _It2, VectorVectorUC** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag edb(VectorVectorUC** first, VectorVectorUC** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag edf(VectorVectorUC** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe VectorVectorUInt* edh(VectorVectorUInt** _It)
	{
		VectorVectorUInt* result = edh(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* edi(random_access_iterator_tag* _It1, VectorVectorUInt** _It2, VectorVectorUInt** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag edj(VectorVectorUInt** first, VectorVectorUInt** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag edn(VectorVectorUInt** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe sbyte** edq(sbyte*** _It)
	{
		sbyte** result = edq(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eds(random_access_iterator_tag* _It1, sbyte*** _It2, sbyte*** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Undefined_move_tag edt(sbyte*** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe void dxc(uint* _First, uint* _Last, AllocatorUInt* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void edz(uint* _First, ulong _Count, uint* _Val, AllocatorUInt* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ejf(_First, _Count, _Val);
	}

	internal static unsafe void dxk(sbyte** _First, sbyte** _Last, AllocatorCharPtr* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void eef(AllocatorCompX* allocator, CompX* _Ptr, CompX* _Val)
	{
		ejh(_Ptr, _Val);
	}

	internal static unsafe void eeg(AllocatorCompX* allocator, CompX* _Ptr)
	{
		eji(_Ptr);
	}

	internal static unsafe void eek(AllocatorVectorCompX* allocator, VectorCompX* _Ptr, VectorCompX* _Val)
	{
		ejm(_Ptr, _Val);
	}

	internal static unsafe void eel(AllocatorVectorCompX* allocator, VectorCompX* _Ptr)
	{
		ejn(_Ptr);
	}

	internal static unsafe void een(AllocatorVectorDouble* allocator, VectorDouble* _Ptr, VectorDouble* _Val)
	{
		ejp(_Ptr, _Val);
	}

	internal static unsafe void eeo(AllocatorVectorDouble* allocator, VectorDouble* _Ptr)
	{
		ejq(_Ptr);
	}

	internal static unsafe void eeq(AllocatorVectorInt* allocator, VectorInt* _Ptr, VectorInt* _Val)
	{
		ejs(_Ptr, _Val);
	}

	internal static unsafe void eer(AllocatorVectorInt* allocator, VectorInt* _Ptr)
	{
		ejt(_Ptr);
	}

	internal static unsafe void ees(AllocatorVectorUC* allocator, VectorUC* _Ptr, VectorUC* _Val)
	{
		eju(_Ptr, _Val);
	}

	internal static unsafe void eet(AllocatorVectorUC* allocator, VectorUC* _Ptr)
	{
		ejv(_Ptr);
	}

	internal static unsafe void eev(AllocatorVectorUInt* allocator, VectorUInt* _Ptr, VectorUInt* _Val)
	{
		ejx(_Ptr, _Val);
	}

	internal static unsafe void eew(AllocatorVectorUInt* allocator, VectorUInt* _Ptr)
	{
		ejy(_Ptr);
	}

	internal static unsafe void eey(AllocatorVectorVectorCompX* allocator, VectorVectorCompX* _Ptr, VectorVectorCompX* _Val)
	{
		eka(_Ptr, _Val);
	}

	internal static unsafe void eez(AllocatorVectorVectorCompX* allocator, VectorVectorCompX* _Ptr)
	{
		ekb(_Ptr);
	}

	internal static unsafe void efa(AllocatorVectorVectorDouble* allocator, VectorVectorDouble* _Ptr, VectorVectorDouble* _Val)
	{
		ekc(_Ptr, _Val);
	}

	internal static unsafe void efb(AllocatorVectorVectorDouble* allocator, VectorVectorDouble* _Ptr)
	{
		ekd(_Ptr);
	}

	internal static unsafe void efc(AllocatorVectorVectorInt* allocator, VectorVectorInt* _Ptr, VectorVectorInt* _Val)
	{
		eke(_Ptr, _Val);
	}

	internal static unsafe void efd(AllocatorVectorVectorInt* allocator, VectorVectorInt* _Ptr)
	{
		ekf(_Ptr);
	}

	internal static unsafe void efe(AllocatorVectorVectorUC* allocator, VectorVectorUC* _Ptr, VectorVectorUC* _Val)
	{
		ekg(_Ptr, _Val);
	}

	internal static unsafe void eff(AllocatorVectorVectorUC* allocator, VectorVectorUC* _Ptr)
	{
		ekh(_Ptr);
	}

	internal static unsafe void efg(AllocatorVectorVectorUInt* allocator, VectorVectorUInt* _Ptr, VectorVectorUInt* _Val)
	{
		eki(_Ptr, _Val);
	}

	internal static unsafe void efh(AllocatorVectorVectorUInt* allocator, VectorVectorUInt* _Ptr)
	{
		ekj(_Ptr);
	}

	internal static unsafe CompX* efp(VectorCompXConstIterator* _It)
	{
		CompX* result = eku(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag efq(VectorCompXConstIterator* iterator, CompX** pointer)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe double* efs(VectorDoubleConstIterator* _It)
	{
		double* result = ekv(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag eft(VectorDoubleConstIterator* iterator, double** pointer)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe double* dyc(double** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		double* result = *_It;
		return result;
	}

	internal static unsafe byte* efw(VectorUCConstIterator* _It)
	{
		byte* result = ekw(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag efx(VectorUCConstIterator* iterator, byte** pointer)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe VectorCompX* efz(VectorVectorCompXConstIterator* _It)
	{
		VectorCompX* result = ekx(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ega(VectorVectorCompXConstIterator* iterator, VectorCompX** pointer)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe VectorDouble* egc(VectorVectorDoubleConstIterator* _It)
	{
		VectorDouble* result = eky(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}
}
