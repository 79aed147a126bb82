using System;


using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using std;

internal partial class Module1
{
	internal static unsafe ik* dof(ik* self, long _Off)
	{
		dqm((di*)self, _Off);
		ik* result = self;
		return result;
	}

	internal static unsafe ix* doh(ix* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		dio((cu*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe ix* doi(ix* self, long _Off)
	{
		dpl((cu*)self, _Off);
		ix* result = self;
		return result;
	}

	internal static unsafe iz* doj(iz* self, dr* _Ptr, _Container_base_aux* _Pvector)
	{
		dja((cy*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe iz* dok(iz* self, long _Off)
	{
		dpt((cy*)self, _Off);
		iz* result = self;
		return result;
	}

	internal static unsafe ja* dol(ja* self, dt* _Ptr, _Container_base_aux* _Pvector)
	{
		djg((da*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe ja* dom(ja* self, long _Off)
	{
		dpw((da*)self, _Off);
		ja* result = self;
		return result;
	}

	internal static unsafe jb* don(jb* self, du* _Ptr, _Container_base_aux* _Pvector)
	{
		djh((db*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jb* doo(jb* self, long _Off)
	{
		dpy((db*)self, _Off);
		jb* result = self;
		return result;
	}

	internal static unsafe jc* dop(jc* self, ex* _Ptr, _Container_base_aux* _Pvector)
	{
		dji((dc*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jc* doq(jc* self, long _Off)
	{
		dqa((dc*)self, _Off);
		jc* result = self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dos(dl* self, dl* _Right)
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

	internal static unsafe jd* dot(jd* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		dor((dl*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jd* dou(jd* self, long _Off)
	{
		dqn((dl*)self, _Off);
		jd* result = self;
		return result;
	}

	internal static unsafe jf* dov(jf* self, dx* _Ptr, _Container_base_aux* _Pvector)
	{
		djn((de*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jf* dow(jf* self, long _Off)
	{
		dqe((de*)self, _Off);
		jf* result = self;
		return result;
	}

	internal static unsafe jg* dox(jg* self, dz* _Ptr, _Container_base_aux* _Pvector)
	{
		djo((df*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jg* doy(jg* self, long _Off)
	{
		dqg((df*)self, _Off);
		jg* result = self;
		return result;
	}

	internal static unsafe jh* doz(jh* self, dw* _Ptr, _Container_base_aux* _Pvector)
	{
		djp((dg*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe jh* dpa(jh* self, long _Off)
	{
		dqi((dg*)self, _Off);
		jh* result = self;
		return result;
	}

	internal static unsafe ji* dpb(ji* self, dv* _Ptr, _Container_base_aux* _Pvector)
	{
		djq((dh*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe ji* dpc(ji* self, long _Off)
	{
		dqk((dh*)self, _Off);
		ji* result = self;
		return result;
	}

	internal static unsafe km* dpd(km* self)
	{
		dpg((kp*)self);
		return self;
	}

	internal static unsafe kn* dpe(kn* self)
	{
		dph((kq*)self);
		return self;
	}

	internal static unsafe ko* dpf(ko* self)
	{
		dpi((kr*)self);
		return self;
	}

	internal static unsafe kp* dpg(kp* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe kq* dph(kq* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe kr* dpi(kr* self)
	{
		cse((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe ulong dpj(ir* self)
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

	internal static unsafe ulong dpk(kj* self)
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

	internal static unsafe iy* dtg(iy* self, fk* allocator)
	{
		return self;
	}

	internal static unsafe iy* dtl(iy* self, fp* allocator)
	{
		return self;
	}

	internal static unsafe iy* dts(iy* self, ft* allocator)
	{
		return self;
	}

	internal static unsafe iy* dtz(iy* self, fx* allocator)
	{
		return self;
	}

	internal static unsafe iy* dug(iy* self, gb* allocator)
	{
		return self;
	}

	internal static unsafe iy* dum(iy* self, gf* allocator)
	{
		return self;
	}

	internal static unsafe iy* dut(iy* self, gj* allocator)
	{
		return self;
	}

	internal static unsafe iy* duy(iy* self, gn* allocator)
	{
		return self;
	}

	internal static unsafe iy* dvf(iy* self, gr* allocator)
	{
		return self;
	}

	internal static unsafe iy* dvq(iy* self, gv* allocator)
	{
		return self;
	}

	internal static unsafe iy* dvx(iy* self, gz* allocator)
	{
		return self;
	}

	internal static unsafe iy* dwe(iy* self, hd* allocator)
	{
		return self;
	}

	internal static unsafe iy* dwl(iy* self, hh* allocator)
	{
		return self;
	}

	internal static unsafe iy* dws(iy* self, hl* allocator)
	{
		return self;
	}

	internal static unsafe iy* dxe(iy* self, ir* allocator)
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

	internal static unsafe du* dym(du** _It)
	{
		du* result = dym(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dyn(random_access_iterator_tag* _It1, du** _It2, du** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dyo(du** first, du** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dsp(double* _First, double* _Last, fp* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void dyx(double* _First, ulong _Count, double* _Val, fp* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehf(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag dyz(int** first, int** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dza(int* _First, ulong _Count, int* _Val, ft* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehj(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag dzb(byte** first, byte** last)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void dzc(byte* _First, ulong _Count, byte* _Val, fx* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ehk(_First, _Count, _Val);
	}

	internal static unsafe ds* dzd(ds** _It)
	{
		ds* result = dzd(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* dze(random_access_iterator_tag* _It1, ds** _It2, ds** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dzf(ds** first, ds** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag dzj(dy** first, dy** last)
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

	internal static unsafe void dzm(sbyte** _First, ulong _Count, sbyte** _Val, kj* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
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

	internal static unsafe void dto(int* _First, int* _Last, ft* _Al, _Scalar_ptr_iterator_tag tag)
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

	internal static unsafe void dtv(byte* _First, byte* _Last, fx* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Undefined_move_tag eam(byte** iterator)
	{
		_Undefined_move_tag result;
		result = default(_Undefined_move_tag);
		return result;
	}

	internal static unsafe dr* eao(dr** _It)
	{
		dr* result = eao(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eap(random_access_iterator_tag* _It1, dr** _It2, dr** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag eaq(dr** first, dr** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag eau(dr** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag eay(ds** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe dt* eba(dt** _It)
	{
		dt* result = eba(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ebb(random_access_iterator_tag* _It1, dt** _It2, dt** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ebc(dt** first, dt** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebg(dt** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebk(du** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe ex* ebm(ex** _It)
	{
		ex* result = ebm(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ebn(random_access_iterator_tag* _It1, ex** _It2, ex** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ebo(ex** first, ex** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ebs(ex** iterator)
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

	internal static unsafe dy* ecc(dy** _It)
	{
		dy* result = ecc(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ecd(random_access_iterator_tag* _It1, dy** _It2, dy** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Swap_move_tag ech(dy** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe dx* ecj(dx** _It)
	{
		dx* result = ecj(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eck(random_access_iterator_tag* _It1, dx** _It2, dx** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ecl(dx** first, dx** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ecp(dx** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe dz* ecr(dz** _It)
	{
		dz* result = ecr(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* ecs(random_access_iterator_tag* _It1, dz** _It2, dz** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ect(dz** first, dz** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag ecx(dz** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe dw* ecz(dw** _It)
	{
		dw* result = ecz(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* eda(random_access_iterator_tag* _It1, dw** _It2, dw** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag edb(dw** first, dw** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag edf(dw** iterator)
	{
		_Swap_move_tag result;
		result = default(_Swap_move_tag);
		return result;
	}

	internal static unsafe dv* edh(dv** _It)
	{
		dv* result = edh(_It, default(_Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe random_access_iterator_tag* edi(random_access_iterator_tag* _It1, dv** _It2, dv** _It3)
	{
		random_access_iterator_tag* result = _It1;
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag edj(dv** first, dv** last)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe _Swap_move_tag edn(dv** iterator)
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

	internal static unsafe void dxc(uint* _First, uint* _Last, ir* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void edz(uint* _First, ulong _Count, uint* _Val, ir* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		ejf(_First, _Count, _Val);
	}

	internal static unsafe void dxk(sbyte** _First, sbyte** _Last, kj* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void eef(fk* allocator, CompX* _Ptr, CompX* _Val)
	{
		ejh(_Ptr, _Val);
	}

	internal static unsafe void eeg(fk* allocator, CompX* _Ptr)
	{
		eji(_Ptr);
	}

	internal static unsafe void eek(gb* allocator, dr* _Ptr, dr* _Val)
	{
		ejm(_Ptr, _Val);
	}

	internal static unsafe void eel(gb* allocator, dr* _Ptr)
	{
		ejn(_Ptr);
	}

	internal static unsafe void een(gf* allocator, ds* _Ptr, ds* _Val)
	{
		ejp(_Ptr, _Val);
	}

	internal static unsafe void eeo(gf* allocator, ds* _Ptr)
	{
		ejq(_Ptr);
	}

	internal static unsafe void eeq(gj* allocator, dt* _Ptr, dt* _Val)
	{
		ejs(_Ptr, _Val);
	}

	internal static unsafe void eer(gj* allocator, dt* _Ptr)
	{
		ejt(_Ptr);
	}

	internal static unsafe void ees(gn* allocator, du* _Ptr, du* _Val)
	{
		eju(_Ptr, _Val);
	}

	internal static unsafe void eet(gn* allocator, du* _Ptr)
	{
		ejv(_Ptr);
	}

	internal static unsafe void eev(gr* allocator, ex* _Ptr, ex* _Val)
	{
		ejx(_Ptr, _Val);
	}

	internal static unsafe void eew(gr* allocator, ex* _Ptr)
	{
		ejy(_Ptr);
	}

	internal static unsafe void eey(gv* allocator, dy* _Ptr, dy* _Val)
	{
		eka(_Ptr, _Val);
	}

	internal static unsafe void eez(gv* allocator, dy* _Ptr)
	{
		ekb(_Ptr);
	}

	internal static unsafe void efa(gz* allocator, dx* _Ptr, dx* _Val)
	{
		ekc(_Ptr, _Val);
	}

	internal static unsafe void efb(gz* allocator, dx* _Ptr)
	{
		ekd(_Ptr);
	}

	internal static unsafe void efc(hd* allocator, dz* _Ptr, dz* _Val)
	{
		eke(_Ptr, _Val);
	}

	internal static unsafe void efd(hd* allocator, dz* _Ptr)
	{
		ekf(_Ptr);
	}

	internal static unsafe void efe(hh* allocator, dw* _Ptr, dw* _Val)
	{
		ekg(_Ptr, _Val);
	}

	internal static unsafe void eff(hh* allocator, dw* _Ptr)
	{
		ekh(_Ptr);
	}

	internal static unsafe void efg(hl* allocator, dv* _Ptr, dv* _Val)
	{
		eki(_Ptr, _Val);
	}

	internal static unsafe void efh(hl* allocator, dv* _Ptr)
	{
		ekj(_Ptr);
	}

	internal static unsafe CompX* efp(cu* _It)
	{
		CompX* result = eku(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag efq(cu* iterator, CompX** pointer)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe double* efs(cv* _It)
	{
		double* result = ekv(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag eft(cv* iterator, double** pointer)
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

	internal static unsafe byte* efw(cx* _It)
	{
		byte* result = ekw(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Scalar_ptr_iterator_tag efx(cx* iterator, byte** pointer)
	{
		_Scalar_ptr_iterator_tag result;
		result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe dr* efz(cy* _It)
	{
		dr* result = ekx(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag ega(cy* iterator, dr** pointer)
	{
		_Nonscalar_ptr_iterator_tag result;
		result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe ds* egc(cz* _It)
	{
		ds* result = eky(_It, default(_Different_checked_iterator_base_type_tag));
		return result;
	}
}
