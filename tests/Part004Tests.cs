/*
 * Checks module start-up and exit callbacks, XML attribute parsing, raw-file type detection,
 * vector resizing, bitmap/plane conversion, curve-file output and square roots. Vector contents
 * are read directly through the _Myfirst and _Mylast pointers of the std structs, and their
 * difference gives the element count. Test bitmaps come from one builder whose byte values encode
 * row, column and channel, so the expected planes can be computed by hand. Temporary files use
 * GUID names and are deleted in finally blocks.
 */
extern alias P004;

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Xunit;
using M = P004::Module1;
using Plane = P004::std.VectorVectorUC;
using Bytes = P004::std.VectorUC;
using Doubles = P004::std.VectorDouble;
using Ints = P004::std.VectorInt;
using UInts = P004::std.VectorUInt;

namespace Tests.Part004
{
    public unsafe class Part004Tests
    {
        /// <summary>
        /// Counts OnExit calls. It is static, and only the exit test registers OnExit, so it starts
        /// at 0 there.
        /// </summary>
        private static int exited;

        private static void OnExit()
        {
            exited++;
        }

        private static string TempFile(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
        }

        /// <summary>
        /// Takes row y first, then element x within that row.
        /// </summary>
        private static byte At(Plane* plane, int y, int x)
        {
            return *M.At(M.At(plane, (ulong)y), (ulong)x);
        }

        [Fact]
        public void StartupRanOnLoadAndExitCallbacksRunRegisteredFunctions()
        {
            Assert.True(M.IsInitializationComplete());
            Assert.True(M.IsLockCreated());
            for (int i = 0; i < 40; i++)
            {
                // The same function is registered 40 times. The unload must run each registration
                // once, raising the count from 0 to 40.
                M._AtModuleExit_m(&OnExit);
            }
            Assert.Equal(0, exited);
            M.OnDomainUnload(null, EventArgs.Empty);
            Assert.Equal(40, exited);
        }

        [Fact]
        public void XmlSettingsReadFrenchNumbers()
        {
            XmlDocument doc = new XmlDocument();
            // "2,5" uses a comma decimal and is expected to read as 2.5. The non-numeric "abc"
            // read as an int gives 0.
            doc.LoadXml("<r><p n=\"12\" v=\"2,5\" s=\"abc\"/></r>");
            Assert.Equal(12, M.GetIntFromTagAttribute(doc, "p", "n"));
            Assert.Equal(2.5, M.GetDoubleFromTagAttribute(doc, "p", "v"));
            Assert.Equal("abc", M.GetStrFromTagAttribute(doc, "p", "s"));
            Assert.Equal("", M.GetStrFromTagAttribute(doc, "p", "missing"));
            Assert.Equal(0, M.GetIntFromTagAttribute(doc, "p", "s"));
        }

        [Fact]
        public void RawTypeFromNameAndSizes()
        {
            string fn = TempFile("x-4-3-2.raw");
            // 48 bytes over the 4x3x2 elements named in the file give 2 bytes per element.
            File.WriteAllBytes(fn, new byte[4 * 3 * 2 * 2]);
            try
            {
                Assert.Equal(2, M.RawType(fn));
                // Explicit sizes 4x3x4 over the same 48 bytes give 1 byte per element. A zero
                // dimension or a missing file gives 0.
                Assert.Equal(1, M.RawType(fn, 4, 3, 4));
                Assert.Equal(0, M.RawType(fn, 4, 0, 2));
                Assert.Equal(0, M.RawType(fn, 4, 3, 0));
                Assert.Equal(0, M.RawType(fn + ".none", 4, 3, 2));
            }
            finally
            {
                File.Delete(fn);
            }
        }

        [Fact]
        public void ResizeKeepsValuesAndFillsZeros()
        {
            Ints ints = default;
            M.Resize(&ints, 3);
            ints._Myfirst[2] = 7;
            // Growing to 40 keeps the 7 at index 2 and zero-fills the new tail. Shrinking to 1
            // cuts the count.
            M.resize(&ints, 40);
            Assert.Equal(40, ints._Mylast - ints._Myfirst);
            Assert.Equal(7, ints._Myfirst[2]);
            Assert.Equal(0, ints._Myfirst[39]);
            M.resize(&ints, 1);
            Assert.Equal(1, ints._Mylast - ints._Myfirst);

            Bytes bytes = default;
            M.Resize(&bytes, 5);
            M.resize(&bytes, 6);
            Assert.Equal(6, bytes._Mylast - bytes._Myfirst);

            Doubles doubles = default;
            M.Resize(&doubles, 2);
            doubles._Myfirst[1] = 1.5;
            M.resize(&doubles, 4);
            Assert.Equal(1.5, doubles._Myfirst[1]);
            Assert.Equal(0.0, doubles._Myfirst[3]);

            UInts uints = default;
            M.resize(&uints, 3);
            Assert.Equal(3, uints._Mylast - uints._Myfirst);
        }

        private static Bitmap Picture(PixelFormat format)
        {
            Bitmap bmp = new Bitmap(3, 2, format);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, 3, 2), ImageLockMode.WriteOnly, format);
            // Bytes per pixel for the format: 3, 4 or 1.
            int step = Image.GetPixelFormatSize(format) / 8;
            byte[] bits = new byte[data.Stride * 2];
            for (int y = 0; y < 2; y++)
            {
                for (int x = 0; x < 3; x++)
                {
                    for (int c = 0; c < step; c++)
                    {
                        // Rows start at a multiple of Stride because rows may be padded. The byte
                        // value is 10 times the pixel index plus the channel, so pixel (2,1) in
                        // 24bpp holds 50,51,52 in memory order.
                        bits[y * data.Stride + x * step + c] = (byte)(10 * (y * 3 + x) + c);
                    }
                }
            }
            Marshal.Copy(bits, 0, data.Scan0, bits.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        [Fact]
        public void BitmapToPlanesFor24And32And8Bpp()
        {
            Plane m = default, r = default, g = default, b = default;
            Assert.True(M.BmpToV2UC(Picture(PixelFormat.Format24bppRgb), &m, &r, &g, &b));
            Assert.Equal(2, M.GetH(&r));
            Assert.Equal(3, M.GetW(&r));
            // Memory order is blue, green, red, so red is 52 and blue is 50. The mean plane m is
            // 51.
            Assert.Equal(52, At(&r, 1, 2));
            Assert.Equal(51, At(&g, 1, 2));
            Assert.Equal(50, At(&b, 1, 2));
            Assert.Equal(51, At(&m, 1, 2));

            Assert.True(M.BmpToV2UC(Picture(PixelFormat.Format32bppArgb), &m, &r, &g, &b));
            // The 32bpp pixel (1,1) holds 40,41,42,43, so blue is 40 and red is 42.
            Assert.Equal(42, At(&r, 1, 1));
            Assert.Equal(40, At(&b, 1, 1));

            Assert.True(M.BmpToV2UC(Picture(PixelFormat.Format8bppIndexed), &m, &r, &g, &b));
            // In 8bpp each pixel is a single byte. Pixel (0,1) holds 30.
            Assert.Equal(30, At(&m, 1, 0));
            Assert.Equal(30, At(&b, 1, 0));
        }

        [Fact]
        public void PlanesToBitmapAndFileRoundTrip()
        {
            Plane m = default, r = default, g = default, b = default;
            M.BmpToV2UC(Picture(PixelFormat.Format24bppRgb), &m, &r, &g, &b);
            Bitmap bmp = M.V2UCToBmp(&r, &g, &b);
            Plane m2 = default, r2 = default, g2 = default, b2 = default;
            M.BmpToV2UC(bmp, &m2, &r2, &g2, &b2);
            Assert.Equal(52, At(&r2, 1, 2));
            Assert.Equal(50, At(&b2, 1, 2));
            Assert.Equal(52, bmp.GetPixel(2, 1).R);
            Assert.Equal(50, bmp.GetPixel(2, 1).B);

            string fn = TempFile(".bmp");
            try
            {
                Assert.True(M.V2UCToBmp(&r, &g, &b, fn));
                using (Bitmap read = new Bitmap(fn))
                {
                    M.BmpToV2UC(read, &m2, &r2, &g2, &b2);
                }
                Assert.Equal(3, M.GetW(&g2));
                // Green at pixel (1,1) is 41 after the round trip through the file.
                Assert.Equal(41, At(&g2, 1, 1));
            }
            finally
            {
                File.Delete(fn);
            }
        }

        [Fact]
        public void PlanesOfDifferentSizesAreRefused()
        {
            Plane r = default, g = default, empty = default;
            M.Resize(&r, 3, 2);
            M.Resize(&g, 2, 2);
            // A mismatched save returns false, and a mismatched or empty in-memory conversion
            // returns a 1-pixel placeholder.
            Assert.False(M.V2UCToBmp(&r, &g, &r, TempFile(".bmp")));
            Assert.Equal(1, M.V2UCToBmp(&r, &r, &g).Width);
            Assert.Equal(1, M.V2UCToBmp(&empty).Height);
            Assert.False(M.V2UCToBmp(&empty, TempFile(".bmp")));
            M.Resize(&r, 3, 1);
            Assert.Equal(1, M.GetH(&r));
            // Resizing to 3x1 drops the second row and leaves the kept row's cell at 0.
            Assert.Equal(0, At(&r, 0, 2));
        }

        [Fact]
        public void CurveFileWritesEachRecordAndReadsTitle()
        {
            string fn = TempFile(".cur");
            try
            {
                // Null-terminated ASCII, passed on as sbyte pointers.
                fixed (byte* title = System.Text.Encoding.ASCII.GetBytes("Titre\0"))
                fixed (byte* text = System.Text.Encoding.ASCII.GetBytes("abc\0"))
                {
                    M.SauvegardeCUR(fn, (sbyte*)title, false);
                    M.SauvegardeCUR(fn, (sbyte*)text, 4.0, 1, 2, 3, 4, 5, 1.5, 2.0, true);
                }
                // Five points around the centre (10, 0.5) with size 2, half-width 1: x from 9 to
                // 11, y from -0.5 to 1.5.
                M.SauvegardeCUR(fn, 2.0, 10.0, 0.5, 0, 1, 2, 3, 4, true);
                M.SauvegardeCUR(fn, 0.25, true);
                Doubles xs = default, ys = default;
                M.resize(&xs, 2);
                M.resize(&ys, 2);
                xs._Myfirst[1] = 1.5;
                ys._Myfirst[1] = 2.5;
                M.SauvegardeCUR(fn, &xs, &ys, true);
                M.resize(&ys, 1);
                M.SauvegardeCUR(fn, &xs, &ys, 0, 9, 9, 9, 9, true);

                // The trailing empty element makes the joined text end with a newline, matching
                // the last record's final line.
                string expected = string.Join(Environment.NewLine,
                    "NEWTITRE", "Titre",
                    "NEWTEXT", "6", "1", "2", "3", "4", "5", "1,5 2", "abc",
                    "NEW", "1", "1", "2", "3", "4", "9 0,5", "11 0,5", "10 0,5", "10 1,5", "10 -0,5",
                    "0,25",
                    "NEW", "2", "0", "0", "0", "255", "0 0", "1,5 2,5",
                    "NEW", "1", "9", "9", "9", "9", "");
                Assert.Equal(expected, File.ReadAllText(fn));
                Assert.Equal("Titre", M.LectureTITRECUR(fn));
                // A missing file reads as an empty title.
                Assert.Equal("", M.LectureTITRECUR(fn + ".none"));
            }
            finally
            {
                File.Delete(fn);
            }
        }

        [Fact]
        public void SquareRoots()
        {
            Assert.Equal(3.0, M.sqrt(9.0));
            Assert.Equal(1.5, M.sqrtl(2.25));
        }
    }
}
