// The MSVC 2008 STL types of this part (x64, checked iterators), under their obfuscated names.
// A container owns an aux block that points back at it; an iterator keeps that block and its element pointer.
namespace std
{
    internal unsafe struct _Aux_cont { public _Container_base_aux* _Mycontainer; }
    internal unsafe struct _Container_base_aux { public _Aux_cont* _Myownedaux; }
    internal unsafe struct _Iterator_base_aux { public _Aux_cont* _Myaux; }

    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Different_checked_iterator_base_type_tag { }

    // Allocators (empty), by element: CompX, double, int, byte, dr, ds, dt, du, ex, dy, dx, dz, dw, dv, uint, sbyte*, _Aux_cont.
    internal struct fk { }
    internal struct fp { }
    internal struct ft { }
    internal struct fx { }
    internal struct gb { }
    internal struct gf { }
    internal struct gj { }
    internal struct gn { }
    internal struct gr { }
    internal struct gv { }
    internal struct gz { }
    internal struct hd { }
    internal struct hh { }
    internal struct hl { }
    internal struct ir { }
    internal struct kj { }
    internal struct iy { }

    // Container bases: the owned aux block and its allocator (16 bytes), same element order.
    internal unsafe struct hp { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct hr { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ht { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct hv { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct hw { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct hy { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct hz { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ia { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ib { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ie { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ig { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ih { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ii { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct ij { public _Aux_cont* _Myownedaux; public iy _Alaux; }
    internal unsafe struct je { public _Aux_cont* _Myownedaux; public iy _Alaux; }

    // Vector values: base, then the element allocator (24 bytes).
    internal struct fo { public hp _Base; public fk _Alval; }
    internal struct fs { public hr _Base; public fp _Alval; }
    internal struct fw { public ht _Base; public ft _Alval; }
    internal struct ga { public hv _Base; public fx _Alval; }
    internal struct ge { public hw _Base; public gb _Alval; }
    internal struct gi { public hy _Base; public gf _Alval; }
    internal struct gm { public hz _Base; public gj _Alval; }
    internal struct gq { public ia _Base; public gn _Alval; }
    internal struct gu { public ib _Base; public gr _Alval; }
    internal struct gy { public ie _Base; public gv _Alval; }
    internal struct hc { public ig _Base; public gz _Alval; }
    internal struct hg { public ih _Base; public hd _Alval; }
    internal struct hk { public ii _Base; public hh _Alval; }
    internal struct ho { public ij _Base; public hl _Alval; }
    internal struct iv { public je _Base; public ir _Alval; }

    // Vectors (48 bytes): value, then first, last and end of the elements.
    internal unsafe struct dr { public fo _Val; public CompX* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct ds { public fs _Val; public double* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dt { public fw _Val; public int* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct du { public ga _Val; public byte* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct ex { public iv _Val; public uint* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dy { public ge _Val; public dr* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dx { public gi _Val; public ds* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dz { public gm _Val; public dt* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dw { public gq _Val; public du* _Myfirst, _Mylast, _Myend; }
    internal unsafe struct dv { public gu _Val; public ex* _Myfirst, _Mylast, _Myend; }

    // Iterator bases (the aux block of the container).
    internal struct jw { public _Iterator_base_aux _Base; }
    internal struct jx { public _Iterator_base_aux _Base; }
    internal struct jy { public _Iterator_base_aux _Base; }
    internal struct jz { public _Iterator_base_aux _Base; }
    internal struct ka { public _Iterator_base_aux _Base; }
    internal struct kb { public _Iterator_base_aux _Base; }
    internal struct kc { public _Iterator_base_aux _Base; }
    internal struct kd { public _Iterator_base_aux _Base; }
    internal struct ke { public _Iterator_base_aux _Base; }
    internal struct kf { public _Iterator_base_aux _Base; }
    internal struct kg { public _Iterator_base_aux _Base; }
    internal struct kh { public _Iterator_base_aux _Base; }
    internal struct ki { public _Iterator_base_aux _Base; }
    internal struct kp { public _Iterator_base_aux _Base; }
    internal struct kq { public _Iterator_base_aux _Base; }
    internal struct kr { public _Iterator_base_aux _Base; }
    internal struct jj { public jw _Base; }
    internal struct jk { public jx _Base; }
    internal struct jl { public jy _Base; }
    internal struct jm { public jz _Base; }
    internal struct jn { public ka _Base; }
    internal struct jo { public kb _Base; }
    internal struct jp { public kc _Base; }
    internal struct jq { public kd _Base; }
    internal struct jr { public ke _Base; }
    internal struct js { public kf _Base; }
    internal struct jt { public kg _Base; }
    internal struct ju { public kh _Base; }
    internal struct jv { public ki _Base; }
    internal struct km { public kp _Base; }
    internal struct kn { public kq _Base; }
    internal struct ko { public kr _Base; }

    // Const iterators: base, element pointer; by element CompX, double, int, byte, dr, ds, dt, du, ex, dy, dx, dz, dw, dv, sbyte*, uint.
    internal unsafe struct cu { public jj _Base; public CompX* _Myptr; }
    internal unsafe struct cv { public jk _Base; public double* _Myptr; }
    internal unsafe struct cw { public jl _Base; public int* _Myptr; }
    internal unsafe struct cx { public jm _Base; public byte* _Myptr; }
    internal unsafe struct cy { public jn _Base; public dr* _Myptr; }
    internal unsafe struct cz { public jo _Base; public ds* _Myptr; }
    internal unsafe struct da { public jp _Base; public dt* _Myptr; }
    internal unsafe struct db { public jq _Base; public du* _Myptr; }
    internal unsafe struct dc { public jr _Base; public ex* _Myptr; }
    internal unsafe struct dd { public js _Base; public dy* _Myptr; }
    internal unsafe struct de { public jt _Base; public dx* _Myptr; }
    internal unsafe struct df { public ju _Base; public dz* _Myptr; }
    internal unsafe struct dg { public jv _Base; public dw* _Myptr; }
    internal unsafe struct dh { public km _Base; public dv* _Myptr; }
    internal unsafe struct di { public kn _Base; public sbyte** _Myptr; }
    internal unsafe struct dl { public ko _Base; public uint* _Myptr; }

    // Iterators (checked wrappers over the const iterators, same order).
    internal struct ix { public cu _Base; }
    internal struct hq { public cv _Base; }
    internal struct hs { public cw _Base; }
    internal struct hu { public cx _Base; }
    internal struct iz { public cy _Base; }
    internal struct hx { public cz _Base; }
    internal struct ja { public da _Base; }
    internal struct jb { public db _Base; }
    internal struct jc { public dc _Base; }
    internal struct ic { public dd _Base; }
    internal struct jf { public de _Base; }
    internal struct jg { public df _Base; }
    internal struct jh { public dg _Base; }
    internal struct ji { public dh _Base; }
    internal struct ik { public di _Base; }
    internal struct jd { public dl _Base; }
}
