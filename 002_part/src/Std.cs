// vector types of this part under their obfuscated names: a pointer to the first element and the element count.
namespace std
{
    // vector<double>
    internal unsafe struct dd
    {
        internal double* _Myfirst;
        internal ulong _Mysize;
    }

    // vector<int>
    internal unsafe struct de
    {
        internal int* _Myfirst;
        internal ulong _Mysize;
    }

    // vector<unsigned char>, one row of a dj
    internal unsafe struct df
    {
        internal byte* _Myfirst;
        internal ulong _Mysize;
    }

    // vector<vector<unsigned char>> (V2UC): H rows of W bytes
    internal unsafe struct dj
    {
        internal df* _Myfirst;
        internal ulong _Mysize;
    }
}
