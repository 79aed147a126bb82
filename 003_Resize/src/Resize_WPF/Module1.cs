#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Drawing;
using System.Drawing.Imaging;
using PixelFormat = System.Drawing.Imaging.PixelFormat;

internal partial class Module1
{
    /// <summary>
    /// Returns the number of frames (pages) in the TIFF, or 0 when the file does not exist. A
    /// decoder error propagates to the caller after the finally block has closed the stream.
    /// </summary>
    internal static int TiffMPGetZ(string fn)
    {
        FileStream fs = null;
        if (!File.Exists(fn))
            return 0;

        fs = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            int Z=decoder.Frames.Count;
            return Z;
        }
        finally
        {
            fs.Close();
        }
    }

    /// <summary>
    /// Writes the first frame's pixel width and height and the frame count through the three
    /// pointers, which must point at valid ints. It returns false only when the file is missing.
    /// </summary>
    internal static unsafe bool TiffMPGetWHZ(string fn, int* W, int* H, int* Z)
    {
        FileStream fs = null;
        TiffBitmapDecoder decoder = null;

        if (!File.Exists(fn))
            return false;

        fs = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);

            *W = decoder.Frames[0].PixelWidth;
            *H = decoder.Frames[0].PixelHeight;
            *Z = decoder.Frames.Count;
        }
        finally
        {
            fs.Close();
        }

        return true;

    }

    /// <summary>
    /// Decodes one frame of a multi-page TIFF into four byte planes through BmpToV2UC: IM receives
    /// gray and IMR/IMG/IMB the channels. It returns the frame count, 0 for a missing or frameless
    /// file, or -10 when the chosen frame is Gray16; in that case the planes are still filled.
    /// </summary>
    internal static unsafe int TiffMPToV2UC(string fn, int* number, std.vector<std.vector<byte>>* IM, std.vector<std.vector<byte>>* IMR, std.vector<std.vector<byte>>* IMG, std.vector<std.vector<byte>>* IMB)
    {
        FileStream fs = null;

        if (!File.Exists(fn))
            return 0;

        fs = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            if (decoder.Frames.Count < 1)
            {
                fs.Close();
                return 0;
            }
            // Clamps the requested index into range and writes it back, so the caller sees which
            // frame was actually read. With 5 frames, 9 becomes 4 and -2 becomes 0.
            if (*number >= decoder.Frames.Count) *number = decoder.Frames.Count - 1;
            if (*number < 0) *number = 0;
            BitmapSource frame = decoder.Frames[*number];

            // A GDI+ Bitmap cannot be built from a WPF BitmapSource directly, so the frame is
            // encoded as PNG into memory and the Bitmap is created from that stream.
            MemoryStream ms = new MemoryStream();
            PngBitmapEncoder pEcoder = new PngBitmapEncoder();
            pEcoder.Frames.Add(BitmapFrame.Create(frame));
            pEcoder.Save(ms);
            ms.Seek(0, SeekOrigin.Begin);
            Bitmap bitmap = new Bitmap(ms);
            fs.Close();

            BmpToV2UC(bitmap, IM, IMR, IMG, IMB);
            // The bitmap is disposed before ms because a GDI+ Bitmap created from a stream needs
            // that stream open for its whole lifetime.
            bitmap.Dispose();
            ms.Dispose();

            // The format is taken from the decoded TIFF frame, not from the PNG copy, so the -10
            // result reflects the file's own pixel format.
            System.Windows.Media.PixelFormat pixelFormat = frame.Format;
            if (pixelFormat == PixelFormats.Gray16)
            { return -10; }
            else
            { return decoder.Frames.Count; }
        }
        finally
        {
            fs.Close();
        }
    }

    /// <summary>
    /// Writes a 2-D int image, indexed [row][column], as a one-frame 16-bit grayscale TIFF. It
    /// returns false when an ArgumentException is thrown while building the bitmap or creating the
    /// file; other exceptions propagate.
    /// </summary>
    internal static unsafe bool V2IToTiff16bits(std.vector<std.vector<int>>* I, string fn)
    {
        try
        {
            int w = GetW(I);
            int h = GetH(I);
            short[] pixels = new short[w * h];
            for (int i = 0; i < h; i++)
            {
                int startOffset = i * w;
                for (int j = 0; j < w; j++)
                {
                    // The cast keeps the low 16 bits, so values 0 to 65535 survive. For example,
                    // 40000 is stored as -25536, and Gray16 reads those bits back as 40000. Values
                    // outside that range wrap.
                    pixels[startOffset + j] = (short)(*I->at((ulong)i)->at((ulong)j));
                }
            }
            TiffBitmapEncoder encoder = new TiffBitmapEncoder();
            // The stride is w*2 because each Gray16 pixel takes two bytes and the short array has
            // no row padding.
            var bitmap = BitmapSource.Create(w, h, 96, 96, PixelFormats.Gray16, BitmapPalettes.Gray16, pixels, w * 2);
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            FileStream fs = File.Create(fn);
            try
            {
                encoder.Save(fs);
            }
            finally
            {
                fs.Close();
            }
        }
        catch (ArgumentException)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Splits a GDI+ bitmap into R, G and B planes plus a gray plane IM, all indexed [row][column].
    /// Each plane is passed to Resize with the bitmap's width and height before any pixel is
    /// written.
    /// </summary>
    internal static unsafe bool BmpToV2UC(Bitmap bmp, std.vector<std.vector<byte>>* IM, std.vector<std.vector<byte>>* IR, std.vector<std.vector<byte>>* IG, std.vector<std.vector<byte>>* IB)
    {
        int i, j, pos;
        // Lock the bitmap"s bits.
        System.Drawing.Imaging.BitmapData bmpdata = null;
        byte[] bitmapBits = null;


        int w = bmp.Width;
        int h = bmp.Height;
        Rectangle rect = new Rectangle(0, 0, w, h);
        Resize(IR, w, h);
        Resize(IG, w, h);
        Resize(IB, w, h);
        Resize(IM, w, h);

        // The bits are locked in the bitmap's own format, so the bytes arrive unconverted and each
        // branch below reads its own layout.
        bmpdata = bmp.LockBits(rect, ImageLockMode.ReadWrite, bmp.PixelFormat);

        IntPtr ptr = bmpdata.Scan0;
        // Stride can exceed width times bytes per pixel because rows are padded to a multiple of
        // four bytes, so the buffer size and every row offset use Stride. For example, a 24bpp row
        // 5 pixels wide holds 15 bytes but has a stride of 16.
        int bytes = bmpdata.Stride * bmpdata.Height;
        bitmapBits = new byte[bytes];

        // Copy data from BmpData into an array.
        System.Runtime.InteropServices.Marshal.Copy(bmpdata.Scan0, bitmapBits, 0, bmpdata.Stride * bmpdata.Height);

        if (bmp.PixelFormat == PixelFormat.Format24bppRgb)
            for (i = 0; i < h; i++)
            {
                int startOffset = i * bmpdata.Stride;
                for (j = 0; j < w; j++)
                {
                    // GDI+ stores 24-bit pixels as B,G,R. With a stride of 16, row 2, column 3
                    // gives pos = 32 + 9 = 41: blue at 41, green at 42, red at 43.
                    pos = startOffset + j * 3;
                    *IB->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                    *IG->at((ulong)i)->at((ulong)j) = bitmapBits[pos + 1];
                    *IR->at((ulong)i)->at((ulong)j) = bitmapBits[pos + 2];
                }
            }
        if (bmp.PixelFormat == PixelFormat.Format32bppRgb || bmp.PixelFormat == PixelFormat.Format32bppArgb)
            for (i = 0; i < h; i++)
            {
                int startOffset = i * bmpdata.Stride;
                for (j = 0; j < w; j++)
                {
                    // The 32-bit formats use four bytes per pixel; the fourth byte (alpha or
                    // unused) is not read.
                    pos = startOffset + j * 4;
                    *IB->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                    *IG->at((ulong)i)->at((ulong)j) = bitmapBits[pos + 1];
                    *IR->at((ulong)i)->at((ulong)j) = bitmapBits[pos + 2];
                }
            }
        if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
            for (i = 0; i < h; i++)
            {
                int startOffset = i * bmpdata.Stride;
                for (j = 0; j < w; j++)
                {
                    // For 8-bit indexed images the stored byte is copied as is into all four
                    // planes; the palette is not consulted.
                    pos = startOffset + j;
                    *IR->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                    *IG->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                    *IB->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                    *IM->at((ulong)i)->at((ulong)j) = bitmapBits[pos];
                }
            }


        bmp.UnlockBits(bmpdata);
        // The indexed branch has already filled IM, so it returns here; the other formats still
        // need the gray plane computed.
        if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
            return true;
        else
        {
            // Gray is the integer mean of the three channels. For R=200, G=100, B=50 the sum is
            // 350, and 350 / 3 gives 116. The bytes are promoted to int, so a sum of up to 765
            // cannot overflow before the division.
            for (i = 0; i < h; i++)
                for (j = 0; j < w; j++)
                    *IM->at((ulong)i)->at((ulong)j) = (byte)((*IR->at((ulong)i)->at((ulong)j) + *IG->at((ulong)i)->at((ulong)j) + *IB->at((ulong)i)->at((ulong)j)) / 3);
            return true;
        }
    }

    //
    // Lecture d"un image bmp standard avec System.Drawing.Imaging
    //

    internal static unsafe bool BmpToV2UC(string fnIN, std.vector<std.vector<byte>>* IM, std.vector<std.vector<byte>>* IR, std.vector<std.vector<byte>>* IG, std.vector<std.vector<byte>>* IB)
    {
        // Loads fnIN as a Bitmap and fills the planes with the Bitmap overload. It returns false
        // for a missing file or for any load error caught below.
        FileStream fs = null;
        Bitmap bmp;
        MemoryStream ms = null;
        BitmapEncoder encoder = null;
        TiffBitmapDecoder decoder = null;
        BitmapSource frame = null;

        if (!File.Exists(fnIN))
            return false;

        try
        {
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                // The TIFF decoder is tried first, and only its first frame is used. Non-TIFF
                // input makes it throw FileFormatException, which the inner catch handles.
                decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (decoder.Frames.Count < 1)
                {
                    fs.Close();
                    return false;
                }
                frame = decoder.Frames[0];

                ms = new MemoryStream();
                encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(frame));
                encoder.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }
            catch (System.IO.FileFormatException)
            {
                // Fallback path: the file is rewound and all its bytes are copied into memory, so
                // GDI+ decodes it in its own format. Bitmap(Stream) throws ArgumentException when
                // it cannot, and the outer handler catches that.
                fs.Seek(0, SeekOrigin.Begin);
                ms = new MemoryStream();
                fs.CopyTo(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }

        }
        catch (System.IO.FileFormatException)
        {
            fs.Close();
            return false;
        }
        catch (OutOfMemoryException)
        {
            fs.Close();
            return false;
        }
        catch (IOException)
        {
            // fs is still null here when File.Open itself threw, hence the null-conditional close.
            fs?.Close();
            return false;
        }
        catch (ArgumentException)
        {
            fs?.Close();
            return false;
        }


        // ms is not closed before this call because the Bitmap may read from its source stream
        // until bmp is disposed.
        BmpToV2UC(bmp, IM, IR, IG, IB);
        bmp.Dispose();
        return true;
    }

    /// <summary>
    /// Loads the image the same way as BmpToV2UC(string), then passes the Bitmap to the
    /// BmpToI(Bitmap, ...) overload and returns its pointer. It returns null for a missing or
    /// unreadable file.
    /// </summary>
    internal static unsafe int* BmpToI(string fnIN, int* W, int* H)
    {
        FileStream fs = null;
        Bitmap bmp;
        MemoryStream ms = null;
        BitmapEncoder encoder = null;
        TiffBitmapDecoder decoder = null;
        BitmapSource frame = null;

        if (!File.Exists(fnIN))
            return null;

        try
        {
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (decoder.Frames.Count < 1)
                {
                    fs.Close();
                    return null;
                }
                frame = decoder.Frames[0];

                ms = new MemoryStream();
                encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(frame));
                encoder.Save(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }
            catch (System.IO.FileFormatException)
            {
                fs.Seek(0, SeekOrigin.Begin);
                ms = new MemoryStream();
                fs.CopyTo(ms);
                ms.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(ms);
                fs.Close();
            }

        }
        catch (System.IO.FileFormatException)
        {
            fs.Close();
            return null;
        }
        catch (OutOfMemoryException)
        {
            fs.Close();
            return null;
        }
        catch (IOException)
        {
            fs?.Close();
            return null;
        }
        catch (ArgumentException)
        {
            fs?.Close();
            return null;
        }

        return BmpToI(bmp, W, H);
    }

    /// <summary>
    /// Builds a 24bpp Bitmap from three planes of equal size. Mismatched or empty planes produce a
    /// 1x1 bitmap instead of null, so the caller always receives a Bitmap, which it then owns and
    /// must dispose.
    /// </summary>
    internal static unsafe System.Drawing.Bitmap V2UCToBmp(std.vector<std.vector<byte>>* TR, std.vector<std.vector<byte>>* TG, std.vector<std.vector<byte>>* TB)
    {
        int i, j, pos;
        BitmapData bmpdata = null;

        if (GetW(TR) != GetW(TG) || GetW(TG) != GetW(TB))
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }
        if (GetH(TR) != GetH(TG) || GetH(TG) != GetH(TB))
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }

        int w = GetW(TR);
        int h = GetH(TR);
        if (w <= 0 || h <= 0)
        {
            return new Bitmap(1, 1, PixelFormat.Format24bppRgb);
        }

        Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);

        Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

        // Lock the bitmap"s bits.
        bmpdata = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
        IntPtr ptr = bmpdata.Scan0;
        int bytes = bmpdata.Stride * bmpdata.Height;
        // The buffer covers the whole locked area, padding included. Padding bytes stay zero, and
        // the full Stride*Height is copied back.
        byte[] bitmapBits = new byte[bytes];
        for (i = 0; i < h; i++)
        {
            int startOffset = i * bmpdata.Stride;
            for (j = 0; j < w; j++)
            {
                // The channels are written in B,G,R order to match the GDI+ 24bpp layout read by
                // BmpToV2UC.
                pos = startOffset + j * 3;
                bitmapBits[pos] = *TB->at((ulong)i)->at((ulong)j);
                bitmapBits[pos + 1] = *TG->at((ulong)i)->at((ulong)j);
                bitmapBits[pos + 2] = *TR->at((ulong)i)->at((ulong)j);
            }
        }

        // Copy the array of bytes into BmpData.
        IntPtr scan0 = bmpdata.Scan0;
        System.Runtime.InteropServices.Marshal.Copy(bitmapBits, 0, scan0, bmpdata.Stride * bmpdata.Height);

        // Unlock the bits.
        bmp.UnlockBits(bmpdata);
        return bmp;
    }

    /// <summary>
    /// Passing the same plane as R, G and B gives a gray image.
    /// </summary>
    internal static unsafe System.Drawing.Bitmap V2UCToBmp(std.vector<std.vector<byte>>* TR)
    {
        var result = V2UCToBmp(TR, TR, TR);
        return result;
    }

    /// <summary>
    /// Saves three planes as a 24-bit BMP file, whatever the extension of fnOUT. It returns false
    /// when the plane sizes differ, when the Bitmap constructor rejects the size (such as a zero
    /// width), or when the save throws ExternalException.
    /// </summary>
    internal static unsafe bool V2UCToBmp(std.vector<std.vector<byte>>* TR, std.vector<std.vector<byte>>* TG, std.vector<std.vector<byte>>* TB, string fnOUT)
    {
        int i, j, pos;

        if (GetW(TR) != GetW(TG) || GetW(TG) != GetW(TB))
        { return false; }
        if (GetH(TR) != GetH(TG) || GetH(TG) != GetH(TB))
        { return false; }

        int w = GetW(TR);
        int h = GetH(TR);
        Bitmap bmp;
        try
        {
            bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
        }
        catch (ArgumentException)
        {
            return false;
        }

        Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

        // Lock the bitmap"s bits.
        BitmapData bmpdata = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
        IntPtr ptr = bmpdata.Scan0;
        int bytes = bmpdata.Stride * bmpdata.Height;
        byte[] bitmapBits = new byte[bytes];
        for (i = 0; i < h; i++)
        {
            int startOffset = i * bmpdata.Stride;
            for (j = 0; j < w; j++)
            {
                pos = startOffset + j * 3;
                bitmapBits[pos] = *TB->at((ulong)i)->at((ulong)j);
                bitmapBits[pos + 1] = *TG->at((ulong)i)->at((ulong)j);
                bitmapBits[pos + 2] = *TR->at((ulong)i)->at((ulong)j);
            }
        }

        // Copy the array of bytes into BmpData.
        IntPtr scan0 = bmpdata.Scan0;
        System.Runtime.InteropServices.Marshal.Copy(bitmapBits, 0, scan0, bmpdata.Stride * bmpdata.Height);

        // Unlock the bits.
        bmp.UnlockBits(bmpdata);

        try
        {
            bmp.Save(fnOUT, ImageFormat.Bmp);
        }
        catch (System.Runtime.InteropServices.ExternalException)
        {
            return false;
        }
        finally
        {
            // The bitmap is disposed whether the save succeeded or failed.
            bmp.Dispose();
        }


        return true;
    }

    /// <summary>
    /// Saves one plane as a gray BMP by using it for all three channels.
    /// </summary>
    internal static unsafe bool V2UCToBmp(std.vector<std.vector<byte>>* TR, string fnOUT)
    {
        bool result = V2UCToBmp(TR, TR, TR, fnOUT);
        return result;
    }

    /// <summary>
    /// Writes a 3-D uint volume as headerless binary data and returns true; exceptions from
    /// creating the file propagate after the writer is closed.
    /// </summary>
    internal static unsafe bool V3UIToRaw(std.vector<std.vector<std.vector<uint>>>* IM, string fnOUT, bool indicWHZ)
    {
        int w, h, d;
        w = GetW(IM);
        h = GetH(IM);
        d = GetZ(IM);

        if (indicWHZ)
        {
            string output_path = Path.GetDirectoryName(fnOUT);
            string s_f = Path.GetFileNameWithoutExtension(fnOUT);
            // The original extension is dropped. For example, "vol.tif" with w=640, h=480 and d=10
            // becomes "vol-640-480-10.raw" in the same directory.
            fnOUT = Path.Combine(output_path, s_f + "-" + w.ToString() + "-" + h.ToString() + "-" + d.ToString() + ".raw");
        }

        BinaryWriter writer = null;
        try
        {
            writer = new BinaryWriter(File.Create(fnOUT));
            // Values are written with the plane outermost, then the row, then the column.
            // BinaryWriter writes each uint as 4 little-endian bytes, so the file holds w*h*d*4
            // bytes: 640*480*10*4 = 12,288,000.
            for (int i = 0; i < d; i++)
                for (int j = 0; j < h; j++)
                    for (int k = 0; k < w; k++)
                        writer.Write(*IM->at((ulong)i)->at((ulong)j)->at((ulong)k));
        }
        finally
        {
            if (writer != null)
                writer.Close();
        }
        return true;
    }

    /// <summary>
    /// Copies the vector element by element into a managed array. An empty vector gives a
    /// zero-length array rather than null.
    /// </summary>
    internal static unsafe double[] ToCLIArray(std.vector<double>* T)
    {
        double[] result;

        double[] table_result = null;
        if (T->size() == 0)
        { return new double[0]; }

        table_result = new double[T->size()];


        for (uint i = 0; i < T->size(); i++)

            table_result[i] = T->get(i);


        result = table_result;

        return result;
    }

    internal static unsafe List<double> ToList(std.vector<double>* T)
    {
        List<double> TRet;

        if (T->size() == 0)
        {
            return new List<double>(0);
        }

        // The list's capacity is preset to the element count, so the adds do not grow it.
        TRet = new List<double>((int)T->size());

        for (uint i = 0; i < T->size(); i++)
            TRet.Add(T->get(i));

        return TRet;
    }

    /// <summary>
    /// Overwrites fn with one "minute;intensity" line per pair, formatted with the current culture.
    /// When the two vectors differ in length, the file is still created but left empty.
    /// </summary>
    internal static unsafe void SauvegardeARW(string fn, std.vector<double>* tabMinute, std.vector<double>* tabIntensity)
    {
        StreamWriter fichier = new StreamWriter(fn);

        if (tabMinute->size() == tabIntensity->size())
            for (uint i = 0; i < tabMinute->size(); i++)
            {
                double d1 = tabIntensity->get(i);
                double d2;
                d2 = tabMinute->get(i);
                fichier.WriteLine(d2.ToString() + ";" + d1.ToString());
            }

        fichier.Close();
    }

    /// <summary>
    /// Returns the line that follows the first "NEWTITRE" line. It returns "" when the file is
    /// missing, cannot be opened or has no such marker. If the marker is the last line, ReadLine
    /// yields null and that null is returned.
    /// </summary>
    internal static string LectureTITRECUR(string fn)
    {
        string ligne;
        FileStream fs = null;
        StreamReader tr = null;

        ligne = "";
        if (File.Exists(fn))
        {
            try
            {
                fs = new FileStream(fn, FileMode.Open);
                tr = new StreamReader(fs);
                // FileMode.Open without an access argument asks for read and write, and the whole
                // file is then locked for the scan. Any failure in these steps closes the stream
                // and returns "".
                fs.Lock(0, fs.Length);
            }
            catch (Exception)
            {
                if (fs != null)
                    fs.Close();
                return "";
            }

            ligne = tr.ReadLine();
            while (ligne != null)
            {
                if (ligne == "NEWTITRE")
                {
                    ligne = tr.ReadLine();
                    fs.Unlock(0, fs.Length);
                    tr.Close();
                    return ligne;
                }
                ligne = tr.ReadLine();
            }

            fs.Unlock(0, fs.Length);
            tr.Close();
        }
        return "";
    }

    /// <summary>
    /// Scans every line and stores the line after each marker, so a later marker overwrites an
    /// earlier one. It returns true in every case, even when the file cannot be opened. Outputs
    /// whose markers are absent keep their incoming values.
    /// </summary>
    internal static unsafe bool LectureXYLEGENDTITRECUR(string fn, ref string Titre, ref string XLegend, ref string YLegend, bool* xcenter, bool* ycenter)
    {

        string ligne;
        StreamReader tr = null;
        FileStream fs = null;

        ligne = "";
        if (File.Exists(fn))
        {
            try
            {
                fs = new FileStream(fn, FileMode.Open);
                tr = new StreamReader(fs);
                fs.Lock(0, fs.Length);
            }
            catch (Exception)
            {
                if (fs != null)
                    fs.Close();
                return true;
            }
            ligne = tr.ReadLine();
            while (ligne != null)
            {
                if (ligne == "NEWTITRE")
                {
                    // The value line is consumed here, and the ReadLine at the end of the loop
                    // skips past it, so a value whose text equals a marker is not treated as one.
                    Titre = tr.ReadLine();
                }
                if (ligne == "NEWLEGENDX")
                {
                    XLegend = tr.ReadLine();
                    *xcenter = false;
                }
                if (ligne == "NEWLEGENDY")
                {
                    YLegend = tr.ReadLine();
                    *ycenter = false;
                }

                // The CENTER variants set the flag to true, so each flag follows whichever X or Y
                // legend marker came last.
                if (ligne == "NEWLEGENDXCENTER")
                {
                    XLegend = tr.ReadLine();
                    *xcenter = true;
                }
                if (ligne == "NEWLEGENDYCENTER")
                {
                    YLegend = tr.ReadLine();
                    *ycenter = true;
                }
                ligne = tr.ReadLine();
            }
            fs.Unlock(0, fs.Length);
            tr.Close();
        }
        return true;
    }

    /// <summary>
    /// Appends when notnew is true, otherwise overwrites. It writes a "NEW" block: the transfer
    /// value with 0 replaced by 1, then R, G, B and A one per line, then space-separated "minute
    /// intensity" pairs formatted with the current culture. The pairs are skipped entirely when the
    /// vectors differ in length.
    /// </summary>
    internal static unsafe void SauvegardeCUR(string fn, std.vector<double>* tabMinute, std.vector<double>* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, bool notnew)
    {
        {
            StreamWriter fichier;
            fichier = new StreamWriter(fn, notnew);
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
            fichier.WriteLine("NEW");
            int _transfer;
            _transfer = _tt;
            if (_transfer == 0) _transfer = 1;
            fichier.WriteLine(_transfer.ToString());
            fichier.WriteLine(tR.ToString());
            fichier.WriteLine(tG.ToString());
            fichier.WriteLine(tB.ToString());
            fichier.WriteLine(tA.ToString());

            if (tabMinute->size() == tabIntensity->size())
            {
                for (uint i = 0; i < tabMinute->size(); i++)
                {
                    double d1 = tabIntensity->get(i);
                    double d2;
                    d2 = tabMinute->get(i);
                    fichier.WriteLine(d2.ToString() + " " + d1.ToString());
                }
            }

            fichier.Close();
        }
    }

    //sauvegarde comme ci sauvegarde avec deux foix le code avant, mais avec [.] comme separateur entre nombres decimaux
    internal static unsafe void SauvegardeForceDotCUR(string fn, std.vector<double>* tabMinute, std.vector<double>* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA, bool notnew)
    {
        {
            StreamWriter fichier;
            fichier = new StreamWriter(fn, notnew);
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
            fichier.WriteLine("NEW");
            int _transfer;
            _transfer = _tt;
            if (_transfer == 0) _transfer = 1;
            fichier.WriteLine(_transfer.ToString());
            fichier.WriteLine(tR.ToString());
            fichier.WriteLine(tG.ToString());
            fichier.WriteLine(tB.ToString());
            fichier.WriteLine(tA.ToString());

            if (tabMinute->size() == tabIntensity->size())
            {
                for (uint i = 0; i < tabMinute->size(); i++)
                {
                    double d1 = tabIntensity->get(i);
                    double d2;
                    d2 = tabMinute->get(i);
                    // Both numbers are formatted with ci rather than the current culture, so the
                    // decimal separator does not depend on the machine's settings.
                    fichier.WriteLine(d2.ToString(ci) + " " + d1.ToString(ci));
                }
            }

            fichier.Close();
        }
    }

    /// <summary>
    /// Writes the same block as the file overload into the caller's writer, which is neither
    /// flushed nor closed here. The caller owns the writer and can add several blocks to it.
    /// </summary>
    internal static unsafe void SauvegardeCUR(StreamWriter sw, std.vector<double>* tabMinute, std.vector<double>* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        {
            sw.WriteLine("NEW");
            int _transfer;
            _transfer = _tt;
            if (_transfer == 0) _transfer = 1;
            sw.WriteLine(_transfer.ToString());
            sw.WriteLine(tR.ToString());
            sw.WriteLine(tG.ToString());
            sw.WriteLine(tB.ToString());
            sw.WriteLine(tA.ToString());

            if (tabMinute->size() == tabIntensity->size())
            {
                for (uint i = 0; i < tabMinute->size(); i++)
                {
                    double d1 = tabIntensity->get(i);
                    double d2 = tabMinute->get(i);
                    sw.WriteLine(d2.ToString() + " " + d1.ToString());
                }
            }
        }
    }

    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, std.vector<double>* tabMinute, std.vector<double>* tabIntensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
            sw.WriteLine("NEW");
            int _transfer;
            _transfer = _tt;
            // A negative transfer value is replaced by 1 here as well; the file-based overloads
            // replace only 0.
            if (_transfer <= 0) _transfer = 1;
            sw.WriteLine(_transfer.ToString());
            sw.WriteLine(tR.ToString());
            sw.WriteLine(tG.ToString());
            sw.WriteLine(tB.ToString());
            sw.WriteLine(tA.ToString());

            if (tabMinute->size() == tabIntensity->size())
            {
                for (uint i = 0; i < tabMinute->size(); i++)
                {
                    double d1 = tabIntensity->get(i);
                    double d2 = tabMinute->get(i);
                    sw.WriteLine(d2.ToString(ci) + " " + d1.ToString(ci));
                }
            }
        }
    }

    /// <summary>
    /// Writes the "NEWTITRE" line and the title line that both Lecture readers look for. The title
    /// is read from titre up to its first zero byte, so it must point to a zero-terminated buffer.
    /// </summary>
    internal static unsafe void SauvegardeCUR(string fn, sbyte* titre, bool notnew)
    {
        {
            StreamWriter fichier = new StreamWriter(fn, notnew);
            fichier.WriteLine("NEWTITRE");
            string ss = new string(titre);
            fichier.WriteLine(ss);
            fichier.Close();
        }
    }
}
