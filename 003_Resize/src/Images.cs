// Image types shared by the parts: element pointer at offset 0, then the sizes.
// Linear index y*W+x; a volume holds its planes one after the other.
public struct CompX
{
    public double re;
    public double im;
}

public enum Methode
{
    ppv = 0,
    plus_proche_voisin = 0,
    bilineaire = 1
}

// Colour table: one 256-entry table for each of R, G, B.
public unsafe struct cLUT
{
    public fixed byte R[256];
    public fixed byte G[256];
    public fixed byte B[256];
}

public unsafe struct F1UC { public byte* Data; public int W; public byte* At(int i) => Data + i; }
public unsafe struct F1I { public int* Data; public int W; public int* At(int i) => Data + i; }
public unsafe struct F1F { public float* Data; public int W; public float* At(int i) => Data + i; }
public unsafe struct F1D { public double* Data; public int W; public double* At(int i) => Data + i; }

public unsafe struct F2UC { public byte* Data; public int W, H; public byte* At(int i) => Data + i; }
public unsafe struct F2I { public int* Data; public int W, H; public int* At(int i) => Data + i; }
public unsafe struct F2F { public float* Data; public int W, H; public float* At(int i) => Data + i; }
public unsafe struct F2D { public double* Data; public int W, H; public double* At(int i) => Data + i; }
public unsafe struct F2CX { public CompX* Data; public int W, H; public CompX* At(int i) => Data + i; }

public unsafe struct F3UC { public byte* Data; public int W, H, Z; public byte* At(int i) => Data + i; }
public unsafe struct F3I { public int* Data; public int W, H, Z; public int* At(int i) => Data + i; }
public unsafe struct F3F { public float* Data; public int W, H, Z; public float* At(int i) => Data + i; }
public unsafe struct F3D { public double* Data; public int W, H, Z; public double* At(int i) => Data + i; }
public unsafe struct F3CX { public CompX* Data; public int W, H, Z; public CompX* At(int i) => Data + i; }
