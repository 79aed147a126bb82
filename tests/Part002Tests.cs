/*
 * Exercises the part 002 Module1: reading values from XML attributes, RawType, resizing the three
 * vector kinds, splitting bitmaps into nested-vector planes and writing them back, the CUR curve
 * writer, and the licence encoding and checks. Bitmaps are made byte by byte, and files go to
 * unique temporary names that the tests delete themselves. The CUR and number expectations use
 * decimal commas, although these tests set no culture.
 */
extern alias P002;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Xunit;
using M = P002::Module1;
using VectorDouble = P002::std.VectorDouble;
using VectorInt = P002::std.VectorInt;
using VectorUC = P002::std.VectorUC;
using VectorVectorUC = P002::std.VectorVectorUC;

namespace Tests.Part002
{
    public unsafe class Part002Tests
    {
        /// <summary>
        /// The p002 prefix and a 32-digit GUID make each name unique. The caller's ending is
        /// appended, so Temp("-4-3-2.raw") yields a name that ends with three sizes.
        /// </summary>
        static string Temp(string end) => Path.Combine(Path.GetTempPath(), "p002" + Guid.NewGuid().ToString("N") + end);

        // a 2x1 bitmap whose raw pixel bytes are given row 0 first
        static Bitmap Bmp(PixelFormat pf, params byte[] bytes)
        {
            // A single row has no stride padding to step over, so all bytes go to Scan0 in one
            // copy: 3 per pixel for 24-bit, 4 for ARGB and 1 for indexed.
            var b = new Bitmap(2, 1, pf);
            var d = b.LockBits(new Rectangle(0, 0, 2, 1), ImageLockMode.WriteOnly, pf);
            Marshal.Copy(bytes, 0, d.Scan0, bytes.Length);
            b.UnlockBits(d);
            return b;
        }

        /// <summary>
        /// Indexes the outer vector with y and the inner one with x, widening both to ulong.
        /// </summary>
        static byte At(VectorVectorUC* T, int y, int x) => *M.At(M.At(T, (ulong)y), (ulong)x);

        static string[] Lines(string fn)
        {
            // The file is deleted as soon as it is read, so each CUR test leaves nothing behind
            // and a later read of the same path finds no file.
            string[] lines = File.ReadAllLines(fn);
            File.Delete(fn);
            return lines;
        }

        [Fact]
        public void XmlSettingsReadTagsAttributesAndFrenchNumbers()
        {
            var doc = new XmlDocument();
            // The attribute x holds 3,5 with a decimal comma, which the double readers are
            // expected to read as 3.5.
            doc.LoadXml("<root><cfg name=\"vol\" n=\"12\" x=\"3,5\"/></root>");
            Assert.Equal(1, M.GetTag(doc, "cfg").Count);
            Assert.Equal("vol", M.GetAttribute(M.GetTag(doc, "cfg")[0], "name"));
            Assert.Equal("vol", M.GetStrFromTagAttribute(doc, "cfg", "name"));
            Assert.Equal(12, M.GetIntFromTagAttribute(doc, "cfg", "n"));
            Assert.Equal(3.5, M.GetDoubleFromTagAttribute(doc, "cfg", "x"));
            Assert.Equal(7, M.GetIntFromStr("7"));
            Assert.Equal(3.5, M.GetDoubleFromStr("3,5"));
        }

        [Fact]
        public void XmlSettingsMissingAttributeOrTagGivesEmptyAndZero()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<root><cfg n=\"abc\"/></root>");
            // An absent attribute, an absent tag and a value that is not a number are all expected
            // to read as an empty string or 0, not to throw.
            Assert.Equal("", M.GetStrFromTagAttribute(doc, "cfg", "name"));
            Assert.Equal(0, M.GetIntFromTagAttribute(doc, "cfg", "x"));
            Assert.Equal(0.0, M.GetDoubleFromTagAttribute(doc, "none", "x"));
            Assert.Equal(0, M.GetIntFromTagAttribute(doc, "cfg", "n"));
        }

        [Fact]
        public void RawTypeFromNameAndFromDimensions()
        {
            // The file holds 4 * 3 * 2 cells of two bytes each, 48 bytes in total.
            string fn = Temp("-4-3-2.raw");
            File.WriteAllBytes(fn, new byte[4 * 3 * 2 * 2]);
            try
            {
                // The sizes may come from the name alone or from the arguments, and both give 2
                // for this file. Any zero size gives 0.
                Assert.Equal(2, M.RawType(fn));
                Assert.Equal(2, M.RawType(fn, 4, 3, 2));
                Assert.Equal(0, M.RawType(fn, 0, 3, 2));
                Assert.Equal(0, M.RawType(fn, 4, 0, 2));
                Assert.Equal(0, M.RawType(fn, 4, 3, 0));
            }
            finally
            {
                File.Delete(fn);
            }
            // After deletion the same sizes give 0, so a file that does not exist yields 0 even
            // with valid sizes.
            Assert.Equal(0, M.RawType(fn, 4, 3, 2));
            Assert.Equal(0, M.RawType("novolume.raw"));
        }

        [Fact]
        public void ResizeOfTheThreeVectorsKeepsValuesAndZeroesNewOnes()
        {
            VectorInt i = default;
            VectorUC b = default;
            VectorDouble d = default;
            M.Resize(&i, 2);
            M.Resize(&b, 2);
            M.Resize(&d, 2);
            // These writes to index 1 go directly through _Myfirst, and the resizes below must
            // keep them.
            i._Myfirst[1] = 5;
            b._Myfirst[1] = 6;
            d._Myfirst[1] = 7.5;
            M.Resize(&i, 4);
            M.Resize(&b, 4);
            M.Resize(&d, 4);
            // _Mysize is expected to read 4 for each vector after growing.
            Assert.Equal(new[] { 4UL, 4UL, 4UL }, new[] { i._Mysize, b._Mysize, d._Mysize });
            Assert.Equal(new[] { 0, 5, 0, 0 }, new[] { i._Myfirst[0], i._Myfirst[1], i._Myfirst[2], i._Myfirst[3] });
            Assert.Equal(new byte[] { 0, 6, 0, 0 }, new[] { b._Myfirst[0], b._Myfirst[1], b._Myfirst[2], b._Myfirst[3] });
            Assert.Equal(new[] { 0, 7.5, 0, 0 }, new[] { d._Myfirst[0], d._Myfirst[1], d._Myfirst[2], d._Myfirst[3] });
            // Shrinking to 1 and growing back to 2 is expected to leave index 1 at zero, not to
            // restore the 5.
            M.Resize(&i, 1);
            M.Resize(&i, 2);
            Assert.Equal(0, i._Myfirst[1]);
        }

        [Fact]
        public void BmpToV2UCSplitsColourPlanesAndAveragesGrey()
        {
            VectorVectorUC im = default, r = default, g = default, b = default;
            // 24-bit bytes are B, G, R, so 30, 20, 10 is red 10, green 20, blue 30, and the grey
            // plane holds their mean, 20. The second pixel, 3, 6, 9, gives 9, 6, 3 with mean 6.
            Assert.True(M.BmpToV2UC(Bmp(PixelFormat.Format24bppRgb, 30, 20, 10, 3, 6, 9), &im, &r, &g, &b));
            Assert.Equal(new[] { 2, 1 }, new[] { M.GetW(&im), M.GetH(&im) });
            Assert.Equal(new byte[] { 10, 20, 30, 20, 9, 6, 3, 6 },
                new[] { At(&r, 0, 0), At(&g, 0, 0), At(&b, 0, 0), At(&im, 0, 0), At(&r, 0, 1), At(&g, 0, 1), At(&b, 0, 1), At(&im, 0, 1) });
            // ARGB adds an alpha byte of 255 after each pixel and is expected to split into the
            // same values.
            Assert.True(M.BmpToV2UC(Bmp(PixelFormat.Format32bppArgb, 30, 20, 10, 255, 3, 6, 9, 255), &im, &r, &g, &b));
            Assert.Equal(new byte[] { 10, 20, 30, 20, 9, 6, 3, 6 },
                new[] { At(&r, 0, 0), At(&g, 0, 0), At(&b, 0, 0), At(&im, 0, 0), At(&r, 0, 1), At(&g, 0, 1), At(&b, 0, 1), At(&im, 0, 1) });
            // An indexed bitmap is expected to copy each index into all four planes.
            Assert.True(M.BmpToV2UC(Bmp(PixelFormat.Format8bppIndexed, 7, 200), &im, &r, &g, &b));
            Assert.Equal(new byte[] { 7, 7, 7, 7, 200, 200 }, new[] { At(&r, 0, 0), At(&g, 0, 0), At(&b, 0, 0), At(&im, 0, 0), At(&im, 0, 1), At(&b, 0, 1) });
        }

        [Fact]
        public void V2UCToBmpRoundTripsThroughBitmapAndBmpFile()
        {
            VectorVectorUC im = default, r = default, g = default, b = default;
            M.BmpToV2UC(Bmp(PixelFormat.Format24bppRgb, 30, 20, 10, 3, 6, 9), &im, &r, &g, &b);
            VectorVectorUC im2 = default, r2 = default, g2 = default, b2 = default;
            // Pixel (0, 0) is rebuilt from the three planes as R 10, G 20, B 30.
            Bitmap bmp = M.V2UCToBmp(&r, &g, &b);
            Assert.Equal(new[] { 2, 1 }, new[] { bmp.Width, bmp.Height });
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            M.BmpToV2UC(bmp, &im2, &r2, &g2, &b2);
            Assert.Equal(new byte[] { 10, 20, 30, 9, 6, 3 }, new[] { At(&r2, 0, 0), At(&g2, 0, 0), At(&b2, 0, 0), At(&r2, 0, 1), At(&g2, 0, 1), At(&b2, 0, 1) });
            string fn = Temp(".bmp");
            try
            {
                // The BMP file is reopened and split again, so the round trip through a file is
                // checked as well as the one in memory.
                Assert.True(M.V2UCToBmp(&r, &g, &b, fn));
                using (var read = new Bitmap(fn))
                {
                    M.BmpToV2UC(read, &im2, &r2, &g2, &b2);
                }
                Assert.Equal(new byte[] { 10, 20, 30, 20, 9, 6, 3, 6 },
                    new[] { At(&r2, 0, 0), At(&g2, 0, 0), At(&b2, 0, 0), At(&im2, 0, 0), At(&r2, 0, 1), At(&g2, 0, 1), At(&b2, 0, 1), At(&im2, 0, 1) });
                // The one-plane overload writes the grey plane to the same path, replacing the
                // colour file.
                Assert.True(M.V2UCToBmp(&im, fn));
            }
            finally
            {
                File.Delete(fn);
            }
        }

        [Fact]
        public void V2UCToBmpRefusesPlanesOfDifferentOrZeroSize()
        {
            VectorVectorUC small = default, wide = default, tall = default, empty = default;
            M.Resize(&small, 2, 1);
            M.Resize(&wide, 3, 1);
            M.Resize(&tall, 2, 2);
            string fn = Temp(".bmp");
            // Mismatched or empty planes are expected to give a 1-pixel bitmap. The file overloads
            // are expected to return false without creating the file.
            Assert.Equal(1, M.V2UCToBmp(&small, &wide, &small).Width);
            Assert.Equal(1, M.V2UCToBmp(&small, &small, &tall).Height);
            Assert.Equal(1, M.V2UCToBmp(&empty).Width);
            Assert.False(M.V2UCToBmp(&small, &small, &wide, fn));
            Assert.False(M.V2UCToBmp(&tall, &small, &small, fn));
            Assert.False(M.V2UCToBmp(&empty, fn));
            Assert.False(File.Exists(fn));
        }

        [Fact]
        public void SauvegardeCURWritesEachKindAndTitleReadsBack()
        {
            string fn = Temp(".cur");
            VectorDouble x = default, y = default;
            M.Resize(&x, 2);
            M.Resize(&y, 2);
            x._Myfirst[0] = 1.5;
            y._Myfirst[0] = 2;
            x._Myfirst[1] = 3;
            y._Myfirst[1] = -0.25;
            fixed (sbyte* title = new sbyte[] { (sbyte)'C', (sbyte)'u', (sbyte)'r', 0 })
            fixed (sbyte* text = new sbyte[] { (sbyte)'T', 0 })
            {
                // false starts a new file, and every later call appends with true.
                M.SauvegardeCUR(fn, title, false);
                M.SauvegardeCUR(fn, text, 4.0, 1, 2, 3, 4, 5, 0.5, 1.0, true);
            }
            // The cross is centred on (10, 20), and the size 2.0 moves the outer points by 1: 9
            // and 11 on x, 21 and 19 on y.
            M.SauvegardeCUR(fn, 2.0, 10.0, 20.0, 0, 9, 8, 7, 6, true);
            M.SauvegardeCUR(fn, 1.25, true);
            M.SauvegardeCUR(fn, &x, &y, true);
            Assert.Equal("Cur", M.LectureTITRECUR(fn));
            // The expected file shows one block per call, in call order, with commas in 0,5, 1,25,
            // 1,5 and -0,25.
            Assert.Equal(new[] {
                "NEWTITRE", "Cur",
                "NEWTEXT", "6", "1", "2", "3", "4", "5", "0,5 1", "T",
                "NEW", "1", "9", "8", "7", "6", "9 20", "11 20", "10 20", "10 21", "10 19",
                "1,25",
                "NEW", "2", "0", "0", "0", "255", "1,5 2", "3 -0,25" }, Lines(fn));
            // Lines deleted the file, so the title now reads as empty.
            Assert.Equal("", M.LectureTITRECUR(fn));
        }

        [Fact]
        public void SauvegardeCURVectorsOfDifferentSizesWriteHeaderOnly()
        {
            string fn = Temp(".cur");
            VectorDouble x = default, y = default;
            M.Resize(&x, 2);
            M.Resize(&y, 1);
            // x has two entries and y only one, so only the six header lines are expected.
            M.SauvegardeCUR(fn, &x, &y, 0, 1, 2, 3, 4, false);
            Assert.Equal(new[] { "NEW", "1", "1", "2", "3", "4" }, Lines(fn));
        }

        [Fact]
        public void LicenceRoundTripsAndSaves()
        {
            string hote = Environment.MachineName.ToUpper() + Environment.UserName.ToUpper();
            string lic = M.CryptLicense(M.CryptHote(), "15/03/2001");
            // The part of the licence from index 10 on is expected to differ from the plain host
            // string, yet the decrypt calls recover both the host string and the date.
            Assert.NotEqual(hote, lic.Substring(10));
            Assert.Equal(hote, M.DecryptHoteFromLicense(lic));
            Assert.Equal(new DateTime(2001, 3, 15), (DateTime)M.DecryptDateFromLicense(lic));
            string fn = Temp(".lic");
            Assert.True(M.SaveLicense(fn, lic));
            using (var reader = new BinaryReader(File.OpenRead(fn)))
            {
                // SaveLicense is expected to write one 8-byte double per character, the first
                // holding that character's code.
                Assert.Equal(lic.Length * 8L, reader.BaseStream.Length);
                Assert.Equal((double)lic[0], reader.ReadDouble());
            }
            File.Delete(fn);
            // The check for this function is expected to return false in the test environment.
            Assert.False(M.IsValidLicenseFONCTIONINDIGO());
        }

        [Fact]
        public void LicenceRefusesOtherHostExpiredDateAndGarbage()
        {
            string future = DateTime.Now.AddYears(5).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            // The refused cases are another host, a past date, yesterday, today itself, text that
            // is not a licence, a day that does not exist and an empty string. Refusing today
            // shows that the expiry must lie after the current day.
            Assert.False(M.IsValidLicense(M.CryptLicense(M.CryptageA("OTHERHOSTSOMEONE"), future)));
            Assert.False(M.IsValidLicense(M.CryptLicense(M.CryptHote(), "01/01/2000")));
            Assert.False(M.IsValidLicense(M.CryptLicense(M.CryptHote(), DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))));
            Assert.False(M.IsValidLicense(M.CryptLicense(M.CryptHote(), DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))));
            Assert.False(M.IsValidLicense("garbage"));
            Assert.False(M.IsValidLicense(M.CryptLicense(M.CryptHote(), "31/02/2001")));
            Assert.False(M.IsValidLicense(""));
        }
    }
}
