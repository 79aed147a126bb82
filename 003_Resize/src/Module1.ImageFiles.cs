/*
 * Reads TIFF files into the program's 2-D and 3-D pixel arrays and writes those arrays back out as
 * TIFF, BMP or PNG files. Reading uses the WPF TIFF decoder and picks a path from the page count
 * and the pixel format of the first page, filling gray and R, G, B planes plus, for 16-bit and
 * float data, a raw-value array. Gray TIFF writing uses the WPF TIFF encoder with one frame per
 * slice. Color and display output goes through a GDI+ bitmap built by the F2UCToBmp builders,
 * which the BMP, PNG and color TIFF savers call. Arrays are sized with Resize and addressed
 * through At, GetW, GetH and GetZ, and the boolean results marshal as one byte.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Loads fn and reports the kind of data loaded through Type: 200, 201, 202 and 210 for
    /// single-page 8-bit gray, 16-bit gray, float gray and color; 300, 301, 302 and 310 for the
    /// multi-page forms. It returns false, leaving Type unwritten, for a missing file, a file with
    /// no frames, a format no branch handles, or any exception. Only the arrays that the chosen
    /// branch resizes are filled; the other pointers are not touched.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean TiffToFDA(string fn, F2UC* IM, F2UC* IR, F2UC* IG, F2UC* IB, F2I* II, F2F* IF, F3UC* VUC, F3I* VI, F3F* VF, F3UC* VUCR, F3UC* VUCG, F3UC* VUCB, int* Type)
    {
        int iw, ih, tn, i, j;
        BitmapSource bms = null;
        int ifn;
        BitmapSource bmt;
        Boolean bo;
        System.IO.FileStream fs = null;
        int qar, ndm;
        Byte[] BVal1 = null;
        TiffBitmapDecoder tb = null;
        bmt = null;
        int oth;
        int Pltz, BanNUMz, Banrez;
        Byte[] I_UCr = null;
        Byte[] I_UCn;
        Byte[] I_UC = null, I_UCt, I_UCs, I_UCp, I_UCq, I_UCo;
        int NumBan, kz, Band, BanNUM, Pix;
        I_UCt = null;
        I_UCs = null;
        ushort[] I_UI;
        float[] I_F;
        I_UCn = null;
        I_UCp = null;
        I_UCq = null;
        I_UCo = null;
        I_UI = null;
        I_F = null;
        Boolean Readed;

        try
        {
            // Checked before opening, so there is no stream to close on this path.
            if (!File.Exists(fn))
                return false;

            fs = File.Open(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            // PreservePixelFormat keeps the stored format, so the format tests below see Gray16 or
            // Gray32Float as stored rather than a converted format.
            tb = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);

            ifn = tb.Frames.Count;
            if (ifn < 1)
            {
                fs.Close();
                return false;
            }

            // On the single-page paths each branch closes the stream only after CopyPixels,
            // because the decoder may still read pixels from it.
            if (ifn == 1)
            {
                bmt = tb.Frames[0];

                ih = bmt.PixelHeight;
                iw = bmt.PixelWidth;

                // tn is the pixel count; for example a 640 by 480 page gives 307200.
                tn = iw * ih;

                if (bmt.Format == PixelFormats.Indexed8 || bmt.Format == PixelFormats.Gray8)
                {
                    BVal1 = new Byte[tn];
                    // Stride is iw bytes at one byte per pixel; for Indexed8 the raw palette
                    // indices are copied without any palette lookup.
                    bmt.CopyPixels(BVal1, iw, 0);
                    fs.Close();

                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    // Pixel i goes to offset i of every plane, so a gray page also yields equal R,
                    // G and B planes; Type 200 marks this case.
                    for (i = 0; i < tn; i++)
                    {
                        *At(IM, i) = BVal1[i];
                        *At(IR, i) = BVal1[i];
                        *At(IG, i) = BVal1[i];
                        *At(IB, i) = BVal1[i];
                    }

                    *Type = 200;
                    return true;
                }
                else if (bmt.Format == PixelFormats.Bgr24)
                {
                    // Bgr24 holds three bytes per pixel, so the buffer is tn * 3 bytes and each
                    // row is iw * 3 bytes.
                    I_UC = new Byte[tn * 3];
                    bmt.CopyPixels(I_UC, iw * 3, 0);
                    fs.Close();

                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    // i advances three per pixel, twice in the body and once in the loop header,
                    // while j counts pixels; pixel j = 1 reads bytes 3, 4 and 5 as blue, green and
                    // red. Type 210 marks single-page color.
                    j = 0;
                    for (i = 0; i < tn * 3; i++)
                    {
                        *At(IB, j) = I_UC[i]; i++;
                        *At(IG, j) = I_UC[i]; i++;
                        *At(IR, j) = I_UC[i];
                        // The gray value is the truncated mean, for example (10 + 20 + 31) / 3 =
                        // 20. It is written through an sbyte pointer, and the cast keeps the same
                        // eight bits, so IM holds 0 to 255 unchanged.
                        int iv = (*At(IB, j) + *At(IG, j) + *At(IR, j)) / 3;
                        *(sbyte*)At(IM, j) = (sbyte)(iv);
                        j++;
                    }

                    *Type = 210;
                    return true;
                }
                else if (bmt.Format == PixelFormats.Rgb24)
                {
                    // Same as the Bgr24 branch, except that bytes come in red, green, blue order;
                    // it also reports Type 210.
                    I_UCt = new Byte[tn * 3];
                    bmt.CopyPixels(I_UCt, iw * 3, 0);
                    fs.Close();

                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    j = 0;
                    for (i = 0; i < tn * 3; i++)
                    {
                        *At(IR, j) = I_UCt[i]; i++;
                        *At(IG, j) = I_UCt[i]; i++;
                        *At(IB, j) = I_UCt[i];
                        int iv = (*At(IB, j) + *At(IG, j) + *At(IR, j)) / 3;
                        *(sbyte*)At(IM, j) = (sbyte)(iv);
                        j++;
                    }

                    *Type = 210;
                    return true;
                }
                else if (bmt.Format == PixelFormats.Bgr32 || bmt.Format == PixelFormats.Bgra32 || bmt.Format == PixelFormats.Pbgra32)
                {
                    // Four bytes per pixel. The third increment in the body plus the header
                    // increment step past the fourth byte, so it is never read. Pbgra32 channels
                    // are taken as stored, already premultiplied.
                    I_UCs = new Byte[tn * 4];
                    bmt.CopyPixels(I_UCs, iw * 4, 0);
                    fs.Close();

                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    j = 0;
                    for (i = 0; i < tn * 4; i++)
                    {
                        *At(IB, j) = I_UCs[i]; i++;
                        *At(IG, j) = I_UCs[i]; i++;
                        *At(IR, j) = I_UCs[i]; i++;
                        int iv = (*At(IB, j) + *At(IG, j) + *At(IR, j)) / 3;
                        *(sbyte*)At(IM, j) = (sbyte)(iv);
                        j++;
                    }

                    *Type = 210;
                    return true;
                }
                else if (bmt.Format == PixelFormats.Gray16)
                {
                    // Gray16 rows are iw * 2 bytes. The raw 16-bit values go into II, F2ItoF2UC
                    // derives the 8-bit IR plane from II, and IR is then copied into IG, IB and
                    // IM; Type is 201.
                    I_UI = new ushort[tn];
                    bmt.CopyPixels(I_UI, iw * 2, 0);
                    fs.Close();

                    Resize(II, iw, ih);
                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    for (i = 0; i < tn; i++)
                        *At(II, i) = I_UI[i];
                    F2ItoF2UC(II, IR);

                    for (i = 0; i < tn; i++)
                    {
                        *At(IG, i) = *At(IR, i);
                        *At(IB, i) = *At(IR, i);
                        *At(IM, i) = *At(IR, i);
                    }
                    *Type = 201;
                    return true;
                }
                else if (bmt.Format == PixelFormats.Gray32Float)
                {
                    // Float pixels are four bytes, so the stride is iw * 4. Values go unchanged
                    // into IF, F2FtoF2UC derives IR, and IR is copied to the other planes; Type is
                    // 202.
                    I_F = new float[tn];
                    bmt.CopyPixels(I_F, iw * 4, 0);
                    fs.Close();

                    Resize(IF, iw, ih);
                    Resize(IM, iw, ih);
                    Resize(IR, iw, ih);
                    Resize(IG, iw, ih);
                    Resize(IB, iw, ih);

                    for (i = 0; i < tn; i++)
                        *At(IF, i) = I_F[i];
                    F2FtoF2UC(IF, IR);

                    for (i = 0; i < tn; i++)
                    {
                        *At(IG, i) = *At(IR, i);
                        *At(IB, i) = *At(IR, i);
                        *At(IM, i) = *At(IR, i);
                    }
                    *Type = 202;
                    return true;
                }

                // A single page in any other format leaves every output array unresized and Type
                // unset.
                fs.Close();
                return false;
            }

            // Frame 0 decides the branch and the size of the reused buffer. Every later frame is
            // copied with the same stride into that buffer, so all frames are taken to share frame
            // 0's width, height and format.
            bms = tb.Frames[0];

            ih = bms.PixelHeight;
            iw = bms.PixelWidth;

            tn = iw * ih;

            if (bms.Format == PixelFormats.Indexed8 || bms.Format == PixelFormats.Gray8)
            {
                j = 0;
                // The volume and buffer are allocated once, on the first frame. j keeps running
                // across frames, so pixel i of frame kz lands at kz * tn + i; with iw = 4 and ih =
                // 3, frame 2 pixel 5 lands at 29. Type is 300.
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        Resize(VUC, iw, ih, ifn);
                        BVal1 = new Byte[tn];
                    }
                    bms.CopyPixels(BVal1, iw, 0);

                    for (i = 0; i < tn; i++)
                    {
                        *At(VUC, j) = BVal1[i];
                        j++;
                    }
                }

                *Type = 300;
                fs.Close();
                return true;
            }
            else if (bms.Format == PixelFormats.Bgr24)
            {
                // Fills the four volumes with blue, green, red and their mean. BanNUMz counts
                // voxels across all frames in the same kz * tn + i order; Type is 310.
                j = 0;
                BanNUMz = 0;
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        I_UC = new Byte[tn * 3];
                        Resize(VUC, iw, ih, ifn);
                        Resize(VUCR, iw, ih, ifn);
                        Resize(VUCB, iw, ih, ifn);
                        Resize(VUCG, iw, ih, ifn);
                    }
                    bms.CopyPixels(I_UC, iw * 3, 0);

                    for (i = 0; i < tn * 3; i++)
                    {
                        *At(VUCB, BanNUMz) = I_UC[i]; i++;
                        *At(VUCG, BanNUMz) = I_UC[i]; i++;
                        *At(VUCR, BanNUMz) = I_UC[i];
                        int iv = (*At(VUCR, BanNUMz) + *At(VUCG, BanNUMz) + *At(VUCB, BanNUMz)) / 3;
                        *(sbyte*)At(VUC, BanNUMz) = (sbyte)(iv);
                        BanNUMz++;
                    }
                }

                *Type = 310;
                fs.Close();
                return true;
            }
            else if (bms.Format == PixelFormats.Rgb24)
            {
                // Same as the Bgr24 volume branch but in red, green, blue byte order, counting
                // voxels with qar.
                qar = 0;
                BanNUMz = 0;
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        I_UCn = new Byte[tn * 3];
                        Resize(VUC, iw, ih, ifn);
                        Resize(VUCR, iw, ih, ifn);
                        Resize(VUCB, iw, ih, ifn);
                        Resize(VUCG, iw, ih, ifn);
                    }
                    bms.CopyPixels(I_UCn, iw * 3, 0);

                    for (i = 0; i < tn * 3; i++)
                    {
                        *At(VUCR, qar) = I_UCn[i]; i++;
                        *At(VUCG, qar) = I_UCn[i]; i++;
                        *At(VUCB, qar) = I_UCn[i];
                        int iv = (*At(VUCR, qar) + *At(VUCG, qar) + *At(VUCB, qar)) / 3;
                        *(sbyte*)At(VUC, qar) = (sbyte)(iv);
                        qar++;
                    }
                }

                *Type = 310;
                fs.Close();
                return true;
            }
            else if (bms.Format == PixelFormats.Bgr32 || bms.Format == PixelFormats.Bgra32 || bms.Format == PixelFormats.Pbgra32)
            {
                // Four bytes per pixel, with the fourth byte of each pixel skipped by the extra
                // increment, as in the single-page 32-bit branch.
                j = 0;
                BanNUMz = 0;
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        I_UCp = new Byte[tn * 4];
                        Resize(VUC, iw, ih, ifn);
                        Resize(VUCR, iw, ih, ifn);
                        Resize(VUCB, iw, ih, ifn);
                        Resize(VUCG, iw, ih, ifn);
                    }
                    bms.CopyPixels(I_UCp, iw * 4, 0);

                    for (i = 0; i < tn * 4; i++)
                    {
                        *At(VUCB, BanNUMz) = I_UCp[i]; i++;
                        *At(VUCG, BanNUMz) = I_UCp[i]; i++;
                        *At(VUCR, BanNUMz) = I_UCp[i]; i++;
                        int iv = (*At(VUCR, BanNUMz) + *At(VUCG, BanNUMz) + *At(VUCB, BanNUMz)) / 3;
                        *(sbyte*)At(VUC, BanNUMz) = (sbyte)(iv);
                        BanNUMz++;
                    }
                }

                *Type = 310;
                fs.Close();
                return true;
            }
            else if (bms.Format == PixelFormats.Gray16)
            {
                // Raw 16-bit values of every frame go into VI. Only after all frames are read does
                // F3ItoF3UC produce VUC from VI; Type is 301.
                qar = 0;
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        I_UI = new ushort[tn];
                        Resize(VI, iw, ih, ifn);
                    }
                    bms.CopyPixels(I_UI, iw * 2, 0);

                    for (i = 0; i < tn; i++)
                    {
                        *At(VI, qar) = I_UI[i];
                        qar++;
                    }
                }
                *Type = 301;
                F3ItoF3UC(VI, VUC);
                fs.Close();
                return true;
            }
            else if (bms.Format == PixelFormats.Gray32Float)
            {
                // Float frames go into VF, and F3FtoF3UC then produces VUC from the whole volume;
                // Type is 302.
                j = 0;
                for (kz = 0; kz < ifn; kz++)
                {
                    bms = tb.Frames[kz];

                    if (kz == 0)
                    {
                        I_F = new float[tn];
                        Resize(VF, iw, ih, ifn);
                    }

                    bms.CopyPixels(I_F, iw * 4, 0);

                    for (i = 0; i < tn; i++)
                    {
                        *At(VF, j) = I_F[i];
                        j++;
                    }
                }
                *Type = 302;

                F3FtoF3UC(VF, VUC);

                fs.Close();

                return true;
            }
            // Multi-page files in any other format fail here, with Type unset.
            fs.Close();
            return false;
        }
        catch (Exception ex)
        {
            // fs is still null if File.Open itself threw, so the close is null-conditional.
            fs?.Close();
            return false;
        }
    }

    /// <summary>
    /// Loads a multi-page Gray32Float TIFF into the volume I, one frame per z slice. It returns
    /// false for a missing file, a file of one frame or fewer, or a first frame that is not
    /// Gray32Float. It has no catch, so decoder and copy exceptions reach the caller; the finally
    /// block still closes the stream.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean TiffMPToF3F(string fn, F3F* I)
    {
        int i, j;
        System.IO.FileStream fs = null;
        int kz, tn, ifn;
        TiffBitmapDecoder tb = null;
        BitmapSource bms = null;
        float[] I_F = null;
        int iw, ih;

        if (!File.Exists(fn))
            return false;

        fs = File.Open(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read);

        try
        {
            tb = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);

            // Only files with at least two frames are accepted here.
            if (tb.Frames.Count <= 1)
            {
                fs.Close();
                return false;
            }

            ifn = tb.Frames.Count;

            bms = tb.Frames[0];

            if (bms.Format != PixelFormats.Gray32Float)
            {
                fs.Close();
                return false;
            }

            ih = bms.PixelHeight;
            iw = bms.PixelWidth;

            I_F = new float[iw * ih];
            tn = iw * ih;

            bms.CopyPixels(I_F, iw * 4, 0);

            Resize(I, iw, ih, ifn);

            // Frame 0 is copied first. The loop below starts at kz = 1 and keeps j running, so
            // frame kz starts at offset kz * iw * ih.
            j = 0;
            for (i = 0; i < iw * ih; i++)
            {
                *At(I, j) = I_F[i];
                j++;
            }

            for (kz = 1; kz < ifn; kz++)
            {
                bms = tb.Frames[kz];

                // Each later frame reuses I_F and frame 0's stride, so its size is taken to match
                // frame 0.
                bms.CopyPixels(I_F, iw * 4, 0);

                for (i = 0; i < iw * ih; i++)
                {
                    *At(I, j) = I_F[i];
                    j++;
                }
            }

            fs.Close();

            return true;
        }
        finally
        {
            // Runs on every exit, including the early returns and any exception.
            fs.Close();
        }
    }
    //*************************************************************************
    //                  Save FD data as TIF file  
    //*************************************************************************

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2UCToTif(F2UC* I, string fn)
    {
        int i, tn;
        Byte[] I_UC = null;
        TiffBitmapEncoder signToDisplay = null;
        BitmapSource tbts = null;
        FileStream stm = null;
        int iw, ih;

        try
        {
            // Writes the plane as a single-page 8-bit gray TIFF, copying bytes in At index order
            // as rows of iw pixels at 96 dpi. Only ArgumentException turns into false; other
            // exceptions, such as file errors, propagate after the finally block closes the
            // stream. File.Create replaces any existing file.
            iw = GetW(I);
            ih = GetH(I);
            tn = iw * ih;
            I_UC = new Byte[iw * ih];

            for (i = 0; i < tn; i++)
                I_UC[i] = *At(I, i);

            signToDisplay = new TiffBitmapEncoder();
            System.Windows.Media.PixelFormat pf = PixelFormats.Gray8;
            // The stride is iw bytes at one byte per pixel, so the iw * ih buffer exactly fills ih
            // rows.
            tbts = BitmapSource.Create(iw, ih, 96, 96, pf, BitmapPalettes.Gray256, I_UC, iw);
            signToDisplay.Frames.Add(BitmapFrame.Create(tbts));
            stm = File.Create(fn);
            signToDisplay.Save(stm);
            stm.Close();
        }

        catch (System.ArgumentException e)
        {
            return false;
        }
        finally
        {
            stm?.Close();
        }

        return true;
    }
    //*************************************************************************
    //        Save FI format image data as TIF format image file
    //*************************************************************************

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2IToTif(F2I* I, string fn)
    {
        int i, tn;
        Int16[] I_UC = null;
        TiffBitmapEncoder signToDisplay = null;
        BitmapSource tbts = null;
        FileStream stm = null;
        int iw, ih;

        try
        {
            // Writes a single-page 16-bit gray TIFF. The Int16 cast keeps the low 16 bits and
            // Gray16 reads them unsigned, so values from 0 to 65535 are stored unchanged; for
            // example 40000 becomes -25536 in the array but 40000 in the file. Only
            // ArgumentException yields false.
            iw = GetW(I);
            ih = GetH(I);
            tn = iw * ih;
            I_UC = new Int16[iw * ih];

            for (i = 0; i < tn; i++)
                I_UC[i] = (Int16)(*At(I, i));

            signToDisplay = new TiffBitmapEncoder();
            System.Windows.Media.PixelFormat pf = PixelFormats.Gray16;
            // Two bytes per pixel, so each row is iw * 2 bytes.
            tbts = BitmapSource.Create(iw, ih, 96, 96, pf, BitmapPalettes.Gray16, I_UC, iw * 2);
            signToDisplay.Frames.Add(BitmapFrame.Create(tbts));
            stm = File.Create(fn);
            signToDisplay.Save(stm);
            stm.Close();
        }

        catch (System.ArgumentException e)
        {
            return false;
        }

        return true;
    }
    //*************************************************************************
    //    SAVE a FDA that has gray levels (0-255) as a Multi-Page TIF file
    //*************************************************************************

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F3UCToTif(F3UC* I, string fn)
    {
        int i, j, tn;
        int iw, ih, ifn;
        System.IO.FileStream stm;
        Byte[] I_UC = null;
        TiffBitmapEncoder signToDisplay = null;
        BitmapSource tbts = null;

        stm = null;
        try
        {
            // Writes each z slice as one Gray8 frame, in z order, into a single multi-page TIFF. j
            // runs across slices, so slice z is read from offsets z * tn to z * tn + tn - 1. The
            // slice buffer I_UC is refilled for every frame, and nothing is written to disk until
            // all frames have been added.
            iw = GetW(I);
            ih = GetH(I);

            ifn = GetZ(I);
            tn = iw * ih;
            int NumBan = iw * ih * ifn;

            signToDisplay = new TiffBitmapEncoder();
            I_UC = new Byte[tn];

            j = 0;
            for (int z = 0; z < ifn; z++)
            {
                for (i = 0; i < tn; i++)
                {
                    I_UC[i] = *At(I, j);
                    j++;
                }

                System.Windows.Media.PixelFormat pf = PixelFormats.Gray8;
                tbts = BitmapSource.Create(iw, ih, 96, 96, pf, BitmapPalettes.Gray256, I_UC, iw);
                signToDisplay.Frames.Add(BitmapFrame.Create(tbts));
            }

            stm = File.Create(fn);
            signToDisplay.Save(stm);
            stm.Close();
        }

        catch (System.ArgumentException e)
        {
            return false;
        }

        return true;
    }
    //*************************************************************************
    //    SAVE a FDA that has short int values (0-2^16-1) as a Multi-Page TIF file
    //*************************************************************************
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F3IToTif(F3I* I, string fn)
    {
        int i, j, tn;
        int iw, ih, ifn;
        System.IO.FileStream stm;
        Int16[] I_UC = null;
        TiffBitmapEncoder signToDisplay = null;
        BitmapSource tbts = null;

        stm = null;
        try
        {
            // The 16-bit counterpart of F3UCToTif. Each slice becomes a Gray16 frame with iw * 2
            // byte rows, using the same low-16-bit cast as F2IToTif.
            iw = GetW(I);
            ih = GetH(I);

            ifn = GetZ(I);
            tn = iw * ih;
            int NumBan = iw * ih * ifn;

            signToDisplay = new TiffBitmapEncoder();
            I_UC = new Int16[tn];
            j = 0;
            for (int z = 0; z < ifn; z++)
            {
                for (i = 0; i < tn; i++)
                {
                    I_UC[i] = (Int16)(*At(I, j));
                    j++;
                }

                System.Windows.Media.PixelFormat pf = PixelFormats.Gray16;
                tbts = BitmapSource.Create(iw, ih, 96, 96, pf, BitmapPalettes.Gray16, I_UC, iw * 2);
                signToDisplay.Frames.Add(BitmapFrame.Create(tbts));
            }

            stm = File.Create(fn);
            signToDisplay.Save(stm);
            stm.Close();
        }

        catch (System.ArgumentException e)
        {
            return false;
        }

        return true;
    }
    //******************              Build RGB bitmap for display               **********************************
    //*****************************************************************************************************************
    internal static unsafe System.Drawing.Bitmap F2UCToBmp(F2UC* TR, F2UC* TG, F2UC* TB)
    {
        int i, iw, ih, locs, j;
        BitmapData bmd = null;
        System.Drawing.Bitmap bd = null;
        byte[] tbv = null;

        // Planes that differ in width or height, or an empty size, yield a 1 by 1 placeholder
        // bitmap instead of an exception, so callers always get a bitmap back.
        if (GetW(TR) != GetW(TG) || GetW(TG) != GetW(TB))
        {
            return new System.Drawing.Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }
        if (GetH(TR) != GetH(TG) || GetH(TG) != GetH(TB))
        {
            return new System.Drawing.Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        iw = GetW(TR);
        ih = GetH(TR);

        if (iw <= 0 || ih <= 0)
        {
            return new System.Drawing.Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }
        else
        {
            bd = new System.Drawing.Bitmap(iw, ih, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }

        Rectangle bt = new Rectangle(0, 0, bd.Width, bd.Height);
        // Locking with the bitmap's own 24-bit format lets the staging buffer use the bitmap's
        // exact row layout.
        bmd = bd.LockBits(bt, ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

        IntPtr Iptr = bmd.Scan0;

        // The buffer covers Stride * Height bytes. Row padding past iw * 3 bytes is never written,
        // so it stays zero.
        tbv = new Byte[bmd.Stride * bmd.Height];

        j = 0;
        // i is the first byte of each row and locs walks three bytes per pixel. Format24bppRgb
        // stores blue first in memory, hence the B, G, R order. j counts pixels row by row; with
        // iw = 5, bytes 0 to 14 of each row are filled.
        for (i = 0; i < ih * bmd.Stride; i += (bmd.Stride))
            for (locs = i; locs < (i + (iw * 3)); locs++)
            {
                tbv[locs] = *At(TB, j); locs++;
                tbv[locs] = *At(TG, j); locs++;
                tbv[locs] = *At(TR, j++);
            }

        Iptr = bmd.Scan0;
        // The whole staging buffer, padding included, is copied in one call before unlocking.
        System.Runtime.InteropServices.Marshal.Copy(tbv, 0, Iptr, bmd.Stride * bmd.Height);
        bd.UnlockBits(bmd);

        // The result is a 32bppPArgb copy and the 24-bit source is disposed, so the caller owns
        // and must dispose the returned bitmap.
        System.Drawing.Bitmap bmi = bd.Clone(bt, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
        bd.Dispose();

        return bmi;
    }

    /// <summary>
    /// Fills entries 0 to 255 with opaque gray levels, so index i shows as gray level i. The
    /// palette passed in must have at least 256 entries, as an 8bpp indexed bitmap's does; the same
    /// object is returned.
    /// </summary>
    internal static ColorPalette GetBmpGrayScalePalette(ColorPalette pal)
    {
        for (int i = 0; i < 256; i++)
        {
            pal.Entries[i] = System.Drawing.Color.FromArgb(255, i, i, i);
        }
        return pal;
    }

    /// <summary>
    /// Builds an 8bpp indexed grayscale bitmap from one plane, returning a 1 by 1 indexed bitmap
    /// for an empty size.
    /// </summary>
    internal static unsafe System.Drawing.Bitmap F2UCToBmp(F2UC* TR)
    {
        int i, iw, ih, locs, j, lt;
        BitmapData bmd = null;
        System.Drawing.Bitmap bd = null;
        byte[] tbv = null;

        iw = GetW(TR);
        ih = GetH(TR);

        if (iw <= 0 || ih <= 0)
        {
            return new System.Drawing.Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
        }
        else
        {
            bd = new System.Drawing.Bitmap(iw, ih, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
        }

        Rectangle bt = new Rectangle(0, 0, bd.Width, bd.Height);

        bmd = bd.LockBits(bt, ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);

        IntPtr Iptr = bmd.Scan0;

        tbv = new Byte[bmd.Stride * bmd.Height];

        // lt is the byte offset of row i and j is the plane offset. With iw = 6 and a stride of 8,
        // row 2 column 3 reads j = 15 and writes byte 19.
        for (j = 0, i = 0; i < ih; i++)
        {
            lt = i * bmd.Stride;
            for (int k = 0; k < iw; k++)
            {
            byte bt1=*At(TR, j);
            UInt32 kl = (UInt32)(lt + k);
              
            tbv[(int)kl] = bt1;

            j++;
            }
        }

        IntPtr Ip = bmd.Scan0;
        System.Runtime.InteropServices.Marshal.Copy(tbv, 0, Ip, bmd.Stride * bmd.Height);
        bd.UnlockBits(bmd);
        // Palette returns a copy, so the filled palette must be assigned back. This is done after
        // UnlockBits, once the pixel data is in place.
        bd.Palette = GetBmpGrayScalePalette(bd.Palette);
        // The clone keeps the indexed format, and the original is disposed, so the caller owns the
        // returned bitmap.
        System.Drawing.Bitmap bmi = bd.Clone(bt, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
        bd.Dispose();

        return bmi;
    }
    //*************************************************************************************************
    //  Save TR, TG, TB as Windows Bitmap file

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2UCToBmp(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        // Saves the planes as a 24-bit BMP through the three-plane builder. Mismatched planes
        // still save a 1 by 1 image and return true. Any exception returns false, and the finally
        // block closes the stream and disposes the bitmap. FileMode.Create replaces an existing
        // file.
        System.Drawing.Bitmap bd = null;
        System.IO.FileStream imSt = null;

        try
        {
            bd = F2UCToBmp(TR, TG, TB);
            imSt = new System.IO.FileStream(fn, System.IO.FileMode.Create);
            bd.Save(imSt, ImageFormat.Bmp);
            imSt.Close();
        }

        catch (System.Exception ex)
        {
            return false;
        }
        finally
        {
            imSt?.Close();
            bd?.Dispose();
        }

        return true;
    }

    //*************************************************************************
    //    Save TR, TG, TB as PNG file

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2UCToPng(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        // Saves the same bitmap as PNG; any exception returns false.
        System.Drawing.Bitmap bd = null;
        System.IO.FileStream imSt = null;

        try
        {
            bd = F2UCToBmp(TR, TG, TB);
            imSt = new System.IO.FileStream(fn, System.IO.FileMode.Create);
            bd.Save(imSt, ImageFormat.Png);
            imSt.Close();
        }

        catch (System.Exception ex)
        {
            return false;
        }

        return true;
    }
    //*************************************************************************
    //    Save TR, TG, TB as TIF file

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2UCToTif(F2UC* TR, F2UC* TG, F2UC* TB, string fn)
    {
        // Unlike the single-plane F2UCToTif, this writes color through the GDI+ TIFF encoder. Any
        // exception returns false.
        System.Drawing.Bitmap bd = null;
        System.IO.FileStream imSt = null;

        try
        {
            bd = F2UCToBmp(TR, TG, TB);
            imSt = new System.IO.FileStream(fn, System.IO.FileMode.Create);
            bd.Save(imSt, ImageFormat.Tiff);
            imSt.Close();
        }

        catch (System.Exception ex)
        {
            return false;
        }

        return true;
    }
    //*************************************************************************
    //    Save TR as Windows Bitmap file

    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe Boolean F2UCToBmp(F2UC* TR, string fn)
    {
        // Saves one plane as an 8-bit indexed BMP with the gray palette from the single-plane
        // builder; any exception returns false.
        System.Drawing.Bitmap bd = null;
        System.IO.FileStream imSt = null;

        try
        {
            bd = F2UCToBmp(TR);
            imSt = new System.IO.FileStream(fn, System.IO.FileMode.Create);
            bd.Save(imSt, ImageFormat.Bmp);
            imSt.Close();
        }

        catch (System.Exception ex)
        {
            return false;
        }

        return true;
    }
}
