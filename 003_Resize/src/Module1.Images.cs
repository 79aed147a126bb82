/*
 * Allocates, clears and frees the flat buffers behind the F-structs, stretches int or float images
 * to bytes, builds display planes from 2D images or volume slices and tints them through a colour
 * table, and moves images to and from RAW and bitmap files. ResizeImage, LoadRaw and SaveRaw see
 * every struct as a pointer at offset 0 followed by int sizes from byte 8, and take the element
 * size as an argument, so one body serves all element types. Any resize frees the buffer already
 * held, so a struct must start with Data null or holding a buffer from NewZeroed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // Image buffers: operator new, zeroed; freed by DeleteBuffer.
    internal static unsafe void* NewZeroed(long n)
    {
        // n counts bytes, not elements, so every byte is cleared whatever the element type; an n
        // of 0 clears nothing.
        byte* p = (byte*)@new((ulong)n);
        for (long i = 0; i < n; i++)
        {
            p[i] = 0;
        }
        return p;
    }

    internal static unsafe void DeleteBuffer(void* p)
    {
        if (p != null)
        {
            delete(p);
        }
    }

    // Frees the old buffer of an image (pointer at offset 0, then W, H, Z), allocates W*H*Z elements, sets the sizes.
    private static unsafe void ResizeImage(void* T, int size, int dims, int W, int H, int Z)
    {
        // The old buffer goes first, so a struct whose pointer holds anything but null or a buffer
        // from NewZeroed must not reach this line.
        DeleteBuffer(*(void**)T);
        *(void**)T = NewZeroed((long)W * H * Z * size);
        // The sizes begin at byte 8, right after the 8-byte pointer of a 64-bit process, in the
        // order W, H, Z of the structs; dims stops the writes at the fields the struct has, so an
        // F2 struct gets nothing written past H.
        int* s = (int*)((byte*)T + 8);
        s[0] = W;
        if (dims > 1) s[1] = H;
        if (dims > 2) s[2] = Z;
    }

    internal static unsafe void Resize(F1UC* T, int W) { ResizeImage(T, 1, 1, W, 1, 1); }
    internal static unsafe void Resize(F2UC* T, int W, int H) { ResizeImage(T, 1, 2, W, H, 1); }
    internal static unsafe void Resize(F2I* T, int W, int H) { ResizeImage(T, 4, 2, W, H, 1); }
    internal static unsafe void Resize(F2F* T, int W, int H) { ResizeImage(T, 4, 2, W, H, 1); }
    internal static unsafe void Resize(F2D* T, int W, int H) { ResizeImage(T, 8, 2, W, H, 1); }
    internal static unsafe void Resize(F2CX* T, int W, int H) { ResizeImage(T, 16, 2, W, H, 1); }
    internal static unsafe void Resize(F3UC* T, int W, int H, int Z) { ResizeImage(T, 1, 3, W, H, Z); }
    internal static unsafe void Resize(F3I* T, int W, int H, int Z) { ResizeImage(T, 4, 3, W, H, Z); }
    internal static unsafe void Resize(F3F* T, int W, int H, int Z) { ResizeImage(T, 4, 3, W, H, Z); }
    internal static unsafe void Resize(F3D* T, int W, int H, int Z) { ResizeImage(T, 8, 3, W, H, Z); }
    internal static unsafe void Resize(F3CX* T, int W, int H, int Z) { ResizeImage(T, 16, 3, W, H, Z); }

    internal static unsafe int GetW(F2I* a) { return a->W; }
    internal static unsafe int GetH(F2I* a) { return a->H; }
    internal static unsafe int GetW(F3I* a) { return a->W; }
    internal static unsafe int GetH(F3I* a) { return a->H; }
    internal static unsafe int GetZ(F3I* a) { return a->Z; }

    // Int or float values to bytes: linear stretch of min..max to 0..255; a flat image gives 0.
    private static unsafe void Etirement(int* vi, float* vf, long n, byte* o)
    {
        double min = double.MaxValue, max = double.MinValue;
        for (long i = 0; i < n; i++)
        {
            double v = vi != null ? vi[i] : vf[i];
            min = Math.Min(min, v);
            max = Math.Max(max, v);
        }
        for (long i = 0; i < n; i++)
        {
            double v = vi != null ? vi[i] : vf[i];
            // Example: values from 10 to 20 and a pixel of 15 give 5*255/10 = 127.5, cut to 127;
            // min maps to 0 and max to 255. When max equals min every byte is 0, and an n of 0
            // runs neither loop.
            o[i] = max > min ? (byte)((v - min) * 255.0 / (max - min)) : (byte)0;
        }
    }

    /// <summary>
    /// Unlike the 3D forms, O is not resized here: it must already hold at least I-&gt;W*I-&gt;H
    /// bytes.
    /// </summary>
    internal static unsafe void F2ItoF2UC(F2I* I, F2UC* O) { Etirement(I->Data, null, (long)I->W * I->H, O->Data); }
    internal static unsafe void F2FtoF2UC(F2F* I, F2UC* O) { Etirement(null, I->Data, (long)I->W * I->H, O->Data); }

    internal static unsafe void F3ItoF3UC(F3I* I, F3UC* O)
    {
        Resize(O, I->W, I->H, I->Z);
        Etirement(I->Data, null, (long)I->W * I->H * I->Z, O->Data);
    }

    internal static unsafe void F3FtoF3UC(F3F* I, F3UC* O)
    {
        Resize(O, I->W, I->H, I->Z);
        Etirement(null, I->Data, (long)I->W * I->H * I->Z, O->Data);
    }

    // Display: the output planes are WB x HB. Output pixel (u, v) shows the source pixel
    // (decalX + u/scale, decalY + v/scale) (nearest, 0 outside); with a step f > 1 one sample
    // is taken for each f x f block. A volume shows its slice number Plan3D across axis Axe3D
    // (0: z, the slice is x by y; 1: y, x by z; 2: x, y by z). F2UCToLUTtoF2BMP passes each plane through
    // the table of its colour.
    private static unsafe void Affiche(byte* src, long origine, long da, long db, int sw, int sh, F2UC* IM, int WB, int HB, int decalX, int decalY, double scale, int f)
    {
        if (IM->W != WB || IM->H != HB) Resize(IM, WB, HB);
        for (int v = 0; v < HB; v++)
        {
            // Subtracting v % f rounds each output row down to the start of its f-row block: with
            // f = 4, scale 2 and decalY 10, rows 0 to 3 read source row 10 and rows 4 to 7 read
            // row 12. Floor rather than a cast keeps negative positions outside: -2.5 becomes -3,
            // not -2. f must be at least 1.
            int b = (int)Math.Floor(decalY + (v - v % f) / scale);
            for (int u = 0; u < WB; u++)
            {
                int a = (int)Math.Floor(decalX + (u - u % f) / scale);
                // da and db are the element strides of the two source axes from origine; any
                // position outside sw x sh gives 0, so an sw of 0 blanks the whole plane without
                // reading src.
                IM->Data[v * WB + u] = (a >= 0 && a < sw && b >= 0 && b < sh) ? src[origine + a * da + b * db] : (byte)0;
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F3UCPourAffichage(F3UC* VOL, F2UC* IM, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        // The z slice starts at Plan3D*W*H and steps 1 along x, W along y; the y slice starts at
        // Plan3D*W and steps 1 along x, W*H along z; the x slice starts at Plan3D and steps W
        // along y, W*H along z. Any Axe3D other than 0 or 1 takes the x case.
        long W = VOL->W, WH = (long)VOL->W * VOL->H;
        int prof = Axe3D == 0 ? VOL->Z : Axe3D == 1 ? VOL->H : VOL->W;
        // A slice number outside the depth passes a width of 0, so the plane comes out all 0 and
        // the volume is not read: Z = 10 with Plan3D 10 gives a black plane.
        bool dedans = Plan3D >= 0 && Plan3D < prof;
        if (Axe3D == 0)
            Affiche(VOL->Data, Plan3D * WH, 1, W, dedans ? VOL->W : 0, VOL->H, IM, WB, HB, decalX, decalY, scale, fAcc);
        else if (Axe3D == 1)
            Affiche(VOL->Data, Plan3D * W, 1, WH, dedans ? VOL->W : 0, VOL->Z, IM, WB, HB, decalX, decalY, scale, fAcc);
        else
            Affiche(VOL->Data, Plan3D, W, WH, dedans ? VOL->H : 0, VOL->Z, IM, WB, HB, decalX, decalY, scale, fAcc);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F3UCPourAffichage(F3UC* VOL, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        F3UCPourAffichage(VOL, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        F3UCPourAffichage(VOL, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        F3UCPourAffichage(VOL, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F2UCPourAffichage(F2UC* IR, F2UC* IG, F2UC* IB, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, cLUT* CLUT, int decalX, int decalY, double s, int fact)
    {
        Affiche(IR->Data, 0, 1, IR->W, IR->W, IR->H, IMR, WB, HB, decalX, decalY, s, fact);
        Affiche(IG->Data, 0, 1, IG->W, IG->W, IG->H, IMG, WB, HB, decalX, decalY, s, fact);
        Affiche(IB->Data, 0, 1, IB->W, IB->W, IB->H, IMB, WB, HB, decalX, decalY, s, fact);
        return F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F2UCToLUTtoF2BMP(cLUT* CLUT, F2UC* R, F2UC* G, F2UC* B)
    {
        // The loop runs over R's size, so G and B must hold at least as many bytes. A byte always
        // indexes inside a 256-entry table; the planes are mapped in place, so a second pass
        // applies the table twice.
        for (int i = 0; i < R->W * R->H; i++)
        {
            R->Data[i] = CLUT->R[R->Data[i]];
            G->Data[i] = CLUT->G[G->Data[i]];
            B->Data[i] = CLUT->B[B->Data[i]];
        }
        return true;
    }

    // RAW files: elements as they lie in memory, row after row, plane after plane, in a file whose
    // name ends -W-H-Z (as V3UCToRaw writes with indicWHZ). A load takes W, H, Z from the name
    // and refuses a file that does not hold W*H*Z elements.
    private static unsafe bool LoadRaw(string fn, void* T, int size, int dims)
    {
        // The last three '-' pieces of the name without extension give W, H and Z:
        // "scan-512-512-40.raw" gives 512, 512, 40. With fewer than four pieces all three are 0
        // and the load is refused.
        string[] t = Path.GetFileNameWithoutExtension(fn).Split('-');
        int n = t.Length;
        int W = n > 3 ? global::Resize.Module1.GetIntFromStr(t[n - 3]) : 0;
        int H = n > 3 ? global::Resize.Module1.GetIntFromStr(t[n - 2]) : 0;
        int Z = n > 3 ? global::Resize.Module1.GetIntFromStr(t[n - 1]) : 0;
        byte[] b = File.ReadAllBytes(fn);
        if (W <= 0 || H <= 0 || Z <= 0 || b.Length != (long)W * H * Z * size)
        {
            return false;
        }
        // The target is resized only after the checks, so a refused file leaves its old buffer and
        // sizes as they were.
        ResizeImage(T, size, dims, W, H, Z);
        Marshal.Copy(b, 0, (IntPtr)(*(void**)T), b.Length);
        return true;
    }

    private static unsafe bool SaveRaw(void* T, int size, string fn)
    {
        // Only W and H are read, so the file holds W*H elements; the name is used as given, with
        // no sizes added.
        int* s = (int*)((byte*)T + 8);
        byte[] b = new byte[(long)s[0] * s[1] * size];
        Marshal.Copy((IntPtr)(*(void**)T), b, 0, b.Length);
        File.WriteAllBytes(fn, b);
        return true;
    }

    internal static unsafe bool RawToF2UC(string fn, F2UC* R) { return LoadRaw(fn, R, 1, 2); }
    internal static unsafe bool RawToF2I(string fn, F2I* R) { return LoadRaw(fn, R, 4, 2); }
    internal static unsafe bool RawToF2F(string fn, F2F* R) { return LoadRaw(fn, R, 4, 2); }
    internal static unsafe bool RawToF2D(string fn, F2D* R) { return LoadRaw(fn, R, 8, 2); }
    internal static unsafe bool RawToF3UC(string fn, F3UC* R) { return LoadRaw(fn, R, 1, 3); }
    internal static unsafe bool RawToF3I(string fn, F3I* R) { return LoadRaw(fn, R, 4, 3); }
    internal static unsafe bool RawToF3F(string fn, F3F* R) { return LoadRaw(fn, R, 4, 3); }
    internal static unsafe bool RawToF3D(string fn, F3D* R) { return LoadRaw(fn, R, 8, 3); }
    internal static unsafe bool RawToF3CX(string fn, F3CX* R) { return LoadRaw(fn, R, 16, 3); }
    internal static unsafe bool LoadF2CX_2(string fn, F2CX* I) { return LoadRaw(fn, I, 16, 2); }

    internal static unsafe bool F2UCToRaw(F2UC* R, string fn) { return SaveRaw(R, 1, fn); }
    internal static unsafe bool F2IToRaw(F2I* R, string fn) { return SaveRaw(R, 4, fn); }
    internal static unsafe bool F2DToRaw(F2D* R, string fn) { return SaveRaw(R, 8, fn); }
    internal static unsafe bool F2FToRaw(F2F* R, string fn) { return SaveRaw(R, 4, fn); }

    internal static unsafe bool SaveRGBF2UC_2(F2UC* IR, F2UC* IG, F2UC* IB, string fn)
    {
        return F2UCToBmp(IR, IG, IB, fn);
    }

    // The file through GetBitmap, then the R, G, B and grey planes as BmpToV2UC reads them.
    internal static unsafe bool LoadRGBF2UC_2(string fn, F2UC* IR, F2UC* IG, F2UC* IB, F2UC* I)
    {
        Bitmap bmp = GetBitmap(fn);
        if (bmp == null)
        {
            return false;
        }
        ByteImage m = default, r = default, g = default, b = default;
        try
        {
            // BmpToV2UC fills the grey plane m and the colour planes r, g, b; the finally disposes
            // the bitmap even when that call throws.
            BmpToV2UC(bmp, &m, &r, &g, &b);
        }
        finally
        {
            bmp.Dispose();
        }
        // Each output is resized to its plane and the plane's rows are freed on the way, so m, r,
        // g and b must not be used afterwards.
        VersF2UC(&r, IR);
        VersF2UC(&g, IG);
        VersF2UC(&b, IB);
        VersF2UC(&m, I);
        return true;
    }

    // Copies a plane of rows into an image of its size, then frees the rows.
    private static unsafe void VersF2UC(ByteImage* P, F2UC* O)
    {
        int W = GetW(P), H = GetH(P);
        Resize(O, W, H);
        for (int y = 0; y < H; y++)
        {
            for (int x = 0; x < W; x++)
            {
                O->Data[y * W + x] = *Cell(Row(P, (ulong)y), (ulong)x);
            }
            // Each row's storage is freed as soon as it is copied; the row array itself goes after
            // the loop.
            DeleteBuffer(Row(P, (ulong)y)->_Myfirst);
        }
        DeleteBuffer(P->_Myfirst);
    }
}
