using System.Runtime.InteropServices;

// The MSVC (VC9) standard library types this part uses, under its own names.
namespace std
{
    // Vectors: 48 bytes, the _Aux_cont* proxy first, then first / last / end of the elements.
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct db // vector<CompX>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public CompX* _Myfirst;
        [FieldOffset(32)] public CompX* _Mylast;
        [FieldOffset(40)] public CompX* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dc // vector<double>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public double* _Myfirst;
        [FieldOffset(32)] public double* _Mylast;
        [FieldOffset(40)] public double* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dd // vector<int>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public int* _Myfirst;
        [FieldOffset(32)] public int* _Mylast;
        [FieldOffset(40)] public int* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct de // vector<unsigned char>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public byte* _Myfirst;
        [FieldOffset(32)] public byte* _Mylast;
        [FieldOffset(40)] public byte* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dr // vector<unsigned int>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public uint* _Myfirst;
        [FieldOffset(32)] public uint* _Mylast;
        [FieldOffset(40)] public uint* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dq // vector<char*>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public sbyte** _Myfirst;
        [FieldOffset(32)] public sbyte** _Mylast;
        [FieldOffset(40)] public sbyte** _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct di // vector<de>: the V2UC byte plane, H rows of W
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public de* _Myfirst;
        [FieldOffset(32)] public de* _Mylast;
        [FieldOffset(40)] public de* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct df // vector<db>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public db* _Myfirst;
        [FieldOffset(32)] public db* _Mylast;
        [FieldOffset(40)] public db* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dg // vector<dc>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dc* _Myfirst;
        [FieldOffset(32)] public dc* _Mylast;
        [FieldOffset(40)] public dc* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dh // vector<dd>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dd* _Myfirst;
        [FieldOffset(32)] public dd* _Mylast;
        [FieldOffset(40)] public dd* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dj // vector<dr>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dr* _Myfirst;
        [FieldOffset(32)] public dr* _Mylast;
        [FieldOffset(40)] public dr* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dk // vector<di>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public di* _Myfirst;
        [FieldOffset(32)] public di* _Mylast;
        [FieldOffset(40)] public di* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dl // vector<dh>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dh* _Myfirst;
        [FieldOffset(32)] public dh* _Mylast;
        [FieldOffset(40)] public dh* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dm // vector<dj>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dj* _Myfirst;
        [FieldOffset(32)] public dj* _Mylast;
        [FieldOffset(40)] public dj* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dn // vector<dg>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public dg* _Myfirst;
        [FieldOffset(32)] public dg* _Mylast;
        [FieldOffset(40)] public dg* _Myend;
    }
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    internal unsafe struct dp // vector<df>
    {
        [FieldOffset(0)] public _Aux_cont* _Myproxy;
        [FieldOffset(24)] public df* _Myfirst;
        [FieldOffset(32)] public df* _Mylast;
        [FieldOffset(40)] public df* _Myend;
    }
    // Allocators (empty).
    internal struct ds { }
    internal struct dw { }
    internal struct ea { }
    internal struct ee { }
    internal struct gq { }
    internal struct ii { }
    internal struct ei { }
    internal struct em { }
    internal struct eq { }
    internal struct eu { }
    internal struct ey { }
    internal struct fc { }
    internal struct fg { }
    internal struct fk { }
    internal struct fp { }
    internal struct ft { }
    internal struct gv { }

    // Proxy owners: the _Aux_cont* proxy at offset 0.
    internal unsafe struct dv { public _Aux_cont* _Myproxy; }
    internal unsafe struct fx { public _Aux_cont* _Myproxy; }
    internal unsafe struct dz { public _Aux_cont* _Myproxy; }
    internal unsafe struct fy { public _Aux_cont* _Myproxy; }
    internal unsafe struct ed { public _Aux_cont* _Myproxy; }
    internal unsafe struct ga { public _Aux_cont* _Myproxy; }
    internal unsafe struct eh { public _Aux_cont* _Myproxy; }
    internal unsafe struct gc { public _Aux_cont* _Myproxy; }
    internal unsafe struct el { public _Aux_cont* _Myproxy; }
    internal unsafe struct gd { public _Aux_cont* _Myproxy; }
    internal unsafe struct ep { public _Aux_cont* _Myproxy; }
    internal unsafe struct gf { public _Aux_cont* _Myproxy; }
    internal unsafe struct et { public _Aux_cont* _Myproxy; }
    internal unsafe struct gg { public _Aux_cont* _Myproxy; }
    internal unsafe struct ex { public _Aux_cont* _Myproxy; }
    internal unsafe struct gh { public _Aux_cont* _Myproxy; }
    internal unsafe struct fb { public _Aux_cont* _Myproxy; }
    internal unsafe struct gi { public _Aux_cont* _Myproxy; }
    internal unsafe struct ff { public _Aux_cont* _Myproxy; }
    internal unsafe struct gk { public _Aux_cont* _Myproxy; }
    internal unsafe struct fj { public _Aux_cont* _Myproxy; }
    internal unsafe struct gl { public _Aux_cont* _Myproxy; }
    internal unsafe struct fo { public _Aux_cont* _Myproxy; }
    internal unsafe struct gm { public _Aux_cont* _Myproxy; }
    internal unsafe struct fs { public _Aux_cont* _Myproxy; }
    internal unsafe struct gn { public _Aux_cont* _Myproxy; }
    internal unsafe struct fw { public _Aux_cont* _Myproxy; }
    internal unsafe struct go { public _Aux_cont* _Myproxy; }
    internal unsafe struct gt { public _Aux_cont* _Myproxy; }
    internal unsafe struct hb { public _Aux_cont* _Myproxy; }

    // Iterators: the container proxy at offset 0, the element pointer at 8.
    internal unsafe struct ci { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cj { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ck { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cl { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cm { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cn { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct co { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cp { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cq { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cr { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cs { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ct { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cu { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cv { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cw { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct cx { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gu { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ch { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct fz { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gb { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gw { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ge { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gx { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gy { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gz { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gj { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hc { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hd { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct he { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hf { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ha { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct gp { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hg { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hh { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hi { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hj { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hk { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hl { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hm { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hn { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ho { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hp { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hq { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hr { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hs { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ht { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hu { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hv { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hw { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hx { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hy { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct hz { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ia { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ib { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ic { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ie { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ig { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ih { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct il { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct io { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ip { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct iq { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct ir { public void* _Mycont; public void* _Myptr; }
    internal unsafe struct it { public void* _Mycont; public void* _Myptr; }

    internal unsafe struct _Aux_cont { public _Container_base_aux* _Mycontainer; }
    internal unsafe struct _Container_base_aux { public _Aux_cont* _Myownedaux; }
    internal unsafe struct _Iterator_base_aux { public _Aux_cont* _Mycont; }
    internal unsafe struct _Fac_node { public _Fac_node* _Next; public void* _Facptr; }

    internal struct random_access_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }

    internal struct ac { }
    internal struct ax { }
    internal struct exception { }
    internal struct locale { internal struct facet { } }
}
