/*
 * Converts ushort and float planes to byte planes: values are widened to double and, after the
 * output is resized, stretched linearly onto 0..255.
 */
using System;

internal partial class Module1
{
    static internal void Resize<T>(F2<T> I, int W, int H)
    {
        I.Data = new T[W * H];
        I.W = W;
        I.H = H;
    }

    static internal void F2ItoF2UC(F2US I, F2UC O)
    {
        F2DtoF2UC(Array.ConvertAll(I.Data, v => (double)v), I.W, I.H, O);
    }

    static internal void F2FtoF2UC(F2F I, F2UC O)
    {
        F2DtoF2UC(Array.ConvertAll(I.Data, v => (double)v), I.W, I.H, O);
    }

    // Linear stretch of [min, max] to 0..255; a flat plane gives 0.
    static void F2DtoF2UC(double[] v, int W, int H, F2UC O)
    {
        int i, len = W * H;
        double min = double.MaxValue, max = double.MinValue;
        for (i = 0; i < len; i++)
        {
            if (v[i] < min) min = v[i];
            if (v[i] > max) max = v[i];
        }
        Resize(O, W, H);
        // A new array is all zeros, so flat or empty planes stay 0; for example, min 10, max 20
        // and value 15 give 127.
        if (max <= min) return;
        for (i = 0; i < len; i++)
            O[i] = (byte)((v[i] - min) * 255.0 / (max - min));
    }
}
