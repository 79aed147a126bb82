/*
 * Turns image planes into displayable or shareable bitmaps, and supplies thin pointer-level
 * plumbing for the buffer and std.* container types used elsewhere in Module1. On the display
 * path, F3UCPourAffichage or F2UCPourAffichage fills three byte planes (IMR, IMG, IMB), and
 * F2UCToLUTtoF2BMP then applies a cLUT to them. F2UCToBmpWithCompose blends such planes over an
 * existing 24-bit bitmap. SendToClipboard places a single plane on the WPF clipboard as grayscale.
 * The buffer helpers return raw element pointers (At) and free the Data buffer (Destroy). The
 * std.* overloads handle allocation, iterator construction, comparison and advancing, mostly by
 * recasting the pointer and calling another overload. These methods keep no state of their own and
 * act only through the pointers and bitmaps passed in.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Blends three equally sized byte planes into bmp, giving the planes a weight of compose out
    /// of 255, and returns a 32bppPArgb copy. bmp itself is overwritten with the blended pixels
    /// before that copy is taken. If any size or format check fails, it returns a new 1x1 24-bit
    /// bitmap instead and does not touch bmp.
    /// </summary>
    internal static unsafe Bitmap F2UCToBmpWithCompose(Bitmap bmp, F2UC* TR, F2UC* TG, F2UC* TB, byte compose)
    {
        Bitmap result;
        // All three planes must share one width. The check compares R with G and G with B, and
        // equality between those two pairs implies all three match.
        if (Module1.GetW(TR) != Module1.GetW(TG) || Module1.GetW(TG) != Module1.GetW(TB))
        {
            result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }
        else
        {
            // Heights get the same pairwise check as widths, so a plane that matches in width but
            // not in height is still rejected.
            if (Module1.GetH(TR) != Module1.GetH(TG) || Module1.GetH(TG) != Module1.GetH(TB))
            {
                result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            }
            else
            {
                int w = Module1.GetW(TR);
                int h = Module1.GetH(TR);
                // The planes are read with one running index and no row padding, so they must
                // match the bitmap pixel for pixel. A plane of any other size would fall out of
                // step with the rows.
                if (w != bmp.Width || h != bmp.Height)
                {
                    result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                }
                else
                {
                    // Only 24-bit RGB is accepted, because the loop below assumes exactly 3 bytes
                    // per pixel at offsets j*3, j*3+1 and j*3+2.
                    if (bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                    {
                        result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    }
                    else
                    {
                        Rectangle rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
                        // The lock is ReadWrite because the blended values are written back into
                        // bmp's own memory. UnlockBits must run before Clone reads the bitmap.
                        System.Drawing.Imaging.BitmapData bitmapData = bmp.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        // Copies whole rows including their stride padding, so the buffer holds
                        // Stride*Height bytes. For example, a 10-pixel-wide row of 30 bytes has a
                        // Stride of 32, because GDI+ rounds rows up to a multiple of 4 bytes.
                        byte[] pixels = new byte[bitmapData.Stride * bitmapData.Height];
                        System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixels, 0, bitmapData.Stride * bitmapData.Height);
                        // k indexes the planes, which are packed row-major with no padding, while
                        // row + j*3 indexes the padded bitmap buffer. k advances once per pixel
                        // and ends at w*h.
                        int k = 0;
                        for (int i = 0; i < h; i++)
                        {
                            // row is the byte offset where line i begins. Padding bytes past w*3
                            // in each line are left as they were.
                            int row = i * bitmapData.Stride;
                            for (int j = 0; j < w; j++)
                            {
                                // 24-bit GDI+ pixels store blue, green, red in that order, so
                                // offset 0 takes TB and offset 2 takes TR. Each channel becomes
                                // (compose*plane + (255-compose)*old)/255, truncated: compose 128,
                                // plane 200 and old 100 give (25600+12700)/255 = 150. compose 0
                                // keeps the old value and 255 gives the plane value. The largest
                                // possible sum, 255*255, divides back to 255, so the byte cast
                                // never wraps.
                                pixels[row + j * 3] = (byte)((compose * *Module1.At(TB, k) + (byte.MaxValue - compose) * pixels[row + j * 3]) / 255);
                                pixels[row + j * 3 + 1] = (byte)((compose * *Module1.At(TG, k) + (byte.MaxValue - compose) * pixels[row + j * 3 + 1]) / 255);
                                pixels[row + j * 3 + 2] = (byte)((compose * *Module1.At(TR, k) + (byte.MaxValue - compose) * pixels[row + j * 3 + 2]) / 255);
                                k++;
                            }
                        }
                        // Copies the blended buffer back before unlocking. Without this step the
                        // changes would exist only in the managed array and bmp would be
                        // unchanged.
                        System.Runtime.InteropServices.Marshal.Copy(pixels, 0, bitmapData.Scan0, bitmapData.Stride * bitmapData.Height);
                        bmp.UnlockBits(bitmapData);
                        // Clones the full rectangle into a new 32bppPArgb bitmap. The caller
                        // receives that new object, while bmp keeps the 24-bit blended pixels.
                        result = bmp.Clone(rectangle, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Fills IMR, IMG and IMB from volume data, passing Plan3D, Axe3D, decalX, decalY, scale and
    /// fAcc unchanged to every fill call. It then runs the three images through CLUT via
    /// F2UCToLUTtoF2BMP. Both branches return true, whatever the called methods do.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F3UCPourAffichage(int Type, cLUT* CLUT, F3UC* VOL, F3UC* VOLR, F3UC* VOLG, F3UC* VOLB, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        bool result;
        // Type 310 takes its channels from three separate volumes, VOLR, VOLG and VOLB, each
        // rendered alone into its own image. VOL is not read on this path.
        if (Type == 310)
        {
            Module1.F3UCPourAffichage(VOLR, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F3UCPourAffichage(VOLG, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F3UCPourAffichage(VOLB, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            // The LUT step runs only after all three images have been filled, so it sees the
            // complete set of channels.
            Module1.F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
            result = true;
        }
        else
        {
            // Any other Type reads the single VOL and lets the multi-output overload fill all
            // three images in one call. VOLR, VOLG and VOLB are ignored here.
            Module1.F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            // The LUT step is the same as in the 310 branch, so both paths end with the same three
            // images and the same CLUT.
            Module1.F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Single-plane form: passes IM as the red, green and blue source of the three-input overload.
    /// All three outputs are therefore built from one plane, with the same WB, HB, CLUT, offsets, s
    /// and fact.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F2UCPourAffichage(F2UC* IM, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, cLUT* CLUT, int decalX, int decalY, double s, int fact)
    {
        return Module1.F2UCPourAffichage(IM, IM, IM, IMR, IMG, IMB, WB, HB, CLUT, decalX, decalY, s, fact);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SendToClipboard(F2UC* I)
    {
        int w = Module1.GetW(I);
        int h = Module1.GetH(I);
        // n is the pixel count. Data is read as n contiguous bytes, one per pixel, so it must hold
        // at least w*h bytes.
        int n = w * h;
        byte[] pixels = new byte[n];
        for (int i = 0; i < n; i++)
        {
            pixels[i] = *Module1.At(I, i);
        }
        double dpiX = 96.0;
        double dpiY = 96.0;
        // The stride is w because Gray8 uses one byte per pixel and the managed array has no row
        // padding. A 640x480 plane gives stride 640 and 307200 bytes. Gray256 maps each byte value
        // to the matching gray level.
        System.Windows.Media.Imaging.BitmapSource bitmapSource = System.Windows.Media.Imaging.BitmapSource.Create(w, h, dpiX, dpiY, System.Windows.Media.PixelFormats.Gray8, System.Windows.Media.Imaging.BitmapPalettes.Gray256, pixels, w);
        try
        {
            System.Windows.Clipboard.SetImage(bitmapSource);
            // This line is written only after SetImage has returned without throwing, so it
            // appears on standard output only for a successful copy.
            Console.WriteLine("SPECIAL CLIPBOARDLOAD CLIPBOARDIMAGE");
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Each two-argument resize forwards to the three-argument overload, passing the zero of its
    /// element type as the third argument (0.0, 0 or 0u).
    /// </summary>
    internal static unsafe void resize(std.VectorDouble* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0.0);
    }
    internal static unsafe void resize(std.VectorInt* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0);
    }
    internal static unsafe void resize(std.VectorUC* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0);
    }
    internal static unsafe void resize(std.VectorUInt* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0u);
    }
    /// <summary>
    /// Frees Data through DeleteBuffer when it is set; a null Data is skipped, so an object without
    /// a buffer can be destroyed. Data is not cleared afterward, so the object must not be used or
    /// destroyed again.
    /// </summary>
    internal static unsafe void Destroy(F1UC* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// Returns a pointer to element index of the flat buffer. The caller must keep index between 0
    /// and the element count minus one, because nothing here checks it.
    /// </summary>
    internal static unsafe byte* At(F1UC* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Same rule as the F1UC form: a non-null Data is freed, and the pointer keeps its old value.
    /// </summary>
    internal static unsafe void Destroy(F1D* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// Pointer arithmetic scales by element size, so for doubles index 3 lands 24 bytes past Data.
    /// </summary>
    internal static unsafe double* At(F1D* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// The same free-if-set rule applies to planes. After this call, At on the same object points
    /// into released memory.
    /// </summary>
    internal static unsafe void Destroy(F2UC* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// Planes are addressed by a single flat index, as the running counters in F2UCToBmpWithCompose
    /// and SendToClipboard show. Row y, column x of a width-w plane sits at y*w + x.
    /// </summary>
    internal static unsafe byte* At(F2UC* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Frees the int buffer only when Data is set.
    /// </summary>
    internal static unsafe void Destroy(F2I* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// For 4-byte ints, index 2 is 8 bytes past Data.
    /// </summary>
    internal static unsafe int* At(F2I* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Frees the float buffer only when Data is set.
    /// </summary>
    internal static unsafe void Destroy(F2F* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// For 4-byte floats, index 5 is 20 bytes past Data.
    /// </summary>
    internal static unsafe float* At(F2F* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Frees the double buffer only when Data is set.
    /// </summary>
    internal static unsafe void Destroy(F2D* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    /// <summary>
    /// Same flat indexing as the other plane types, stepping 8 bytes per double.
    /// </summary>
    internal static unsafe double* At(F2D* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Steps in whole CompX elements, whatever their size.
    /// </summary>
    internal static unsafe CompX* At(F2CX* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Volumes use the same single flat index as planes, so the caller folds all three coordinates
    /// into one index.
    /// </summary>
    internal static unsafe byte* At(F3UC* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Frees the int volume's buffer only when Data is set.
    /// </summary>
    internal static unsafe void Destroy(F3I* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    internal static unsafe int* At(F3I* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Flat index into a float volume; no bounds are checked.
    /// </summary>
    internal static unsafe float* At(F3F* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Frees the double volume's buffer only when Data is set.
    /// </summary>
    internal static unsafe void Destroy(F3D* a)
    {
        if (a->Data != null)
        {
            Module1.DeleteBuffer(a->Data);
        }
    }
    internal static unsafe double* At(F3D* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Flat index into a CompX volume, in whole-element steps.
    /// </summary>
    internal static unsafe CompX* At(F3CX* a, int index)
    {
        return a->Data + index;
    }
    /// <summary>
    /// Reinterprets the vector as its container base and lets that overload do the release. This
    /// works only if VectorValCompX begins with the ContainerBaseAuxAllocRealCompX layout. Every
    /// VectorVal overload below follows this pattern with its matching base type.
    /// </summary>
    internal static unsafe void Destroy(std.VectorValCompX* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealCompX*)a);
    }
    internal static unsafe void Destroy(std.VectorValDouble* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealDouble*)a);
    }
    internal static unsafe void Destroy(std.VectorValInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealInt*)a);
    }
    internal static unsafe void Destroy(std.VectorValUC* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealUC*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorCompX* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorCompX*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorDouble* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorDouble*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorInt*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorUC* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorUC*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorUInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorUInt*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorVectorCompX* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorVectorCompX*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorVectorDouble* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorVectorDouble*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorVectorInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorVectorInt*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorVectorUC* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorVectorUC*)a);
    }
    internal static unsafe void Destroy(std.VectorValVectorVectorUInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealVectorVectorUInt*)a);
    }
    /// <summary>
    /// The allocator holds nothing to set up, so construction does nothing and returns a, letting
    /// the call serve as an expression.
    /// </summary>
    internal static unsafe std.AllocatorCompX* Construct(std.AllocatorCompX* a)
    {
        return a;
    }
    /// <summary>
    /// The two-argument form ignores b entirely, so constructing one allocator from another leaves
    /// a as it was.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorCompX* Construct(std.AllocatorCompX* a, std.AllocatorCompX* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorDouble* Construct(std.AllocatorDouble* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorDouble* Construct(std.AllocatorDouble* a, std.AllocatorDouble* b)
    {
        return a;
    }
    /// <summary>
    /// Releases the block with delete and ignores the third argument, so the release depends only
    /// on _Ptr.
    /// </summary>
    internal static unsafe void deallocate(std.AllocatorDouble* a, double* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.AllocatorInt* Construct(std.AllocatorInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorInt* Construct(std.AllocatorInt* a, std.AllocatorInt* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorUC* Construct(std.AllocatorUC* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorUC* Construct(std.AllocatorUC* a, std.AllocatorUC* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorCompX* Construct(std.AllocatorVectorCompX* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorCompX* Construct(std.AllocatorVectorCompX* a, std.AllocatorVectorCompX* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorDouble* Construct(std.AllocatorVectorDouble* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorDouble* Construct(std.AllocatorVectorDouble* a, std.AllocatorVectorDouble* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorInt* Construct(std.AllocatorVectorInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorInt* Construct(std.AllocatorVectorInt* a, std.AllocatorVectorInt* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorUC* Construct(std.AllocatorVectorUC* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorUC* Construct(std.AllocatorVectorUC* a, std.AllocatorVectorUC* b)
    {
        return a;
    }
    /// <summary>
    /// Frees an array of VectorUC the same way, by pointer alone.
    /// </summary>
    internal static unsafe void deallocate(std.AllocatorVectorUC* a, std.VectorUC* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.AllocatorVectorUInt* Construct(std.AllocatorVectorUInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorUInt* Construct(std.AllocatorVectorUInt* a, std.AllocatorVectorUInt* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorVectorCompX* Construct(std.AllocatorVectorVectorCompX* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorVectorCompX* Construct(std.AllocatorVectorVectorCompX* a, std.AllocatorVectorVectorCompX* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorVectorDouble* Construct(std.AllocatorVectorVectorDouble* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorVectorDouble* Construct(std.AllocatorVectorVectorDouble* a, std.AllocatorVectorVectorDouble* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorVectorInt* Construct(std.AllocatorVectorVectorInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorVectorInt* Construct(std.AllocatorVectorVectorInt* a, std.AllocatorVectorVectorInt* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorVectorUC* Construct(std.AllocatorVectorVectorUC* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorVectorUC* Construct(std.AllocatorVectorVectorUC* a, std.AllocatorVectorVectorUC* b)
    {
        return a;
    }
    internal static unsafe std.AllocatorVectorVectorUInt* Construct(std.AllocatorVectorVectorUInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorVectorVectorUInt* Construct(std.AllocatorVectorVectorUInt* a, std.AllocatorVectorVectorUInt* b)
    {
        return a;
    }
    /// <summary>
    /// Same recast-and-delegate release as the other VectorVal overloads, using the UInt container
    /// base.
    /// </summary>
    internal static unsafe void Destroy(std.VectorValUInt* a)
    {
        Module1.Destroy((std.ContainerBaseAuxAllocRealUInt*)a);
    }
    internal static unsafe void deallocate(std.AllocatorCompX* a, CompX* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Delegates to _AllocateCompX with _Count and 0L. Blocks obtained here are released by the
    /// CompX deallocate above, which uses delete.
    /// </summary>
    internal static unsafe CompX* allocate(std.AllocatorCompX* a, ulong _Count)
    {
        return Module1._AllocateCompX(_Count, 0L);
    }
    /// <summary>
    /// Releases an _Aux_cont block by pointer, ignoring the count.
    /// </summary>
    internal static unsafe void deallocate(std.AllocatorAuxCont* a, std._Aux_cont* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Delegates to _AllocateDouble with _Count and 0L. The matching release is the Double
    /// deallocate, which uses delete.
    /// </summary>
    internal static unsafe double* allocate(std.AllocatorDouble* a, ulong _Count)
    {
        return Module1._AllocateDouble(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorInt* a, int* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Delegates to _AllocateInt with _Count and 0L. The matching release is the Int deallocate
    /// just above.
    /// </summary>
    internal static unsafe int* allocate(std.AllocatorInt* a, ulong _Count)
    {
        return Module1._AllocateInt(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorUC* a, byte* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Delegates to _AllocateUC with _Count and 0L. The matching release is the UC deallocate just
    /// above.
    /// </summary>
    internal static unsafe byte* allocate(std.AllocatorUC* a, ulong _Count)
    {
        return Module1._AllocateUC(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorCompX* a, std.VectorCompX* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Allocates arrays of vectors with the same pattern. The paired deallocate frees them by
    /// pointer.
    /// </summary>
    internal static unsafe std.VectorCompX* allocate(std.AllocatorVectorCompX* a, ulong _Count)
    {
        return Module1._AllocateVectorCompX(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorDouble* a, std.VectorDouble* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorDouble* allocate(std.AllocatorVectorDouble* a, ulong _Count)
    {
        return Module1._AllocateVectorDouble(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorInt* a, std.VectorInt* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorInt* allocate(std.AllocatorVectorInt* a, ulong _Count)
    {
        return Module1._AllocateVectorInt(_Count, 0L);
    }
    internal static unsafe std.VectorUC* allocate(std.AllocatorVectorUC* a, ulong _Count)
    {
        return Module1._AllocateVectorUC(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorUInt* a, std.VectorUInt* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorUInt* allocate(std.AllocatorVectorUInt* a, ulong _Count)
    {
        return Module1._AllocateVectorUInt(_Count, 0L);
    }
    /// <summary>
    /// Like the other allocator constructors, does nothing and returns a.
    /// </summary>
    internal static unsafe std.AllocatorUInt* Construct(std.AllocatorUInt* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorUInt* Construct(std.AllocatorUInt* a, std.AllocatorUInt* b)
    {
        return a;
    }
    internal static unsafe void deallocate(std.AllocatorVectorVectorCompX* a, std.VectorVectorCompX* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Nested-vector allocators follow the same allocate/deallocate pairing as the flat ones.
    /// </summary>
    internal static unsafe std.VectorVectorCompX* allocate(std.AllocatorVectorVectorCompX* a, ulong _Count)
    {
        return Module1._AllocateVectorVectorCompX(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorVectorDouble* a, std.VectorVectorDouble* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorVectorDouble* allocate(std.AllocatorVectorVectorDouble* a, ulong _Count)
    {
        return Module1._AllocateVectorVectorDouble(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorVectorInt* a, std.VectorVectorInt* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorVectorInt* allocate(std.AllocatorVectorVectorInt* a, ulong _Count)
    {
        return Module1._AllocateVectorVectorInt(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorVectorUC* a, std.VectorVectorUC* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorVectorUC* allocate(std.AllocatorVectorVectorUC* a, ulong _Count)
    {
        return Module1._AllocateVectorVectorUC(_Count, 0L);
    }
    internal static unsafe void deallocate(std.AllocatorVectorVectorUInt* a, std.VectorVectorUInt* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.VectorVectorUInt* allocate(std.AllocatorVectorVectorUInt* a, ulong _Count)
    {
        return Module1._AllocateVectorVectorUInt(_Count, 0L);
    }
    /// <summary>
    /// A mutable iterator is built by casting it to the const iterator and running that
    /// constructor, so both types must share one layout. a is returned so the call can be used as
    /// an expression.
    /// </summary>
    internal static unsafe std.VectorDoubleIterator* Construct(std.VectorDoubleIterator* a, double* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorDoubleConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.VectorIntIterator* Construct(std.VectorIntIterator* a, int* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorIntConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.VectorUCIterator* Construct(std.VectorUCIterator* a, byte* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorUCConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    /// <summary>
    /// Defined as the negation of Equal, so the two comparisons can never disagree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorDoubleConstIterator* a, std.VectorVectorDoubleConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    internal static unsafe std.VectorVectorDoubleIterator* Construct(std.VectorVectorDoubleIterator* a, std.VectorDouble* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorVectorDoubleConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.VectorVectorVectorCompXIterator* Construct(std.VectorVectorVectorCompXIterator* a, std.VectorVectorCompX* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorVectorVectorCompXConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    /// <summary>
    /// The char-pointer iterator uses the same cast-to-const construction as the others.
    /// </summary>
    internal static unsafe std.VectorCharPtrIterator* Construct(std.VectorCharPtrIterator* a, sbyte** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.Construct((std.VectorCharPtrConstIterator*)a, _Ptr, _Pvector);
        return a;
    }
    /// <summary>
    /// Construction chains down from Ranit to IteratorWithBase to _Iterator_base_aux, each layer
    /// recasting the same pointer. Only the base layer's constructor can set any fields.
    /// </summary>
    internal static unsafe std.RanitCompX* Construct(std.RanitCompX* a)
    {
        Module1.Construct((std.IteratorWithBaseCompX*)a);
        return a;
    }
    internal static unsafe std.RanitDouble* Construct(std.RanitDouble* a)
    {
        Module1.Construct((std.IteratorWithBaseDouble*)a);
        return a;
    }
    internal static unsafe std.RanitInt* Construct(std.RanitInt* a)
    {
        Module1.Construct((std.IteratorWithBaseInt*)a);
        return a;
    }
    internal static unsafe std.RanitUC* Construct(std.RanitUC* a)
    {
        Module1.Construct((std.IteratorWithBaseUC*)a);
        return a;
    }
    internal static unsafe std.RanitVectorCompX* Construct(std.RanitVectorCompX* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorCompX*)a);
        return a;
    }
    internal static unsafe std.RanitVectorDouble* Construct(std.RanitVectorDouble* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorDouble*)a);
        return a;
    }
    internal static unsafe std.RanitVectorInt* Construct(std.RanitVectorInt* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorInt*)a);
        return a;
    }
    internal static unsafe std.RanitVectorUC* Construct(std.RanitVectorUC* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorUC*)a);
        return a;
    }
    internal static unsafe std.RanitVectorUInt* Construct(std.RanitVectorUInt* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorUInt*)a);
        return a;
    }
    internal static unsafe std.RanitVectorVectorCompX* Construct(std.RanitVectorVectorCompX* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorVectorCompX*)a);
        return a;
    }
    internal static unsafe std.RanitVectorVectorDouble* Construct(std.RanitVectorVectorDouble* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorVectorDouble*)a);
        return a;
    }
    internal static unsafe std.RanitVectorVectorInt* Construct(std.RanitVectorVectorInt* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorVectorInt*)a);
        return a;
    }
    internal static unsafe std.RanitVectorVectorUC* Construct(std.RanitVectorVectorUC* a)
    {
        Module1.Construct((std.IteratorWithBaseVectorVectorUC*)a);
        return a;
    }
    /// <summary>
    /// The IteratorWithBase layer adds nothing of its own and defers to the _Iterator_base_aux
    /// constructor.
    /// </summary>
    internal static unsafe std.IteratorWithBaseCompX* Construct(std.IteratorWithBaseCompX* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseDouble* Construct(std.IteratorWithBaseDouble* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseInt* Construct(std.IteratorWithBaseInt* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseUC* Construct(std.IteratorWithBaseUC* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorCompX* Construct(std.IteratorWithBaseVectorCompX* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorDouble* Construct(std.IteratorWithBaseVectorDouble* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorInt* Construct(std.IteratorWithBaseVectorInt* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorUC* Construct(std.IteratorWithBaseVectorUC* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorUInt* Construct(std.IteratorWithBaseVectorUInt* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorVectorCompX* Construct(std.IteratorWithBaseVectorVectorCompX* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorVectorDouble* Construct(std.IteratorWithBaseVectorVectorDouble* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorVectorInt* Construct(std.IteratorWithBaseVectorVectorInt* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.IteratorWithBaseVectorVectorUC* Construct(std.IteratorWithBaseVectorVectorUC* a)
    {
        Module1.Construct((std._Iterator_base_aux*)a);
        return a;
    }
    /// <summary>
    /// Returns the fixed maximum element count held in num. The branch would turn a zero limit into
    /// 1, but num here is positive, so callers get num.
    /// </summary>
    internal static unsafe ulong max_size(std.AllocatorCompX* a)
    {
        ulong num = 1152921504606846975uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    /// <summary>
    /// Delegates to _AllocateAuxCont with _Count and 0L. The paired release is the AuxCont
    /// deallocate, which uses delete.
    /// </summary>
    internal static unsafe std._Aux_cont* allocate(std.AllocatorAuxCont* a, ulong _Count)
    {
        return Module1._AllocateAuxCont(_Count, 0L);
    }
    /// <summary>
    /// Same shape as the CompX form, with its own fixed limit.
    /// </summary>
    internal static unsafe ulong max_size(std.AllocatorDouble* a)
    {
        ulong num = 2305843009213693951uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorInt* a)
    {
        ulong num = 4611686018427387903uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    /// <summary>
    /// Same shape again. Because this limit is the largest ulong value, no count is too large for
    /// this check alone.
    /// </summary>
    internal static unsafe ulong max_size(std.AllocatorUC* a)
    {
        ulong num = 18446744073709551615uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorCompX* a)
    {
        // This limit is shared by every vector-element and nested-vector allocator below.
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorDouble* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorInt* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorUC* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorUInt* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe void deallocate(std.AllocatorUInt* a, uint* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Delegates to _AllocateUInt with _Count and 0L. The paired release is the UInt deallocate
    /// just above.
    /// </summary>
    internal static unsafe uint* allocate(std.AllocatorUInt* a, ulong _Count)
    {
        return Module1._AllocateUInt(_Count, 0L);
    }
    internal static unsafe ulong max_size(std.AllocatorVectorVectorCompX* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorVectorDouble* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorVectorInt* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorVectorUC* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    internal static unsafe ulong max_size(std.AllocatorVectorVectorUInt* a)
    {
        ulong num = 384307168202282325uL;
        ulong result;
        if (0uL < num)
        {
            result = num;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }
    /// <summary>
    /// Releases an array of char pointers by pointer alone. The strings those pointers refer to are
    /// not freed here.
    /// </summary>
    internal static unsafe void deallocate(std.AllocatorCharPtr* a, sbyte** _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    /// <summary>
    /// Allocates room for _Count pointers through _AllocateCharPtr. The strings they point to must
    /// be allocated separately.
    /// </summary>
    internal static unsafe sbyte** allocate(std.AllocatorCharPtr* a, ulong _Count)
    {
        return Module1._AllocateCharPtr(_Count, 0L);
    }
    /// <summary>
    /// Negation of Equal for CompX const iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorCompXConstIterator* a, std.VectorCompXConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorDoubleConstIterator* a, std.VectorDoubleConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    /// <summary>
    /// Moves by _Off elements through the const-iterator overload and returns a, so mutable and
    /// const iterators move alike. A negative _Off is passed through unchanged.
    /// </summary>
    internal static unsafe std.VectorDoubleIterator* Advance(std.VectorDoubleIterator* a, long _Off)
    {
        Module1.Advance((std.VectorDoubleConstIterator*)a, _Off);
        return a;
    }
    internal static unsafe std.VectorIntIterator* Advance(std.VectorIntIterator* a, long _Off)
    {
        Module1.Advance((std.VectorIntConstIterator*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorIntConstIterator* a, std.VectorIntConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorUCConstIterator* a, std.VectorUCConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    internal static unsafe std.VectorUCIterator* Advance(std.VectorUCIterator* a, long _Off)
    {
        Module1.Advance((std.VectorUCConstIterator*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorCompXConstIterator* a, std.VectorVectorCompXConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    /// <summary>
    /// Advance for nested-vector iterators follows the same delegate-and-return pattern.
    /// </summary>
    internal static unsafe std.VectorVectorDoubleIterator* Advance(std.VectorVectorDoubleIterator* a, long _Off)
    {
        Module1.Advance((std.VectorVectorDoubleConstIterator*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorIntConstIterator* a, std.VectorVectorIntConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorUCConstIterator* a, std.VectorVectorUCConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorUIntConstIterator* a, std.VectorVectorUIntConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorVectorCompXConstIterator* a, std.VectorVectorVectorCompXConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    /// <summary>
    /// The triple-nested form delegates in the same way.
    /// </summary>
    internal static unsafe std.VectorVectorVectorCompXIterator* Advance(std.VectorVectorVectorCompXIterator* a, long _Off)
    {
        Module1.Advance((std.VectorVectorVectorCompXConstIterator*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorVectorDoubleConstIterator* a, std.VectorVectorVectorDoubleConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorVectorIntConstIterator* a, std.VectorVectorVectorIntConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorVectorUCConstIterator* a, std.VectorVectorVectorUCConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
    /// <summary>
    /// Like every NotEqual here, this simply negates the matching Equal overload.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.VectorVectorVectorUIntConstIterator* a, std.VectorVectorVectorUIntConstIterator* _Right)
    {
        return !Module1.Equal(a, _Right);
    }
}
