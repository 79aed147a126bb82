/*
 * Exercises the part 001 Module1 entry points on image and volume types from the part 003
 * assembly, joining the two through extern aliases. The tests write CUR curve files under a chosen
 * culture and compare the raw lines, probe RawType against sized files, and turn F2UC and
 * nested-vector planes into bitmaps and image files and back. They also render volumes and planes
 * through a colour table, stretch integer and float planes to bytes, and check vector resizing.
 * Values are built as locals and handed over by address, which is why the class is unsafe.
 */
extern alias P001;
extern alias P003;

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using M = P001::Module1;
using VVUC = P001::std.VectorVectorUC;
using F2UC = P003::F2UC;
using F2I = P003::F2I;
using F2F = P003::F2F;
using F3UC = P003::F3UC;
using F3I = P003::F3I;
using F3F = P003::F3F;
using cLUT = P003::cLUT;

namespace Tests.Part001
{
    public unsafe class Part001Tests
    {
        /// <summary>
        /// The GUID in N format has 32 hex digits and no dashes. Temp("") therefore yields a bare
        /// unique name, which RawTypeFromNameAndSizes uses as a directory.
        /// </summary>
        private static string Temp(string name) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);

        private static void Fill(F2UC* p, int w, int h, int first, int step)
        {
            // The plane is resized first so that indices 0 to w * h - 1 exist, and the byte cast
            // wraps values at 256. Fill(&b, 3, 2, 200, 3) writes 200, 203, ..., 215.
            M.Resize(p, w, h);
            for (int i = 0; i < w * h; i++)
                *p->At(i) = (byte)(first + step * i);
        }

        private static P001::std.VectorDouble Vector(params double[] values)
        {
            // The vector is resized to the value count first, then each slot is written through
            // its ulong index.
            var v = new P001::std.VectorDouble();
            M.Resize(&v, values.Length);
            for (int i = 0; i < values.Length; i++)
                *v.At((ulong)i) = values[i];
            return v;
        }

        // Writes a CUR file under the given culture and returns its lines.
        private static string[] Cur(string culture, Action<string> write)
        {
            string fn = Temp(".cur");
            // The culture is restored and the file deleted in finally, so a failing assertion
            // inside write neither leaks a culture change into later tests on this thread nor
            // leaves the file behind.
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // An empty name selects the invariant culture, which writes decimal dots. Under
                // fr-FR the plain writers are expected to write commas.
                Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(culture);
                write(fn);
                // The lines are read before finally deletes the file.
                return File.ReadAllLines(fn);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
                File.Delete(fn);
            }
        }

        /// <summary>
        /// Take returns fewer items when the file ends early, so a count larger than needed still
        /// compares against the exact tail of the file.
        /// </summary>
        private static string[] Part(string[] lines, int from, int count) => lines.Skip(from).Take(count).ToArray();

        [Fact]
        public void CurFileByNameReadsBack()
        {
            string[] lines = Cur("", fn =>
            {
                var x = Vector(0, 1.5);
                var y = Vector(0, 2);
                // The title and the two legend calls fill the first six lines, which the Part
                // calls below skip.
                M.SauvegardeCUR(fn, "Titre", false);
                M.SauvegardeCURXLegend(fn, "minutes", true, true);
                M.SauvegardeCURYLegend(fn, "intensite", true, false);
                M.SauvegardeCUR(fn, 3.0, 1.0, 2.0, 0, 1, 2, 3, 4, true);
                M.SauvegardeCUR(fn, 2.0, 4.0, 1.0, 2.0, 2, 1, 2, 3, 4, true);
                M.SauvegardeCUR(fn, 7.0, true);
                M.SauvegardeCUR(fn, &x, &y, true);
                fixed (byte* tx = new byte[] { (byte)'t', 0 })
                    M.SauvegardeCUR(fn, (sbyte*)tx, 3.0, 1, 2, 3, 4, 5, 0.5, 0.25, true);
                string titre = "", xl = "", yl = "";
                // xc and yc start opposite to the stored values, so the assertion shows the reader
                // overwrote both flags.
                bool xc = false, yc = true;
                Assert.Equal("Titre", M.LectureTITRECUR(fn));
                Assert.True(M.LectureXYLEGENDTITRECUR(fn, ref titre, ref xl, ref yl, &xc, &yc));
                Assert.Equal(("Titre", "minutes", "intensite", true, false), (titre, xl, yl, xc, yc));
                // A path that does not exist is expected to read back as an empty title.
                Assert.Equal("", M.LectureTITRECUR(fn + ".none"));
            });
            // This cross block comes from the call with 3.0, 1.0, 2.0. Its points are the centre
            // (1, 2) moved by half of 3.0 each way: x 1 - 1.5 = -0.5 and 2.5, then the centre,
            // then y 3.5 and 0.5.
            Assert.Equal(new[] { "NEW", "1", "1", "2", "3", "4", "-0.5 2", "2.5 2", "1 2", "1 3.5", "1 0.5" }, Part(lines, 6, 11));
            // With two sizes the half-widths differ: 2.0 moves x by 1, to 0 and 2, and 4.0 moves y
            // by 2, to 4 and 0, around (1, 2).
            Assert.Equal(new[] { "NEW", "2", "1", "2", "3", "4", "0 2", "2 2", "1 2", "1 4", "1 0" }, Part(lines, 17, 11));
            // The lone 7 comes from the single-value call. The vector block follows, with one line
            // per x, y pair.
            Assert.Equal(new[] { "7", "NEW", "2", "0", "0", "0", "255", "0 0", "1.5 2" }, Part(lines, 28, 9));
            // Twenty lines are asked for but nine are expected, so the text block must end the
            // file.
            Assert.Equal(new[] { "NEWTEXT", "6", "1", "2", "3", "4", "5", "0.5 0.25", "t" }, Part(lines, 37, 20));
        }

        [Fact]
        public void CurForceDotToStreamWriterKeepsDotsUnderCommaCulture()
        {
            // Under fr-FR the plain writer and the ForceDot writers go into one file, so commas
            // and dots can be compared side by side.
            string[] lines = Cur("fr-FR", fn =>
            {
                var x = Vector(0.5);
                var y = Vector(1.25);
                var shorter = Vector();
                using (var sw = new StreamWriter(fn))
                {
                    M.SauvegardeCUR(sw, "T");
                    M.SauvegardeForceDotCUR(sw, &x, &y);
                    M.SauvegardeCUR(sw, &x, &y, 0, 1, 2, 3, 4);
                    M.SauvegardeForceDotCUR(sw, 1.0, 0.5, 2.0, 0, 1, 2, 3, 4);
                    M.SauvegardeForceDotCUR(sw, 0.75);
                    // shorter has no entries, so this block is expected to be the header alone,
                    // with no point lines.
                    M.SauvegardeForceDotCUR(sw, &x, &shorter);
                }
                // The StreamWriter has been disposed by now, so its buffered lines are flushed and
                // the file is closed before this path overload appends with true.
                M.SauvegardeForceDotCUR(fn, &x, &y, 3, 9, 9, 9, 9, true);
            });
            Assert.Equal(new[] { "NEWTITRE", "T", "NEW", "2", "0", "0", "0", "255", "0.5 1.25" }, Part(lines, 0, 9));
            // Only the call without ForceDot is expected to write 0,5 and 1,25.
            Assert.Equal(new[] { "NEW", "1", "1", "2", "3", "4", "0,5 1,25" }, Part(lines, 9, 7));
            // Centre (0.5, 2) and size 1.0 give half-steps of 0.5: x 0 and 1, y 2.5 and 1.5. The
            // 0.75 line is the single-value call.
            Assert.Equal(new[] { "0 2", "1 2", "0.5 2", "0.5 2.5", "0.5 1.5", "0.75" }, Part(lines, 22, 6));
            // The header-only block from the empty vector comes first, then the appended block
            // from the path overload. Take asks for 20 lines but only 13 remain.
            Assert.Equal(new[] { "NEW", "2", "0", "0", "0", "255", "NEW", "3", "9", "9", "9", "9", "0.5 1.25" }, Part(lines, 28, 20));
            string[] text = Cur("fr-FR", fn =>
            {
                fixed (byte* tx = new byte[] { (byte)'t', 0 })
                {
                    // false starts the file afresh, then the StreamWriter opened with append true
                    // adds a second block after it.
                    M.SauvegardeForceDotCUR(fn, (sbyte*)tx, 6.5, 1, 2, 3, 4, 5, 0.5, 0.25, false);
                    using (var sw = new StreamWriter(fn, true))
                        M.SauvegardeForceDotCUR(sw, (sbyte*)tx, 7.5, 1, 2, 3, 4, 5, 0.5, 0.25);
                }
            });
            // Each text block is nine lines long, so the second starts at index 9. The test picks
            // the marker, the number line and the point line from each block.
            Assert.Equal(new[] { "NEWTEXT", "6.5", "0.5 0.25", "NEWTEXT", "7.5", "0.5 0.25" }, new[] { text[0], text[1], text[7], text[9], text[10], text[16] });
        }

        [Fact]
        public void RawTypeFromNameAndSizes()
        {
            string dir = Temp("");
            Directory.CreateDirectory(dir);
            // The name carries the sizes 4, 3 and 2, and the file holds 48 bytes, two per cell for
            // 24 cells.
            string fn = Path.Combine(dir, "vol-4-3-2.raw");
            File.WriteAllBytes(fn, new byte[4 * 3 * 2 * 2]);
            string bare = Path.Combine(dir, "vol.raw");
            File.WriteAllBytes(bare, new byte[4]);
            try
            {
                // The expected results equal the byte count over the cell count: 48 / 24 = 2 with
                // 4, 3, 2, and 48 / 48 = 1 with 4, 3, 4. Any zero size, a name without sizes, or a
                // path that does not exist is expected to give 0.
                Assert.Equal(2, M.RawType(fn));
                Assert.Equal(2, M.RawType(fn, 4, 3, 2));
                Assert.Equal(1, M.RawType(fn, 4, 3, 4));
                Assert.Equal(0, M.RawType(fn, 4, 0, 2));
                Assert.Equal(0, M.RawType(fn, 4, 3, 0));
                Assert.Equal(0, M.RawType(fn, 0, 3, 2));
                Assert.Equal(0, M.RawType(bare));
                Assert.Equal(0, M.RawType(Path.Combine(dir, "none-1-1-1.raw")));
            }
            finally
            {
                // The recursive delete removes both written files along with the directory.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void F2UCPlanesToBitmapAndFiles()
        {
            F2UC r = default, g = default, b = default, small = default;
            // Index i maps to pixel (i % 3, i / 3) in the expected colours. Pixel (2, 1) is index
            // 5, so it reads 10 + 5 = 15, 100 + 2 * 5 = 110 and 200 + 3 * 5 = 215.
            Fill(&r, 3, 2, 10, 1);
            Fill(&g, 3, 2, 100, 2);
            Fill(&b, 3, 2, 200, 3);
            Fill(&small, 2, 2, 0, 1);
            Bitmap bmp = M.F2UCToBmp(&r, &g, &b);
            Assert.Equal((3, 2), (bmp.Width, bmp.Height));
            Color c = bmp.GetPixel(2, 1);
            Assert.Equal((15, 110, 215), ((int)c.R, (int)c.G, (int)c.B));
            // A plane of another size makes the bitmap overload return a 1 x 1 bitmap instead of
            // throwing.
            Assert.Equal((1, 1), (M.F2UCToBmp(&r, &small, &b).Width, M.F2UCToBmp(&r, &g, &small).Height));
            string fb = Temp(".bmp"), fp = Temp(".png"), ft = Temp(".tif"), fg = Temp(".bmp");
            try
            {
                Assert.True(M.F2UCToBmp(&r, &g, &b, fb));
                Assert.True(M.F2UCToPng(&r, &g, &b, fp));
                Assert.True(M.F2UCToTif(&r, &g, &b, ft));
                // The single-plane overload writes an 8-bit indexed file, and its pixel (1, 1)
                // reads back as grey 14, index 4 of the red plane.
                Assert.True(M.F2UCToBmp(&r, fg));
                foreach (string f in new[] { fb, fp, ft })
                    using (var back = new Bitmap(f))
                        Assert.Equal(Color.FromArgb(15, 110, 215).ToArgb(), back.GetPixel(2, 1).ToArgb());
                using (var grey = new Bitmap(fg))
                {
                    Assert.Equal(PixelFormat.Format8bppIndexed, grey.PixelFormat);
                    Assert.Equal(Color.FromArgb(14, 14, 14).ToArgb(), grey.GetPixel(1, 1).ToArgb());
                }
                // The target folder does not exist, so the save is expected to return false.
                Assert.False(M.F2UCToBmp(&r, Path.Combine(fg + ".none", "x.bmp")));
            }
            finally
            {
                // File.Delete does not throw for a path that was never written, so cleanup goes
                // through all four names even after an early failure.
                foreach (string f in new[] { fb, fp, ft, fg })
                    File.Delete(f);
            }
        }

        private static Bitmap Indexed(byte[] indices, int w, int h)
        {
            var bmp = new Bitmap(w, h, PixelFormat.Format8bppIndexed);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, bmp.PixelFormat);
            // Each row is taken from offset row * w of indices and written to the row's
            // Stride-aligned start, because an 8-bit row of width 3 is padded to 4 bytes.
            for (int row = 0; row < h; row++)
                System.Runtime.InteropServices.Marshal.Copy(indices, row * w, bd.Scan0 + row * bd.Stride, w);
            bmp.UnlockBits(bd);
            return bmp;
        }

        [Fact]
        public void BitmapToV2UCPlanesAndBack()
        {
            foreach (PixelFormat pf in new[] { PixelFormat.Format24bppRgb, PixelFormat.Format32bppArgb })
            {
                var bmp = new Bitmap(3, 2, pf);
                // Only pixel (2, 1) is set, to R 30, G 60, B 90. The other pixels keep the new
                // bitmap's zero colour.
                bmp.SetPixel(2, 1, Color.FromArgb(255, 30, 60, 90));
                VVUC im = default, ir = default, ig = default, ib = default;
                Assert.True(M.BmpToV2UC(bmp, &im, &ir, &ig, &ib));
                // The grey plane is expected to hold the channel mean, (30 + 60 + 90) / 3 = 60.
                Assert.Equal((30, 60, 90, 60), (*ir.Row(1)->At(2), *ig.Row(1)->At(2), *ib.Row(1)->At(2), *im.Row(1)->At(2)));
                Assert.Equal(bmp.GetPixel(2, 1).ToArgb(), M.V2UCToBmp(&ir, &ig, &ib).GetPixel(2, 1).ToArgb());
            }
            VVUC gm = default, gr = default, gg = default, gb = default, other = default;
            // For an indexed bitmap every plane holds the index itself. Pixel (2, 1) is the sixth
            // byte, 6.
            Assert.True(M.BmpToV2UC(Indexed(new byte[] { 1, 2, 3, 4, 5, 6 }, 3, 2), &gm, &gr, &gg, &gb));
            Assert.Equal((6, 6, 6, 6), (*gm.Row(1)->At(2), *gr.Row(1)->At(2), *gg.Row(1)->At(2), *gb.Row(1)->At(2)));
            Assert.Equal(Color.FromArgb(5, 5, 5).ToArgb(), M.V2UCToBmp(&gm).GetPixel(1, 1).ToArgb());
            M.Resize(&other, 2, 2);
            // other is 2 x 2 against 3 x 2 planes, so a 1-pixel bitmap is expected.
            Assert.Equal(1, M.V2UCToBmp(&gr, &other, &gb).Width);
            string fn = Temp(".bmp");
            try
            {
                // A size mismatch makes the file overload return false without creating the file.
                Assert.False(M.V2UCToBmp(&gr, &gg, &other, fn));
                Assert.False(File.Exists(fn));
                Assert.True(M.V2UCToBmp(&gm, fn));
                using (var back = new Bitmap(fn))
                    Assert.Equal(Color.FromArgb(4, 4, 4).ToArgb(), back.GetPixel(0, 1).ToArgb());
            }
            finally
            {
                File.Delete(fn);
            }
        }

        private static cLUT Table()
        {
            cLUT lut = default;
            for (int i = 0; i < 256; i++)
            {
                // R passes the sample through, G inverts it and B halves it, so each expected
                // colour traces back to one sample: 14 reads as (14, 241, 7).
                lut.R[i] = (byte)i;
                lut.G[i] = (byte)(255 - i);
                lut.B[i] = (byte)(i / 2);
            }
            return lut;
        }

        // Volume 2 x 2 x 2 holding first + voxel index.
        private static void Cube(F3UC* v, int first)
        {
            // Voxel i holds first + i, so each expected output names a voxel directly: 14 with
            // first 10 is voxel 4.
            M.Resize(v, 2, 2, 2);
            for (int i = 0; i < 8; i++)
                *v->At(i) = (byte)(first + i);
        }

        [Fact]
        public void DisplayVolumesThroughLut()
        {
            cLUT lut = Table();
            F3UC vol = default, vr = default, vg = default, vb = default;
            F2UC r = default, g = default, b = default;
            Cube(&vol, 10);
            Cube(&vr, 40);
            Cube(&vg, 80);
            Cube(&vb, 120);
            // The 2.0 factor spreads a 2 x 2 slice over the 4 x 4 output. The corner values 14 and
            // 17 are voxels 4 and 7, the last four voxels of the cube.
            Assert.True(M.F3UCPourAffichage(300, &lut, &vol, &vr, &vg, &vb, &r, &g, &b, 4, 4, 1, 0, 0, 0, 2.0, 1));
            Assert.Equal((4, 4), (r.W, r.H));
            Assert.Equal((14, 255 - 14, 7), (*r.At(0), *g.At(0), *b.At(0)));
            Assert.Equal((17, 255 - 17, 8), (*r.At(15), *g.At(15), *b.At(15)));
            // In mode 310 each channel comes from its own volume through its table entry. Voxel 1
            // gives R 41, G 255 - 81 and B 121 / 2 = 60.
            Assert.True(M.F3UCPourAffichage(310, &lut, &vol, &vr, &vg, &vb, &r, &g, &b, 2, 2, 0, 0, 1, 0, 1.0, 1));
            Assert.Equal((41, 255 - 81, 121 / 2), (*r.At(0), *g.At(0), *b.At(0)));
            // vr holds only 40 to 47, so the second output pixel matches no voxel and comes from
            // table entry 0, which is (0, 255, 0).
            Assert.Equal((0, 255, 0), (*r.At(1), *g.At(1), *b.At(1)));
            // Slices across y and x: (x, z) and (y, z) planes.
            M.F3UCPourAffichage(300, &lut, &vol, &vr, &vg, &vb, &r, &g, &b, 2, 2, 1, 1, 0, 0, 1.0, 1);
            // The values 12, 13, 16 and 17 are voxels 2, 3, 6 and 7. The next slice's 11, 13, 15
            // and 17 are voxels 1, 3, 5 and 7.
            Assert.Equal(new byte[] { 12, 13, 16, 17 }, new[] { *r.At(0), *r.At(1), *r.At(2), *r.At(3) });
            M.F3UCPourAffichage(300, &lut, &vol, &vr, &vg, &vb, &r, &g, &b, 2, 2, 1, 2, 0, 0, 1.0, 1);
            Assert.Equal(new byte[] { 11, 13, 15, 17 }, new[] { *r.At(0), *r.At(1), *r.At(2), *r.At(3) });
            M.F3UCPourAffichage(300, &lut, &vol, &vr, &vg, &vb, &r, &g, &b, 2, 1, 2, 0, 0, 0, 1.0, 1);
            // Position 2 lies past the cube's last index 1, so both samples are expected to be 0.
            Assert.Equal(0, *r.At(0) + *r.At(1));
        }

        [Fact]
        public void DisplayPlaneThroughLutWithStep()
        {
            cLUT lut = Table();
            F2UC im = default, r = default, g = default, b = default;
            Fill(&im, 3, 3, 20, 1);
            // Step 2 takes one source sample for each 2 x 2 block of output.
            Assert.True(M.F2UCPourAffichage(&im, &r, &g, &b, 4, 4, &lut, 1, 0, 1.0, 2));
            Assert.Equal((4, 4), (g.W, g.H));
            // One sample per 2 x 2 block: (1, 0) for the first block, (3, 0) is outside.
            Assert.Equal(new byte[] { 21, 21, 0, 0, 21, 21, 0, 0, 27, 27, 0, 0 }, new[] { *r.At(0), *r.At(1), *r.At(2), *r.At(3), *r.At(4), *r.At(5), *r.At(6), *r.At(7), *r.At(8), *r.At(9), *r.At(10), *r.At(11) });
            // G inverts 21 and B halves it to 10.
            Assert.Equal((255 - 21, 10), (*g.At(0), *b.At(0)));
        }

        [Fact]
        public void ConvertersStretchToBytes()
        {
            F2I i2 = default;
            F2F f2 = default;
            F2UC out2 = default;
            M.Resize(&i2, 2, 2);
            M.Resize(&f2, 2, 2);
            M.Resize(&out2, 2, 2);
            // The minimum -10 and maximum 30 span 40, and the expected bytes follow (v + 10) * 255
            // / 40, truncated. So 0 gives 63.75, read as 63, and 10 gives 127.5, read as 127.
            int[] values = { -10, 0, 10, 30 };
            for (int i = 0; i < 4; i++)
            {
                *i2.At(i) = values[i];
                *f2.At(i) = values[i] / 4f;
            }
            // The float plane holds the same values divided by 4, which keeps the ratios, so both
            // converters expect the same bytes.
            M.F2ItoF2UC(&i2, &out2);
            Assert.Equal(new byte[] { 0, 63, 127, 255 }, new[] { *out2.At(0), *out2.At(1), *out2.At(2), *out2.At(3) });
            M.F2FtoF2UC(&f2, &out2);
            Assert.Equal(new byte[] { 0, 63, 127, 255 }, new[] { *out2.At(0), *out2.At(1), *out2.At(2), *out2.At(3) });
            F3I i3 = default;
            F3F f3 = default;
            F3UC out3 = default;
            M.Resize(&i3, 1, 1, 2);
            M.Resize(&f3, 2, 1, 1);
            *i3.At(0) = 5;
            *i3.At(1) = 7;
            *f3.At(0) = *f3.At(1) = 3.5f;
            // out3 was never resized, so the expected sizes show the converter sizing its output
            // from the input.
            M.F3ItoF3UC(&i3, &out3);
            Assert.Equal((1, 1, 2, 0, 255), (out3.W, out3.H, out3.Z, *out3.At(0), *out3.At(1)));
            M.F3FtoF3UC(&f3, &out3);
            // Both floats equal 3.5, a zero range, and the expected bytes are 0 rather than an
            // error.
            Assert.Equal((2, 1, 1, 0, 0), (out3.W, out3.H, out3.Z, *out3.At(0), *out3.At(1)));
        }

        [Fact]
        public void VectorsResizeKeepAndFill()
        {
            var vi = new P001::std.VectorInt();
            var vu = new P001::std.VectorUC();
            var vd = new P001::std.VectorDouble();
            M.Resize(&vi, 2);
            vi._Myfirst[1] = 7;
            M.Resize(&vi, 4);
            // Growing from 2 to 4 keeps 7 at index 1 and zeroes the new cells.
            Assert.Equal((4L, 0, 7, 0, 0), (vi._Mylast - vi._Myfirst, vi._Myfirst[0], vi._Myfirst[1], vi._Myfirst[2], vi._Myfirst[3]));
            M.Resize(&vu, 3);
            *vu.At(2) = 9;
            // Shrinking to 1 and growing back to 3 is expected to leave index 2 at zero, not to
            // bring back the 9.
            M.Resize(&vu, 1);
            M.Resize(&vu, 3);
            Assert.Equal((3UL, 0, 0), (vu.Size(), *vu.At(1), *vu.At(2)));
            M.Resize(&vd, 1);
            *vd.At(0) = 1.5;
            M.Resize(&vd, 2);
            Assert.Equal((2UL, 1.5, 0.0), (vd.Size(), *vd.At(0), *vd.At(1)));
        }
    }
}
