/*
 * Static helpers that connect managed code to native vector types. They read XML attributes as
 * fr-FR numbers, work out raw-volume sizes from file names, and load TIFF or other images into
 * per-channel byte planes. Other members write and read line-based text records and build and
 * check a license string tied to the machine and user. Image loading goes from a file path,
 * through a TIFF decode or a plain GDI+ load, into a Bitmap that BmpToV2UC walks byte by byte.
 * Licenses are built by CryptHote and CryptLicense and taken apart by the Decrypt helpers inside
 * IsValidLicense.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using System.Xml;

internal partial class Module1
{
    /// <summary>
    /// Resize overloads pass the width on as ulong, with a zero of the element type as the third
    /// argument to resize.
    /// </summary>
    internal unsafe static void Resize(std.VectorInt* T, int W)
    {
        resize(T, (ulong)W, 0);
    }

    internal unsafe static void Resize(std.VectorUC* T, int W)
    {
        resize(T, (ulong)W, 0);
    }

    internal unsafe static void Resize(std.VectorDouble* T, int W)
    {
        resize(T, (ulong)W, 0.0);
    }

    /// <summary>
    /// Returns null only when the document throws XmlException. Callers index [0] directly, and
    /// XmlNodeList's indexer gives null when nothing matched, so a missing tag reaches GetAttribute
    /// as a null node.
    /// </summary>
    internal static XmlNodeList GetTag(XmlDocument doc, string TagName)
    {
        XmlNodeList result = null;
        try
        {
            result = doc.GetElementsByTagName(TagName);
        }
        catch (XmlException)
        {
        }
        return result;
    }

    /// <summary>
    /// Gives "" when the attribute is absent, or when elem or its Attributes collection is null,
    /// because the resulting NullReferenceException is caught. So a missing tag or attribute ends
    /// up as an empty string.
    /// </summary>
    internal static string GetAttribute(XmlNode elem, string AttributeName)
    {
        string text = "";
        try
        {
            if (elem.Attributes[AttributeName] != null)
            {
                text = elem.Attributes[AttributeName].Value.ToString();
            }
        }
        catch (NullReferenceException)
        {
        }
        return text;
    }

    /// <summary>
    /// Parses with fr-FR rules and NumberStyles.Any, so grouping and signs are accepted. TryParse
    /// sets result to 0 on failure, so unparsable or empty text gives 0.
    /// </summary>
    internal static int GetIntFromStr(string str)
    {
        int result = 0;
        int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
        return result;
    }

    /// <summary>
    /// fr-FR uses a comma as the decimal separator, so "3,5" parses to 3.5. "3.5" does not parse
    /// that way under these rules, and failure gives 0.0.
    /// </summary>
    internal static double GetDoubleFromStr(string str)
    {
        double result = 0.0;
        double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
        return result;
    }

    /// <summary>
    /// Reads the attribute from the first element with the tag. A missing tag or attribute yields
    /// "" through GetAttribute.
    /// </summary>
    internal static string GetStrFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        return GetAttribute(GetTag(doc, TagName)[0], AttributeName);
    }

    /// <summary>
    /// Same lookup as GetStrFromTagAttribute, then an fr-FR integer parse. An empty attribute
    /// string makes TryParse fail, so the result is 0.
    /// </summary>
    internal static int GetIntFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string attribute = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        int result = 0;
        int.TryParse(attribute, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
        return result;
    }

    /// <summary>
    /// Same lookup followed by an fr-FR double parse. Missing data gives 0.0.
    /// </summary>
    internal static double GetDoubleFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        string attribute = GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        double result = 0.0;
        double.TryParse(attribute, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
        return result;
    }

    /// <summary>
    /// Returns the file length divided by W*H*Z using integer division, so the remainder is
    /// dropped. For example, W=512, H=256, Z=3 gives 393216, and a 786432-byte file gives 2. It
    /// returns 0 for a missing file or any non-positive dimension.
    /// </summary>
    internal static int RawType(string fnIN, int W, int H, int Z)
    {
        BinaryReader binaryReader = null;
        if (!File.Exists(fnIN))
        {
            return 0;
        }
        if (W <= 0 || H <= 0 || Z <= 0)
        {
            return 0;
        }
        int result = 0;
        try
        {
            binaryReader = new BinaryReader(File.Open(fnIN, FileMode.Open, FileAccess.Read));
            // The product is widened to long before multiplying, so large dimensions do not
            // overflow int. The quotient is cast back to int.
            result = (int)(binaryReader.BaseStream.Length / ((long)W * H * Z));
        }
        catch (EndOfStreamException)
        {
            binaryReader?.Close();
        }
        binaryReader?.Close();
        return result;
    }

    /// <summary>
    /// Takes the dimensions from the last three dash-separated fields of the file name. For
    /// example, "scan-512-256-3" gives depth "-3", height "-256" and width "-512". Each substring
    /// keeps its dash, so it parses as negative, and the sign is flipped afterwards.
    /// </summary>
    internal static int RawType(string fnIN)
    {
        string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fnIN);
        try
        {
            // When fewer than three dashes remain, LastIndexOf returns -1 and Substring(-1) throws
            // ArgumentOutOfRangeException. That exception is caught below and the method returns
            // 0.
            int depth = GetIntFromStr(fileNameWithoutExtension.Substring(fileNameWithoutExtension.LastIndexOf('-')));
            fileNameWithoutExtension = fileNameWithoutExtension.Substring(0, fileNameWithoutExtension.LastIndexOf('-'));
            int height = GetIntFromStr(fileNameWithoutExtension.Substring(fileNameWithoutExtension.LastIndexOf('-')));
            fileNameWithoutExtension = fileNameWithoutExtension.Substring(0, fileNameWithoutExtension.LastIndexOf('-'));
            int width = GetIntFromStr(fileNameWithoutExtension.Substring(fileNameWithoutExtension.LastIndexOf('-')));
            // Fields come out negative because the dash is included in the parse. A field that
            // fails to parse becomes 0, which makes the four-argument RawType return 0.
            if (width < 0)
            {
                width = -width;
            }
            if (height < 0)
            {
                height = -height;
            }
            if (depth < 0)
            {
                depth = -depth;
            }
            return RawType(fnIN, width, height, depth);
        }
        catch (ArgumentOutOfRangeException)
        {
        }
        return 0;
    }

    /// <summary>
    /// Fills the R, G and B planes, plus the mono plane IM, with W×H bytes from the bitmap, indexed
    /// [row][column]. IM is the 8-bit value itself for 8bpp-indexed images, and the integer mean of
    /// R, G and B otherwise. Every return path gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(Bitmap bmp, std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        int W = bmp.Width;
        int H = bmp.Height;
        Rectangle rect = new Rectangle(0, 0, W, H);
        Resize(IR, W, H);
        Resize(IG, W, H);
        Resize(IB, W, H);
        Resize(IM, W, H);
        // Locks the whole bitmap in its own pixel format and copies Stride*Height bytes into a
        // managed array. Each row is addressed at Stride*row because rows can be padded past W
        // times the pixel size.
        BitmapData bitmapData = bmp.LockBits(rect, ImageLockMode.ReadWrite, bmp.PixelFormat);
        byte[] pixels = new byte[bitmapData.Stride * bitmapData.Height];
        Marshal.Copy(bitmapData.Scan0, pixels, 0, bitmapData.Stride * bitmapData.Height);
        int row;
        int offset;
        int count;
        int rowStart;
        ulong rowIndex;
        ulong column;
        // GDI+ stores 24bpp pixels in memory as B, G, R. Starting offset at rowStart+2 therefore
        // lands on the red byte, with green at -1 and blue at -2, and each pixel moves 3 bytes on.
        if (bmp.PixelFormat == PixelFormat.Format24bppRgb)
        {
            row = 0;
            if (0 < H)
            {
                rowIndex = 0uL;
                do
                {
                    rowStart = bitmapData.Stride * row;
                    if (0 < W)
                    {
                        column = 0uL;
                        offset = rowStart + 2;
                        count = W;
                        do
                        {
                            *At(At(IR, rowIndex), column) = pixels[offset];
                            *At(At(IG, rowIndex), column) = pixels[offset - 1];
                            *At(At(IB, rowIndex), column) = pixels[offset - 2];
                            offset += 3;
                            column++;
                            count--;
                        }
                        while (count != 0);
                    }
                    row++;
                    rowIndex++;
                }
                while (row < H);
            }
        }
        // 32bpp pixels keep the same B, G, R order plus a fourth byte, which is skipped by the
        // 4-byte step. For 32bpp ARGB this fourth byte is alpha, so alpha is discarded.
        if (bmp.PixelFormat == PixelFormat.Format32bppRgb || bmp.PixelFormat == PixelFormat.Format32bppArgb)
        {
            row = 0;
            if (0 < H)
            {
                rowIndex = 0uL;
                do
                {
                    rowStart = bitmapData.Stride * row;
                    if (0 < W)
                    {
                        column = 0uL;
                        offset = rowStart + 2;
                        count = W;
                        do
                        {
                            *At(At(IR, rowIndex), column) = pixels[offset];
                            *At(At(IG, rowIndex), column) = pixels[offset - 1];
                            *At(At(IB, rowIndex), column) = pixels[offset - 2];
                            offset += 4;
                            column++;
                            count--;
                        }
                        while (count != 0);
                    }
                    row++;
                    rowIndex++;
                }
                while (row < H);
            }
        }
        // Copies the raw palette index into all four planes without looking up the palette. It
        // then returns early, so the averaging pass below never overwrites IM for this format.
        if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
        {
            row = 0;
            if (0 < H)
            {
                rowIndex = 0uL;
                do
                {
                    rowStart = bitmapData.Stride * row;
                    if (0 < W)
                    {
                        column = 0uL;
                        offset = rowStart;
                        count = W;
                        do
                        {
                            *At(At(IR, rowIndex), column) = pixels[offset];
                            *At(At(IG, rowIndex), column) = pixels[offset];
                            *At(At(IB, rowIndex), column) = pixels[offset];
                            *At(At(IM, rowIndex), column) = pixels[offset];
                            offset++;
                            column++;
                            count--;
                        }
                        while (count != 0);
                    }
                    row++;
                    rowIndex++;
                }
                while (row < H);
            }
            bmp.UnlockBits(bitmapData);
            return true;
        }
        bmp.UnlockBits(bitmapData);
        // Mono pass for every non-indexed format: IM = (R+G+B)/3 with integer division. For
        // example, 200, 100 and 50 give 350/3 = 116. The sum is at most 765, so it fits before the
        // cast back to byte.
        if (0 < H)
        {
            row = H;
            rowIndex = 0uL;
            do
            {
                if (0 < W)
                {
                    column = 0uL;
                    count = W;
                    do
                    {
                        *At(At(IM, rowIndex), column) = (byte)((*At(At(IR, rowIndex), column) + *At(At(IG, rowIndex), column) + *At(At(IB, rowIndex), column)) / 3);
                        column++;
                        count--;
                    }
                    while (count != 0);
                }
                rowIndex++;
                row--;
            }
            while (row != 0);
        }
        return true;
    }

    /// <summary>
    /// Returns the frame count of a multi-page TIFF, or 0 if the file is missing. Decoder errors
    /// propagate, but the finally block still closes the stream.
    /// </summary>
    internal static int TiffMPGetZ(string fn)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        int count;
        try
        {
            count = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default).Frames.Count;
        }
        finally
        {
            fileStream.Close();
        }
        return count;
    }

    /// <summary>
    /// Gives the width and height of frame 0 and the total frame count. It returns false only for a
    /// missing file; decoder exceptions propagate after the stream is closed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TiffMPGetWHZ(string fn, int* W, int* H, int* Z)
    {
        if (!File.Exists(fn))
        {
            return false;
        }
        FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            *W = tiffBitmapDecoder.Frames[0].PixelWidth;
            *H = tiffBitmapDecoder.Frames[0].PixelHeight;
            *Z = tiffBitmapDecoder.Frames.Count;
        }
        finally
        {
            fileStream.Close();
        }
        return true;
    }

    /// <summary>
    /// Loads one TIFF page into the planes and writes the clamped page index back through number.
    /// For example, with 5 frames a request of 9 becomes 4 and -2 becomes 0. It returns the frame
    /// count, 0 when the file is missing or has no frames, or -10 when the chosen frame is Gray16.
    /// </summary>
    internal unsafe static int TiffMPToV2UC(string fn, int* number, std.VectorVectorUC* IM, std.VectorVectorUC* IMR, std.VectorVectorUC* IMG, std.VectorVectorUC* IMB)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            if (tiffBitmapDecoder.Frames.Count < 1)
            {
                fileStream.Close();
                return 0;
            }
            if (*number >= tiffBitmapDecoder.Frames.Count)
            {
                *number = tiffBitmapDecoder.Frames.Count - 1;
            }
            if (*number < 0)
            {
                *number = 0;
            }
            BitmapSource bitmapSource = tiffBitmapDecoder.Frames[*number];
            // Re-encodes the WPF frame as PNG in memory so a System.Drawing Bitmap can be built
            // from it for BmpToV2UC.
            MemoryStream memoryStream = new MemoryStream();
            BitmapEncoder bitmapEncoder = new PngBitmapEncoder();
            bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
            bitmapEncoder.Save(memoryStream);
            memoryStream.Seek(0L, SeekOrigin.Begin);
            Bitmap bmp = new Bitmap(memoryStream);
            fileStream.Close();
            // The result of BmpToV2UC is ignored here. The Gray16 check below looks at the decoded
            // TIFF frame format, not the Bitmap's format.
            BmpToV2UC(bmp, IM, IMR, IMG, IMB);
            bmp.Dispose();
            memoryStream.Dispose();
            if (bitmapSource.Format == System.Windows.Media.PixelFormats.Gray16)
            {
                return -10;
            }
            return tiffBitmapDecoder.Frames.Count;
        }
        finally
        {
            fileStream.Close();
        }
    }

    /// <summary>
    /// Tries TIFF decoding first and falls back to a plain GDI+ load of the raw file bytes. It
    /// returns false on a missing file, an empty TIFF, or a caught ArgumentException, IOException,
    /// OutOfMemoryException or FileFormatException.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool BmpToV2UC(string fnIN, std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        FileStream fileStream = null;
        if (!File.Exists(fnIN))
        {
            return false;
        }
        try
        {
            fileStream = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            Bitmap bitmap;
            try
            {
                TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (tiffBitmapDecoder.Frames.Count < 1)
                {
                    fileStream.Close();
                    return false;
                }
                BitmapSource bitmapSource = tiffBitmapDecoder.Frames[0];
                // The memory stream is left open for the Bitmap's lifetime, because a GDI+ Bitmap
                // created from a stream needs that stream while it is in use.
                MemoryStream memoryStream = new MemoryStream();
                BitmapEncoder bitmapEncoder = new PngBitmapEncoder();
                bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                bitmapEncoder.Save(memoryStream);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap = new Bitmap(memoryStream);
                fileStream.Close();
            }
            catch (FileFormatException)
            {
                MemoryStream memoryStream = new MemoryStream();
                fileStream.Seek(0L, SeekOrigin.Begin);
                fileStream.CopyTo(memoryStream);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap = new Bitmap(memoryStream);
                fileStream.Close();
            }
            bool result = BmpToV2UC(bitmap, IM, IR, IG, IB);
            bitmap.Dispose();
            return result;
        }
        catch (ArgumentException)
        {
            fileStream?.Close();
            return false;
        }
        catch (IOException)
        {
            fileStream?.Close();
            return false;
        }
        catch (OutOfMemoryException)
        {
            fileStream.Close();
            return false;
        }
        catch (FileFormatException)
        {
            fileStream.Close();
            return false;
        }
    }

    /// <summary>
    /// Uses the same TIFF-then-GDI+ loading path as the string overload of BmpToV2UC, then passes
    /// the Bitmap to BmpToI with W and H. It returns that pointer, or null on every failure path
    /// listed in the catch clauses.
    /// </summary>
    internal unsafe static int* BmpToI(string fnIN, int* W, int* H)
    {
        FileStream fileStream = null;
        if (!File.Exists(fnIN))
        {
            return null;
        }
        try
        {
            fileStream = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
            Bitmap bitmap;
            try
            {
                TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
                if (tiffBitmapDecoder.Frames.Count < 1)
                {
                    fileStream.Close();
                    return null;
                }
                BitmapSource bitmapSource = tiffBitmapDecoder.Frames[0];
                MemoryStream memoryStream = new MemoryStream();
                BitmapEncoder bitmapEncoder = new PngBitmapEncoder();
                bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                bitmapEncoder.Save(memoryStream);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap = new Bitmap(memoryStream);
                fileStream.Close();
            }
            catch (FileFormatException)
            {
                MemoryStream memoryStream = new MemoryStream();
                fileStream.Seek(0L, SeekOrigin.Begin);
                fileStream.CopyTo(memoryStream);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                bitmap = new Bitmap(memoryStream);
                fileStream.Close();
            }
            int* result = BmpToI(bitmap, W, H);
            bitmap.Dispose();
            return result;
        }
        catch (ArgumentException)
        {
            fileStream?.Close();
            return null;
        }
        catch (IOException)
        {
            fileStream?.Close();
            return null;
        }
        catch (OutOfMemoryException)
        {
            fileStream.Close();
            return null;
        }
        catch (FileFormatException)
        {
            fileStream.Close();
            return null;
        }
    }

    /// <summary>
    /// Passes the single plane as all three colour arguments, so all three channels come from the
    /// same data.
    /// </summary>
    internal unsafe static Bitmap V2UCToBmp(std.VectorVectorUC* TR)
    {
        return V2UCToBmp(TR, TR, TR);
    }

    /// <summary>
    /// Same single-plane expansion as above, with the output written to fnOUT by the four-argument
    /// overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool V2UCToBmp(std.VectorVectorUC* TR, string fnOUT)
    {
        return V2UCToBmp(TR, TR, TR, fnOUT);
    }

    /// <summary>
    /// Returns the line right after the first "NEWTITRE" marker, which is the layout the title
    /// overload of SauvegardeCUR writes. It returns "" for a missing file or no marker, and null
    /// when the marker is the last line.
    /// </summary>
    internal static string LectureTITRECUR(string fn)
    {
        if (!File.Exists(fn))
        {
            return "";
        }
        StreamReader streamReader = new StreamReader(fn);
        string line = streamReader.ReadLine();
        while (line != null)
        {
            if (line == "NEWTITRE")
            {
                string title = streamReader.ReadLine();
                streamReader.Close();
                return title;
            }
            line = streamReader.ReadLine();
        }
        streamReader.Close();
        return "";
    }

    /// <summary>
    /// notnew is the StreamWriter append flag: true appends a title block, false overwrites the
    /// file. titre is read as a null-terminated byte string.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, sbyte* titre, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter streamWriter = new StreamWriter(fn, notnew);
        streamWriter.WriteLine("NEWTITRE");
        streamWriter.WriteLine(new string(titre));
        streamWriter.Close();
    }

    /// <summary>
    /// Appends or writes a "NEWTEXT" block: size, R, G, B, A, type, then "x y", then the text.
    /// Sizes of 6 or below are raised to 6; for example, 4.5 becomes 6 and 12 stays 12.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter streamWriter = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        streamWriter.WriteLine("NEWTEXT");
        double size = _tt;
        if (_tt <= 6.0)
        {
            size = 6.0;
        }
        streamWriter.WriteLine(size.ToString(cultureInfo));
        streamWriter.WriteLine(tR.ToString());
        streamWriter.WriteLine(tG.ToString());
        streamWriter.WriteLine(tB.ToString());
        streamWriter.WriteLine(tA.ToString());
        streamWriter.WriteLine(type.ToString());
        // fr-FR formatting writes 12.5 as "12,5". The single space is therefore the only separator
        // between x and y.
        streamWriter.WriteLine(posX.ToString(cultureInfo) + ' ' + posY.ToString(cultureInfo));
        streamWriter.WriteLine(new string(TX));
        streamWriter.Close();
    }

    /// <summary>
    /// Writes a "NEW" block for a cross: thickness (minimum 1), R, G, B, A, then five "x y" points.
    /// For example, crosssize 4 at (10, 50) gives half-size 2 and the points "8 50", "12 50", "10
    /// 50", "10 52", "10 48".
    /// </summary>
    internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter streamWriter = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        streamWriter.WriteLine("NEW");
        int thickness = _tt;
        if (_tt <= 0)
        {
            thickness = 1;
        }
        streamWriter.WriteLine(thickness.ToString());
        streamWriter.WriteLine(tR.ToString());
        streamWriter.WriteLine(tG.ToString());
        streamWriter.WriteLine(tB.ToString());
        streamWriter.WriteLine(tA.ToString());
        double halfSize = crosssize * 0.5;
        // The first two points are the ends of the horizontal bar and the third is the centre. The
        // last two are the ends of the vertical bar.
        streamWriter.WriteLine((Minute - halfSize).ToString(cultureInfo) + ' ' + Intensity.ToString(cultureInfo));
        streamWriter.WriteLine((halfSize + Minute).ToString(cultureInfo) + ' ' + Intensity.ToString(cultureInfo));
        streamWriter.WriteLine(Minute.ToString(cultureInfo) + ' ' + Intensity.ToString(cultureInfo));
        streamWriter.WriteLine(Minute.ToString(cultureInfo) + ' ' + (halfSize + Intensity).ToString(cultureInfo));
        streamWriter.WriteLine(Minute.ToString(cultureInfo) + ' ' + (Intensity - halfSize).ToString(cultureInfo));
        streamWriter.Close();
    }

    /// <summary>
    /// Uses the defaults 2 for thickness and 0, 0, 0, 255 for R, G, B, A when calling the fuller
    /// vector overload.
    /// </summary>
    internal unsafe static void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, byte.MaxValue, notnew);
    }

    /// <summary>
    /// Writes a single fr-FR formatted number on its own line, appending when notnew is true.
    /// </summary>
    internal static void SauvegardeCUR(string fn, double val, [MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter streamWriter = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        streamWriter.WriteLine(val.ToString(cultureInfo));
        streamWriter.Close();
    }

    internal static string GetComputerName()
    {
        string machineName = Environment.MachineName;
        return machineName.ToUpper();
    }

    internal static string GetUserName()
    {
        string userName = Environment.UserName;
        return userName.ToUpper();
    }

    /// <summary>
    /// The current local time is boxed as ValueType. The ToString and ToDateTime helpers used in
    /// the license code take this form.
    /// </summary>
    internal static ValueType GetDateCourante()
    {
        return DateTime.Now;
    }

    /// <summary>
    /// Turns both dates into strings and compares the field at index 6 (4 digits), then index 3 (2
    /// digits), then index 0 (2 digits). The first non-zero difference decides. The license date
    /// must be strictly later than today, so an equal date returns false, and any parse or
    /// substring exception also gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidDateLicense(ValueType date)
    {
        try
        {
            string strDate = ToString(date);
            string today = ToString(GetDateCourante());
            int difference = Convert.ToInt32(strDate.Substring(6, 4)) - Convert.ToInt32(today.Substring(6, 4));
            if (difference < 0)
            {
                return false;
            }
            if (difference > 0)
            {
                return true;
            }
            difference = Convert.ToInt32(strDate.Substring(3, 2)) - Convert.ToInt32(today.Substring(3, 2));
            if (difference < 0)
            {
                return false;
            }
            if (difference > 0)
            {
                return true;
            }
            if (Convert.ToInt32(strDate.Substring(0, 2)) - Convert.ToInt32(today.Substring(0, 2)) > 0)
            {
                return true;
            }
            return false;
        }
        catch (Exception)
        {
        }
        return false;
    }

    /// <summary>
    /// Compares against the upper-cased machine name with ordinal, case-sensitive equality, so nc
    /// must already be upper case to match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidComputerName(string nc)
    {
        string machineName = Environment.MachineName;
        machineName = machineName.ToUpper();
        return nc == machineName;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidUserName(string nc)
    {
        string userName = Environment.UserName;
        userName = userName.ToUpper();
        return nc == userName;
    }

    /// <summary>
    /// The expected value is the upper-cased machine name followed directly by the upper-cased user
    /// name, with no separator. CryptHote builds the same text before encrypting it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidComputerUserName(string nc)
    {
        string userName = Environment.UserName;
        userName = userName.ToUpper();
        string machineName = Environment.MachineName;
        machineName = machineName.ToUpper();
        string host = machineName + userName;
        string hostCopy = host.Substring(0, host.Length);
        return nc == host;
    }

    /// <summary>
    /// Character substitution through a fixed table. Values not listed in the switch come back
    /// unchanged.
    /// </summary>
    internal static sbyte CryptageA(sbyte car)
    {
        sbyte result = car;
        switch (car)
        {
            case 65:
                result = 38;
                break;
            case 66:
                result = 68;
                break;
            case 67:
                result = 100;
                break;
            case 68:
                result = 74;
                break;
            case 69:
                result = 56;
                break;
            case 70:
                result = -32;
                break;
            case 71:
                result = 79;
                break;
            case 72:
                result = 108;
                break;
            case 73:
                result = 77;
                break;
            case 74:
                result = 110;
                break;
            case 75:
                result = 109;
                break;
            case 76:
                result = 37;
                break;
            case 77:
                result = 101;
                break;
            case 78:
                result = 66;
                break;
            case 79:
                result = 65;
                break;
            case 80:
                result = 115;
                break;
            case 81:
                result = 53;
                break;
            case 82:
                result = -25;
                break;
            case 83:
                result = 87;
                break;
            case 84:
                result = 103;
                break;
            case 85:
                result = 117;
                break;
            case 86:
                result = 84;
                break;
            case 87:
                result = 116;
                break;
            case 88:
                result = 83;
                break;
            case 89:
                result = 46;
                break;
            case 90:
                result = 44;
                break;
            case 48:
                result = 57;
                break;
            case 49:
                result = 43;
                break;
            case 50:
                result = 102;
                break;
            case 51:
                result = 69;
                break;
            case 52:
                result = 112;
                break;
            case 53:
                result = 81;
                break;
            case 54:
                result = 99;
                break;
            case 55:
                result = 54;
                break;
            case 56:
                result = 51;
                break;
            case 57:
                result = 48;
                break;
        }
        return result;
    }

    /// <summary>
    /// Each case here reverses one case of CryptageA, so a value that CryptageA changed is restored
    /// by this method.
    /// </summary>
    internal static sbyte DecryptageA(sbyte R)
    {
        sbyte result = R;
        switch (R)
        {
            case 38:
                result = 65;
                break;
            case 68:
                result = 66;
                break;
            case 100:
                result = 67;
                break;
            case 74:
                result = 68;
                break;
            case 56:
                result = 69;
                break;
            case -32:
                result = 70;
                break;
            case 79:
                result = 71;
                break;
            case 108:
                result = 72;
                break;
            case 77:
                result = 73;
                break;
            case 110:
                result = 74;
                break;
            case 109:
                result = 75;
                break;
            case 37:
                result = 76;
                break;
            case 101:
                result = 77;
                break;
            case 66:
                result = 78;
                break;
            case 65:
                result = 79;
                break;
            case 115:
                result = 80;
                break;
            case 53:
                result = 81;
                break;
            case -25:
                result = 82;
                break;
            case 87:
                result = 83;
                break;
            case 103:
                result = 84;
                break;
            case 117:
                result = 85;
                break;
            case 84:
                result = 86;
                break;
            case 116:
                result = 87;
                break;
            case 83:
                result = 88;
                break;
            case 46:
                result = 89;
                break;
            case 44:
                result = 90;
                break;
            case 57:
                result = 48;
                break;
            case 43:
                result = 49;
                break;
            case 102:
                result = 50;
                break;
            case 69:
                result = 51;
                break;
            case 112:
                result = 52;
                break;
            case 81:
                result = 53;
                break;
            case 99:
                result = 54;
                break;
            case 54:
                result = 55;
                break;
            case 51:
                result = 56;
                break;
            case 48:
                result = 57;
                break;
        }
        return result;
    }

    /// <summary>
    /// Encrypts machine name plus user name, both upper-cased, in the same order
    /// IsValidComputerUserName later checks after decryption.
    /// </summary>
    internal static string CryptHote()
    {
        string userName = Environment.UserName;
        userName = userName.ToUpper();
        string machineName = Environment.MachineName;
        machineName = machineName.ToUpper();
        return CryptageA(machineName + userName);
    }

    /// <summary>
    /// License layout: the encrypted date first, then the host string exactly as passed, with no
    /// further encryption here. The Decrypt helpers split the result at index 10, so the date text
    /// is expected to be 10 characters long.
    /// </summary>
    internal static string CryptLicense(string hote, string date)
    {
        return CryptageA(date) + hote;
    }

    /// <summary>
    /// Decrypts the whole license and drops the first 10 characters, which hold the date.
    /// </summary>
    internal static string DecryptHoteFromLicense(string lic)
    {
        return DecryptageA(lic).Substring(10);
    }

    /// <summary>
    /// Decrypts the whole license and converts its first 10 characters back to a date with
    /// ToDateTime.
    /// </summary>
    internal static ValueType DecryptDateFromLicense(string lic)
    {
        return ToDateTime(DecryptageA(lic).Substring(0, 10));
    }

    /// <summary>
    /// Replaces any existing file and writes each UTF-16 code unit as an 8-byte double, so "AB"
    /// takes 16 bytes. Exceptions propagate after the writer is closed, and every normal return is
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SaveLicense(string fn, string lic)
    {
        BinaryWriter binaryWriter = null;
        try
        {
            if (File.Exists(fn))
            {
                File.Delete(fn);
            }
            binaryWriter = new BinaryWriter(File.Create(fn));
            for (int i = 0; i < lic.Length; i++)
            {
                double code = (ushort)lic[i];
                binaryWriter.Write(code);
            }
        }
        finally
        {
            binaryWriter?.Close();
        }
        return true;
    }

    /// <summary>
    /// Valid only when the decrypted host matches the current machine and user and the decrypted
    /// date is later than today. Any exception, such as a license shorter than 10 characters,
    /// returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidLicense(string lic)
    {
        try
        {
            string host = DecryptHoteFromLicense(lic);
            ValueType strDate = DecryptDateFromLicense(lic);
            bool validHost = IsValidComputerUserName(host);
            bool validDate = IsValidDateLicense(strDate);
            if (validHost && validDate)
            {
                return true;
            }
        }
        catch (Exception)
        {
            return false;
        }
        return false;
    }

    /// <summary>
    /// True when at least one running process has exactly the name passed to GetProcessesByName.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidLicenseFONCTIONINDIGO()
    {
        return Process.GetProcessesByName("INDIGO").Length != 0;
    }
}
