/*
 * Implements plane and curve helpers over a simple vector layout, a pointer plus an element count,
 * whose storage comes from Marshal.AllocHGlobal. ResizeVector grows a buffer and fills the new
 * slots; the resize overloads and the plane Resize build on it, and At, GetW and GetH read through
 * the same two fields. V2UCToBmp checks the three planes with MemeTailleV2UC and writes pixels
 * straight into locked bitmap memory, and the file overload saves that bitmap. SauvegardeCUR
 * writes one curve as text. The remaining helpers convert dates and map strings character by
 * character through a table.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // vector resize: n elements, the new ones set to v; the storage only grows
    private unsafe static T* ResizeVector<T>(T* first, ulong* size, ulong n, T v) where T : unmanaged
    {
        // Only growth reallocates: a smaller n just lowers the count and keeps the block, and
        // growing again afterwards refills the slots from the old size with v; for example, size 4
        // shrunk to 2 and then grown to 3 sets element 2 to v.
        if (n > *size)
        {
            // Byte count from the element count; for example, 10 doubles need 80 bytes.
            IntPtr bytes = (IntPtr)(long)(n * (ulong)sizeof(T));
            // A null pointer gets a fresh block; otherwise ReAllocHGlobal keeps the existing
            // elements but may move the block, which is why each resize overload stores the
            // returned pointer.
            first = (T*)(first == null ? Marshal.AllocHGlobal(bytes) : Marshal.ReAllocHGlobal((IntPtr)first, bytes));
            // Only the added slots are written; elements 0 to size-1 keep their values.
            for (ulong i = *size; i < n; i++)
            {
                first[i] = v;
            }
        }
        *size = n;
        return first;
    }

    internal unsafe static void resize(std.VectorInt* T, ulong n, int v)
    {
        T->_Myfirst = ResizeVector(T->_Myfirst, &T->_Mysize, n, v);
    }

    internal unsafe static void resize(std.VectorUC* T, ulong n, byte v)
    {
        T->_Myfirst = ResizeVector(T->_Myfirst, &T->_Mysize, n, v);
    }

    internal unsafe static void resize(std.VectorDouble* T, ulong n, double v)
    {
        T->_Myfirst = ResizeVector(T->_Myfirst, &T->_Mysize, n, v);
    }

    internal unsafe static std.VectorUC* At(std.VectorVectorUC* T, ulong row)
    {
        return T->_Myfirst + row;
    }

    internal unsafe static byte* At(std.VectorUC* T, ulong col)
    {
        return T->_Myfirst + col;
    }

    internal unsafe static void Resize(std.VectorVectorUC* T, int W, int H)
    {
        // Rows added past the old count start as default VectorUC, a null pointer with size 0, so
        // ResizeVector allocates them fresh when they first grow.
        T->_Myfirst = ResizeVector(T->_Myfirst, &T->_Mysize, (ulong)H, default(std.VectorUC));
        for (ulong row = 0; row < (ulong)H; row++)
        {
            // Each row from 0 to H-1 is passed to the row Resize with W.
            Resize(At(T, row), W);
        }
    }

    internal unsafe static int GetH(std.VectorVectorUC* I)
    {
        return (int)I->_Mysize;
    }

    internal unsafe static int GetW(std.VectorVectorUC* I)
    {
        // The width comes from row 0 alone; an empty plane returns 0 instead of reading through a
        // null row array.
        return I->_Mysize == 0 ? 0 : (int)I->_Myfirst->_Mysize;
    }

    // three planes of the same size, not empty
    private unsafe static bool MemeTailleV2UC(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB)
    {
        // A 0 width or height fails here, which matters because new Bitmap(0, 0) would throw.
        return GetW(TR) == GetW(TG) && GetW(TG) == GetW(TB) && GetH(TR) == GetH(TG) && GetH(TG) == GetH(TB) && GetW(TR) > 0 && GetH(TR) > 0;
    }

    internal unsafe static Bitmap V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB)
    {
        if (!MemeTailleV2UC(TR, TG, TB))
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }
        int w = GetW(TR);
        int h = GetH(TR);
        Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
        // WriteOnly is enough because all three bytes of every pixel are written; Scan0 and Stride
        // stay valid until UnlockBits.
        BitmapData bitmapData = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
        for (int i = 0; i < h; i++)
        {
            // Each row starts at its own Stride offset because GDI+ pads rows to 4 bytes; for
            // example, w = 5 gives 15 bytes of pixels and a stride of 16.
            byte* pixel = (byte*)bitmapData.Scan0 + i * bitmapData.Stride;
            for (int j = 0; j < w; j++, pixel += 3)
            {
                // 24 bpp memory holds blue, green, red in that order, so TB fills byte 0 and TR
                // fills byte 2.
                pixel[0] = *At(At(TB, (ulong)i), (ulong)j);
                pixel[1] = *At(At(TG, (ulong)i), (ulong)j);
                pixel[2] = *At(At(TR, (ulong)i), (ulong)j);
            }
        }
        bmp.UnlockBits(bitmapData);
        return bmp;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool V2UCToBmp(std.VectorVectorUC* TR, std.VectorVectorUC* TG, std.VectorVectorUC* TB, string fnOUT)
    {
        if (!MemeTailleV2UC(TR, TG, TB))
        {
            return false;
        }
        Bitmap bmp = null;
        try
        {
            bmp = V2UCToBmp(TR, TG, TB);
            bmp.Save(fnOUT, ImageFormat.Bmp);
        }
        catch (ExternalException)
        {
            // Bitmap.Save reports GDI+ failures as ExternalException; the finally block still
            // disposes the bitmap.
            return false;
        }
        finally
        {
            bmp?.Dispose();
        }
        return true;
    }

    internal unsafe static void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter streamWriter = new StreamWriter(fn, notnew);
        try
        {
            // fr-FR uses a comma as the decimal separator, so 1.5 is written as 1,5, and the space
            // between the two values stays unambiguous.
            CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
            streamWriter.WriteLine("NEW");
            // A width of 0 is written as 1.
            streamWriter.WriteLine((_tt == 0 ? 1 : _tt).ToString());
            foreach (byte composante in new[] { tR, tG, tB, tA })
            {
                streamWriter.WriteLine(composante.ToString());
            }
            // When the two tables differ in length, the header is still written but no point lines
            // follow.
            if (tabMinute->_Mysize == tabIntensity->_Mysize)
            {
                for (ulong i = 0; i < tabMinute->_Mysize; i++)
                {
                    streamWriter.WriteLine(tabMinute->_Myfirst[i].ToString(cultureInfo) + ' ' + tabIntensity->_Myfirst[i].ToString(cultureInfo));
                }
            }
        }
        finally
        {
            // Closing in finally flushes and releases the file even when a write throws.
            streamWriter.Close();
        }
    }

    // W*H ints row by row, each the packed ARGB of its pixel (Color.ToArgb); the caller frees the buffer with Marshal.FreeHGlobal
    internal unsafe static int* BmpToI(Bitmap bmp, int* W, int* H)
    {
        *W = bmp.Width;
        *H = bmp.Height;
        // Allocated with AllocHGlobal to match the caller's FreeHGlobal; for example, 3 by 2
        // pixels take 24 bytes.
        int* pixels = (int*)Marshal.AllocHGlobal(*W * *H * sizeof(int));
        for (int y = 0; y < *H; y++)
        {
            for (int x = 0; x < *W; x++)
            {
                pixels[y * *W + x] = bmp.GetPixel(x, y).ToArgb();
            }
        }
        return pixels;
    }

    // a boxed DateTime as "dd/MM/yyyy"
    internal static string ToString(ValueType date)
    {
        // The cast throws InvalidCastException for anything but a boxed DateTime; InvariantCulture
        // keeps the slash as the separator whatever the current culture.
        return ((DateTime)date).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
    }

    internal static ValueType ToDateTime(string date)
    {
        // ParseExact throws FormatException unless the text matches the pattern exactly, so a day
        // or month without its leading zero is rejected.
        return DateTime.ParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
    }

    internal static string CryptageA(string str)
    {
        // Method group conversion picks the CryptageA overload taking and returning sbyte as the
        // per-character table.
        return ParCaractere(str, CryptageA);
    }

    internal static string DecryptageA(string str)
    {
        return ParCaractere(str, DecryptageA);
    }

    // each character through a table; its codes above 127 (0xE0, 0xE7) are the same Windows-1252 and Latin-1 characters
    private static string ParCaractere(string str, Func<sbyte, sbyte> table)
    {
        char[] chars = str.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            // Characters above 0xFF do not fit in one byte and are kept unchanged.
            if (chars[i] <= 0xFF)
            {
                // The char goes through sbyte, so codes 0x80 to 0xFF enter the table as negative
                // values and come back through byte; for example, 0xE9 enters as -23.
                chars[i] = (char)(byte)table((sbyte)chars[i]);
            }
        }
        return new string(chars);
    }
}
