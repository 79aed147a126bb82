// Planes of this library: reference types, so that Resize(I, W, H) on a plane
// passed by value is seen by the caller. Linear index y*W+x.
internal class F2<T>
{
    internal T[] Data = new T[0];
    internal int W, H;
    internal T this[int i] { get => Data[i]; set => Data[i] = value; }
}

internal class F2UC : F2<byte> { }
internal class F2US : F2<ushort> { }
internal class F2F : F2<float> { }
