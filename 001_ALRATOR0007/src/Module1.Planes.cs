using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

internal unsafe partial class Module1
{
    // Frees the old buffer, allocates n elements of the given size, zeroed.
    private static void* Alloue(void* old, long n, int size)
    {
        // The old contents are freed, never copied, so a Resize always starts from zeros.
        free(old);
        byte* p = (byte*)@new((ulong)(n * size));
        for (long i = 0; i < n * size; i++)
            p[i] = 0;
        return p;
    }

    /// <summary>
    /// The size is taken in long so W * H cannot overflow int before it reaches Alloue.
    /// </summary>
    internal static void Resize(F2UC* T, int W, int H) { T->Data = (byte*)Alloue(T->Data, (long)W * H, 1); T->W = W; T->H = H; }

    internal static void Resize(F2I* T, int W, int H) { T->Data = (int*)Alloue(T->Data, (long)W * H, 4); T->W = W; T->H = H; }

    internal static void Resize(F2F* T, int W, int H) { T->Data = (float*)Alloue(T->Data, (long)W * H, 4); T->W = W; T->H = H; }

    internal static void Resize(F3UC* T, int W, int H, int Z) { T->Data = (byte*)Alloue(T->Data, (long)W * H * Z, 1); T->W = W; T->H = H; T->Z = Z; }

    internal static void Resize(F3I* T, int W, int H, int Z) { T->Data = (int*)Alloue(T->Data, (long)W * H * Z, 4); T->W = W; T->H = H; T->Z = Z; }

    internal static void Resize(F3F* T, int W, int H, int Z) { T->Data = (float*)Alloue(T->Data, (long)W * H * Z, 4); T->W = W; T->H = H; T->Z = Z; }

    // A plane: H rows of W bytes set to 0.
    internal static void Resize(std.VectorVectorUC* T, int W, int H)
    {
        // Rows past the new height are freed here, because VcResize drops elements without freeing
        // what they point to.
        for (ulong i = (ulong)H; i < T->Size(); i++)
            delete(T->Row(i)->_Myfirst);
        // New rows start as a default vector; every row, new or kept, is then sized to W.
        VcResize(T, (ulong)H, default(std.VectorUC));
        for (ulong i = 0; i < (ulong)H; i++)
            T->Row(i)->Resize((ulong)W, 0);
    }

    // VC9 vector resize (_Myfirst, _Mylast, _Myend at 24, 32, 40): the new elements take the value v.
    internal static void VcResize<T>(void* self, ulong n, T v) where T : unmanaged
    {
        // p[0] is the first element, p[1] one past the last, and p[2] one past the capacity.
        T** p = (T**)((byte*)self + 24);
        ulong old = (ulong)(p[1] - p[0]);
        // Grows to exactly n with no spare room; shrinking keeps both the buffer and the capacity.
        if (n > (ulong)(p[2] - p[0]))
        {
            T* b = (T*)@new(n * (ulong)sizeof(T));
            for (ulong i = 0; i < old; i++)
                b[i] = p[0][i];
            delete(p[0]);
            p[0] = b;
            p[2] = b + n;
        }
        // Only elements beyond the old size take v; existing ones keep their values.
        for (ulong i = old; i < n; i++)
            p[0][i] = v;
        p[1] = p[0] + n;
    }

    internal static void resize(std.VectorUC* self, ulong _Newsize, byte _Val) => VcResize(self, _Newsize, _Val);

    internal static void resize(std.VectorDouble* self, ulong _Newsize, double _Val) => VcResize(self, _Newsize, _Val);

    internal static void resize(std.VectorInt* self, ulong _Newsize, int _Val) => VcResize(self, _Newsize, _Val);

    internal static void resize(std.VectorUInt* self, ulong _Newsize, uint _Val) => VcResize(self, _Newsize, _Val);

    internal static std.VectorUCConstIterator* Advance(std.VectorUCConstIterator* self, long _Off)
    {
        self->_Myptr += _Off;
        return self;
    }

    // Linear stretch of the values, min to 0 and max to 255 (a flat image gives 0).
    private static void VersUC(void* src, bool real, long n, byte* dst)
    {
        // Two passes: the first finds min and max over all n values, the second maps them.
        double min = double.MaxValue, max = double.MinValue;
        for (long i = 0; i < n; i++)
        {
            double v = real ? ((float*)src)[i] : ((int*)src)[i];
            min = Math.Min(min, v);
            max = Math.Max(max, v);
        }
        for (long i = 0; i < n; i++)
        {
            double v = real ? ((float*)src)[i] : ((int*)src)[i];
            // The cast truncates: min 100, max 1100 and v 600 give 500 * 255 / 1000 = 127.5,
            // stored as 127.
            dst[i] = max > min ? (byte)((v - min) * 255.0 / (max - min)) : (byte)0;
        }
    }

    /// <summary>
    /// R is not resized here, so it must already hold I-&gt;W * I-&gt;H bytes.
    /// </summary>
    internal static void F2ItoF2UC(F2I* I, F2UC* R) => VersUC(I->Data, false, (long)I->W * I->H, R->Data);

    internal static void F2FtoF2UC(F2F* I, F2UC* R) => VersUC(I->Data, true, (long)I->W * I->H, R->Data);

    internal static void F3ItoF3UC(F3I* V, F3UC* R)
    {
        Resize(R, V->W, V->H, V->Z);
        VersUC(V->Data, false, (long)V->W * V->H * V->Z, R->Data);
    }

    internal static void F3FtoF3UC(F3F* V, F3UC* R)
    {
        Resize(R, V->W, V->H, V->Z);
        VersUC(V->Data, true, (long)V->W * V->H * V->Z, R->Data);
    }

    // Bitmap w x h of n bytes a pixel: octet(k, x, y) gives byte k of pixel (x, y), in memory order.
    private static Bitmap Remplit(int w, int h, PixelFormat pf, int n, Func<int, int, int, byte> octet)
    {
        Bitmap bmp = new Bitmap(w, h, pf);
        BitmapData bmd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, pf);
        // Padding bytes at the end of each row stay 0.
        byte[] tbv = new byte[bmd.Stride * h];
        for (int y = 0; y < h; y++)
            for (int x = 0; x < w; x++)
                for (int k = 0; k < n; k++)
                    tbv[y * bmd.Stride + x * n + k] = octet(k, x, y);
        System.Runtime.InteropServices.Marshal.Copy(tbv, 0, bmd.Scan0, tbv.Length);
        bmp.UnlockBits(bmd);
        return bmp;
    }

    // TB to byte 0, TG to byte 1, TR to byte 2; 1x1 when the sizes differ.
    internal static Bitmap F2UCToBmp(F2UC* TR, F2UC* TG, F2UC* TB)
    {
        int iw = TR->W, ih = TR->H;
        if (TG->W != iw || TB->W != iw || TG->H != ih || TB->H != ih || iw <= 0 || ih <= 0)
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }
        F2UC*[] plans = { TB, TG, TR };
        Bitmap bd = Remplit(iw, ih, PixelFormat.Format24bppRgb, 3, (k, x, y) => *plans[k]->At(y * iw + x));
        // The result is a 32 bpp premultiplied-alpha copy that no longer depends on bd, so bd can
        // be disposed.
        Bitmap bmp = bd.Clone(new Rectangle(0, 0, iw, ih), PixelFormat.Format32bppPArgb);
        bd.Dispose();
        return bmp;
    }

    // One plane as an 8 bpp bitmap with the grey palette.
    internal static Bitmap F2UCToBmp(F2UC* TR)
    {
        int iw = TR->W, ih = TR->H;
        if (iw <= 0 || ih <= 0)
        {
            return new Bitmap(1, 1, PixelFormat.Format8bppIndexed);
        }
        Bitmap bd = Remplit(iw, ih, PixelFormat.Format8bppIndexed, 1, (k, x, y) => *TR->At(y * iw + x));
        // The grey palette is set before the clone so that the copy carries it.
        bd.Palette = GetBmpGrayScalePalette(bd.Palette);
        Bitmap bmp = bd.Clone(new Rectangle(0, 0, iw, ih), PixelFormat.Format8bppIndexed);
        bd.Dispose();
        return bmp;
    }

    // Display: the output planes are WB x HB; output pixel (u, v) shows the source pixel
    // (decalX + u/scale, decalY + v/scale), nearest, 0 outside; fAcc is the step (1: every pixel,
    // n: one sample fills each n x n block). Source pixel (x, y) is src[org + x*dx + y*dy], sw x sh.
    private static void Echantillonne(byte* src, long org, int sw, int sh, long dx, long dy, F2UC* IM, int WB, int HB, int decalX, int decalY, double scale, int fAcc)
    {
        Resize(IM, WB, HB);
        // An fAcc of 0 or less counts as 1.
        int step = Math.Max(fAcc, 1);
        for (int v = 0; v < HB; v += step)
            for (int u = 0; u < WB; u += step)
            {
                // With decalX 10 and scale 2, u = 5 gives x = 10 + floor(2.5) = 12. A scale above
                // 1 enlarges the image and a scale below 1 shrinks it.
                int x = decalX + (int)Math.Floor(u / scale), y = decalY + (int)Math.Floor(v / scale);
                byte g = x >= 0 && x < sw && y >= 0 && y < sh ? src[org + x * dx + y * dy] : (byte)0;
                // Blocks at the right and bottom edges are cut off at WB and HB.
                for (int b = v; b < v + step && b < HB; b++)
                    for (int a = u; a < u + step && a < WB; a++)
                        *IM->At(b * WB + a) = g;
            }
    }

    // Slice number Plan3D across axis Axe3D (0: z, the x-y plane; 1: y, the x-z plane; 2: x, the y-z plane).
    internal static bool F3UCPourAffichage(F3UC* VOL, F2UC* IM, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        long W = VOL->W, WH = (long)VOL->W * VOL->H;
        int depth = Axe3D == 0 ? VOL->Z : Axe3D == 1 ? VOL->H : VOL->W;
        // For a plane outside the volume the source width is passed as 0, so every sample falls
        // outside and the output is all zeros.
        bool inside = Plan3D >= 0 && Plan3D < depth;
        // Axis 1: output rows run along z (dy = W * H). Axis 2: output columns run along y (dx =
        // W) and rows run along z.
        if (Axe3D == 0)
            Echantillonne(VOL->Data, Plan3D * WH, inside ? VOL->W : 0, VOL->H, 1, W, IM, WB, HB, decalX, decalY, scale, fAcc);
        else if (Axe3D == 1)
            Echantillonne(VOL->Data, Plan3D * W, inside ? VOL->W : 0, VOL->Z, 1, WH, IM, WB, HB, decalX, decalY, scale, fAcc);
        else
            Echantillonne(VOL->Data, Plan3D, inside ? VOL->H : 0, VOL->Z, W, WH, IM, WB, HB, decalX, decalY, scale, fAcc);
        return true;
    }

    // The same slice in the three planes.
    internal static bool F3UCPourAffichage(F3UC* VOL, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        F3UCPourAffichage(VOL, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        F3UCPourAffichage(VOL, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        F3UCPourAffichage(VOL, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
        return true;
    }

    internal static bool F2UCPourAffichage(F2UC* IR, F2UC* IG, F2UC* IB, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, cLUT* CLUT, int decalX, int decalY, double s, int fact)
    {
        Echantillonne(IR->Data, 0, IR->W, IR->H, 1, IR->W, IMR, WB, HB, decalX, decalY, s, fact);
        Echantillonne(IG->Data, 0, IG->W, IG->H, 1, IG->W, IMG, WB, HB, decalX, decalY, s, fact);
        Echantillonne(IB->Data, 0, IB->W, IB->H, 1, IB->W, IMB, WB, HB, decalX, decalY, s, fact);
        F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
        return true;
    }

    // Each plane through the table of its colour.
    internal static void F2UCToLUTtoF2BMP(cLUT* CLUT, F2UC* R, F2UC* G, F2UC* B)
    {
        // Values are replaced in place, so a plane passed through twice gets the table applied
        // twice.
        for (int i = 0; i < R->W * R->H; i++)
        {
            *R->At(i) = CLUT->R[*R->At(i)];
            *G->At(i) = CLUT->G[*G->At(i)];
            *B->At(i) = CLUT->B[*B->At(i)];
        }
    }

    internal static int GetIntFromStr(string str)
    {
        int result = 0;
        // NumberStyles.Any accepts a leading sign, so "-64" gives -64; when parsing fails,
        // TryParse leaves 0.
        int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
        return result;
    }

    // One int per pixel, row-major: the packed ARGB of the pixel; the buffer is freed with free.
    internal static int* BmpToI(Bitmap bmp, int* W, int* H)
    {
        *W = bmp.Width;
        *H = bmp.Height;
        int* result = (int*)@new((ulong)(*W * *H * 4));
        for (int y = 0; y < *H; y++)
            for (int x = 0; x < *W; x++)
                result[y * *W + x] = bmp.GetPixel(x, y).ToArgb();
        return result;
    }

    internal static int GetW(std.VectorVectorUC* T) => T->Size() == 0 ? 0 : (int)T->Row(0)->Size();

    internal static int GetH(std.VectorVectorUC* T) => (int)T->Size();

    // The three planes have one size, not 0.
    private static bool MemeTaille(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB)
    {
        int w = GetW(TR), h = GetH(TR);
        return GetW(TG) == w && GetW(TB) == w && GetH(TG) == h && GetH(TB) == h && w > 0 && h > 0;
    }

    // 24 bpp, plane R to byte 2 as BmpToV2UC reads it; 1x1 when the sizes differ.
    internal static Bitmap V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB)
    {
        if (!MemeTaille(TR, TG, TB))
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }
        std.VectorVectorUC*[] plans = { TB, TG, TR };
        return Remplit(GetW(TR), GetH(TR), PixelFormat.Format24bppRgb, 3, (k, x, y) => *plans[k]->Row((ulong)y)->At((ulong)x));
    }

    // The same bitmap saved as .bmp; false when the sizes differ or are 0.
    internal static bool V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB, string fnOUT)
    {
        if (!MemeTaille(TR, TG, TB))
        {
            return false;
        }
        Bitmap bmp = null;
        try
        {
            bmp = V2UCToBmp(TR, TG, TB);
            bmp.Save(fnOUT, ImageFormat.Bmp);
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
            return false;
        }
        finally
        {
            bmp?.Dispose();
        }
        return true;
    }

    // A curve: NEW, the width (1 for 0), R, G, B, A, then one "x y" line per element when both sizes match.
    private static void EcritCourbe(StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, IFormatProvider ci)
    {
        sw.WriteLine("NEW");
        // A width of 0 is written as 1.
        sw.WriteLine((_tt == 0 ? 1 : _tt).ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        // When the sizes differ, only the header lines are written.
        if (tabMinute->Size() == tabIntensity->Size())
        {
            for (ulong i = 0; i < tabMinute->Size(); i++)
            {
                sw.WriteLine(tabMinute->At(i)->ToString(ci) + " " + tabIntensity->At(i)->ToString(ci));
            }
        }
    }

    internal static void SauvegardeCUR(StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        // A null provider formats the numbers with the current culture.
        EcritCourbe(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA, null);
    }

    internal static void SauvegardeForceDotCUR(StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        // The numbers are written with the en-EN culture, whatever the current one is.
        EcritCourbe(sw, tabMinute, tabIntensity, _tt, tR, tG, tB, tA, CultureInfo.CreateSpecificCulture("en-EN"));
    }

    internal static void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, bool notnew)
    {
        // A notnew of true appends to an existing file; false overwrites it.
        StreamWriter fichier = new StreamWriter(fn, notnew);
        SauvegardeCUR(fichier, tabMinute, tabIntensity, _tt, tR, tG, tB, tA);
        fichier.Close();
    }

    internal static void SauvegardeForceDotCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, bool notnew)
    {
        StreamWriter fichier = new StreamWriter(fn, notnew);
        SauvegardeForceDotCUR(fichier, tabMinute, tabIntensity, _tt, tR, tG, tB, tA);
        fichier.Close();
    }
}
