// vector types of this part: a pointer to the first element and the element count.
namespace std
{
    // vector<double>
    internal unsafe struct VectorDouble
    {
        internal double* _Myfirst;
        /// <summary>
        /// Element count. Storage only grows, so after a shrink the allocation can be longer than
        /// this count.
        /// </summary>
        internal ulong _Mysize;
    }

    // vector<int>
    internal unsafe struct VectorInt
    {
        internal int* _Myfirst;
        internal ulong _Mysize;
    }

    // vector<unsigned char>, one row of a VectorVectorUC
    internal unsafe struct VectorUC
    {
        internal byte* _Myfirst;
        internal ulong _Mysize;
    }

    // vector<vector<unsigned char>> (V2UC): H rows of W bytes
    internal unsafe struct VectorVectorUC
    {
        internal VectorUC* _Myfirst;
        internal ulong _Mysize;
    }
}
