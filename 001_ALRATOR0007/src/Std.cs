using System.Runtime.InteropServices;

namespace std
{
    // VC9 vector, 48 bytes: the _Aux_cont* proxy at 0, then _Myfirst, _Mylast, _Myend at 24, 32, 40.
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorUC
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal byte* _Myfirst, _Mylast, _Myend;
        internal byte* At(ulong i) => _Myfirst + i;
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
        internal void Resize(ulong n, byte v) { fixed (VectorUC* self = &this) Module1.VcResize(self, n, v); }
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorInt
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal int* _Myfirst, _Mylast, _Myend;
        internal void Resize(ulong n, int v) { fixed (VectorInt* self = &this) Module1.VcResize(self, n, v); }
    }

    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorDouble
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal double* _Myfirst, _Mylast, _Myend;
        internal double* At(ulong i) => _Myfirst + i;
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
        internal void Resize(ulong n, double v) { fixed (VectorDouble* self = &this) Module1.VcResize(self, n, v); }
    }

    // A plane: H rows of W bytes.
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct VectorVectorUC
    {
        internal _Aux_cont* _Myownedaux; internal long _Alaux, _Alval;
        internal VectorUC* _Myfirst, _Mylast, _Myend;
        internal VectorUC* Row(ulong i) => _Myfirst + i;
        internal ulong Size() => (ulong)(_Mylast - _Myfirst);
    }

    // Raw buffers of ExtractProfil: element pointer at offset 0.
    internal unsafe struct dg { internal byte* _Myfirst; }
    internal unsafe struct dh { internal int* _Myfirst; }
    internal unsafe struct dj { internal double* _Myfirst; }
    internal unsafe struct dl { internal dy* _Myfirst; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dy { }

    // STL plumbing of src/Module1.cs, plain structs.
    internal unsafe struct _Aux_cont { internal void* _Mycontainer; }
    // Iterators over vector<byte>: container, then the element pointer.
    internal unsafe struct cn { internal void* _Mycont; internal byte* _Myptr; }
    internal unsafe struct cl { internal void* _Mycont; internal byte* _Myptr; }
    // Vectors (VC9 layout above): ec<byte>, ea<double>, eb<int>, eq<uint>, dz<CompX>; eg, ee, ef, eh, ed of those; ei..em, 3-D.
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ec { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ea { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct eb { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct eq { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct dz { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct eg { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ee { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ef { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct eh { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ed { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ei { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ej { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ek { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct el { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct em { internal _Aux_cont* _Myownedaux; }
    // Allocators (empty).
    internal struct er { } internal struct ev { } internal struct ez { } internal struct fd { }
    internal struct fh { } internal struct fl { } internal struct fq { } internal struct fu { }
    internal struct fy { } internal struct gc { } internal struct gg { } internal struct gk { }
    internal struct go { } internal struct gs { } internal struct hp { } internal struct ht { }
    // Proxy holders: the _Aux_cont* at offset 0.
    internal unsafe struct eu { internal _Aux_cont* _Myownedaux; } internal unsafe struct ey { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct fc { internal _Aux_cont* _Myownedaux; } internal unsafe struct fg { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct fk { internal _Aux_cont* _Myownedaux; } internal unsafe struct fp { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct ft { internal _Aux_cont* _Myownedaux; } internal unsafe struct fx { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct gb { internal _Aux_cont* _Myownedaux; } internal unsafe struct gf { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct gj { internal _Aux_cont* _Myownedaux; } internal unsafe struct gn { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct gr { internal _Aux_cont* _Myownedaux; } internal unsafe struct gv { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct gw { internal _Aux_cont* _Myownedaux; } internal unsafe struct gx { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct gz { internal _Aux_cont* _Myownedaux; } internal unsafe struct hb { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hc { internal _Aux_cont* _Myownedaux; } internal unsafe struct he { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hf { internal _Aux_cont* _Myownedaux; } internal unsafe struct hg { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hh { internal _Aux_cont* _Myownedaux; } internal unsafe struct hj { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hk { internal _Aux_cont* _Myownedaux; } internal unsafe struct hl { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hm { internal _Aux_cont* _Myownedaux; } internal unsafe struct hn { internal _Aux_cont* _Myownedaux; }
    internal unsafe struct hs { internal _Aux_cont* _Myownedaux; } internal unsafe struct ia { internal _Aux_cont* _Myownedaux; }
    // Iterator bases: the container pointer at offset 0.
    internal unsafe struct ih { internal void* _Mycont; } internal unsafe struct ii { internal void* _Mycont; }
    internal unsafe struct ij { internal void* _Mycont; } internal unsafe struct ik { internal void* _Mycont; }
    internal unsafe struct il { internal void* _Mycont; } internal unsafe struct io { internal void* _Mycont; }
    internal unsafe struct ip { internal void* _Mycont; } internal unsafe struct iq { internal void* _Mycont; }
    internal unsafe struct ir { internal void* _Mycont; } internal unsafe struct it { internal void* _Mycont; }
    internal unsafe struct iu { internal void* _Mycont; } internal unsafe struct iv { internal void* _Mycont; }
    internal unsafe struct iw { internal void* _Mycont; } internal unsafe struct ix { internal void* _Mycont; }
    internal unsafe struct iy { internal void* _Mycont; } internal unsafe struct iz { internal void* _Mycont; }
    internal unsafe struct ja { internal void* _Mycont; } internal unsafe struct jb { internal void* _Mycont; }
    internal unsafe struct jc { internal void* _Mycont; } internal unsafe struct jd { internal void* _Mycont; }
    internal unsafe struct je { internal void* _Mycont; } internal unsafe struct jf { internal void* _Mycont; }
    internal unsafe struct jg { internal void* _Mycont; } internal unsafe struct jh { internal void* _Mycont; }
    internal unsafe struct ji { internal void* _Mycont; } internal unsafe struct jj { internal void* _Mycont; }
}
