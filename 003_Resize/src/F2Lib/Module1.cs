/*
 * Converts an image into four byte planes, IR, IG, IB and IM. Each plane is resized to the image's
 * width and height and filled in row-major order, one entry per pixel. The image can come from a
 * GDI+ Bitmap, from a file or from a WPF BitmapSource. The file readers load the whole file into a
 * MemoryStream and decode a Bitmap from it, then unpack pixels row by row using the locked stride.
 * For 24- and 32-bit images, a later scan decides whether any pixel has unequal channels: if so IM
 * gets the integer mean of the three channels, otherwise IM gets a copy of IR. BitmapSourceToFDA
 * reads WPF pixel formats directly, can also fill the 16-bit plane II or the float plane IF, and
 * reports which format branch it took through Type.
 */
using System;

using System.Drawing;

using System.Windows.Media.Imaging;

internal partial class Module1
{
    /// <summary>
    /// Unpacks an already loaded Bitmap into the planes. It returns true for 8bpp indexed input,
    /// and for 24- or 32-bit input when at least one pixel has differing channels.
    /// </summary>
    unsafe static internal bool BmpToF2UC(Bitmap bmp,
     F2UC IM,F2UC IR,F2UC IG,F2UC IB)
    {
        // index is the running pixel position across all rows, from 0 to pw*ph-1. indx is the byte
        // offset of that pixel in the locked buffer.
        int x,y,indx,indxm,index;

        System.Drawing.Imaging.BitmapData BmpData=null;

        byte[] bmpBytes;
        int pw,ph;
        pw=bmp.Width;
        ph=bmp.Height;

        Rectangle bmprec;
        bmprec=new Rectangle(0,0,pw,ph);

        // The planes are resized before any writes, because the loops index every entry up to
        // pw*ph-1.
        Resize(IR,pw,ph);
        Resize(IG,pw,ph);
        Resize(IB,pw,ph);
        Resize(IM,pw,ph);

        // Locking in the bitmap's own pixel format exposes its bytes without conversion, so each
        // branch below must know that format's byte layout.
        BmpData=
            bmp.LockBits(bmprec,
            System.Drawing.Imaging.ImageLockMode.ReadWrite,
            bmp.PixelFormat);



        // An empty locked area, such as a zero-sized image, returns false before anything is
        // copied.
        if (BmpData.Stride*BmpData.Height<1) return false;
        bmpBytes=new
            byte[BmpData.Stride*BmpData.Height];
        // Copies the full locked area, including any row padding, into a managed array so the
        // loops can index it as plain bytes.
        System.Runtime.InteropServices.Marshal.Copy
            (BmpData.Scan0,bmpBytes,0,BmpData.Stride*BmpData.Height);

        index=0;





        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            for (y=0; y<ph; y++)
            {
                // Each row starts at y*Stride, not at y*pw*3, because rows can be padded. For a
                // 5-pixel-wide 24bpp image the stride is 16, so pixel (2,1) starts at 16+6=22.
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x*3;
                    // In 24bpp GDI+ data the bytes run blue, green, red.
                    IB[index]=bmpBytes[indx];
                    IG[index]=bmpBytes[indx+1];
                    IR[index]=bmpBytes[indx+2];
                    index++;
                }
            }
        }
        if ((bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppRgb)
            || (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            || (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppPArgb))
        {
            for (y=0; y<ph; y++)
            {
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    // Here each pixel takes 4 bytes. Only the first three are read, so the fourth
                    // byte is ignored.
                    indx= indxm+x*4;
                    IB[index]=bmpBytes[indx];
                    IG[index]=bmpBytes[indx+1];
                    IR[index]=bmpBytes[indx+2];
                    index++;
                }
            }
        }

        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            for (y=0; y<ph; y++)
            {
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x;
                    // For 8bpp indexed data, the stored byte is copied unchanged into all four
                    // planes, and the method returns without the channel scan.
                    IR[index]= IG[index]=
                        IB[index]= IM[index]=bmpBytes[indx];
                    index++;
                }
            }
            bmp.UnlockBits(BmpData);
            return true;
        }
        else
            bmp.UnlockBits(BmpData);

        // This code is reached only for formats other than 8bpp indexed, after the bitmap has been
        // unlocked.
        int len=pw*ph;
        bool bret;
        bret=false;



        // Every pixel is checked, and the loop does not stop at the first colour pixel it finds.
        for (x=0; x<len;x++)
        {
            if ((IR[x]!=IG[x])||(IR[x]!=IB[x]))
            {
                bret=true;
            }
        }
        if (bret)
        {
            for (x=0; x<len;x++)
            {
                int v;
                v=IR[x]+IG[x]+IB[x];

                // Integer mean of the three channels: R=200, G=100, B=30 gives 330/3 = 110.
                IM[x]= (byte)(v/3);
            }
        }
        else
        {
            for (x=0; x<len;x++)
            {
                // When all channels are equal, IR alone already holds the mono value.
                IM[x]= IR[x];
            }
        }
        return bret;
    }

    /// <summary>
    /// Loads an image file and passes the decoded Bitmap to the overload above. A missing file
    /// returns false without touching the planes.
    /// </summary>
    unsafe static internal bool BmpToF2UC
        (string fnIN, F2UC IM,F2UC IR,F2UC IG,F2UC IB)
    {
        System.IO.FileStream fsA=null;
        System.Drawing.Bitmap bmp=null;

        if (!System.IO.File.Exists(fnIN)) return false;


        // FileShare.ReadWrite lets the file open even while another process holds it open for
        // writing.
        fsA=System.IO.File.Open(fnIN,
            System.IO.FileMode.Open,
            System.IO.FileAccess.Read,
            System.IO.FileShare.ReadWrite);
        // GDI+ needs the source stream to stay alive as long as the Bitmap does. Decoding from
        // this memory copy lets the file handle close right away.
        System.IO.MemoryStream stream=new System.IO.MemoryStream();
        try
        {
            fsA.CopyTo(stream);
            stream.Seek(0,System.IO.SeekOrigin.Begin);
            bmp=new Bitmap(stream);
        }
        finally
        {
            fsA.Close();
        }
        bool bret=BmpToF2UC(bmp,IM,IR,IG,IB);
        // The bitmap is disposed before its backing stream.
        bmp.Dispose();
        stream.Dispose();
        return bret;
    }


    /// <summary>
    /// Like the file overload of BmpToF2UC, but it also accepts 1bpp images. It returns false for a
    /// missing file, a read or decode failure, or a format outside the list below. isrgb is set
    /// from the format alone.
    /// </summary>
    unsafe static internal bool BitmapToF2UC
        (string fn,F2UC IM,F2UC IR,F2UC IG,F2UC IB, out bool isrgb)
    {
        int x,y,indx,indxm,index;
        int pw,ph;
        isrgb=false;
        System.Drawing.Bitmap bmp;
        bmp=null;
        System.Drawing.Imaging.BitmapData BmpData=null;
        System.Drawing.Imaging.BitmapData BmpData1=null;
        byte[] bmpBytes=null;
        System.Drawing.Bitmap bmp1=null;
        byte[] bmpBytes1=null;


        if (!System.IO.File.Exists(fn)) return false;
        // Any exception while opening or decoding ends the method with false.
        try{
            System.IO.FileStream fs;
            fs=System.IO.File.Open(fn,
                        System.IO.FileMode.Open,
                        System.IO.FileAccess.Read,
                        System.IO.FileShare.ReadWrite);
            System.IO.MemoryStream stream=new System.IO.MemoryStream();
            fs.CopyTo(stream);
            stream.Seek(0,System.IO.SeekOrigin.Begin);
            bmp=new Bitmap(stream);
            fs.Close();
        }
        catch(Exception)
        {
            return false;
        }
        bool bret;
        bret=false;
        // Only these six pixel formats continue. Any other format disposes the bitmap and returns
        // false.
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format1bppIndexed) bret=true;
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format8bppIndexed) bret=true;
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format24bppRgb) bret=true;
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppRgb) bret=true;
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppArgb) bret=true;
        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppPArgb) bret=true;

        if (bret==false)
        {
            bmp.Dispose();
            return false;
        }

        pw=bmp.Width;
        ph=bmp.Height;

        Rectangle bmprec;
        bmprec=new Rectangle(0,0,pw,ph);

        Resize(IR,pw,ph);
        Resize(IG,pw,ph);
        Resize(IB,pw,ph);
        Resize(IM,pw,ph);

        BmpData=
            bmp.LockBits(bmprec,
            System.Drawing.Imaging.ImageLockMode.ReadWrite,
            bmp.PixelFormat);
        bmpBytes=new
            byte[BmpData.Stride*BmpData.Height];
        System.Runtime.InteropServices.Marshal.Copy
            (BmpData.Scan0,bmpBytes,0,BmpData.Stride*BmpData.Height);

        index=0;





        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            for (y=0; y<ph; y++)
            {
                // Same stride-based addressing as in BmpToF2UC: the row start uses the padded
                // stride.
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x*3;
                    IB[index]=bmpBytes[indx];
                    IG[index]=bmpBytes[indx+1];
                    IR[index]=bmpBytes[indx+2];
                    index++;
                }
            }
            // isrgb marks a 24- or 32-bit source even when every pixel turns out to be gray.
            isrgb=true;
        }
        if ((bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppRgb)
            || (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            || (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format32bppPArgb))
        {
            for (y=0; y<ph; y++)
            {
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x*4;
                    IB[index]=bmpBytes[indx];
                    IG[index]=bmpBytes[indx+1];
                    IR[index]=bmpBytes[indx+2];
                    index++;
                }
            }
            isrgb=true;
        }

        if (bmp.PixelFormat==
            System.Drawing.Imaging.PixelFormat.Format8bppIndexed)
        {
            for (y=0; y<ph; y++)
            {
                indxm=y*BmpData.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x;
                    IR[index]= IG[index]=
                        IB[index]= IM[index]=bmpBytes[indx];
                    index++;
                }
            }
            bmp.UnlockBits(BmpData);
            bmp.Dispose();
            return true;
        }
        else if (bmp.PixelFormat==
                  System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
        {
            // The 1bpp image is cloned as 8bpp indexed so that each pixel occupies a whole byte
            // and can use the same per-byte addressing.
            bmp1=bmp.Clone(bmprec,
                System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            BmpData1=
            bmp1.LockBits(bmprec,
            System.Drawing.Imaging.ImageLockMode.ReadWrite,
            bmp1.PixelFormat);
            bmpBytes1=new
            byte[BmpData1.Stride*BmpData1.Height];
            System.Runtime.InteropServices.Marshal.Copy
                (BmpData1.Scan0,bmpBytes1,0,
                BmpData1.Stride*BmpData1.Height);

            for (y=0; y<ph; y++)
            {
                indxm=y*BmpData1.Stride;
                for (x=0; x<pw; x++)
                {
                    indx= indxm+x;
                    byte bb;
                    bb=bmpBytes1[indx];
                    // Every nonzero palette index becomes 255 and zero stays 0, so index 1 maps to
                    // 255 in all four planes.
                    if (bb!=0) bb=255;
                    IR[index]= IG[index]=
                        IB[index]= IM[index]=bb;
                        
                    index++;
                }
            }
            // Both the clone and the source bitmap are unlocked and disposed before returning
            // true.
            bmp1.UnlockBits(BmpData1);
            bmp1.Dispose();
            bmp.UnlockBits(BmpData);
            bmp.Dispose();
            return true;
        }
        else
            bmp.UnlockBits(BmpData);
        // The bitmap can be released here because the pixel values already live in the planes.
        bmp.Dispose();
        int len;
        len=pw*ph;
        bret=false;



        for (x=0; x<len;x++)
        {
            if ((IR[x]!=IG[x])||(IR[x]!=IB[x]))
            {
                bret=true;
            }
        }
        if (bret)
        {
            for (x=0; x<len;x++)
            {
                int v;
                v=IR[x]+IG[x]+IB[x];

                IM[x]= (byte)(v/3);
            }

        }
        else
        {
            for (x=0; x<len;x++)
            {

                IM[x]= IR[x];

            }

        }

        // For 24- and 32-bit sources this is true only when some pixel has unequal channels, while
        // isrgb stays true either way.
        return bret;
    }

    /// <summary>
    /// Fills the planes from a WPF BitmapSource according to its Format. Type is 200 for Indexed8
    /// or Gray8, 210 for 24- and 32-bit colour, 201 for Gray16 and 202 for Gray32Float. Any other
    /// format gives -1 and a false return.
    /// </summary>
    unsafe static internal bool BitmapSourceToFDA(
            BitmapSource bitmapSource, 
            F2UC IM,F2UC IR,F2UC IG,F2UC IB,
            F2US II, F2F IF,
            out int Type)
    {

        int width=bitmapSource.PixelWidth;
        int height=bitmapSource.PixelHeight;
        // alen is the pixel count, and each plane holds that many entries.
        int alen=width*height;
        int indxR;
        byte[] o8 = null;
        byte[] a24; byte[] oa = null;
        double v1;
        ushort [] a16=null;
        float[] af=null;
        if ((bitmapSource.Format==System.Windows.Media.PixelFormats.Indexed8)
            ||(bitmapSource.Format==System.Windows.Media.PixelFormats.Gray8))
        {
            o8=new byte[alen];
            // A stride of width bytes copies the rows tightly packed, one byte per pixel, into o8.
            bitmapSource.CopyPixels(o8,width,0);
            Resize(IM,width,height);
            Resize(IR,width,height);
            Resize(IG,width,height);
            Resize(IB,width,height);
                
            for (int indx=0; indx<alen; indx++)
             {
                 IM[indx]=o8[indx];
                 IR[indx]=o8[indx];
                 IG[indx]=o8[indx];
                 IB[indx]=o8[indx];
             }
             Type=200;
             return true;
        }
        else if (bitmapSource.Format==System.Windows.Media.PixelFormats.Bgr24)
        {
             a24=new byte[alen*3];   
             bitmapSource.CopyPixels(a24,width*3,0);
             Resize(IM,width,height);
             Resize(IR,width,height);
             Resize(IG,width,height);
             Resize(IB,width,height);
             indxR=0;
             // The two increments inside the body plus the loop's own increment advance indx by 3
             // per pixel. Pixel 0 reads bytes 0 to 2 and pixel 1 reads bytes 3 to 5.
             for (int indx=0; indx<alen*3; indx++)
             {
                 IB[indxR]=a24[indx]; indx++;
                 IG[indxR]=a24[indx]; indx++;
                 IR[indxR]=a24[indx]; 
                 // The sum is divided as an integer before it is stored in the double, so the
                 // fraction is dropped: 200+100+30 gives 110.
                 v1=(IB[indxR]+IG[indxR]+IR[indxR])/3;
                 IM[indxR]=(byte)v1;
                 indxR++;
             }
             Type=210;
             return true;
        }
        else if (bitmapSource.Format==System.Windows.Media.PixelFormats.Rgb24)
        {
             oa=new byte[alen*3];   
             bitmapSource.CopyPixels(oa,width*3,0);
             Resize(IM,width,height);
             Resize(IR,width,height);
             Resize(IG,width,height);
             Resize(IB,width,height);
             indxR=0;
             for (int indx=0; indx<alen*3; indx++)
             {
                 // Rgb24 stores red first, the reverse of Bgr24.
                 IR[indxR]=oa[indx]; indx++;
                 IG[indxR]=oa[indx]; indx++;
                 IB[indxR]=oa[indx]; 
                 v1=(IB[indxR]+IG[indxR]+IR[indxR])/3;
                 IM[indxR]=(byte)v1;
                 indxR++;
             }
             Type=210;
             return true;
        }
        else if ((bitmapSource.Format==System.Windows.Media.PixelFormats.Bgr32) 
                || (bitmapSource.Format==System.Windows.Media.PixelFormats.Bgra32)
                || (bitmapSource.Format==System.Windows.Media.PixelFormats.Pbgra32))
        {
             a24=new byte[alen*4];   
             bitmapSource.CopyPixels(a24,width*4,0);
             Resize(IM,width,height);
             Resize(IR,width,height);
             Resize(IG,width,height);
             Resize(IB,width,height);
             indxR=0;
             // Three increments in the body plus the loop's increment give 4 bytes per pixel. The
             // fourth byte, alpha or unused, is skipped.
             for (int indx=0; indx<alen*4; indx++)
             {
                 IB[indxR]=a24[indx]; indx++;
                 IG[indxR]=a24[indx]; indx++;
                 IR[indxR]=a24[indx]; indx++;
                 v1=(IB[indxR]+IG[indxR]+IR[indxR])/3;
                 IM[indxR]=(byte)v1;
                 indxR++;

             }
             Type=210;
             return true;
        }
        else if (bitmapSource.Format==System.Windows.Media.PixelFormats.Gray16)
        {
             a16=new ushort[alen];   
             // Each Gray16 pixel takes 2 bytes, so the packed stride is width*2.
             bitmapSource.CopyPixels(a16,width*2,0);
             Resize(II,width,height);
             Resize(IM,width,height);
             Resize(IR,width,height);
             Resize(IG,width,height);
             Resize(IB,width,height);
             for (int indx=0; indx<alen; indx++)
             {
                 II[indx]=a16[indx];
             }
             // After F2ItoF2UC(II, IR), the values in IR are copied into IG, IB and IM. IR is
             // therefore the single source for the three other byte planes.
             F2ItoF2UC(II,IR);
             for (int indx=0; indx<alen; indx++)
             {
                 
                 IG[indx]=IR[indx];
                 IB[indx]=IR[indx];
                 IM[indx]=IR[indx];
             }
             Type=201;
             return true;
        }
        else if (bitmapSource.Format==System.Windows.Media.PixelFormats.Gray32Float)
        {
             af=new float[alen];   
             // Each Gray32Float pixel takes 4 bytes, so the packed stride is width*4.
             bitmapSource.CopyPixels(af,width*4,0);
             Resize(IF,width,height);
             Resize(IM,width,height);
             Resize(IR,width,height);
             Resize(IG,width,height);
             Resize(IB,width,height);
             for (int indx=0; indx<alen; indx++)
             {
                 IF[indx]=af[indx];
             }
             // As in the Gray16 branch, IR is produced from the float plane IF and then copied
             // into IG, IB and IM.
             F2FtoF2UC(IF,IR);
             for (int indx=0; indx<alen; indx++)
             {
              
                 IG[indx]=IR[indx];
                 IB[indx]=IR[indx];
                 IM[indx]=IR[indx];
             }
             Type=202;
             return true;
        }

        // Formats not handled above leave every plane unchanged.
        Type=-1; return false;
    }
}
