/*
 * Loads TIFF, BMP and raw image files into the program's pointer-based 2D and 3D buffers, and
 * saves 2D buffers as BMP, PNG or TIFF. TiffToFDA decodes with WPF: a one-frame file fills 2D
 * channel buffers plus a gray mean, and a multi-frame file fills volumes plane by plane. A numeric
 * code written through Type tells the caller which buffers now hold data, and the display
 * dispatcher branches on that same code. The other readers re-encode a frame as PNG in memory so a
 * GDI+ Bitmap can be unpacked into row-indexed vectors. RawType derives bytes per voxel from a raw
 * file's size.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;
using System.Windows.Media;

internal partial class Module1
{

    /// <summary>
    /// Returns false for a missing file, a file without frames, an unhandled pixel format or any
    /// exception; Type is then left unwritten. Code digits: hundreds 2 for one frame and 3 for a
    /// stack, tens 1 for color, units 1 for 16-bit gray and 2 for 32-bit float gray. So 310 is a
    /// color stack and 201 a single 16-bit gray image. Only the outputs matching the detected
    /// format are resized and filled here; the others are not touched.
    /// </summary>
    internal static unsafe bool TiffToFDA(String fn, F2UC* IM, F2UC* IR, F2UC* IG, F2UC* IB, F2I* II,
        F2F* IF,
        F3UC* VUC, F3I* VI, F3F* VF,
        F3UC* VUCR, F3UC* VUCG, F3UC* VUCB, int* Type)
    {
        int pos;
        int pixel;
        int gray;
        FileStream fs = null;

        try
        {

            if (!File.Exists(fn))
            {
                return false;
            }


            fs = File.Open(fn, FileMode.Open, FileAccess.Read);

            // PreservePixelFormat keeps the stored format, so the format checks below see Gray16
            // or Gray32Float rather than a converted format.
            TiffBitmapDecoder tiff = new TiffBitmapDecoder(fs,
                BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            int count = tiff.Frames.Count;

            if (count < 1)
            {
                fs.Close();
                return false;
            }

            // Width, height and size come from frame 0 and are reused for every plane of a stack,
            // so all buffers and strides assume every frame has these dimensions.
            BitmapSource frame = tiff.Frames[0];
            int height = frame.PixelHeight;
            int width = frame.PixelWidth;
            int size = width * height;

            if (count == 1)
            {
                if (frame.Format == PixelFormats.Indexed8 || frame.Format == PixelFormats.Gray8)
                {
                    // With one byte per pixel, a stride of width gives a tightly packed buffer of
                    // exactly width*height bytes, so pos indexes pixels directly.
                    byte[] pixels = new byte[size];

                    frame.CopyPixels(pixels, width, 0);
                    fs.Close();

                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    pos = 0;
                    // All four outputs receive the same byte, so IM equals each of the three
                    // channels.
                    while (pos < size)
                    {
                        *IM->At(pos) = pixels[pos];
                        *IR->At(pos) = pixels[pos];
                        *IG->At(pos) = pixels[pos];
                        *IB->At(pos) = pixels[pos];
                        pos++;
                    }

                    Type[0] = 200;
                    return true;
                }

                if (frame.Format == PixelFormats.Bgr24)
                {
                    int length = size * 3;
                    byte[] pixels = new byte[length];

                    frame.CopyPixels(pixels, width * 3, 0);
                    fs.Close();

                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    // pixel counts pixels while pos walks bytes, three per pixel in B, G, R order.
                    pixel = 0;
                    pos = 0;
                    while (pos < length)
                    {
                        *IB->At(pixel) = pixels[pos];
                        pos++;
                        *IG->At(pixel) = pixels[pos];
                        pos++;
                        *IR->At(pixel) = pixels[pos];

                        // Gray is the truncated mean of the three channels: R=200, G=100, B=50
                        // gives 350/3 = 116.
                        gray = (*IR->At(pixel) + *IG->At(pixel) + *IB->At(pixel)) / 3;
                        *IM->At(pixel) = (byte)gray;
                        pixel++;
                        pos++;
                    }

                    Type[0] = 210;
                    return true;
                }

                if (frame.Format == PixelFormats.Rgb24)
                {
                    int length = size * 3;
                    byte[] pixels = new byte[length];
                    frame.CopyPixels(pixels, width * 3, 0);
                    fs.Close();

                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    pixel = 0;
                    pos = 0;
                    // Same walk as the Bgr24 branch, but the bytes come in R, G, B order.
                    while (pos < length)
                    {
                        *IR->At(pixel) = pixels[pos];
                        pos++;
                        *IG->At(pixel) = pixels[pos];
                        pos++;
                        *IB->At(pixel) = pixels[pos];

                        gray = (*IR->At(pixel) + *IG->At(pixel) + *IB->At(pixel)) / 3;
                        *IM->At(pixel) = (byte)gray;
                        pixel++;
                        pos++;
                    }

                    Type[0] = 210;
                    return true;
                }

                if (frame.Format == PixelFormats.Bgr32 || frame.Format == PixelFormats.Bgra32 ||
                    frame.Format == PixelFormats.Pbgra32)
                {
                    // Four bytes per pixel in B, G, R order; the fourth byte (alpha or unused) is
                    // skipped by the extra pos++ at the end of each pass.
                    int length = size * 4;
                    byte[] pixels = new byte[length];

                    frame.CopyPixels(pixels, width * 4, 0);
                    fs.Close();

                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    pixel = 0;
                    pos = 0;
                    while (pos < length)
                    {
                        *IB->At(pixel) = pixels[pos];
                        pos++;
                        *IG->At(pixel) = pixels[pos];
                        pos++;
                        *IR->At(pixel) = pixels[pos];
                        pos++;

                        gray = (*IR->At(pixel) + *IG->At(pixel) + *IB->At(pixel)) / 3;
                        *IM->At(pixel) = (byte)gray;
                        pixel++;
                        pos++;
                    }

                    Type[0] = 210;
                    return true;
                }

                if (frame.Format == PixelFormats.Gray16)
                {
                    // Gray16 values go to the int buffer II first. IR is then filled from II by
                    // F2ItoF2UC and copied into IG, IB and IM, so all four byte images end up
                    // identical.
                    ushort[] pixels = new ushort[size];
                    // The stride is width*2 because each Gray16 pixel takes two bytes.
                    frame.CopyPixels(pixels, width * 2, 0);
                    fs.Close();

                    Resize(II, width, height);
                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    pos = 0;
                    while (pos < size)
                    {
                        *II->At(pos) = pixels[pos];
                        pos++;
                    }

                    F2ItoF2UC(II, IR);

                    pos = 0;
                    while (pos < size)
                    {
                        *IG->At(pos) = *IR->At(pos);
                        *IB->At(pos) = *IR->At(pos);
                        *IM->At(pos) = *IR->At(pos);
                        pos++;
                    }

                    Type[0] = 201;
                    return true;
                }

                if (frame.Format == PixelFormats.Gray32Float)
                {
                    // Float data takes the same route as Gray16: into IF first, then IR through
                    // F2FtoF2UC, then copied to the other three byte images. The stride is width*4
                    // for four-byte floats.
                    float[] pixels = new float[size];

                    frame.CopyPixels(pixels, width * 4, 0);
                    fs.Close();

                    Resize(IF, width, height);
                    Resize(IM, width, height);
                    Resize(IR, width, height);
                    Resize(IG, width, height);
                    Resize(IB, width, height);

                    pos = 0;
                    while (pos < size)
                    {
                        *IF->At(pos) = pixels[pos];
                        pos++;
                    }

                    F2FtoF2UC(IF, IR);

                    pos = 0;
                    while (pos < size)
                    {
                        *IG->At(pos) = *IR->At(pos);
                        *IB->At(pos) = *IR->At(pos);
                        *IM->At(pos) = *IR->At(pos);
                        pos++;
                    }

                    Type[0] = 202;
                    return true;
                }


                // Any other single-frame format ends here with false.
                fs.Close();

                return false;
            }

            // For stacks, the format of frame 0 picks the branch for the whole file. voxel keeps
            // counting across planes, so pixel pos of plane p lands at voxel p*size+pos. With 4x3
            // frames, pixel 5 of plane 2 is voxel 29.
            if (frame.Format == PixelFormats.Indexed8 || frame.Format == PixelFormats.Gray8)
            {
                byte[] pixels = null;
                int voxel = 0;
                int plane = 0;
                while (plane < count)
                {
                    frame = tiff.Frames[plane];
                    if (plane == 0)
                    {
                        // The pixel buffer and the volume are allocated once, on the first plane,
                        // with depth count; later planes overwrite the same buffer.
                        pixels = new byte[size];
                        Resize(VUC, width, height, count);
                    }

                    frame.CopyPixels(pixels, width, 0);

                    pos = 0;
                    while (pos < size)
                    {
                        *VUC->At(voxel) = pixels[pos];
                        voxel++;
                        pos++;
                    }
                    plane++;
                }

                Type[0] = 300;
                fs.Close();
                return true;
            }

            if (frame.Format == PixelFormats.Bgr24 || frame.Format == PixelFormats.Rgb24)
            {
                byte[] pixels = null;
                int voxel = 0;
                int plane = 0;
                // red is the byte offset of red within a pixel: 0 for Rgb24 and 2 for Bgr24. Red
                // is read at pos+red, green at pos+1, and blue at pos-red after two increments.
                // For a pixel starting at p, Bgr24 reads p+2, p+1, p and Rgb24 reads p, p+1, p+2.
                int red = frame.Format == PixelFormats.Rgb24 ? 0 : 2;
                while (plane < count)
                {
                    frame = tiff.Frames[plane];
                    if (plane == 0)
                    {
                        pixels = new byte[size * 3];
                        Resize(VUC, width, height, count);
                        Resize(VUCR, width, height, count);
                        Resize(VUCB, width, height, count);
                        Resize(VUCG, width, height, count);
                    }

                    frame.CopyPixels(pixels, width * 3, 0);

                    pos = 0;
                    while (pos < size * 3)
                    {
                        *VUCR->At(voxel) = pixels[pos + red];
                        pos++;
                        *VUCG->At(voxel) = pixels[pos];
                        pos++;
                        *VUCB->At(voxel) = pixels[pos - red];

                        gray = (*VUCR->At(voxel) + *VUCG->At(voxel) + *VUCB->At(voxel)) / 3;
                        *VUC->At(voxel) = (byte)gray;
                        voxel++;
                        pos++;
                    }
                    plane++;
                }

                Type[0] = 310;
                fs.Close();
                return true;
            }

            if (frame.Format == PixelFormats.Bgr32 || frame.Format == PixelFormats.Bgra32 ||
                frame.Format == PixelFormats.Pbgra32)
            {
                byte[] pixels = null;
                int voxel = 0;
                int plane = 0;
                while (plane < count)
                {
                    frame = tiff.Frames[plane];
                    if (plane == 0)
                    {
                        pixels = new byte[size * 4];
                        Resize(VUC, width, height, count);
                        Resize(VUCR, width, height, count);
                        Resize(VUCB, width, height, count);
                        Resize(VUCG, width, height, count);
                    }

                    // Bytes come in B, G, R order, and the fourth byte of each pixel is skipped by
                    // the final pos++.
                    frame.CopyPixels(pixels, width * 4, 0);

                    pos = 0;
                    while (pos < size * 4)
                    {
                        *VUCB->At(voxel) = pixels[pos];
                        pos++;
                        *VUCG->At(voxel) = pixels[pos];
                        pos++;
                        *VUCR->At(voxel) = pixels[pos];
                        pos++;

                        gray = (*VUCR->At(voxel) + *VUCG->At(voxel) + *VUCB->At(voxel)) / 3;
                        *VUC->At(voxel) = (byte)gray;
                        voxel++;
                        pos++;
                    }
                    plane++;
                }

                Type[0] = 310;
                fs.Close();
                return true;
            }

            if (frame.Format == PixelFormats.Gray16)
            {
                ushort[] pixels = null;
                int voxel = 0;
                int plane = 0;
                while (plane < count)
                {
                    frame = tiff.Frames[plane];
                    if (plane == 0)
                    {
                        pixels = new ushort[size];
                        Resize(VI, width, height, count);
                    }

                    frame.CopyPixels(pixels, width * 2, 0);

                    pos = 0;
                    while (pos < size)
                    {
                        *VI->At(voxel) = pixels[pos];
                        voxel++;
                        pos++;
                    }
                    plane++;
                }

                // VUC is derived from VI only after every plane has been copied, so the conversion
                // sees the whole stack.
                Type[0] = 301;
                F3ItoF3UC(VI, VUC);
                fs.Close();
                return true;
            }

            if (frame.Format == PixelFormats.Gray32Float)
            {
                float[] pixels = null;
                int voxel = 0;
                int plane = 0;
                while (plane < count)
                {
                    frame = tiff.Frames[plane];
                    if (plane == 0)
                    {
                        pixels = new float[size];
                        Resize(VF, width, height, count);
                    }

                    frame.CopyPixels(pixels, width * 4, 0);

                    pos = 0;
                    while (pos < size)
                    {
                        *VF->At(voxel) = pixels[pos];
                        voxel++;
                        pos++;
                    }
                    plane++;
                }

                Type[0] = 302;
                // As with Gray16, the byte volume is produced from the complete float volume after
                // the plane loop.
                F3FtoF3UC(VF, VUC);
                fs.Close();
                return true;
            }

            // A stack whose first frame has any other format returns false.
            fs.Close(); return false;
        }
        catch (Exception)
        {
            // fs can still be null here if File.Open itself threw.
            fs?.Close();
            return false;
        }
    }

    /// <summary>
    /// Fills entries 0 to 255 with opaque grays (level, level, level) and returns the same palette
    /// object. The palette needs at least 256 entries or the assignment throws.
    /// </summary>
    unsafe internal static System.Drawing.Imaging.ColorPalette GetBmpGrayScalePalette(
        System.Drawing.Imaging.ColorPalette pal)
    {
        int level = 0;
        do
        {
            pal.Entries[level] = System.Drawing.Color.FromArgb(255, level, level, level);
            level = level + 1;
        }
        while (level <= 255);
        return pal;
    }

    /// <summary>
    /// FileMode.Create creates the file or truncates an existing one. Any exception gives false,
    /// and finally closes the stream and disposes the bitmap on both paths.
    /// </summary>
    internal static unsafe bool F2UCToBmp(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        FileStream fs = null;
        Bitmap bmp = null;
        
        try
        {
            bmp = F2UCToBmp(TR, TG, TB);
            fs = new FileStream(fn, FileMode.Create);
            bmp.Save(fs, ImageFormat.Bmp);

            fs.Close();
            return true;
        }
        catch (Exception)
        {

        }
        finally
        {
            fs?.Close();
            bmp?.Dispose();
        }

        return false;
    }


    /// <summary>
    /// Same as the BMP writer but PNG-encoded; any exception is swallowed into a false result.
    /// </summary>
    internal static unsafe bool F2UCToPng(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        FileStream fs;

        try
        {
            Bitmap bmp = F2UCToBmp(TR, TG, TB);
            fs = new FileStream(fn, FileMode.Create);
            bmp.Save(fs, ImageFormat.Png);

            fs.Close();
            return true;
        }
        catch (Exception)
        {
            
        }
        
        return false;
    }


    /// <summary>
    /// Same as the BMP writer but TIFF-encoded; any exception gives false.
    /// </summary>
    internal static unsafe bool F2UCToTif(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        FileStream fs;


        try
        {
            Bitmap bmp = F2UCToBmp(TR, TG, TB);

            fs = new FileStream(fn, FileMode.Create);
            bmp.Save(fs, ImageFormat.Tiff);


            fs.Close();
            return true;
        }
        catch (Exception)
        {

        }

        return false;
    }


    /// <summary>
    /// Single-channel variant: the bitmap is built from TR alone through the one-argument
    /// F2UCToBmp.
    /// </summary>
    internal static unsafe bool F2UCToBmp(F2UC* TR, String fn)
    {
        FileStream fs;

        
        try
        {
            Bitmap bmp = F2UCToBmp(TR);
            fs = new FileStream(fn, FileMode.Create);
            bmp.Save(fs, ImageFormat.Bmp);

            fs.Close();
            return true;
        }
        catch (Exception)
        {

        }

        return false;
    }

    /// <summary>
    /// Type 310 is the color-stack code set by TiffToFDA: each channel volume is sliced into its
    /// own 2D image before the LUT step. Every other code uses the single volume VOL, whose
    /// overload fills all three 2D outputs. The result is always true.
    /// </summary>
    internal static unsafe bool F3UCPourAffichage(int Type, cLUT* CLUT, F3UC* VOL, F3UC* VOLR, F3UC* VOLG, F3UC* VOLB, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        if (Type == 310)
        {
            F3UCPourAffichage(VOLR, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F3UCPourAffichage(VOLG, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F3UCPourAffichage(VOLB, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
        }
        else
        {

            F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
        }




        return true;
    }
    /// <summary>
    /// Passes IM as the red, green and blue source, so a single 2D image goes through the
    /// three-channel display path.
    /// </summary>
    internal static unsafe bool F2UCPourAffichage(F2UC* IM, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, cLUT* CLUT, int decalX, int decalY, double s, int fact)
    {
        return F2UCPourAffichage(IM, IM, IM, IMR, IMG, IMB, WB, HB, CLUT, decalX, decalY, s, fact);
    }

    internal static int FASTABS(int x)
    {
        // a is 0 for x >= 0 and -1 (all bits set) for x < 0, because >> on int is arithmetic. For
        // x=-5: -1 ^ -5 = 4, and 4 - (-1) = 5; for x >= 0 the result is x. int.MinValue comes back
        // as itself, because its magnitude does not fit in an int.
        int a = x >> 31;
        return (a ^ x) - a;
    }

    /// <summary>
    /// In these three overloads, W is cast to ulong, so callers must not pass a negative W: the
    /// cast would turn it into a huge count.
    /// </summary>
    unsafe internal static void Resize(std.VectorInt* T, int W)
    {
        T->Resize((ulong)W, 0);
    }

    unsafe internal static void Resize(std.VectorUC* T, int W)
    {
        T->Resize((ulong)W, 0);
    }

    unsafe internal static void Resize(std.VectorDouble* T, int W)
    {
        T->Resize((ulong)W, 0d);
    }


    /// <summary>
    /// Returns the whole number of bytes per voxel, which is the file length divided by W*H*Z. For
    /// example, a 1310720-byte file at 256x256x10 (655360 voxels) gives 2. The result is 0 for a
    /// missing file or any non-positive dimension. It is also 0 when the file holds fewer bytes
    /// than voxels.
    /// </summary>
    internal static int RawType(string fnIN, int W, int H, int Z)
    {
        System.IO.BinaryReader br = null;

        if (!File.Exists(fnIN))
        {
            return 0;
        }

        if ((W > 0) && (H > 0) && (Z > 0))
        {
            int type = 0;
            try
            {

                br = new System.IO.BinaryReader(File.Open(fnIN, FileMode.Open, FileAccess.Read));

                // The cast to long before multiplying keeps W*H*Z from overflowing int for large
                // volumes. The reader is used only to get the stream length.
                type = (int)(br.BaseStream.Length / ((long)W * H * Z));
            }
            catch (EndOfStreamException)
            {
                if (br != null)
                {
                    br.Close();
                }
            }
            if (br != null)
            {
                br.Close();
            }

            return type;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Reads W, H and Z from the last three dash-separated fields of the file name without
    /// extension. For "scan-512-256-100.raw", Z comes from "-100", H from "-256" and W from "-512".
    /// </summary>
    internal static int RawType(String fnIN)
    {
        string fn = System.IO.Path.GetFileNameWithoutExtension(fnIN);
        int W;
        int H;
        int Z;

        //On recherche les dimensions dans le nom du fichier RAW
        try
        {

            // Each substring keeps its leading dash, and the sign checks below turn any negative
            // value positive. With fewer than three dashes, LastIndexOf returns -1, Substring
            // throws ArgumentOutOfRangeException and the result is 0.
            Z = GetIntFromStr(fn.Substring(fn.LastIndexOf('-')));
            fn = fn.Substring(0, fn.LastIndexOf('-'));
            H = GetIntFromStr(fn.Substring(fn.LastIndexOf('-')));
            fn = fn.Substring(0, fn.LastIndexOf('-'));
            W = GetIntFromStr(fn.Substring(fn.LastIndexOf('-')));
        }
        catch (System.ArgumentOutOfRangeException)
        {
            return 0;
        }

        if (W < 0)
        {
            W = -W;
        }
        if (H < 0)
        {
            H = -H;
        }
        if (Z < 0)
        {
            Z = -Z;
        }

        return RawType(fnIN, W, H, Z);
    }


    /// <summary>
    /// Unpacks a GDI+ bitmap into four row-indexed vectors: red, green and blue channels plus the
    /// gray image IM. It handles 24-bit, 32-bit RGB/ARGB and 8-bit indexed formats.
    /// </summary>
    unsafe internal static bool BmpToV2UC(Bitmap bmp,
        std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        int width = bmp.Width;
        int height = bmp.Height;

        Rectangle rect = new Rectangle(0, 0, width, height);

        Resize(IR, width, height);
        Resize(IG, width, height);
        Resize(IB, width, height);
        Resize(IM, width, height);

        // The locked bits are copied to a managed array, so pixels can still be read after
        // UnlockBits. Rows are located through Stride, which can exceed width times bytes per
        // pixel: a 5-pixel 24-bit row holds 15 bytes but is padded to a stride of 16.
        BitmapData bd = bmp.LockBits(rect, ImageLockMode.ReadWrite, bmp.PixelFormat);

        byte[] array = new byte[bd.Stride * bd.Height];
        System.Runtime.InteropServices.Marshal.Copy(bd.Scan0, array, 0, bd.Stride * bd.Height);

        // GDI+ stores 24-bit pixels in memory as B, G, R, hence red at pos+2 and blue at pos.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            for (int row = 0; row < height; row++)
            {
                int pos = bd.Stride * row;
                for (int col = 0; col < width; col++)
                {
                    *IR->Row((ulong)row)->At((ulong)col) = array[pos + 2];
                    *IG->Row((ulong)row)->At((ulong)col) = array[pos + 1];
                    *IB->Row((ulong)row)->At((ulong)col) = array[pos];
                    pos += 3;
                }
            }
        }


        // Same byte order, with the fourth byte (alpha or unused) skipped by the step of 4.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb ||
            bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
        {
            for (int row = 0; row < height; row++)
            {
                int pos = bd.Stride * row;
                for (int col = 0; col < width; col++)
                {
                    *IR->Row((ulong)row)->At((ulong)col) = array[pos + 2];
                    *IG->Row((ulong)row)->At((ulong)col) = array[pos + 1];
                    *IB->Row((ulong)row)->At((ulong)col) = array[pos];
                    pos += 4;
                }
            }
        }

        // The 8-bit value goes unchanged into all four outputs, and the method returns early, so
        // the averaging below is skipped.
        if (bmp.PixelFormat == System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            for (int row = 0; row < height; row++)
            {
                int pos = bd.Stride * row;
                for (int col = 0; col < width; col++)
                {
                    *IR->Row((ulong)row)->At((ulong)col) = array[pos];
                    *IG->Row((ulong)row)->At((ulong)col) = array[pos];
                    *IB->Row((ulong)row)->At((ulong)col) = array[pos];
                    *IM->Row((ulong)row)->At((ulong)col) = array[pos];
                    pos++;
                }
            }
            bmp.UnlockBits(bd);
            return true;
        }


        // For the color formats, IM is the truncated mean of the three channels. It is computed
        // from the vectors after the bits are released.
        bmp.UnlockBits(bd);
        for (int row = 0; row < height; row++)
        {
            for (int col = 0; col < width; col++)
            {
                int sum = *IR->Row((ulong)row)->At((ulong)col) + *IG->Row((ulong)row)->At((ulong)col) +
                          *IB->Row((ulong)row)->At((ulong)col);
                *IM->Row((ulong)row)->At((ulong)col) = (byte)(sum / 3);
            }
        }

        return true;
    }


    /// <summary>
    /// Returns the frame count of a TIFF, or 0 if the file is missing. Decoder errors propagate
    /// after finally has closed the stream.
    /// </summary>
    internal static int TiffMPGetZ(String fn)
    {
        if (!System.IO.File.Exists(fn))
        {
            return 0;
        }

        FileStream fs = System.IO.File.Open(fn, FileMode.Open, FileAccess.Read);
        int count;
        try
        {
            TiffBitmapDecoder tiff = new TiffBitmapDecoder(fs,
                BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            count = tiff.Frames.Count;
        }
        finally
        {
            fs.Close();
        }

        return count;
    }

    /// <summary>
    /// Writes the first frame's width and height and the frame count. Returns false only for a
    /// missing file; otherwise it returns true or throws, and the stream is closed either way.
    /// </summary>
    internal static unsafe bool TiffMPGetWHZ(String fn, int* W, int* H, int* Z)
    {
        if (!System.IO.File.Exists(fn))
        {
            return false;
        }

        FileStream fs = System.IO.File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiff = new TiffBitmapDecoder(fs,
                BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            W[0] = tiff.Frames[0].PixelWidth;
            H[0] = tiff.Frames[0].PixelHeight;
            Z[0] = tiff.Frames.Count;
        }
        finally
        {
            fs.Close();
        }
        return true;
    }

    /// <summary>
    /// Loads one TIFF frame into four row vectors. Returns the frame count, 0 for a missing file or
    /// no frames, or -10 when the chosen frame is Gray16. number is clamped to the valid range and
    /// written back: with 5 frames, 9 becomes 4 and -2 becomes 0.
    /// </summary>
    internal static unsafe int TiffMPToV2UC(String fn, int* number,
        std.VectorVectorUC* IM, std.VectorVectorUC* IMR, std.VectorVectorUC* IMG, std.VectorVectorUC* IMB)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }

        FileStream fs = File.Open(fn, FileMode.Open, FileAccess.Read);
        try
        {
            TiffBitmapDecoder tiff = new TiffBitmapDecoder(fs,
                BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);

            if (tiff.Frames.Count < 1)
            {
                fs.Close();
                return 0;
            }

            if (number[0] >= tiff.Frames.Count)
            {
                number[0] = tiff.Frames.Count - 1;
            }
            if (number[0] < 0)
            {
                number[0] = 0;
            }

            BitmapEncoder bmpEncoder;
            BitmapSource frame = tiff.Frames[number[0]];
            // The frame is re-encoded as PNG in memory so that a GDI+ Bitmap can be built from it
            // for BmpToV2UC.
            var stream = new MemoryStream();
            bmpEncoder = new PngBitmapEncoder();
            bmpEncoder.Frames.Add(BitmapFrame.Create(frame));
            bmpEncoder.Save(stream);
            stream.Seek(0, SeekOrigin.Begin);

            var bmp = new Bitmap(stream);

            fs.Close();

            BmpToV2UC(bmp, IM, IMR, IMG, IMB);
            // The bitmap is disposed before its source stream, because GDI+ needs the stream for
            // as long as the bitmap is in use.
            bmp.Dispose();
            stream.Dispose();

            if (frame.Format == PixelFormats.Gray16)
            {
                return -10;
            }

            return tiff.Frames.Count;
        }
        finally
        {
            fs.Close();
        }
    }


    /// <summary>
    /// Tries the file as TIFF first, taking frame 0 through an in-memory PNG. If the TIFF decoder
    /// rejects it with FileFormatException, the raw bytes are handed to GDI+, which reads formats
    /// such as BMP or PNG. Returns false for a missing file or on IO, memory, format or argument
    /// errors.
    /// </summary>
    internal static unsafe bool BmpToV2UC(string fnIN,
        std.VectorVectorUC* IM, std.VectorVectorUC* IR, std.VectorVectorUC* IG, std.VectorVectorUC* IB)
    {
        FileStream fs = null;
        var stream = new MemoryStream();
        Bitmap bmp = null;

        if (!File.Exists(fnIN))
        {
            return false;
        }

        try
        {
            // FileShare.Read lets other readers open the file while it is held here.
            fs = File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);

            try
            {
                TiffBitmapDecoder bmpDecoder = new TiffBitmapDecoder(fs,
                BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);

                if (bmpDecoder.Frames.Count < 1)
                {
                    fs.Close();
                    return false;
                }

                BitmapSource frame = bmpDecoder.Frames[0];

                BitmapEncoder bmpEncoder;
                bmpEncoder = new PngBitmapEncoder();
                bmpEncoder.Frames.Add(BitmapFrame.Create(frame));
                bmpEncoder.Save(stream);
                stream.Seek(0, SeekOrigin.Begin);

                bmp = new Bitmap(stream);

                fs.Close();

            }
            catch (FileFormatException)
            {
                // The failed decoder may have moved the file position, so the stream is rewound
                // before the raw bytes are copied.
                fs.Seek(0, SeekOrigin.Begin);
                fs.CopyTo(stream);
                stream.Seek(0, SeekOrigin.Begin);
                bmp = new Bitmap(stream);
                fs.Close();
            }
        }
        catch (IOException)
        {
            fs?.Close();
            return false;
        }
        catch (OutOfMemoryException)
        {
            fs.Close();
            return false;
        }
        catch (FileFormatException)
        {
            fs.Close();
            return false;
        }
        catch (ArgumentException)
        {
            fs?.Close();
            return false;
        }



        // stream is not disposed here, because the Bitmap built on it needs the stream while it is
        // in use.
        return BmpToV2UC(bmp, IM, IR, IG, IB);


    }
}
