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
    internal unsafe struct ByteVector { internal byte* _Myfirst; }
    internal unsafe struct IntVector { internal int* _Myfirst; }
    internal unsafe struct DoubleVector { internal double* _Myfirst; }
    internal unsafe struct RecordVector { internal Record* _Myfirst; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Record { }

    // STL plumbing of src/Module1.cs, plain structs.
    internal unsafe struct _Aux_cont { internal void* _Mycontainer; }
    // Iterators over vector<byte>: container, then the element pointer.
    internal unsafe struct VectorUCConstIterator { internal void* _Mycont; internal byte* _Myptr; }
    internal unsafe struct VectorUCIterator { internal void* _Mycont; internal byte* _Myptr; }
    // Vectors (VC9 layout above) of uint and CompX; vectors of the five kinds of vectors; ei..em, 3-D.
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorUInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorCompX { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorDouble { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorUInt { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct VectorVectorCompX { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ei { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ej { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct ek { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct el { internal _Aux_cont* _Myownedaux; }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal unsafe struct em { internal _Aux_cont* _Myownedaux; }
    // Allocators (empty).
    internal struct AllocatorUC { } internal struct AllocatorCompX { } internal struct AllocatorDouble { } internal struct AllocatorInt { }
    internal struct AllocatorVectorCompX { } internal struct AllocatorVectorDouble { } internal struct AllocatorVectorInt { } internal struct AllocatorVectorUC { }
    internal struct AllocatorVectorUInt { } internal struct AllocatorVectorVectorUC { } internal struct AllocatorVectorVectorInt { } internal struct AllocatorVectorVectorUInt { }
    internal struct AllocatorVectorVectorDouble { } internal struct AllocatorVectorVectorCompX { } internal struct hp { } internal struct AllocatorAuxCont { }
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
