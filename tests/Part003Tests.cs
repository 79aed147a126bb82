/*
 * Exercises the library's image planes, volumes, bitmaps, raw files and curve files through
 * unmanaged pointers. Small helpers build flat F2UC/F3UC buffers or nested std.vector planes and
 * volumes from literal values, and each test passes their addresses into the library. The tests
 * then compare the output bytes, pixels or file lines with values worked out by hand. Temporary
 * files and directories get GUID-based names under the temp path, and each test deletes what it
 * creates. Every helper that fills Data resizes first, because the copy writes straight into the
 * buffer that the resize allocated.
 */
extern alias P003;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Xunit;
using M = P003::Module1;
using R = P003::Resize.Module1;
using F2UC = P003::F2UC;
using F2I = P003::F2I;
using F2F = P003::F2F;
using F2D = P003::F2D;
using F2CX = P003::F2CX;
using F3UC = P003::F3UC;
using F3I = P003::F3I;
using F3D = P003::F3D;
using F3CX = P003::F3CX;
using CompX = P003::CompX;
using cLUT = P003::cLUT;
using Methode = P003::Methode;
using DoubleVector = P003::std.vector<double>;
using BytePlane = P003::std.vector<P003::std.vector<byte>>;
using DoublePlane = P003::std.vector<P003::std.vector<double>>;
using ByteVolume = P003::std.vector<P003::std.vector<P003::std.vector<byte>>>;
using UIntVolume = P003::std.vector<P003::std.vector<P003::std.vector<uint>>>;
using DoubleVolume = P003::std.vector<P003::std.vector<P003::std.vector<double>>>;

namespace Tests.Part003
{
    /// <summary>
    /// Declared unsafe because every library call takes raw pointers, mostly to stack locals, which
    /// stay valid only for the test method that declares them.
    /// </summary>
    public unsafe class Part003Tests
    {
        /// <summary>
        /// The end string is appended raw, so ".bmp" gives a file path while "" gives a bare name
        /// that callers turn into a directory.
        /// </summary>
        static string Temp(string end) => Path.Combine(Path.GetTempPath(), "p003" + Guid.NewGuid().ToString("N") + end);

        /// <summary>
        /// Builds a w by h byte plane. The values are copied in order from index 0, so v lists row
        /// 0 first and should hold no more than w*h bytes.
        /// </summary>
        static F2UC Plane(int w, int h, params byte[] v)
        {
            F2UC p = default;
            M.Resize(&p, w, h);
            Marshal.Copy(v, 0, (IntPtr)p.Data, v.Length);
            return p;
        }

        static F3UC Volume(int w, int h, int z, params byte[] v)
        {
            F3UC p = default;
            M.Resize(&p, w, h, z);
            Marshal.Copy(v, 0, (IntPtr)p.Data, v.Length);
            return p;
        }

        /// <summary>
        /// Reads back W*H bytes so that a plane can be compared with a literal array in one assert.
        /// </summary>
        static byte[] Bytes(F2UC p)
        {
            var b = new byte[p.W * p.H];
            Marshal.Copy((IntPtr)p.Data, b, 0, b.Length);
            return b;
        }

        /// <summary>
        /// Locks the whole bitmap in format pf and returns the first n bytes at Scan0. For n within
        /// one stride these are row 0's pixels, stored blue, green, red for 24bpp, which is why the
        /// expectations below look reversed.
        /// </summary>
        static byte[] Row0(Bitmap b, PixelFormat pf, int n)
        {
            var d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, pf);
            var r = new byte[n];
            Marshal.Copy(d.Scan0, r, 0, n);
            b.UnlockBits(d);
            return r;
        }

        /// <summary>
        /// The file is deleted after reading, so later appending writes to the same name start from
        /// an empty file.
        /// </summary>
        static string[] Lines(string fn)
        {
            string[] l = File.ReadAllLines(fn);
            File.Delete(fn);
            return l;
        }

        /// <summary>
        /// Value i goes to row i / w and column i % w. For example, with w=2, i=3 lands at row 1,
        /// column 1.
        /// </summary>
        static BytePlane VPlane(int w, int h, params byte[] v)
        {
            BytePlane p = default;
            M.Resize(&p, w, h);
            for (int i = 0; i < v.Length; i++) *M.Cell(M.Row(&p, (ulong)(i / w)), (ulong)(i % w)) = v[i];
            return p;
        }

        static DoubleVector Vec(params double[] v)
        {
            DoubleVector d = default;
            d.resize((ulong)v.Length);
            for (int i = 0; i < v.Length; i++) *d.at((ulong)i) = v[i];
            return d;
        }

        // a 2x2x2 volume of the values f(z, y, x)
        static void Vol<T>(P003::std.vector<P003::std.vector<P003::std.vector<T>>>* v, Func<int, int, int, T> f) where T : unmanaged
        {
            // Two planes come first, and each one is sized to 2x2 before its cells are written.
            v->resize(2);
            for (int z = 0; z < 2; z++)
            {
                M.Resize(M.Plane(v, (ulong)z), 2, 2);
                for (int y = 0; y < 2; y++)
                    for (int x = 0; x < 2; x++) *M.Cell(M.Row(M.Plane(v, (ulong)z), (ulong)y), (ulong)x) = f(z, y, x);
            }
        }

        // Job 1
        [Fact]
        public void PlanesToBitmapBmpPngTif()
        {
            // Three 2x1 channel planes with distinct values, so every byte in the bitmap can be
            // traced to one plane and pixel.
            F2UC r = Plane(2, 1, 10, 20), g = Plane(2, 1, 30, 40), b = Plane(2, 1, 50, 60);
            Bitmap rgb = M.F2UCToBmp(&r, &g, &b);
            Assert.Equal(new Size(2, 1), rgb.Size);
            // Pixel 0 reads 50,30,10 and pixel 1 reads 60,40,20: the blue plane comes first in
            // memory.
            Assert.Equal(new byte[] { 50, 30, 10, 60, 40, 20 }, Row0(rgb, PixelFormat.Format24bppRgb, 6));
            Bitmap grey = M.F2UCToBmp(&g);
            Assert.Equal(PixelFormat.Format8bppIndexed, grey.PixelFormat);
            // Entry 77 holding grey 77 checks that the single-plane bitmap's palette maps an index
            // to equal channels.
            Assert.Equal(Color.FromArgb(255, 77, 77, 77), grey.Palette.Entries[77]);
            Assert.Equal(new byte[] { 30, 40 }, Row0(grey, PixelFormat.Format8bppIndexed, 2));
            // The "g.bmp" case selects the single-plane save of g rather than another three-plane
            // format.
            foreach (string ext in new[] { ".bmp", ".png", ".tif", "g.bmp" })
            {
                string fn = Temp(ext);
                bool ok = ext == ".bmp" ? M.F2UCToBmp(&r, &g, &b, fn) : ext == ".png" ? M.F2UCToPng(&r, &g, &b, fn) : ext == ".tif" ? M.F2UCToTif(&r, &g, &b, fn) : M.F2UCToBmp(&g, fn);
                Assert.True(ok);
                using (var back = new Bitmap(fn))
                {
                    Assert.Equal(new Size(2, 1), back.Size);
                    // Pixel (1,0) reads red 20 from r for the three-plane files. The grey file
                    // holds g's 40 in every channel.
                    Assert.Equal(ext == "g.bmp" ? 40 : 20, back.GetPixel(1, 0).R);
                }
                File.Delete(fn);
            }
        }

        // Job 2
        [Fact]
        public void ComposePlanesOverBitmap()
        {
            F2UC r = Plane(1, 1, 255), g = Plane(1, 1, 0), b = Plane(1, 1, 100);
            var bmp = new Bitmap(1, 1, PixelFormat.Format24bppRgb);
            bmp.SetPixel(0, 0, Color.FromArgb(0, 100, 200));
            Bitmap c = M.F2UCToBmpWithCompose(bmp, &r, &g, &b, 51);
            // Each channel is expected to be (51*plane + 204*bitmap)/255, with 204 = 255-51. Blue
            // is (5100+40800)/255 = 180, green is 20400/255 = 80 and red is 51, listed in stored
            // BGR order.
            Assert.Equal(new byte[] { (51 * 100 + 204 * 200) / 255, (204 * 100) / 255, 51 * 255 / 255 }, Row0(c, PixelFormat.Format24bppRgb, 3));
        }

        // Job 3
        [Fact]
        public void DisplayVolumeSlicesAndPlanesThroughColourTables()
        {
            // id maps each index to itself, so outputs drawn through it equal the source values.
            // rainbow and heat are filled one entry per loop pass.
            cLUT id = default, rainbow = default, heat = default;
            for (int i = 0; i < 256; i++)
            {
                id.R[i] = id.G[i] = id.B[i] = (byte)i;
                // The table's channel buffers plus i point at entry i, which the colour function
                // fills.
                Assert.True(M.RainbowColor(&rainbow, i, rainbow.R + i, rainbow.G + i, rainbow.B + i));
                Assert.True(M.HeatColor(&heat, i, heat.R + i, heat.G + i, heat.B + i));
            }
            // Values 0..7 are laid out with x fastest, so a voxel holds 4z+2y+x. Every expected
            // slice below follows from that.
            F3UC vol = Volume(2, 2, 2, 0, 1, 2, 3, 4, 5, 6, 7), red = Volume(1, 1, 1, 9), green = Volume(1, 1, 1, 8), blue = Volume(1, 1, 1, 7);
            F2UC r = default, g = default, b = default;
            Assert.True(M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 1, 0, 0, 0, 1.0, 1));
            // The z=1 plane is 4,5,6,7.
            Assert.Equal(new byte[] { 4, 5, 6, 7 }, Bytes(r));
            Assert.Equal(new byte[] { 4, 5, 6, 7 }, Bytes(b));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 1, 1, 0, 0, 1.0, 1);
            // Changing the orientation argument to 1 gives 2,3,6,7, the y=1 cells across both z.
            Assert.Equal(new byte[] { 2, 3, 6, 7 }, Bytes(g));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 1, 2, 0, 0, 1.0, 1);
            // Orientation 2 gives 1,3,5,7, the x=1 cells.
            Assert.Equal(new byte[] { 1, 3, 5, 7 }, Bytes(g));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 4, 2, 0, 0, 0, 0, 2.0, 1);
            // With zoom 2.0 into a 4x2 output, each source pixel of plane 0 spans two columns, and
            // both output rows repeat source row 0.
            Assert.Equal(new byte[] { 0, 0, 1, 1, 0, 0, 1, 1 }, Bytes(r));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 1, 0, 1, 0, 1.0, 1);
            // An offset of 1 shifts the slice left by one: the cells 5 and 7 move to column 0, and
            // columns that fall outside the source come out 0.
            Assert.Equal(new byte[] { 5, 0, 7, 0 }, Bytes(r));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 1, 0, 0, 0, 1.0, 2);
            // With a step of 2, the value at (0,0) of the z=1 plane fills all four outputs.
            Assert.Equal(new byte[] { 4, 4, 4, 4 }, Bytes(r));
            M.F3UCPourAffichage(300, &id, &vol, null, null, null, &r, &g, &b, 2, 2, 5, 0, 0, 0, 1.0, 1);
            // Slice 5 lies past the two planes, and the outputs are all zero.
            Assert.Equal(new byte[4], Bytes(r));
            Assert.True(M.F3UCPourAffichage(310, &heat, null, &red, &green, &blue, &r, &g, &b, 1, 1, 0, 0, 0, 0, 1.0, 1));
            // In mode 310 each output channel looks up its own volume's value in the matching
            // table channel, giving heat.R[9], heat.G[8] and heat.B[7].
            Assert.Equal(new[] { heat.R[9], heat.G[8], heat.B[7] }, new[] { r.Data[0], g.Data[0], b.Data[0] });
            F2UC im = Plane(2, 1, 0, 255);
            Assert.True(M.F2UCPourAffichage(&im, &r, &g, &b, 2, 1, &rainbow, 0, 0, 1.0, 1));
            Assert.Equal(new byte[] { rainbow.R[0], rainbow.R[255] }, Bytes(r));
            Assert.Equal(new byte[] { rainbow.B[0], rainbow.B[255] }, Bytes(b));
            // Pins the rainbow end points, so the two previous asserts compare against known
            // entries.
            Assert.Equal(new byte[] { 0, 0, 153, 0 }, new[] { rainbow.R[0], rainbow.G[0], rainbow.B[0], rainbow.B[255] });
        }

        // Job 4
        [Fact]
        public void LoadAndSaveRawImages()
        {
            string dir = Temp("");
            Directory.CreateDirectory(dir);
            F2UC uc = Plane(3, 2, 1, 2, 3, 4, 5, 6), uc2 = default;
            // The sizes are encoded in the file name, and the load takes W and H from it, as the
            // next assert checks.
            Assert.True(M.SaveF2UC(&uc, Path.Combine(dir, "uc-3-2-1.raw")));
            Assert.True(M.LoadF2UC(Path.Combine(dir, "uc-3-2-1.raw"), &uc2));
            Assert.Equal((3, 2), (uc2.W, uc2.H));
            Assert.Equal(Bytes(uc), Bytes(uc2));
            F2I i1 = default, i2 = default;
            M.Resize(&i1, 2, 1);
            i1.Data[1] = -7;
            Assert.True(M.SaveF2I(&i1, Path.Combine(dir, "i-2-1-1.raw")) && M.LoadF2I(Path.Combine(dir, "i-2-1-1.raw"), &i2));
            Assert.Equal(-7, i2.Data[1]);
            F2F f1 = default, f2 = default;
            M.Resize(&f1, 1, 2);
            f1.Data[1] = 2.5f;
            Assert.True(M.SaveF2F(&f1, Path.Combine(dir, "f-1-2-1.raw")) && M.LoadF2F(Path.Combine(dir, "f-1-2-1.raw"), &f2));
            Assert.Equal(2.5f, f2.Data[1]);
            F2D d1 = default, d2 = default;
            M.Resize(&d1, 1, 1);
            d1.Data[0] = 1e-3;
            Assert.True(M.SaveF2D(&d1, Path.Combine(dir, "d-1-1-1.raw")) && M.LoadF2D(Path.Combine(dir, "d-1-1-1.raw"), &d2));
            Assert.Equal(1e-3, d2.Data[0]);
            var six = new List<byte>();
            // Six doubles of 1.5 make 48 bytes, matching the 1x2x3 in the name. Data[5] is the
            // last element.
            for (int i = 0; i < 6; i++) six.AddRange(BitConverter.GetBytes(1.5));
            File.WriteAllBytes(Path.Combine(dir, "v-1-2-3.raw"), six.ToArray());
            F3D v = default;
            Assert.True(M.LoadF3D(Path.Combine(dir, "v-1-2-3.raw"), &v));
            Assert.Equal((1, 2, 3, 1.5), (v.W, v.H, v.Z, v.Data[5]));
            // 16 zero bytes for the single element named 1-1-1. The same file is loaded both as a
            // plane and as a volume.
            File.WriteAllBytes(Path.Combine(dir, "cx-1-1-1.raw"), new byte[16]);
            F2CX cx = default;
            F3CX cx3 = default;
            Assert.True(M.LoadF2CX(Path.Combine(dir, "cx-1-1-1.raw"), &cx) && M.LoadF3CX(Path.Combine(dir, "cx-1-1-1.raw"), &cx3));
            Assert.Equal((1, 1, 1), (cx3.W, cx3.H, cx3.Z));
            string bmp = Path.Combine(dir, "rgb.bmp");
            // The same plane serves as red, green and blue, so pixel (2,1) is 6 in every channel.
            Assert.True(M.SaveRGBF2UC(&uc, &uc, &uc, bmp));
            using (var back = new Bitmap(bmp)) Assert.Equal(6, back.GetPixel(2, 1).G);
            Directory.Delete(dir, true);
        }

        // Job 5
        [Fact]
        public void GreyLevelAtAPoint()
        {
            // Rows are [10,20] and [30,40]. The first coordinate selects the row and the second
            // the column.
            BytePlane p = VPlane(2, 2, 10, 20, 30, 40);
            // Rounding (0.4, 0.6) to (0, 1) lands on 20. Bilinear sampling at the centre gives the
            // mean, 25.
            Assert.Equal(20, M.NiveauDeGris(&p, 0.4, 0.6, Methode.ppv, 7));
            Assert.Equal(25, M.NiveauDeGris(&p, 0.5, 0.5, Methode.bilineaire, 7));
            // -0.1 and 1.1 both fall outside the 0..1 index range, so the supplied fallback 7 is
            // returned.
            Assert.Equal(7, M.NiveauDeGris(&p, -0.1, 0.5, Methode.bilineaire, 7));
            Assert.Equal(7, M.NiveauDeGris(&p, 0.5, 1.1, Methode.bilineaire, 7));
            DoublePlane dp = default;
            M.Resize(&dp, 2, 1);
            *M.Cell(M.Row(&dp, 0), 1) = 1.0;
            // Row 0 holds [0, 1.0], so column 0.25 interpolates to 0.25.
            Assert.Equal(0.25, M.NiveauDeGris(&dp, 0, 0.25, Methode.bilineaire, -1.0));
            ByteVolume bv = default;
            DoubleVolume dv = default;
            UIntVolume uv = default;
            Vol(&bv, (z, y, x) => (byte)(8 * z + 4 * y + 2 * x));
            Vol(&dv, (z, y, x) => 8.0 * z + 4 * y + 2 * x);
            Vol(&uv, (z, y, x) => (uint)(8 * z + 4 * y + 2 * x));
            // The expectations fit coordinates read as (z, y, x) with value 8z+4y+2x. For XY, y
            // and x are interpolated (2+1 = 3) and z=0.5 is taken as plane 0.
            Assert.Equal(3, M.NiveauDeGris(&bv, 0.5, 0.5, 0.5, Methode.bilineaire, "XY", 99));
            // YZ at z=0.5, y=0.5 gives 4+2 = 6. XZ at z=0.5, x=0.5 gives 4+1 = 5.
            Assert.Equal(6.0, M.NiveauDeGris(&dv, 0.5, 0.5, 0, Methode.bilineaire, "YZ", 99.0));
            Assert.Equal(5u, M.NiveauDeGris(&uv, 0.5, 0, 0.5, Methode.bilineaire, "XZ", 99u));
            // Nearest neighbour rounds 0.6 to 1 on each axis: 8+4+2 = 14. In the next assert,
            // z=1.5 is outside and yields the fallback.
            Assert.Equal(14, M.NiveauDeGris(&bv, 0.6, 0.6, 0.6, Methode.ppv, "XY", 99));
            Assert.Equal(99u, M.NiveauDeGris(&uv, 1.5, 0, 0, Methode.ppv, "XY", 99u));
            float* coeff = stackalloc float[32];
            // Four rows of eight floats, where each value equals its column index, so
            // interpolation along a row returns the column coordinate: 3.25.
            for (int i = 0; i < 32; i++) coeff[i] = i % 8;
            Assert.Equal(3.25f, M.NiveauDeGris(coeff, 8, 4, 1.5, 3.25, -1f), 4);
            Assert.Equal(1 / 3.0, M.NiveauDeGris(coeff, 8, 4, 0, 0, -1f), 5);
            // Row 3.5 lies past the last row index 3, so the fallback -1 is returned.
            Assert.Equal(-1f, M.NiveauDeGris(coeff, 8, 4, 3.5, 3.25, -1f));
        }
        // Job 6
        [Fact]
        public void ImageMaths()
        {
            F2D d = default;
            M.Resize(&d, 2, 2);
            for (int i = 0; i < 4; i++) d.Data[i] = new[] { 1.0, 2, 3, 6 }[i];
            Assert.True(M.CorrMoy(&d));
            // The mean 3 is subtracted in place: 1,2,3,6 become -2,-1,0,3.
            Assert.Equal(new[] { -2.0, -1, 0, 3 }, new[] { d.Data[0], d.Data[1], d.Data[2], d.Data[3] });
            // The output volume is allocated at twice the width and height with no values, so
            // every byte asserted is written by the scaling.
            F3UC vin = Volume(2, 1, 1, 5, 9), vout = Volume(4, 2, 1);
            Assert.True(M.MiseAEchelle(&vin, &vout));
            // Each input pixel fills a 2x2 block: 5,5,9,9 on both rows.
            Assert.Equal(new byte[] { 5, 5, 9, 9, 5, 5, 9, 9 }, new[] { vout.Data[0], vout.Data[1], vout.Data[2], vout.Data[3], vout.Data[4], vout.Data[5], vout.Data[6], vout.Data[7] });
            F2UC a = Plane(1, 1, 1), b = Plane(1, 1, 2), c = Plane(1, 1, 3), e = Plane(1, 1, 4), duo = Plane(2, 1, 0, 0), quatro = Plane(2, 2, 0, 0, 0, 0);
            // Duo puts its two inputs side by side. Quatro fills the output's top row with the
            // first two inputs and its bottom row with the last two.
            Assert.True(M.Duo(&a, &b, &duo));
            Assert.Equal(new byte[] { 1, 2 }, Bytes(duo));
            Assert.True(M.Quatro(&a, &b, &c, &e, &quatro));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, Bytes(quatro));
            F2UC wide = Plane(2, 1, 5, 6), trio = Plane(3, 1, 0, 0, 0), six = Plane(3, 2, 0, 0, 0, 0, 0, 0);
            Assert.True(M.Duo(&wide, &c, &trio));
            Assert.Equal(new byte[] { 5, 6, 3 }, Bytes(trio));
            // Into a 3x2 output, row 0 is wide then a (5,6,1) and row 1 is b then wide (2,5,6).
            Assert.True(M.Quatro(&wide, &a, &b, &wide, &six));
            Assert.Equal(new byte[] { 5, 6, 1, 2, 5, 6 }, Bytes(six));
            F2UC big = Plane(4, 4, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15), small = Plane(2, 2, 0, 0, 0, 0);
            // A 4-wide window sampled into 2x2 takes every second pixel of rows 0 and 2: 0,2,8,10.
            Assert.True(M.Extract(&big, &small, 0, 0, 4, 0, 0, 4, 4, 4));
            Assert.Equal(new byte[] { 0, 2, 8, 10 }, Bytes(small));
            // A window starting at (2,2) runs off the 4x4 source. Only the 10 at (2,2) is inside,
            // and the other outputs are 0.
            M.Extract(&big, &small, 2, 2, 6, 2, 2, 6, 6, 6);
            Assert.Equal(new byte[] { 10, 0, 0, 0 }, Bytes(small));
            int xf, yf;
            Assert.True(M.ParalaxeXY(5, 4, &xf, &yf, 10, 10, 0, 10, 0, 10, 0, 10, 0, 10));
            Assert.Equal((5, 4), (xf, yf));
            // When the first range collapses to 3..3, xf becomes 3.
            M.ParalaxeXY(5, 4, &xf, &yf, 10, 10, 3, 3, 3, 3, 0, 10, 0, 10);
            Assert.Equal(3, xf);
            F2UC n = Plane(3, 1, 10, 20, 30), nr = Plane(3, 1, 0, 0, 0);
            Assert.True(M.MinMaxNormalisation(&n, &nr, 3));
            // Min 10 and max 30 stretch to 0..255. The middle value gives (20-10)*255/20 = 127.5,
            // stored as 127.
            Assert.Equal(new byte[] { 0, 127, 255 }, Bytes(nr));
            Assert.True(M.MinMaxNormalisation(&n, &nr, 6, 1));
            Assert.Equal(new byte[3], Bytes(nr));
            Assert.Equal(100.0, M.LIPScale(100, 1), 9);
            // Expected LIPAdd(a,b) = a+b-ab/255, so 200-10000/255.
            Assert.Equal(200 - 100 * 100 / 255.0, M.LIPAdd(100, 100), 9);
            // A difference below zero gives 0. LIPSub(150,100) gives 255*50/(255-100).
            Assert.Equal(0.0, M.LIPSub(50, 100));
            Assert.Equal(255 * 50 / 155.0, M.LIPSub(150, 100), 9);
            byte l, ir, ig, ib;
            double fr, fg, fb;
            Assert.True(M.RGBNVGConvert(100, 150, 200, &l, &fr, &fg, &fb));
            // The first output is the channel mean, (100+150+200)/3 = 150. Converting back loses
            // up to one step to rounding.
            Assert.Equal(150, l);
            M.NVGRGBConvert(l, fr, fg, fb, &ir, &ig, &ib);
            Assert.InRange(ir, 99, 100);
            Assert.InRange(ib, 199, 200);
            M.RGBNVGConvert(0, 0, 0, &l, &fr, &fg, &fb);
            // Black gives a level of 0 and a ratio of 1.0, so the conversion has no zero division
            // on this input.
            Assert.Equal((0, 1.0), (l, fr));
            BytePlane p = VPlane(2, 1, 10, 30);
            Assert.Equal(20.0, M.Mean(&p));
            ByteVolume v = default;
            Vol(&v, (z, y, x) => (byte)(8 * z + 4 * y + 2 * x));
            // Values are 8z+4y+2x. Fixing "i"=1 (x=1) gives 2+4+2 = 8, fixing "j"=1 (y=1) gives
            // 4+4+1 = 9, and fixing "k"=1 (z=1) gives 8+2+1 = 11.
            Assert.Equal(8.0, M.Mean(&v, "i", 1));
            Assert.Equal(9.0, M.Mean(&v, "j", 1));
            Assert.Equal(11.0, M.Mean(&v, "k", 1));
            // Null pointers work here, so the code returned depends only on the pointer's type.
            Assert.Equal((200, 304, 103), (M.GetFormat(&a), M.GetFormat((F3CX*)null), M.GetFormat((P003::F1D*)null)));
            string fn = Temp(".txt");
            File.WriteAllText(fn, "x");
            Assert.True(M.FileIsAccessible(fn));
            File.Delete(fn);
            // Once the file is deleted, the same check returns false.
            Assert.False(M.FileIsAccessible(fn));
        }

        // Job 7
        [Fact]
        public void VectorPlanesBitmapsArraysAndRaw()
        {
            var bmp = new Bitmap(2, 1, PixelFormat.Format24bppRgb);
            bmp.SetPixel(0, 0, Color.FromArgb(30, 20, 10));
            bmp.SetPixel(1, 0, Color.FromArgb(90, 60, 30));
            BytePlane im = default, r = default, g = default, b = default;
            Assert.True(M.BmpToV2UC(bmp, &im, &r, &g, &b));
            Assert.Equal((2, 1), (M.GetW(&r), M.GetH(&r)));
            // The grey plane im is the channel mean: (30+20+10)/3 = 20 and (90+60+30)/3 = 60.
            Assert.Equal(new byte[] { 30, 20, 10, 20, 60 }, new[] { *M.Cell(M.Row(&r, 0), 0), *M.Cell(M.Row(&g, 0), 0), *M.Cell(M.Row(&b, 0), 0), *M.Cell(M.Row(&im, 0), 0), *M.Cell(M.Row(&im, 0), 1) });
            Bitmap back = M.V2UCToBmp(&r, &g, &b);
            Assert.Equal(Color.FromArgb(90, 60, 30).ToArgb(), back.GetPixel(1, 0).ToArgb());
            Assert.Equal(20, M.V2UCToBmp(&im).GetPixel(0, 0).G);
            string fn = Temp(".bmp");
            Assert.True(M.V2UCToBmp(&im, fn));
            using (var saved = new Bitmap(fn)) Assert.Equal(60, saved.GetPixel(1, 0).B);
            // Saving the three-plane image to the same path replaces the grey file written just
            // before.
            Assert.True(M.V2UCToBmp(&r, &g, &b, fn));
            using (var saved = new Bitmap(fn)) Assert.Equal(90, saved.GetPixel(1, 0).R);
            File.Delete(fn);
            DoubleVector d = Vec(1.5, -2), empty = default;
            Assert.Equal(new[] { 1.5, -2 }, M.ToCLIArray(&d));
            Assert.Equal(new List<double> { 1.5, -2 }, M.ToList(&d));
            // Empty vectors convert to empty results rather than failing.
            Assert.Empty(M.ToCLIArray(&empty));
            Assert.Empty(M.ToList(&empty));
            UIntVolume uv = default;
            // Values 4z+2y+x run 0..7 in storage order.
            Vol(&uv, (z, y, x) => (uint)(4 * z + 2 * y + x));
            string dir = Temp("");
            Directory.CreateDirectory(dir);
            // The sizes are appended to the given name, so "vol.raw" is saved as "vol-2-2-2.raw".
            Assert.True(M.V3UIToRaw(&uv, Path.Combine(dir, "vol.raw"), true));
            byte[] raw = File.ReadAllBytes(Path.Combine(dir, "vol-2-2-2.raw"));
            // Eight uints make 32 bytes, and the last one, 7, sits at offset 28.
            Assert.Equal((32, 7u), (raw.Length, BitConverter.ToUInt32(raw, 28)));
            Directory.Delete(dir, true);
        }

        // Job 8
        [Fact]
        public void CurveFilesWriteAndRead()
        {
            string fn = Temp(".cur");
            DoubleVector min = Vec(1.5, 2), inten = Vec(10, 20.25), one = Vec(1);
            // The first write passes false, and every later write passes true and appends.
            M.SauvegardeCUR(fn, &min, &inten, false);
            M.SauvegardeForceDotCUR(fn, &min, &inten, 3, 1, 2, 3, 4, true);
            M.SauvegardeCUR(fn, &min, &one, 3, 1, 2, 3, 4, true);
            fixed (sbyte* t = new sbyte[] { 84, 0 }, x = new sbyte[] { 88, 0 }, y = new sbyte[] { 89, 0 })
            {
                M.SauvegardeCUR(fn, t, true);
                M.SauvegardeCURXLegend(fn, x, true, true);
                M.SauvegardeCURYLegend(fn, y, true, false);
            }
            using (var sw = new StreamWriter(fn, true)) M.SauvegardeForceDotCUR(sw, 4, 1.5, 2.5, 0, 9, 9, 9, 9);
            string titre = "", xl = "", yl = "";
            bool xc = false, yc = true;
            Assert.Equal("T", M.LectureTITRECUR(fn));
            Assert.True(M.LectureXYLEGENDTITRECUR(fn, ref titre, ref xl, ref yl, &xc, &yc));
            Assert.Equal(("T", "X", "Y", true, false), (titre, xl, yl, xc, yc));
            string[] l = Lines(fn);
            // The first record is written with the current culture's number format, so the
            // expectation is built with ToString, after a header of 2,0,0,0,255.
            Assert.Equal(new[] { "NEW", "2", "0", "0", "0", "255", (1.5).ToString() + " " + (10.0).ToString() }, l.Take(7));
            // The ForceDot record writes '.' whatever the culture.
            Assert.Equal(new[] { "NEW", "3", "1", "2", "3", "4", "1.5 10", "2 20.25", "NEW" }, l.Skip(8).Take(9));
            // The X legend, written with its flag set, is tagged CENTER. The Y legend is not.
            Assert.Equal(new[] { "NEWTITRE", "T", "NEWLEGENDXCENTER", "X", "NEWLEGENDY", "Y", "NEW", "1" }, l.Skip(22).Take(8));
            // This record draws five points around the centre (1.5, 2.5) with size 4, half-width
            // 2: left, right, centre, top and bottom.
            Assert.Equal(new[] { "-0.5 2.5", "3.5 2.5", "1.5 2.5", "1.5 4.5", "1.5 0.5" }, l.Skip(34));
            M.SauvegardeARW(fn, &min, &inten);
            // The ARW format writes one "x;y" line per point.
            Assert.Equal(new[] { (1.5).ToString() + ";" + (10.0).ToString(), (2.0).ToString() + ";" + (20.25).ToString() }, Lines(fn));
            // A file without a title record reads back as an empty title.
            Assert.Equal("", M.LectureTITRECUR(fn));
            var cu = System.Globalization.CultureInfo.CurrentCulture;
            // Under fr-FR the default decimal separator is a comma. The ForceDot calls must still
            // write "7.5" and "8.5".
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                fixed (sbyte* t = new sbyte[] { 84, 0 })
                {
                    M.SauvegardeForceDotCUR(fn, t, 7.5, 1, 2, 3, 4, 0, 1.5, 2.5, false);
                    using (var sw = new StreamWriter(fn, true)) M.SauvegardeForceDotCUR(sw, t, 8.5, 1, 2, 3, 4, 0, 1.5, 2.5);
                }
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = cu; }
            l = Lines(fn);
            Assert.Equal(("7.5", "1.5 2.5", "8.5"), (l[1], l[7], l[10]));
        }

        // Job 9
        [Fact]
        public void ResizeNamespaceListsXmlAndRaw()
        {
            var list = new List<List<List<byte>>>();
            // Cells are indexed [z][y][x], so [0][1][2] is the last cell of the 3x2x1 volume.
            // Saved, it lands at byte 1*3+2 = 5.
            R.Resize(list, 3, 2, 1);
            Assert.Equal((3, 2, 1), (R.GetW(list), R.GetH(list), R.GetZ(list)));
            list[0][1][2] = 7;
            var plane = new List<List<double>> { new List<double> { 1, 2, 3 } };
            R.Resize(plane, 1, 2);
            // After the resize to 1x2, the first value 1 is kept.
            Assert.Equal((1, 2, 1.0), (R.GetW(plane), R.GetH(plane), plane[0][0]));
            var doc = new XmlDocument();
            doc.LoadXml("<root><cfg n=\"12\" x=\"2.5\"/></root>");
            Assert.Equal(12, R.GetIntFromTagAttribute(doc, "cfg", "n"));
            Assert.Equal(2.5, R.GetDoubleFromTagAttribute(doc, "cfg", "x"));
            Assert.Equal("", R.GetStrFromTagAttribute(doc, "cfg", "none"));
            // A missing attribute reads as "", and non-numeric text as 0.
            Assert.Equal(0, R.GetIntFromStr("abc"));
            string dir = Temp("");
            Directory.CreateDirectory(dir);
            Assert.True(R.V3UCToRaw(list, Path.Combine(dir, "uc.raw"), true));
            Assert.True(R.V3DToRaw(new List<List<List<double>>> { plane }, Path.Combine(dir, "d.raw"), true));
            Assert.Equal(7, File.ReadAllBytes(Path.Combine(dir, "uc-3-2-1.raw"))[5]);
            // The type follows from bytes per element: 6 bytes over 3x2x1 gives 1, and 16 bytes
            // over 1x2x1 gives 8.
            Assert.Equal((1, 8), (R.RawType(Path.Combine(dir, "uc-3-2-1.raw")), R.RawType(Path.Combine(dir, "d-1-2-1.raw"))));
            Directory.Delete(dir, true);
        }
        [Fact]
        public void SizeMismatchesAndEmptyImagesAreRefused()
        {
            F2UC a = Plane(1, 1, 9), wide = Plane(2, 1, 0, 0), empty = default;
            // Mismatched or empty planes produce a 1x1 placeholder bitmap rather than an
            // exception.
            Assert.Equal(new Size(1, 1), M.F2UCToBmp(&a, &a, &wide).Size);
            Assert.Equal(new Size(1, 1), M.F2UCToBmp(&empty, &empty, &empty).Size);
            Assert.Equal(new Size(1, 1), M.F2UCToBmp(&empty).Size);
            // A bitmap whose size differs from the planes also yields the 1x1 placeholder.
            Assert.Equal(new Size(1, 1), M.F2UCToBmpWithCompose(new Bitmap(2, 1, PixelFormat.Format24bppRgb), &a, &a, &a, 51).Size);
            Assert.Equal(new Size(1, 1), M.F2UCToBmpWithCompose(new Bitmap(2, 1, PixelFormat.Format24bppRgb), &wide, &wide, &a, 51).Size);
            // A 32bpp input still yields a 24bpp result.
            Assert.Equal(PixelFormat.Format24bppRgb, M.F2UCToBmpWithCompose(new Bitmap(1, 1, PixelFormat.Format32bppArgb), &a, &a, &a, 51).PixelFormat);
            BytePlane p = VPlane(2, 1, 0, 0), q = VPlane(1, 1, 0), none = default;
            Assert.Equal(new Size(1, 1), M.V2UCToBmp(&p, &p, &q).Size);
            Assert.Equal(new Size(1, 1), M.V2UCToBmp(&none).Size);
            Assert.False(M.V2UCToBmp(&p, &q, &p, Temp(".bmp")));
            // Outputs too small for the combined inputs are refused: 1x1 for two pixels, 2x1 for
            // four.
            Assert.False(M.Duo(&a, &a, &a));
            Assert.False(M.Quatro(&a, &a, &a, &a, &wide));
            Assert.False(M.MinMaxNormalisation(&a, &wide, 3));
            F2D d = default;
            Assert.False(M.CorrMoy(&d));
        }

        [Fact]
        public void RawFilesOfTheWrongSizeOrNameAreRefused()
        {
            string dir = Temp("");
            Directory.CreateDirectory(dir);
            // Six bytes cannot hold 1x2x3 elements of more than one byte each, and "nosize" has no
            // sizes in its name.
            File.WriteAllBytes(Path.Combine(dir, "v-1-2-3.raw"), new byte[6]);
            File.WriteAllBytes(Path.Combine(dir, "nosize.raw"), new byte[6]);
            F2UC uc = Plane(1, 1, 5);
            F3I vi = default;
            Assert.False(M.LoadF3I(Path.Combine(dir, "v-1-2-3.raw"), &vi));
            Assert.False(M.LoadF2UC(Path.Combine(dir, "nosize.raw"), &uc));
            Assert.False(M.LoadF2UC(Path.Combine(dir, "none-1-1-1.raw"), &uc));
            // The failed loads leave the target plane's size and value unchanged.
            Assert.Equal((1, 1, 5), (uc.W, uc.H, uc.Data[0]));
            // A zero dimension, a missing file or a name without sizes all give type 0.
            Assert.Equal(0, R.RawType(Path.Combine(dir, "v-1-2-3.raw"), 0, 2, 3));
            Assert.Equal(0, R.RawType(Path.Combine(dir, "none-1-1-1.raw")));
            Assert.Equal(0, R.RawType(Path.Combine(dir, "nosize.raw")));
            Directory.Delete(dir, true);
        }
    }
}
