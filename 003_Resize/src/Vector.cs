using System;

namespace std
{
    // std::vector<T>: first, last and end of storage; a plane is a vector of H rows of W,
    // a volume a vector of Z planes.
    internal unsafe struct vector<T> where T : unmanaged
    {
        internal T* _Myfirst;
        internal T* _Mylast;
        internal T* _Myend;

        internal ulong size()
        {
            return (ulong)(_Mylast - _Myfirst);
        }

        internal T* at(ulong i)
        {
            if (i >= size())
            {
                throw new ArgumentOutOfRangeException("i", "invalid vector<T> subscript");
            }
            return _Myfirst + i;
        }

        /// <summary>
        /// Goes through at, so an index at or past size throws.
        /// </summary>
        internal T get(uint i)
        {
            return *at(i);
        }

        // Keeps the first elements, the new ones are zero (empty rows for nested vectors).
        internal void resize(ulong n)
        {
            T* p = (T*)Module1.NewZeroed((long)n * sizeof(T));
            // Growing keeps every old element and shrinking keeps the first n: resizing size 5 to
            // n 3 copies 3 elements.
            ulong kept = Math.Min(n, size());
            Buffer.MemoryCopy(_Myfirst, p, (long)n * sizeof(T), (long)kept * sizeof(T));
            Module1.DeleteBuffer(_Myfirst);
            _Myfirst = p;
            // Size and capacity both equal n afterwards, even after shrinking.
            _Mylast = p + n;
            _Myend = p + n;
        }
    }
}
