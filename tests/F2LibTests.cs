/*
 * Checks the F2Lib readers that split an image, given as a Bitmap or as a file path, into four
 * F2UC planes. Small 2x2 bitmaps are built byte by byte, some are saved to temporary files, and
 * the expected plane bytes are spelled out pixel by pixel in row order. The tests cover 24-bit,
 * 32-bit ARGB and 8-bit indexed input, a 4-bit format that is refused, equal-channel images for
 * which the readers return false, and paths that do not exist.
 */
extern alias F2Lib;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using M = F2Lib::Module1;
using F2UC = F2Lib::F2UC;

namespace Tests.F2LibPart
{
    public class F2LibTests
    {
        // A 2x2 bitmap of the given format; rows are written as raw bytes (B, G, R[, A] or indices).
        static Bitmap Bmp(PixelFormat pf, byte[] row0, byte[] row1)
        {
            // GDI+ pads each row to a multiple of four bytes, so row1 is copied to Scan0 + Stride
            // rather than straight after row0. A 24-bit row of two pixels holds 6 bytes, but its
            // stride is 8.
            var b = new Bitmap(2, 2, pf);
            var d = b.LockBits(new Rectangle(0, 0, 2, 2), ImageLockMode.WriteOnly, pf);
            Marshal.Copy(row0, 0, d.Scan0, row0.Length);
            Marshal.Copy(row1, 0, d.Scan0 + d.Stride, row1.Length);
            b.UnlockBits(d);
            return b;
        }

        static Bitmap Colour24() => Bmp(PixelFormat.Format24bppRgb,
            new byte[] { 0, 100, 200, 50, 50, 50 }, new byte[] { 50, 50, 50, 90, 60, 30 });

        static string Save(Bitmap b, ImageFormat f)
        {
            // The extension is .img whatever format is written, so the name gives the readers no
            // hint of the format. The bitmap is disposed here, so callers must not use it
            // afterwards, and each caller deletes the returned file.
            string fn = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".img");
            b.Save(fn, f);
            b.Dispose();
            return fn;
        }

        /// <summary>
        /// Fresh planes on each call keep data from an earlier read out of the next assertion.
        /// </summary>
        static F2UC[] Planes() => new[] { new F2UC(), new F2UC(), new F2UC(), new F2UC() };

        [Fact]
        public void BmpToF2UC_ReadsColourAndIndexedImages()
        {
            var p = Planes();
            // Colour24 holds B, G, R bytes: pixel (0,0) is B 0, G 100, R 200 and pixel (1,1) is B
            // 90, G 60, R 30. The expected rows show the first plane receiving green, the second
            // red and the fourth blue, in row order. The third plane is not checked.
            Assert.True(M.BmpToF2UC(Colour24(), p[0], p[1], p[2], p[3]));
            Assert.Equal(new byte[] { 100, 50, 50, 60 }, p[0].Data);
            Assert.Equal(new byte[] { 200, 50, 50, 30 }, p[1].Data);
            Assert.Equal(new byte[] { 0, 50, 50, 90 }, p[3].Data);
            Assert.Equal(2, p[3].W); Assert.Equal(2, p[3].H);

            var argb = Bmp(PixelFormat.Format32bppArgb,
                new byte[] { 0, 100, 200, 255, 9, 9, 9, 255 }, new byte[] { 3, 3, 3, 255, 90, 60, 30, 255 });
            var idx = Bmp(PixelFormat.Format8bppIndexed, new byte[] { 7, 1 }, new byte[] { 2, 250 });
            // Each tuple holds a saved file, the expected first plane and the expected second
            // plane. For the indexed file both are the raw indices 7, 1, 2, 250, not colours
            // looked up in the palette.
            foreach (var (fn, im, r) in new[] {
                (Save(argb, ImageFormat.Png), new byte[] { 100, 9, 3, 60 }, new byte[] { 200, 9, 3, 30 }),
                (Save(idx, ImageFormat.Bmp), new byte[] { 7, 1, 2, 250 }, new byte[] { 7, 1, 2, 250 }) })
            {
                p = Planes();
                Assert.True(M.BmpToF2UC(fn, p[0], p[1], p[2], p[3]));
                File.Delete(fn);
                Assert.Equal(im, p[0].Data);
                Assert.Equal(r, p[1].Data);
            }
            // p still holds the planes from the last iteration, the indexed file, so the fourth
            // plane carries the indices too.
            Assert.Equal(new byte[] { 7, 1, 2, 250 }, p[3].Data);
        }

        [Fact]
        public void BitmapToF2UC_ReadsImagesAndRefusesOtherFormats()
        {
            var p = Planes();
            string fn = Save(Colour24(), ImageFormat.Bmp);
            // isrgb comes back true for this 24-bit file and false for the 8-bit indexed one
            // further down.
            Assert.True(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out bool isrgb));
            File.Delete(fn);
            Assert.True(isrgb);
            Assert.Equal(new byte[] { 100, 50, 50, 60 }, p[0].Data);
            Assert.Equal(new byte[] { 200, 50, 50, 30 }, p[1].Data);
            Assert.Equal(new byte[] { 0, 50, 50, 90 }, p[3].Data);

            fn = Save(Bmp(PixelFormat.Format32bppArgb, new byte[] { 50, 100, 200, 255, 0, 0, 255, 255 },
                new byte[] { 9, 9, 9, 255, 9, 9, 9, 255 }), ImageFormat.Png);
            // The planes are reused without a reset and the new read replaces their bytes. Pixel
            // (1,0) is B 0, G 0, R 255, which gives 255 in the second plane and 0 in the fourth.
            Assert.True(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out isrgb));
            File.Delete(fn);
            Assert.Equal(new byte[] { 200, 255, 9, 9 }, p[1].Data);
            Assert.Equal(new byte[] { 50, 0, 9, 9 }, p[3].Data);

            fn = Save(Bmp(PixelFormat.Format8bppIndexed, new byte[] { 4, 5 }, new byte[] { 6, 7 }), ImageFormat.Bmp);
            Assert.True(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out isrgb));
            File.Delete(fn);
            Assert.False(isrgb);
            Assert.Equal(new byte[] { 4, 5, 6, 7 }, p[0].Data);

            fn = Save(new Bitmap(2, 2, PixelFormat.Format4bppIndexed), ImageFormat.Bmp);
            // New planes here, so the empty first plane shows that the 4-bit file left them
            // unfilled.
            p = Planes();
            Assert.False(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out isrgb));
            File.Delete(fn);
            Assert.False(isrgb);
            Assert.Empty(p[0].Data);
        }

        [Fact]
        public void GreyImagesAndMissingFiles()
        {
            // Equal R, G, B: no colour, the grey plane is R, yet isrgb tells a 24-bit file.
            var grey = Bmp(PixelFormat.Format24bppRgb, new byte[] { 10, 10, 10, 20, 20, 20 }, new byte[] { 30, 30, 30, 40, 40, 40 });
            string fn = Save(grey, ImageFormat.Bmp);
            var p = Planes();
            // p[0] is sized 3 x 3 beforehand, so the expected four bytes show the reader resizing
            // and filling it even though it returns false.
            M.Resize(p[0], 3, 3);
            Assert.False(M.BmpToF2UC(fn, p[0], p[1], p[2], p[3]));
            Assert.Equal(new byte[] { 10, 20, 30, 40 }, p[0].Data);
            Assert.False(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out bool isrgb));
            Assert.True(isrgb);
            Assert.Equal(new byte[] { 10, 20, 30, 40 }, p[0].Data);

            File.Delete(fn);
            // Once the file is deleted, both overloads are expected to return false rather than
            // throw.
            Assert.False(M.BmpToF2UC(fn, p[0], p[1], p[2], p[3]));
            Assert.False(M.BitmapToF2UC(fn, p[0], p[1], p[2], p[3], out isrgb));
        }
    }
}
