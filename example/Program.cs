// Extracts the intensity profile of the middle row of an image into a CUR curve file.
// Usage: mono Example.exe image.bmp profile.cur
extern alias P001;
using System;
using System.Drawing;
using System.IO;
using Lib = P001::Module1;
using Plane = P001::std.VectorVectorUC;
using Vector = P001::std.VectorDouble;

internal static class Program
{
    /// <summary>
    /// Returns 1 when there are not exactly two arguments or the image file is missing, and 0 after
    /// the curve has been written.
    /// </summary>
    private static unsafe int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.WriteLine("usage: Example.exe image.bmp profile.cur");
            return 1;
        }
        if (!File.Exists(args[0]))
        {
            Console.WriteLine("no such image: " + args[0]);
            return 1;
        }
        Plane IM = default, IR = default, IG = default, IB = default;
        using (Bitmap bmp = new Bitmap(args[0]))
        {
            Lib.BmpToV2UC(bmp, &IM, &IR, &IG, &IB);
        }
        // The width is taken from the length of row 0, and the loop then reads W entries of row y,
        // so that row needs at least W entries.
        int W = (int)IM.Row(0)->Size();
        // The row count is halved with integer division: 5 rows give y = 2, and 4 rows also give y
        // = 2.
        ulong y = IM.Size() / 2;
        Vector position = default, intensity = default;
        // Both vectors are sized to W and zero-filled before the loop writes each index.
        position.Resize((ulong)W, 0.0);
        intensity.Resize((ulong)W, 0.0);
        for (int x = 0; x < W; x++)
        {
            *position.At((ulong)x) = x;
            *intensity.At((ulong)x) = *IM.Row(y)->At((ulong)x);
        }
        // All four writes go to the same path in this order: the title naming row y, the X legend,
        // the Y legend, then the points.
        Lib.SauvegardeCUR(args[1], "Profil ligne " + y, false);
        Lib.SauvegardeCURXLegend(args[1], "Position", true, true);
        Lib.SauvegardeCURYLegend(args[1], "Intensite", true, true);
        Lib.SauvegardeCUR(args[1], &position, &intensity, true);
        // The title printed here is read back from the file just written.
        Console.WriteLine("title: " + Lib.LectureTITRECUR(args[1]));
        Console.WriteLine("points: " + W);
        return 0;
    }
}
