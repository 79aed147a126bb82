using System;
using System.Drawing;
using std;

internal partial class Module1
{
    // Planes are vectors of H rows of W, volumes vectors of Z planes.
    internal static unsafe void Resize<T>(vector<vector<T>>* P, int W, int H) where T : unmanaged
    {
        // Rows from index H up lose their element buffers before the outer vector is cut to H
        // rows. When P already has H rows or fewer, this loop does nothing.
        for (ulong i = (ulong)H; i < P->size(); i++) DeleteBuffer(P->at(i)->_Myfirst);
        P->resize((ulong)H);
        // Every kept or added row is set to width W, so afterwards all H rows have the same width.
        // GetW relies on this, since it reads row 0 only.
        for (int i = 0; i < H; i++)
        {
            P->at((ulong)i)->resize((ulong)W);
        }
    }

    internal static unsafe T* Cell<T>(vector<T>* R, ulong i) where T : unmanaged { return R->at(i); }
    internal static unsafe vector<T>* Row<T>(vector<vector<T>>* P, ulong j) where T : unmanaged { return P->at(j); }
    internal static unsafe vector<vector<T>>* Plane<T>(vector<vector<vector<T>>>* V, ulong k) where T : unmanaged { return V->at(k); }

    /// <summary>
    /// An empty plane has width 0; otherwise the width is that of row 0.
    /// </summary>
    internal static unsafe int GetW<T>(vector<vector<T>>* P) where T : unmanaged { return P->size() == 0 ? 0 : (int)P->at(0)->size(); }
    internal static unsafe int GetH<T>(vector<vector<T>>* P) where T : unmanaged { return (int)P->size(); }
    /// <summary>
    /// Plane 0 gives the width and height of the whole volume.
    /// </summary>
    internal static unsafe int GetW<T>(vector<vector<vector<T>>>* V) where T : unmanaged { return GetW(V->at(0)); }
    internal static unsafe int GetH<T>(vector<vector<vector<T>>>* V) where T : unmanaged { return GetH(V->at(0)); }
    internal static unsafe int GetZ<T>(vector<vector<vector<T>>>* V) where T : unmanaged { return (int)V->size(); }

    internal static unsafe byte* ByteAt(vector<byte>* R, ulong i) { return R->at(i); }
    internal static unsafe vector<byte>* ByteRowAt(ByteImage* P, ulong j) { return P->at(j); }
    internal static unsafe ByteImage* ByteSliceAt(ByteVolume* V, ulong k) { return V->at(k); }
    internal static unsafe uint* UIntAt(vector<uint>* R, ulong i) { return R->at(i); }
    internal static unsafe vector<uint>* UIntRowAt(UIntImage* P, ulong j) { return P->at(j); }
    internal static unsafe UIntImage* UIntSliceAt(UIntVolume* V, ulong k) { return V->at(k); }
    internal static unsafe double* RealAt(DoubleVector* R, ulong i) { return R->at(i); }
    internal static unsafe DoubleVector* RealRowAt(RealImage* P, ulong j) { return P->at(j); }
    internal static unsafe RealImage* RealSliceAt(RealVolume* V, ulong k) { return V->at(k); }

    internal static unsafe int GetW(F2UC* I) { return I->W; }
    internal static unsafe int GetH(F2UC* I) { return I->H; }
    internal static unsafe int GetW(F2D* I) { return I->W; }
    internal static unsafe int GetH(F2D* I) { return I->H; }
    internal static unsafe int GetW(F3UC* I) { return I->W; }
    internal static unsafe int GetH(F3UC* I) { return I->H; }
    internal static unsafe int GetZ(F3UC* I) { return I->Z; }

    internal static unsafe double* Pixel(F2D* I, int i) { return I->Data + i; }
    internal static unsafe byte* Pixel(F2UC* I, int y, int x) { return I->Data + (y * I->W + x); }
    /// <summary>
    /// The long cast keeps z*H*W from wrapping int on large volumes; e.g. z = 600 and H = W = 2000
    /// give 2.4e9.
    /// </summary>
    internal static unsafe byte* Pixel(F3UC* I, int z, int y, int x) { return I->Data + (((long)z * I->H + y) * I->W + x); }

    internal static double exp(double x) { return Math.Exp(x); }
    internal static double log(double x) { return Math.Log(x); }

    // Min-max normalisation in a neighbourhood: each pixel of R is its value in I stretched from the
    // min..max of the t1 x t2 window around it to 0..1, raised to power/6 (6, the 3-argument form,
    // is the plain linear stretch), times 255; a flat window gives 0. I and R have the same size.
    internal static unsafe bool MinMaxNormalisation(F2UC* I, F2UC* R, int power, int t1, int t2)
    {
        int W = GetW(I), H = GetH(I);
        // The sizes must match; on a mismatch R is left untouched.
        if (W != GetW(R) || H != GetH(R))
        {
            return false;
        }
        for (int y = 0; y < H; y++)
        {
            for (int x = 0; x < W; x++)
            {
                int min = 255, max = 0;
                // Half-widths use integer division, so t1 = 4 and t1 = 5 both span x-2..x+2. The
                // window is clipped at the image borders.
                for (int v = Math.Max(0, y - t2 / 2); v <= Math.Min(H - 1, y + t2 / 2); v++)
                {
                    for (int u = Math.Max(0, x - t1 / 2); u <= Math.Min(W - 1, x + t1 / 2); u++)
                    {
                        min = Math.Min(min, *Pixel(I, v, u));
                        max = Math.Max(max, *Pixel(I, v, u));
                    }
                }
                // Example: a window of 50..150 and a pixel of 100 give t = 0.5. With power 6 that
                // is 127.5, truncated to 127; with power 12 it is 63.
                double t = max > min ? (*Pixel(I, y, x) - min) / (double)(max - min) : 0;
                *Pixel(R, y, x) = (byte)(255 * Math.Pow(t, power / 6.0));
            }
        }
        return true;
    }

    // Scaling of In into the box of wOut x hOut pixels (-1: In's own size) whose corner is at
    // (xOffset, yOffset) in Out, over the pixels x in [xStart, xEnd), y in [yStart, yEnd) of Out
    // (-1 as an end: Out's size); the pixels of that range outside In get the value fond.
    // Duo and Quatro paste their tiles into R with it.
    internal static unsafe bool MiseAEchelle(F2UC* In, F2UC* Out, int xOffset, int yOffset, int wOut, int hOut, int xStart, int xEnd, int yStart, int yEnd, int fond)
    {
        int inWidth = GetW(In), inHeight = GetH(In);
        if (wOut == -1) wOut = inWidth;
        if (hOut == -1) hOut = inHeight;
        if (xEnd == -1) xEnd = GetW(Out);
        if (yEnd == -1) yEnd = GetH(Out);
        for (int y = yStart; y < yEnd; y++)
        {
            // Out row y maps to In row (y - yOffset)*inHeight/hOut. E.g. with In 100 high, hOut
            // 200 and yOffset 10: y = 11 gives 0.5 and reads In row 0, while y = 210 gives 100,
            // which is outside.
            double dy = (double)(y - yOffset) * inHeight / hOut;
            for (int x = xStart; x < xEnd; x++)
            {
                double dx = (double)(x - xOffset) * inWidth / wOut;
                // Negative offsets are tested here because the int cast would truncate -0.5 to
                // index 0.
                bool dedans = dx >= 0 && dx < inWidth && dy >= 0 && dy < inHeight;
                *Pixel(Out, y, x) = dedans ? *Pixel(In, (int)dy, (int)dx) : (byte)fond;
            }
        }
        return true;
    }

    // Value at (x, y) of the B-spline of the given degree whose coefficients are coeff (W x H),
    // with mirror boundaries.
    internal static unsafe double InterpolatedValue(float* coeff, int W, int H, double x, double y, int degree)
    {
        // Odd degrees start from floor(x) and even ones from the nearest integer, minus degree/2,
        // so the degree+1 taps cover the support. E.g. degree 3 and x = 5.3 give taps 4..7 at
        // distances 1.3, 0.3, -0.7 and -1.7.
        int i0 = (int)Math.Floor(degree % 2 == 1 ? x : x + 0.5) - degree / 2;
        int j0 = (int)Math.Floor(degree % 2 == 1 ? y : y + 0.5) - degree / 2;
        double value = 0;
        for (int j = 0; j <= degree; j++)
        {
            double row = 0;
            for (int i = 0; i <= degree; i++)
            {
                row += BSpline(x - (i0 + i), degree) * coeff[Miroir(j0 + j, H) * W + Miroir(i0 + i, W)];
            }
            value += BSpline(y - (j0 + j), degree) * row;
        }
        return value;
    }

    /// <summary>
    /// Mirrors the index without repeating the edge sample, with period 2n-2; e.g. for n = 5, -1
    /// gives 1, 5 gives 3 and 9 gives 1.
    /// </summary>
    private static int Miroir(int k, int n)
    {
        // With n = 1 the period would be 0 and the modulo would divide by zero.
        if (n == 1) return 0;
        int p = 2 * n - 2;
        k = Math.Abs(k) % p;
        return k < n ? k : p - k;
    }

    // Centred B-spline of degree n: sum over k of (-1)^k C(n+1, k) (t + (n+1)/2 - k)^n for positive terms, over n!.
    private static double BSpline(double t, int n)
    {
        double s = 0, c = 1, fact = 1, signe = 1;
        for (int k = 0; k <= n + 1; k++)
        {
            double u = t + (n + 1) / 2.0 - k;
            if (u > 0) s += signe * c * Math.Pow(u, n);
            // c steps through C(n+1, k), and fact reaches n! by k = n. E.g. n = 3, t = 0: 8 - 4*1
            // = 4, divided by 6, gives 2/3.
            c = c * (n + 1 - k) / (k + 1);
            signe = -signe;
            if (k > 0 && k <= n) fact *= k;
        }
        return s / fact;
    }

    // One int per pixel, row after row: its packed ARGB (Color.ToArgb); freed by DeleteBuffer.
    internal static unsafe int* BmpToI(Bitmap bmp, int* W, int* H)
    {
        *W = bmp.Width;
        *H = bmp.Height;
        // The byte size is computed in long at 4 bytes per pixel; e.g. 640 x 480 gives 1,228,800.
        int* I = (int*)@new((ulong)(4L * *W * *H));
        for (int y = 0; y < *H; y++)
        {
            for (int x = 0; x < *W; x++)
            {
                I[y * *W + x] = bmp.GetPixel(x, y).ToArgb();
            }
        }
        return I;
    }
}
