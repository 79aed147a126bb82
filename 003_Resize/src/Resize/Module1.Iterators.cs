/*
 * Holds thin wrappers for a pointer-based container and iterator layer. Each mutable iterator's
 * Construct or Advance casts self to its const counterpart, lets that overload do the work, and
 * returns self. The tag helpers (_Ptr_cat, _Move_cat, _Iter_random) return tag values whose type
 * alone decides which overload a later call resolves to. _Checked_base unwraps an iterator or
 * pointer down to a raw element pointer. Allocator helpers forward to _Construct, _Destroy or
 * fill_n, and the scalar _Destroy_range bodies are empty. The Load and Save methods turn any
 * exception from the raw converters into false, and the dq-named methods forward to Resize.
 */
using System;


using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using std;

internal partial class Module1
{
	/// <summary>
	/// Moves the iterator by _Off elements through the const overload. The cast reinterprets the
	/// same memory as a VectorCharPtrConstIterator, so that overload updates this object in place.
	/// Returning self lets the caller keep using the same iterator in one expression.
	/// </summary>
	internal static unsafe VectorCharPtrIterator* Advance(VectorCharPtrIterator* self, long _Off)
	{
		Advance((VectorCharPtrConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Points the iterator at _Ptr within the container _Pvector by running the const iterator's
	/// Construct on the same memory. Nothing extra is set here, so the mutable form carries no
	/// state beyond what the const Construct writes.
	/// </summary>
	internal static unsafe VectorCompXIterator* Construct(VectorCompXIterator* self, CompX* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorCompXConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	/// <summary>
	/// Offsets by _Off through the const overload on the same memory; a negative _Off is passed
	/// along unchanged.
	/// </summary>
	internal static unsafe VectorCompXIterator* Advance(VectorCompXIterator* self, long _Off)
	{
		Advance((VectorCompXConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Same delegation as the CompX iterator, with VectorCompX as the element type.
	/// </summary>
	internal static unsafe VectorVectorCompXIterator* Construct(VectorVectorCompXIterator* self, VectorCompX* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorCompXConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	/// <summary>
	/// Advance for the nested CompX vector iterator, written the same way as the others.
	/// </summary>
	internal static unsafe VectorVectorCompXIterator* Advance(VectorVectorCompXIterator* self, long _Off)
	{
		Advance((VectorVectorCompXConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Construct for iterators over VectorInt elements. The shape is the same: cast self to the
	/// const iterator, delegate, return self.
	/// </summary>
	internal static unsafe VectorVectorIntIterator* Construct(VectorVectorIntIterator* self, VectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorIntIterator* Advance(VectorVectorIntIterator* self, long _Off)
	{
		Advance((VectorVectorIntConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Construct and Advance for VectorUC elements follow the same cast-and-delegate pattern.
	/// </summary>
	internal static unsafe VectorVectorUCIterator* Construct(VectorVectorUCIterator* self, VectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorUCConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorUCIterator* Advance(VectorVectorUCIterator* self, long _Off)
	{
		Advance((VectorVectorUCConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Construct and Advance for VectorUInt elements follow the same cast-and-delegate pattern.
	/// </summary>
	internal static unsafe VectorVectorUIntIterator* Construct(VectorVectorUIntIterator* self, VectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorUIntIterator* Advance(VectorVectorUIntIterator* self, long _Off)
	{
		Advance((VectorVectorUIntConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Defined purely as the negation of Equal, so the two comparisons can never disagree for the
	/// same pair. MarshalAs U1 makes the bool cross a native boundary as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(VectorUIntConstIterator* self, VectorUIntConstIterator* _Right)
	{
		return !Equal(self, _Right);
	}

	/// <summary>
	/// Construct for the uint iterator. It reinterprets self as VectorUIntConstIterator, whose
	/// Construct records _Ptr and _Pvector.
	/// </summary>
	internal static unsafe VectorUIntIterator* Construct(VectorUIntIterator* self, uint* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorUIntIterator* Advance(VectorUIntIterator* self, long _Off)
	{
		Advance((VectorUIntConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// The triple-nested iterators for double, int, UC and UInt below repeat the cast-and-delegate
	/// pattern. Only the element pointer type changes.
	/// </summary>
	internal static unsafe VectorVectorVectorDoubleIterator* Construct(VectorVectorVectorDoubleIterator* self, VectorVectorDouble* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorVectorDoubleConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorDoubleIterator* Advance(VectorVectorVectorDoubleIterator* self, long _Off)
	{
		Advance((VectorVectorVectorDoubleConstIterator*)self, _Off);
		return self;
	}

	internal static unsafe VectorVectorVectorIntIterator* Construct(VectorVectorVectorIntIterator* self, VectorVectorInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorVectorIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorIntIterator* Advance(VectorVectorVectorIntIterator* self, long _Off)
	{
		Advance((VectorVectorVectorIntConstIterator*)self, _Off);
		return self;
	}

	internal static unsafe VectorVectorVectorUCIterator* Construct(VectorVectorVectorUCIterator* self, VectorVectorUC* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorVectorUCConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorUCIterator* Advance(VectorVectorVectorUCIterator* self, long _Off)
	{
		Advance((VectorVectorVectorUCConstIterator*)self, _Off);
		return self;
	}

	internal static unsafe VectorVectorVectorUIntIterator* Construct(VectorVectorVectorUIntIterator* self, VectorVectorUInt* _Ptr, _Container_base_aux* _Pvector)
	{
		Construct((VectorVectorVectorUIntConstIterator*)self, _Ptr, _Pvector);
		return self;
	}

	internal static unsafe VectorVectorVectorUIntIterator* Advance(VectorVectorVectorUIntIterator* self, long _Off)
	{
		Advance((VectorVectorVectorUIntConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Start of a base-initialisation chain: RanitVectorVectorUInt, then
	/// IteratorWithBaseVectorVectorUInt, then _Iterator_base_aux. Every step casts self and returns
	/// it, so all three views share one address.
	/// </summary>
	internal static unsafe RanitVectorVectorUInt* Construct(RanitVectorVectorUInt* self)
	{
		Construct((IteratorWithBaseVectorVectorUInt*)self);
		return self;
	}

	/// <summary>
	/// Same chain for the char-pointer iterator: RanitCharPtr, then IteratorWithBaseCharPtr, then
	/// _Iterator_base_aux.
	/// </summary>
	internal static unsafe RanitCharPtr* Construct(RanitCharPtr* self)
	{
		Construct((IteratorWithBaseCharPtr*)self);
		return self;
	}

	/// <summary>
	/// Same chain for the uint iterator: RanitUInt, then IteratorWithBaseUInt, then
	/// _Iterator_base_aux.
	/// </summary>
	internal static unsafe RanitUInt* Construct(RanitUInt* self)
	{
		Construct((IteratorWithBaseUInt*)self);
		return self;
	}

	/// <summary>
	/// Last typed link of the chain. It reinterprets self as _Iterator_base_aux, whose Construct
	/// does the shared base setup.
	/// </summary>
	internal static unsafe IteratorWithBaseVectorVectorUInt* Construct(IteratorWithBaseVectorVectorUInt* self)
	{
		Construct((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe IteratorWithBaseCharPtr* Construct(IteratorWithBaseCharPtr* self)
	{
		Construct((_Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe IteratorWithBaseUInt* Construct(IteratorWithBaseUInt* self)
	{
		Construct((_Iterator_base_aux*)self);
		return self;
	}

	/// <summary>
	/// Returns a fixed element-count limit and never reads the allocator. The constant is above
	/// zero, so the first branch runs and the value comes back unchanged. The fallback of 1 would
	/// apply only to a zero limit, which keeps the result at least 1.
	/// </summary>
	internal static unsafe ulong max_size(AllocatorUInt* self)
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
		return count;
	}

	/// <summary>
	/// Same shape as the AllocatorUInt version with a smaller constant, about half as large. The
	/// result is likewise the constant itself.
	/// </summary>
	internal static unsafe ulong max_size(AllocatorCharPtr* self)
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
		return count;
	}

	/// <summary>
	/// Raises _X to an integer power by repeated squaring, using about log2(|_Y|) multiplications
	/// instead of |_Y|. Example with _X = 3, _Y = 5 (binary 101): product becomes 3, then _X goes 9
	/// and 81, then product becomes 3 * 81 = 243. With _Y = 0 the loop exits on its first pass and
	/// 1.0 is returned.
	/// </summary>
	internal static double _Pow_int(double _X, int _Y)
	{
		uint exponent;
		// The loop works on the magnitude of _Y as an unsigned value; the sign is applied after
		// the loop.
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
			// A set low bit means the current power of the base, _X to the 2^k, belongs in the
			// product.
			if ((exponent & 1u) != 0u)
			{
				product *= _X;
			}
			exponent >>= 1;
			// Exit before squaring, so the final square, which would never be used, is not
			// computed.
			if (exponent == 0u)
			{
				break;
			}
			// After this step, _X holds the original base raised to the next power of two.
			_X *= _X;
		}
		double result;
		// Negative exponents invert the positive-power result. For example, _Y = -2 gives
		// 1/(_X*_X). A zero base then divides 1.0 by zero and yields an infinity under IEEE
		// arithmetic rather than throwing.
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

	/// <summary>
	/// Exchanges the two _Aux_cont pointers stored at _Left and _Right. When both arguments are the
	/// same address, the check skips the writes; the exchange would leave the value unchanged
	/// anyway.
	/// </summary>
	internal static unsafe void swap(_Aux_cont** _Left, _Aux_cont** _Right)
	{
		if (_Left != _Right)
		{
			_Aux_cont* ptr = *_Left;
			*_Left = *_Right;
			*_Right = ptr;
		}
	}

	/// <summary>
	/// Forwards to the Resize overload chosen by the static type of T. Each dq name stays with one
	/// family: dqs takes F2I and F3I, dqt takes F2D and F3D, dqu takes F2CX and F3CX, dqv takes
	/// F1UC, F2UC and F3UC, and dqw takes F2F and F3F.
	/// </summary>
	internal static unsafe void dqs(F2I* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqt(F2D* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqu(F2CX* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqv(F2UC* T, int W, int H)
	{
		Resize(T, W, H);
	}

	internal static unsafe void dqw(F2F* T, int W, int H)
	{
		Resize(T, W, H);
	}

	/// <summary>
	/// The three-size variants pass W, H and Z through unchanged to the matching Resize overload.
	/// </summary>
	internal static unsafe void dqs(F3I* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqw(F3F* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqt(F3D* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqu(F3CX* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	internal static unsafe void dqv(F3UC* T, int W, int H, int Z)
	{
		Resize(T, W, H, Z);
	}

	/// <summary>
	/// Single-size form, passing only W to Resize.
	/// </summary>
	internal static unsafe void dqv(F1UC* T, int W)
	{
		Resize(T, W);
	}

	/// <summary>
	/// Wraps RawToF2UC so that callers see a single flag. A false return and a thrown exception
	/// both end up as false here. The U1 marshalling matches the other bool wrappers in this file.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF2UC(string fn, F2UC* R)
	{
		bool result;
		try
		{
			result = RawToF2UC(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all pattern as LoadF2UC, for the F2I target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF2I(string fn, F2I* R)
	{
		bool result;
		try
		{
			result = RawToF2I(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all pattern as LoadF2UC, for the F2F target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF2F(string fn, F2F* R)
	{
		bool result;
		try
		{
			result = RawToF2F(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all pattern as LoadF2UC, for the F2D target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF2D(string fn, F2D* R)
	{
		bool result;
		try
		{
			result = RawToF2D(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// The F3 loaders follow the same pattern; only the converter and the target pointer type
	/// change.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF3UC(string fn, F3UC* R)
	{
		bool result;
		try
		{
			result = RawToF3UC(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF3I(string fn, F3I* R)
	{
		bool result;
		try
		{
			result = RawToF3I(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF3F(string fn, F3F* R)
	{
		bool result;
		try
		{
			result = RawToF3F(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF3D(string fn, F3D* R)
	{
		bool result;
		try
		{
			result = RawToF3D(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Loader for the F3CX target; any exception from RawToF3CX becomes false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LoadF3CX(string fn, F3CX* R)
	{
		bool result;
		try
		{
			result = RawToF3CX(fn, R);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// The argument order is the reverse of the loaders: data pointer first, file name second,
	/// matching F2UCToRaw. Any exception becomes false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SaveF2UC(F2UC* R, string fn)
	{
		bool result;
		try
		{
			result = F2UCToRaw(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all save pattern, for F2I.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SaveF2I(F2I* R, string fn)
	{
		bool result;
		try
		{
			result = F2IToRaw(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all save pattern, for F2D.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SaveF2D(F2D* R, string fn)
	{
		bool result;
		try
		{
			result = F2DToRaw(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Same catch-all save pattern, for F2F.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SaveF2F(F2F* R, string fn)
	{
		bool result;
		try
		{
			result = F2FToRaw(R, fn);
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Builds an AllocatorAuxCont from an allocator of another element type. The body takes nothing
	/// from allocator and returns self as is. The overloads down to AllocatorUInt differ only in
	/// the source type.
	/// </summary>
	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorUInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorVectorCompX* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorVectorDouble* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorVectorInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorVectorUC* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorVectorVectorUInt* allocator)
	{
		return self;
	}

	internal static unsafe AllocatorAuxCont* Construct(AllocatorAuxCont* self, AllocatorUInt* allocator)
	{
		return self;
	}

	/// <summary>
	/// Selects the unchanged-base overload by passing a default
	/// _Unchanged_checked_iterator_base_type_tag. For raw pointers, that overload returns the
	/// pointer read from _It.
	/// </summary>
	internal static unsafe double* _Checked_base(double** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// Returns the caller's tag pointer untouched and ignores both iterator arguments. Its static
	/// type, random_access_iterator_tag, is what steers overload resolution for raw double
	/// pointers.
	/// </summary>
	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, double** _It2, double** _It3)
	{
		return _It1;
	}

	/// <summary>
	/// Marks double storage with _Scalar_ptr_iterator_tag. That tag selects the scalar
	/// _Destroy_range and _Uninitialized_fill_n overloads defined in this file.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(double** first, double** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe VectorUC* _Checked_base(VectorUC** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorUC** _It2, VectorUC** _It3)
	{
		return _It1;
	}

	/// <summary>
	/// Vector elements get _Nonscalar_ptr_iterator_tag, so they never match the scalar overloads
	/// here.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorUC** first, VectorUC** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Intentionally empty for the scalar tag, because doubles hold nothing to release. Neither the
	/// range nor the allocator is read.
	/// </summary>
	internal static unsafe void _Destroy_range(double* _First, double* _Last, AllocatorDouble* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// For scalar storage the fill reduces to fill_n over _Count slots starting at _First, using
	/// the value at _Val. The allocator and both tags serve only to pick this overload.
	/// </summary>
	internal static unsafe void _Uninitialized_fill_n(double* _First, ulong _Count, double* _Val, AllocatorDouble* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		fill_n(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(int** first, int** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same scalar fill, for int storage.
	/// </summary>
	internal static unsafe void _Uninitialized_fill_n(int* _First, ulong _Count, int* _Val, AllocatorInt* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		fill_n(_First, _Count, _Val);
	}

	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(byte** first, byte** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same scalar fill, for byte storage.
	/// </summary>
	internal static unsafe void _Uninitialized_fill_n(byte* _First, ulong _Count, byte* _Val, AllocatorUC* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		fill_n(_First, _Count, _Val);
	}

	internal static unsafe VectorDouble* _Checked_base(VectorDouble** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorDouble** _It2, VectorDouble** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorDouble** first, VectorDouble** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorCompX** first, VectorVectorCompX** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Arrays of sbyte pointers are also tagged scalar: each element is itself a pointer, copied as
	/// a plain value.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(sbyte*** first, sbyte*** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Fills with a pointer value, so all _Count slots receive the same sbyte* address, not
	/// separate copies of the bytes it points at.
	/// </summary>
	internal static unsafe void _Uninitialized_fill_n(sbyte** _First, ulong _Count, sbyte** _Val, AllocatorCharPtr* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		fill_n(_First, _Count, _Val);
	}

	internal static unsafe CompX* _Checked_base(CompX** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, CompX** _It2, CompX** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(CompX** first, CompX** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// CompX and the scalar element types return _Undefined_move_tag, while the vector element
	/// types further down return _Swap_move_tag. Only the tag's type matters to the overload a
	/// caller resolves to.
	/// </summary>
	internal static unsafe _Undefined_move_tag _Move_cat(CompX** iterator)
	{
		return default(_Undefined_move_tag);
	}

	internal static unsafe _Undefined_move_tag _Move_cat(double** iterator)
	{
		return default(_Undefined_move_tag);
	}

	/// <summary>
	/// Raw int pointers unwrap through the unchanged-base tag, as with double.
	/// </summary>
	internal static unsafe int* _Checked_base(int** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, int** _It2, int** _It3)
	{
		return _It1;
	}

	/// <summary>
	/// Empty scalar teardown for int ranges.
	/// </summary>
	internal static unsafe void _Destroy_range(int* _First, int* _Last, AllocatorInt* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Undefined_move_tag _Move_cat(int** iterator)
	{
		return default(_Undefined_move_tag);
	}

	/// <summary>
	/// Byte pointers follow the same unwrap, random-access and scalar rules as int.
	/// </summary>
	internal static unsafe byte* _Checked_base(byte** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, byte** _It2, byte** _It3)
	{
		return _It1;
	}

	/// <summary>
	/// Empty scalar teardown for byte ranges.
	/// </summary>
	internal static unsafe void _Destroy_range(byte* _First, byte* _Last, AllocatorUC* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Undefined_move_tag _Move_cat(byte** iterator)
	{
		return default(_Undefined_move_tag);
	}

	/// <summary>
	/// VectorCompX elements are random-access, nonscalar, and tagged _Swap_move_tag just below.
	/// </summary>
	internal static unsafe VectorCompX* _Checked_base(VectorCompX** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorCompX** _It2, VectorCompX** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorCompX** first, VectorCompX** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Unlike CompX itself, a vector of CompX gets _Swap_move_tag.
	/// </summary>
	internal static unsafe _Swap_move_tag _Move_cat(VectorCompX** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorDouble** iterator)
	{
		return default(_Swap_move_tag);
	}

	/// <summary>
	/// VectorInt elements get the same nonscalar, swap-tagged treatment as VectorCompX.
	/// </summary>
	internal static unsafe VectorInt* _Checked_base(VectorInt** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorInt** _It2, VectorInt** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorInt** first, VectorInt** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorInt** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorUC** iterator)
	{
		return default(_Swap_move_tag);
	}

	/// <summary>
	/// VectorUInt elements get the same nonscalar, swap-tagged treatment.
	/// </summary>
	internal static unsafe VectorUInt* _Checked_base(VectorUInt** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorUInt** _It2, VectorUInt** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorUInt** first, VectorUInt** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorUInt** iterator)
	{
		return default(_Swap_move_tag);
	}

	/// <summary>
	/// uint elements are scalar with _Undefined_move_tag, matching int, byte and double.
	/// </summary>
	internal static unsafe uint* _Checked_base(uint** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, uint** _It2, uint** _It3)
	{
		return _It1;
	}

	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(uint** first, uint** last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe _Undefined_move_tag _Move_cat(uint** iterator)
	{
		return default(_Undefined_move_tag);
	}

	/// <summary>
	/// The nested vector types from here down to VectorVectorUInt each return
	/// random_access_iterator_tag from _Iter_random and _Swap_move_tag from _Move_cat. Those with a
	/// _Ptr_cat here are tagged nonscalar.
	/// </summary>
	internal static unsafe VectorVectorCompX* _Checked_base(VectorVectorCompX** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorVectorCompX** _It2, VectorVectorCompX** _It3)
	{
		return _It1;
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorVectorCompX** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe VectorVectorDouble* _Checked_base(VectorVectorDouble** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorVectorDouble** _It2, VectorVectorDouble** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorDouble** first, VectorVectorDouble** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorVectorDouble** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe VectorVectorInt* _Checked_base(VectorVectorInt** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorVectorInt** _It2, VectorVectorInt** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorInt** first, VectorVectorInt** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorVectorInt** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe VectorVectorUC* _Checked_base(VectorVectorUC** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorVectorUC** _It2, VectorVectorUC** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorUC** first, VectorVectorUC** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorVectorUC** iterator)
	{
		return default(_Swap_move_tag);
	}

	internal static unsafe VectorVectorUInt* _Checked_base(VectorVectorUInt** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, VectorVectorUInt** _It2, VectorVectorUInt** _It3)
	{
		return _It1;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorUInt** first, VectorVectorUInt** last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe _Swap_move_tag _Move_cat(VectorVectorUInt** iterator)
	{
		return default(_Swap_move_tag);
	}

	/// <summary>
	/// Unwrap, category and move tag for arrays of sbyte pointers; the move tag is
	/// _Undefined_move_tag, as for the other scalar types.
	/// </summary>
	internal static unsafe sbyte** _Checked_base(sbyte*** _It)
	{
		return _Checked_base(_It, default(_Unchanged_checked_iterator_base_type_tag));
	}

	internal static unsafe random_access_iterator_tag* _Iter_random(random_access_iterator_tag* _It1, sbyte*** _It2, sbyte*** _It3)
	{
		return _It1;
	}

	internal static unsafe _Undefined_move_tag _Move_cat(sbyte*** iterator)
	{
		return default(_Undefined_move_tag);
	}

	/// <summary>
	/// Empty scalar teardown for uint ranges.
	/// </summary>
	internal static unsafe void _Destroy_range(uint* _First, uint* _Last, AllocatorUInt* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Scalar fill for uint storage through fill_n.
	/// </summary>
	internal static unsafe void _Uninitialized_fill_n(uint* _First, ulong _Count, uint* _Val, AllocatorUInt* allocator, _Scalar_ptr_iterator_tag ptrTag, _Range_checked_iterator_tag checkedTag)
	{
		fill_n(_First, _Count, _Val);
	}

	/// <summary>
	/// Empty teardown for ranges of sbyte pointers; the bytes they point at are left alone.
	/// </summary>
	internal static unsafe void _Destroy_range(sbyte** _First, sbyte** _Last, AllocatorCharPtr* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Ignores the allocator and passes the slot _Ptr and the source _Val straight to _Construct.
	/// </summary>
	internal static unsafe void construct(AllocatorCompX* allocator, CompX* _Ptr, CompX* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	/// <summary>
	/// Ignores the allocator and hands the slot to _Destroy.
	/// </summary>
	internal static unsafe void destroy(AllocatorCompX* allocator, CompX* _Ptr)
	{
		_Destroy(_Ptr);
	}

	/// <summary>
	/// The vector-element construct and destroy pairs below repeat this forwarding. For nested
	/// types, _Construct and _Destroy are the only calls made per slot.
	/// </summary>
	internal static unsafe void construct(AllocatorVectorCompX* allocator, VectorCompX* _Ptr, VectorCompX* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorCompX* allocator, VectorCompX* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorDouble* allocator, VectorDouble* _Ptr, VectorDouble* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorDouble* allocator, VectorDouble* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorInt* allocator, VectorInt* _Ptr, VectorInt* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorInt* allocator, VectorInt* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorUC* allocator, VectorUC* _Ptr, VectorUC* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorUC* allocator, VectorUC* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorUInt* allocator, VectorUInt* _Ptr, VectorUInt* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorUInt* allocator, VectorUInt* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorVectorCompX* allocator, VectorVectorCompX* _Ptr, VectorVectorCompX* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorVectorCompX* allocator, VectorVectorCompX* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorVectorDouble* allocator, VectorVectorDouble* _Ptr, VectorVectorDouble* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorVectorDouble* allocator, VectorVectorDouble* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorVectorInt* allocator, VectorVectorInt* _Ptr, VectorVectorInt* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorVectorInt* allocator, VectorVectorInt* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorVectorUC* allocator, VectorVectorUC* _Ptr, VectorVectorUC* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorVectorUC* allocator, VectorVectorUC* _Ptr)
	{
		_Destroy(_Ptr);
	}

	internal static unsafe void construct(AllocatorVectorVectorUInt* allocator, VectorVectorUInt* _Ptr, VectorVectorUInt* _Val)
	{
		_Construct(_Ptr, _Val);
	}

	internal static unsafe void destroy(AllocatorVectorVectorUInt* allocator, VectorVectorUInt* _Ptr)
	{
		_Destroy(_Ptr);
	}

	/// <summary>
	/// Class iterators pass _Different_checked_iterator_base_type_tag instead. The two-argument
	/// overload then returns the CompX pointer it extracts, instead of simply reading a pointer
	/// variable.
	/// </summary>
	internal static unsafe CompX* _Checked_base(VectorCompXConstIterator* _It)
	{
		return _Checked_base(_It, default(_Different_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// For an iterator paired with a raw pointer, the tag follows the element type: nonscalar for
	/// CompX.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorCompXConstIterator* iterator, CompX** pointer)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Unwraps the double const iterator through the different-base overload to a raw double
	/// pointer.
	/// </summary>
	internal static unsafe double* _Checked_base(VectorDoubleConstIterator* _It)
	{
		return _Checked_base(_It, default(_Different_checked_iterator_base_type_tag));
	}

	/// <summary>
	/// The double iterator and pointer pair is tagged scalar, matching the raw double pointer case.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(VectorDoubleConstIterator* iterator, double** pointer)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Terminal case for raw double pointers: the base is the pointer stored at _It, returned
	/// without change.
	/// </summary>
	internal static unsafe double* _Checked_base(double** _It, _Unchanged_checked_iterator_base_type_tag tag)
	{
		return *_It;
	}

	/// <summary>
	/// Unwraps the byte const iterator to a raw byte pointer; the matching _Ptr_cat below tags the
	/// pair scalar.
	/// </summary>
	internal static unsafe byte* _Checked_base(VectorUCConstIterator* _It)
	{
		return _Checked_base(_It, default(_Different_checked_iterator_base_type_tag));
	}

	internal static unsafe _Scalar_ptr_iterator_tag _Ptr_cat(VectorUCConstIterator* iterator, byte** pointer)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The nested CompX iterator unwraps to a VectorCompX pointer and is tagged nonscalar.
	/// </summary>
	internal static unsafe VectorCompX* _Checked_base(VectorVectorCompXConstIterator* _It)
	{
		return _Checked_base(_It, default(_Different_checked_iterator_base_type_tag));
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag _Ptr_cat(VectorVectorCompXConstIterator* iterator, VectorCompX** pointer)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Unwraps the VectorDouble const iterator through the different-base overload to a
	/// VectorDouble pointer.
	/// </summary>
	internal static unsafe VectorDouble* _Checked_base(VectorVectorDoubleConstIterator* _It)
	{
		return _Checked_base(_It, default(_Different_checked_iterator_base_type_tag));
	}
}
