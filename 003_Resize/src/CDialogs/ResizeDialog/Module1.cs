using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe Bitmap F2UCToBmpWithCompose(Bitmap bmp, F2UC* TR, F2UC* TG, F2UC* TB, byte compose)
    {
        Bitmap result;
        if (Module1.GetW(TR) != Module1.GetW(TG) || Module1.GetW(TG) != Module1.GetW(TB))
        {
            result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        }
        else
        {
            if (Module1.GetH(TR) != Module1.GetH(TG) || Module1.GetH(TG) != Module1.GetH(TB))
            {
                result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            }
            else
            {
                int w = Module1.GetW(TR);
                int h = Module1.GetH(TR);
                if (w != bmp.Width || h != bmp.Height)
                {
                    result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                }
                else
                {
                    if (bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                    {
                        result = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    }
                    else
                    {
                        Rectangle rectangle = new Rectangle(0, 0, bmp.Width, bmp.Height);
                        System.Drawing.Imaging.BitmapData bitmapData = bmp.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        byte[] pixels = new byte[bitmapData.Stride * bitmapData.Height];
                        System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixels, 0, bitmapData.Stride * bitmapData.Height);
                        int k = 0;
                        for (int i = 0; i < h; i++)
                        {
                            int row = i * bitmapData.Stride;
                            for (int j = 0; j < w; j++)
                            {
                                pixels[row + j * 3] = (byte)((compose * *Module1.At(TB, k) + (byte.MaxValue - compose) * pixels[row + j * 3]) / 255);
                                pixels[row + j * 3 + 1] = (byte)((compose * *Module1.At(TG, k) + (byte.MaxValue - compose) * pixels[row + j * 3 + 1]) / 255);
                                pixels[row + j * 3 + 2] = (byte)((compose * *Module1.At(TR, k) + (byte.MaxValue - compose) * pixels[row + j * 3 + 2]) / 255);
                                k++;
                            }
                        }
                        System.Runtime.InteropServices.Marshal.Copy(pixels, 0, bitmapData.Scan0, bitmapData.Stride * bitmapData.Height);
                        bmp.UnlockBits(bitmapData);
                        result = bmp.Clone(rectangle, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
                    }
                }
            }
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool F3UCPourAffichage(int Type, cLUT* CLUT, F3UC* VOL, F3UC* VOLR, F3UC* VOLG, F3UC* VOLB, F2UC* IMR, F2UC* IMG, F2UC* IMB, int WB, int HB, int Plan3D, int Axe3D, int decalX, int decalY, double scale, int fAcc)
    {
        bool result;
        if (Type == 310)
        {
            Module1.F3UCPourAffichage(VOLR, IMR, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F3UCPourAffichage(VOLG, IMG, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F3UCPourAffichage(VOLB, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
            result = true;
        }
        else
        {
            Module1.F3UCPourAffichage(VOL, IMR, IMG, IMB, WB, HB, Plan3D, Axe3D, decalX, decalY, scale, fAcc);
            Module1.F2UCToLUTtoF2BMP(CLUT, IMR, IMG, IMB);
            result = true;
        }
        return result;
    }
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
        int n = w * h;
        byte[] pixels = new byte[n];
        for (int i = 0; i < n; i++)
        {
            pixels[i] = *Module1.At(I, i);
        }
        double dpiX = 96.0;
        double dpiY = 96.0;
        System.Windows.Media.Imaging.BitmapSource bitmapSource = System.Windows.Media.Imaging.BitmapSource.Create(w, h, dpiX, dpiY, System.Windows.Media.PixelFormats.Gray8, System.Windows.Media.Imaging.BitmapPalettes.Gray256, pixels, w);
        try
        {
            System.Windows.Clipboard.SetImage(bitmapSource);
            Console.WriteLine("SPECIAL CLIPBOARDLOAD CLIPBOARDIMAGE");
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }
    internal static unsafe void resize(std.ds* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0.0);
    }
    internal static unsafe void resize(std.dt* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0);
    }
    internal static unsafe void resize(std.du* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0);
    }
    internal static unsafe void resize(std.ex* a, ulong _Newsize)
    {
        Module1.resize(a, _Newsize, 0u);
    }
    internal static unsafe void Destroy(F1UC* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe byte* At(F1UC* a, int index)
    {
        return (byte*)(*(long*)a + index);
    }
    internal static unsafe void Destroy(F1D* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe double* At(F1D* a, int index)
    {
        return (double*)(*(long*)a + index * 8L);
    }
    internal static unsafe void Destroy(F2UC* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe byte* At(F2UC* a, int index)
    {
        return (byte*)(*(long*)a + index);
    }
    internal static unsafe void Destroy(F2I* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe int* At(F2I* a, int index)
    {
        return (int*)(*(long*)a + index * 4L);
    }
    internal static unsafe void Destroy(F2F* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe float* At(F2F* a, int index)
    {
        return (float*)(*(long*)a + index * 4L);
    }
    internal static unsafe void Destroy(F2D* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe double* At(F2D* a, int index)
    {
        return (double*)(*(long*)a + index * 8L);
    }
    internal static unsafe CompX* At(F2CX* a, int index)
    {
        return (CompX*)(*(long*)a + index * 16L);
    }
    internal static unsafe byte* At(F3UC* a, int index)
    {
        return (byte*)(*(long*)a + index);
    }
    internal static unsafe void Destroy(F3I* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe int* At(F3I* a, int index)
    {
        return (int*)(*(long*)a + index * 4L);
    }
    internal static unsafe float* At(F3F* a, int index)
    {
        return (float*)(*(long*)a + index * 4L);
    }
    internal static unsafe void Destroy(F3D* a)
    {
        if (*(long*)a != 0L)
        {
            Module1.DeleteBuffer((void*)*(long*)a);
        }
    }
    internal static unsafe double* At(F3D* a, int index)
    {
        return (double*)(*(long*)a + index * 8L);
    }
    internal static unsafe CompX* At(F3CX* a, int index)
    {
        return (CompX*)(*(long*)a + index * 16L);
    }
    internal static unsafe void Destroy(std.fo* a)
    {
        Module1.cza((std.hp*)a);
    }
    internal static unsafe void Destroy(std.fs* a)
    {
        Module1.czn((std.hr*)a);
    }
    internal static unsafe void Destroy(std.fw* a)
    {
        Module1.czy((std.ht*)a);
    }
    internal static unsafe void Destroy(std.ga* a)
    {
        Module1.daj((std.hv*)a);
    }
    internal static unsafe void Destroy(std.ge* a)
    {
        Module1.daq((std.hw*)a);
    }
    internal static unsafe void Destroy(std.gi* a)
    {
        Module1.dbb((std.hy*)a);
    }
    internal static unsafe void Destroy(std.gm* a)
    {
        Module1.dbi((std.hz*)a);
    }
    internal static unsafe void Destroy(std.gq* a)
    {
        Module1.dbs((std.ia*)a);
    }
    internal static unsafe void Destroy(std.gu* a)
    {
        Module1.dca((std.ib*)a);
    }
    internal static unsafe void Destroy(std.gy* a)
    {
        Module1.dcm((std.ie*)a);
    }
    internal static unsafe void Destroy(std.hc* a)
    {
        Module1.dct((std.ig*)a);
    }
    internal static unsafe void Destroy(std.hg* a)
    {
        Module1.dda((std.ih*)a);
    }
    internal static unsafe void Destroy(std.hk* a)
    {
        Module1.ddh((std.ii*)a);
    }
    internal static unsafe void Destroy(std.ho* a)
    {
        Module1.ddo((std.ij*)a);
    }
    internal static unsafe std.fk* Construct(std.fk* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fk* Construct(std.fk* a, std.fk* b)
    {
        return a;
    }
    internal static unsafe std.fp* Construct(std.fp* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fp* Construct(std.fp* a, std.fp* b)
    {
        return a;
    }
    internal static unsafe void deallocate(std.fp* a, double* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.ft* Construct(std.ft* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ft* Construct(std.ft* a, std.ft* b)
    {
        return a;
    }
    internal static unsafe std.fx* Construct(std.fx* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.fx* Construct(std.fx* a, std.fx* b)
    {
        return a;
    }
    internal static unsafe std.gb* Construct(std.gb* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gb* Construct(std.gb* a, std.gb* b)
    {
        return a;
    }
    internal static unsafe std.gf* Construct(std.gf* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gf* Construct(std.gf* a, std.gf* b)
    {
        return a;
    }
    internal static unsafe std.gj* Construct(std.gj* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gj* Construct(std.gj* a, std.gj* b)
    {
        return a;
    }
    internal static unsafe std.gn* Construct(std.gn* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gn* Construct(std.gn* a, std.gn* b)
    {
        return a;
    }
    internal static unsafe void deallocate(std.gn* a, std.du* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.gr* Construct(std.gr* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gr* Construct(std.gr* a, std.gr* b)
    {
        return a;
    }
    internal static unsafe std.gv* Construct(std.gv* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gv* Construct(std.gv* a, std.gv* b)
    {
        return a;
    }
    internal static unsafe std.gz* Construct(std.gz* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gz* Construct(std.gz* a, std.gz* b)
    {
        return a;
    }
    internal static unsafe std.hd* Construct(std.hd* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.hd* Construct(std.hd* a, std.hd* b)
    {
        return a;
    }
    internal static unsafe std.hh* Construct(std.hh* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.hh* Construct(std.hh* a, std.hh* b)
    {
        return a;
    }
    internal static unsafe std.hl* Construct(std.hl* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.hl* Construct(std.hl* a, std.hl* b)
    {
        return a;
    }
    internal static unsafe void Destroy(std.iv* a)
    {
        Module1.dgw((std.je*)a);
    }
    internal static unsafe void deallocate(std.fk* a, CompX* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe CompX* allocate(std.fk* a, ulong _Count)
    {
        return Module1.dth(_Count, 0L);
    }
    internal static unsafe void deallocate(std.iy* a, std._Aux_cont* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe double* allocate(std.fp* a, ulong _Count)
    {
        return Module1.dtm(_Count, 0L);
    }
    internal static unsafe void deallocate(std.ft* a, int* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe int* allocate(std.ft* a, ulong _Count)
    {
        return Module1.dtt(_Count, 0L);
    }
    internal static unsafe void deallocate(std.fx* a, byte* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe byte* allocate(std.fx* a, ulong _Count)
    {
        return Module1.dua(_Count, 0L);
    }
    internal static unsafe void deallocate(std.gb* a, std.dr* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dr* allocate(std.gb* a, ulong _Count)
    {
        return Module1.duh(_Count, 0L);
    }
    internal static unsafe void deallocate(std.gf* a, std.ds* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.ds* allocate(std.gf* a, ulong _Count)
    {
        return Module1.dun(_Count, 0L);
    }
    internal static unsafe void deallocate(std.gj* a, std.dt* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dt* allocate(std.gj* a, ulong _Count)
    {
        return Module1.duu(_Count, 0L);
    }
    internal static unsafe std.du* allocate(std.gn* a, ulong _Count)
    {
        return Module1.duz(_Count, 0L);
    }
    internal static unsafe void deallocate(std.gr* a, std.ex* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.ex* allocate(std.gr* a, ulong _Count)
    {
        return Module1.dvg(_Count, 0L);
    }
    internal static unsafe std.ir* Construct(std.ir* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ir* Construct(std.ir* a, std.ir* b)
    {
        return a;
    }
    internal static unsafe void deallocate(std.gv* a, std.dy* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dy* allocate(std.gv* a, ulong _Count)
    {
        return Module1.dvr(_Count, 0L);
    }
    internal static unsafe void deallocate(std.gz* a, std.dx* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dx* allocate(std.gz* a, ulong _Count)
    {
        return Module1.dvy(_Count, 0L);
    }
    internal static unsafe void deallocate(std.hd* a, std.dz* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dz* allocate(std.hd* a, ulong _Count)
    {
        return Module1.dwf(_Count, 0L);
    }
    internal static unsafe void deallocate(std.hh* a, std.dw* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dw* allocate(std.hh* a, ulong _Count)
    {
        return Module1.dwm(_Count, 0L);
    }
    internal static unsafe void deallocate(std.hl* a, std.dv* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe std.dv* allocate(std.hl* a, ulong _Count)
    {
        return Module1.dwt(_Count, 0L);
    }
    internal static unsafe std.hq* Construct(std.hq* a, double* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dip((std.cv*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.hs* Construct(std.hs* a, int* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dno((std.cw*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.hu* Construct(std.hu* a, byte* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.diw((std.cx*)a, _Ptr, _Pvector);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cz* a, std.cz* _Right)
    {
        return !Module1.dnt(a, _Right);
    }
    internal static unsafe std.hx* Construct(std.hx* a, std.ds* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.djb((std.cz*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.ic* Construct(std.ic* a, std.dy* _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.djj((std.dd*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.ik* Construct(std.ik* a, sbyte** _Ptr, std._Container_base_aux* _Pvector)
    {
        Module1.dog((std.di*)a, _Ptr, _Pvector);
        return a;
    }
    internal static unsafe std.jj* Construct(std.jj* a)
    {
        Module1.Construct((std.jw*)a);
        return a;
    }
    internal static unsafe std.jk* Construct(std.jk* a)
    {
        Module1.Construct((std.jx*)a);
        return a;
    }
    internal static unsafe std.jl* Construct(std.jl* a)
    {
        Module1.Construct((std.jy*)a);
        return a;
    }
    internal static unsafe std.jm* Construct(std.jm* a)
    {
        Module1.Construct((std.jz*)a);
        return a;
    }
    internal static unsafe std.jn* Construct(std.jn* a)
    {
        Module1.Construct((std.ka*)a);
        return a;
    }
    internal static unsafe std.jo* Construct(std.jo* a)
    {
        Module1.Construct((std.kb*)a);
        return a;
    }
    internal static unsafe std.jp* Construct(std.jp* a)
    {
        Module1.Construct((std.kc*)a);
        return a;
    }
    internal static unsafe std.jq* Construct(std.jq* a)
    {
        Module1.Construct((std.kd*)a);
        return a;
    }
    internal static unsafe std.jr* Construct(std.jr* a)
    {
        Module1.Construct((std.ke*)a);
        return a;
    }
    internal static unsafe std.js* Construct(std.js* a)
    {
        Module1.Construct((std.kf*)a);
        return a;
    }
    internal static unsafe std.jt* Construct(std.jt* a)
    {
        Module1.Construct((std.kg*)a);
        return a;
    }
    internal static unsafe std.ju* Construct(std.ju* a)
    {
        Module1.Construct((std.kh*)a);
        return a;
    }
    internal static unsafe std.jv* Construct(std.jv* a)
    {
        Module1.Construct((std.ki*)a);
        return a;
    }
    internal static unsafe std.jw* Construct(std.jw* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.jx* Construct(std.jx* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.jy* Construct(std.jy* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.jz* Construct(std.jz* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.ka* Construct(std.ka* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kb* Construct(std.kb* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kc* Construct(std.kc* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kd* Construct(std.kd* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.ke* Construct(std.ke* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kf* Construct(std.kf* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kg* Construct(std.kg* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.kh* Construct(std.kh* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe std.ki* Construct(std.ki* a)
    {
        Module1.cse((std._Iterator_base_aux*)a);
        return a;
    }
    internal static unsafe ulong max_size(std.fk* a)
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
    internal static unsafe std._Aux_cont* allocate(std.iy* a, ulong _Count)
    {
        return Module1.dwx(_Count, 0L);
    }
    internal static unsafe ulong max_size(std.fp* a)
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
    internal static unsafe ulong max_size(std.ft* a)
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
    internal static unsafe ulong max_size(std.fx* a)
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
    internal static unsafe ulong max_size(std.gb* a)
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
    internal static unsafe ulong max_size(std.gf* a)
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
    internal static unsafe ulong max_size(std.gj* a)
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
    internal static unsafe ulong max_size(std.gn* a)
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
    internal static unsafe ulong max_size(std.gr* a)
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
    internal static unsafe void deallocate(std.ir* a, uint* _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe uint* allocate(std.ir* a, ulong _Count)
    {
        return Module1.dxf(_Count, 0L);
    }
    internal static unsafe ulong max_size(std.gv* a)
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
    internal static unsafe ulong max_size(std.gz* a)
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
    internal static unsafe ulong max_size(std.hd* a)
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
    internal static unsafe ulong max_size(std.hh* a)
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
    internal static unsafe ulong max_size(std.hl* a)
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
    internal static unsafe void deallocate(std.kj* a, sbyte** _Ptr, ulong __unnamed001)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe sbyte** allocate(std.kj* a, ulong _Count)
    {
        return Module1.dxl(_Count, 0L);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cu* a, std.cu* _Right)
    {
        return !Module1.dpm(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cv* a, std.cv* _Right)
    {
        return !Module1.dpo(a, _Right);
    }
    internal static unsafe std.hq* Advance(std.hq* a, long _Off)
    {
        Module1.dpn((std.cv*)a, _Off);
        return a;
    }
    internal static unsafe std.hs* Advance(std.hs* a, long _Off)
    {
        Module1.dpp((std.cw*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cw* a, std.cw* _Right)
    {
        return !Module1.dpq(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cx* a, std.cx* _Right)
    {
        return !Module1.dps(a, _Right);
    }
    internal static unsafe std.hu* Advance(std.hu* a, long _Off)
    {
        Module1.dpr((std.cx*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.cy* a, std.cy* _Right)
    {
        return !Module1.dpu(a, _Right);
    }
    internal static unsafe std.hx* Advance(std.hx* a, long _Off)
    {
        Module1.dpv((std.cz*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.da* a, std.da* _Right)
    {
        return !Module1.dpx(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.db* a, std.db* _Right)
    {
        return !Module1.dpz(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.dc* a, std.dc* _Right)
    {
        return !Module1.dqb(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.dd* a, std.dd* _Right)
    {
        return !Module1.dqd(a, _Right);
    }
    internal static unsafe std.ic* Advance(std.ic* a, long _Off)
    {
        Module1.dqc((std.dd*)a, _Off);
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.de* a, std.de* _Right)
    {
        return !Module1.dqf(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.df* a, std.df* _Right)
    {
        return !Module1.dqh(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.dg* a, std.dg* _Right)
    {
        return !Module1.dqj(a, _Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.dh* a, std.dh* _Right)
    {
        return !Module1.dql(a, _Right);
    }
}
