/*
 * Reads image samples at fractional coordinates, and provides a set of small image, colour and
 * file utilities. The NiveauDeGris overloads first check that a point lies inside the grid and
 * return the caller's default value if it does not; otherwise they call the matching Interpolation
 * overload, which assumes the point is in range and uses either nearest-neighbour (ppv) or
 * bilinear sampling. The remaining helpers are independent of each other: format codes for each
 * image type, mean removal, rescaling, tiling of images into one result, quadrilateral extraction,
 * luminance/colour-factor conversion, logarithmic arithmetic on 0–255 values, colour ramps, and
 * loaders that turn exceptions into false or null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;
using std;

unsafe internal partial class Module1
{
	////////////////////////////////////////////////////
	//
	// Function : Interploation
	//
	// description : souvent appelee par NiveauDeGris
	//
	internal static uint Interpolation(UIntVolume* IM, double k, double j, double i, Methode methode, string plan)
	{
		// Coordinates arrive as (k, j, i) = (plane, row, column). Bilinear mode interpolates only
		// across the two axes named by plan. The third axis is truncated to its integer index. If
		// plan matches none of "YZ", "XZ" or "XY", every sample stays 0.0, so the result is 0.
		int ii;
		int jj;
		int kk;
		double ui;
		double uj;
		double uk;
		double v111 = 0.0;
		double v110 = 0.0;
		double v011 = 0.0;
		double v010 = 0.0;
		uint iv;

		if (methode == Methode.ppv)
		{
			// Nearest neighbour: adding 0.5 and then truncating rounds each coordinate to the
			// closest index, for example 2.6 becomes 3 and 2.4 becomes 2. This relies on the
			// coordinates being non-negative, which NiveauDeGris checks.
			iv = *Cell(Row(Plane(IM, (ulong)(int)(k + 0.5)), (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			// The integer names are crossed over: kk holds the column index from i, and ii holds
			// the plane index from k. Keep this pairing when editing the Cell/Row/Plane calls
			// below.
			kk = (int)i;
			jj = (int)j;
			ii = (int)k;
			ui = i - kk;
			uj = j - jj;
			uk = k - ii;
			if (plan.CompareTo("YZ") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				// A neighbour is read only when its fraction is non-zero. At an exact integer
				// coordinate, including the last valid index, nothing past the edge is touched,
				// and the skipped sample would have had zero weight anyway.
				if (uj != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)kk);
				}
				if (uk != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)kk);
				}
				if (uj != 0 && uk != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)(jj + 1)), (ulong)kk);
				}
				// i and j are reused as the two interpolation weights for the final formula, here
				// the row fraction and the plane fraction.
				i = uj;
				j = uk;
			}
			else if (plan.CompareTo("XZ") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				if (ui != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)(kk + 1));
				}
				if (uk != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)kk);
				}
				if (ui != 0 && uk != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)(kk + 1));
				}
				i = ui;
				j = uk;
			}
			else if (plan.CompareTo("XY") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				if (ui != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)(kk + 1));
				}
				if (uj != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)kk);
				}
				if (ui != 0 && uj != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)(kk + 1));
				}
				i = ui;
				j = uj;
			}
			// Worked example for XY with i = 2.25 and j = 3.5: ui = .25 and uj = .5. The weights
			// are then .375 for v011, .125 for v010, .375 for v111 and .125 for v110, and they sum
			// to 1. The cast to uint truncates the blended value.
			iv = (uint)((1 - i) * (1 - j) * v011 + i * (1 - j) * v010 + (1 - i) * j * v111 + i * j * v110);
		}
		else
		{
			// An unknown method returns uint.MaxValue instead of a sample.
			iv = uint.MaxValue;
		}
		return iv;
	}

	internal static double Interpolation(DoubleVolume* IM, double k, double j, double i, Methode methode, string plan)
	{
		// Same algorithm as the unsigned volume overload, but the blended value is returned
		// without truncation, and an unknown method yields 0.
		int ii;
		int jj;
		int kk;
		double ui;
		double uj;
		double uk;
		double dValue;
		double v111 = 0.0;
		double v110 = 0.0;
		double v011 = 0.0;
		double v010 = 0.0;

		if (methode == Methode.ppv)
		{
			dValue = *Cell(Row(Plane(IM, (ulong)(int)(k + 0.5)), (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			kk = (int)i;
			jj = (int)j;
			ii = (int)k;
			ui = i - kk;
			uj = j - jj;
			uk = k - ii;
			if (plan.CompareTo("YZ") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				if (uj != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)kk);
				}
				if (uk != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)kk);
				}
				if (uj != 0 && uk != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)(jj + 1)), (ulong)kk);
				}
				i = uj;
				j = uk;
			}
			else if (plan.CompareTo("XZ") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				if (ui != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)(kk + 1));
				}
				if (uk != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)kk);
				}
				if (ui != 0 && uk != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)(ii + 1)), (ulong)jj), (ulong)(kk + 1));
				}
				i = ui;
				j = uk;
			}
			else if (plan.CompareTo("XY") == 0)
			{
				v011 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)kk);
				if (ui != 0)
				{
					v010 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)jj), (ulong)(kk + 1));
				}
				if (uj != 0)
				{
					v111 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)kk);
				}
				if (ui != 0 && uj != 0)
				{
					v110 = *Cell(Row(Plane(IM, (ulong)ii), (ulong)(jj + 1)), (ulong)(kk + 1));
				}
				i = ui;
				j = uj;
			}
			dValue = ((1 - i) * (1 - j) * v011 + i * (1 - j) * v010 + (1 - i) * j * v111 + i * j * v110);
		}
		else
		{
			dValue = 0;
		}
		return dValue;
	}

	internal static byte NiveauDeGris(ByteVolume* IM, double k, double j, double i, Methode methode, string plan, byte DefaultValue)
	{
		int h;
		int w;
		byte Value;
		// The range test is inclusive of the last index (w-1, h-1, s-1). At exactly that index the
		// fraction is zero, so bilinear never reads index+1. Rounding for nearest neighbour also
		// stays at most the last index.
		int s = GetZ(IM);
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0 || k > s - 1 || k < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, k, j, i, methode, plan);
		}
		return Value;
	}

	internal static uint NiveauDeGris(UIntVolume* IM, double k, double j, double i, Methode methode, string plan, uint DefaultValue)
	{
		int h;
		int w;
		uint Value;
		int s = GetZ(IM);
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0 || k > s - 1 || k < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, k, j, i, methode, plan);
		}
		return Value;
	}

	internal static double NiveauDeGris(DoubleVolume* IM, double k, double j, double i, Methode methode, string plan, double DefaultValue)
	{
		int h;
		int w;
		double Value;
		int s = GetZ(IM);
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0 || k > s - 1 || k < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, k, j, i, methode, plan);
		}
		return Value;
	}

	////////////////////////////////////////////////////
	//
	// Function : Interploation
	//
	// souvent appelee par NiveauDeGris
	//
	internal static uint Interpolation(UIntPlane* IM, double j, double i, Methode methode)
	{
		// Planar version of the bilinear scheme: v01 is the base pixel, v00 is its right
		// neighbour, v11 is the pixel below and v10 is the diagonal. The same zero-fraction guards
		// avoid reading past the edge.
		int jj;
		int ii;
		double ui;
		double uj;
		uint v11 = 0, v10 = 0, v01 = 0, v00 = 0;
		uint Value;

		if (methode == Methode.ppv)
		{
			Value = *Cell(Row(IM, (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			ii = (int)i;
			jj = (int)j;
			ui = i - ii;
			uj = j - jj;
			v01 = *Cell(Row(IM, (ulong)jj), (ulong)ii);
			if (ui != 0)
			{
				v00 = *Cell(Row(IM, (ulong)jj), (ulong)(ii + 1));
			}
			if (uj != 0)
			{
				v11 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)ii);
			}
			if (ui != 0 && uj != 0)
			{
				v10 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)(ii + 1));
			}
			Value = (uint)((1 - ui) * (1 - uj) * v01 + ui * (1 - uj) * v00 + (1 - ui) * uj * v11 + ui * uj * v10);
		}
		else
		{
			Value = uint.MaxValue;
		}
		return Value;
	}

	internal static uint Interpolation(IntPlane* IM, double j, double i, Methode methode)
	{
		int jj;
		int ii;
		double ui;
		double uj;
		int v11 = 0, v10 = 0, v01 = 0, v00 = 0;
		uint Value;

		if (methode == Methode.ppv)
		{
			Value = (uint)*Cell(Row(IM, (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			ii = (int)i;
			jj = (int)j;
			ui = i - ii;
			uj = j - jj;
			v01 = *Cell(Row(IM, (ulong)jj), (ulong)ii);
			if (ui != 0)
			{
				v00 = *Cell(Row(IM, (ulong)jj), (ulong)(ii + 1));
			}
			if (uj != 0)
			{
				v11 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)ii);
			}
			if (ui != 0 && uj != 0)
			{
				v10 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)(ii + 1));
			}
			// The blend is truncated to int and then reinterpreted as uint, so a negative result
			// becomes a large unsigned value.
			Value = (uint)(int)((1 - ui) * (1 - uj) * v01 + ui * (1 - uj) * v00 + (1 - ui) * uj * v11 + ui * uj * v10);
		}
		else
		{
			Value = uint.MaxValue;
		}
		return Value;
	}

	internal static uint NiveauDeGris(UIntPlane* IM, double j, double i, Methode methode, uint DefaultValue)
	{
		int h;
		int w;
		uint Value;
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, j, i, methode);
		}
		return Value;
	}

	internal static uint NiveauDeGris(IntPlane* IM, double j, double i, Methode methode, uint DefaultValue)
	{
		int h;
		int w;
		uint Value;
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, j, i, methode);
		}
		return Value;
	}

	internal static byte Interpolation(BytePlane* IM, double j, double i, Methode methode)
	{
		int jj;
		int ii;
		double ui;
		double uj;
		uint v11 = 0, v10 = 0, v01 = 0, v00 = 0;
		byte Value;

		if (methode == Methode.ppv)
		{
			Value = *Cell(Row(IM, (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			ii = (int)i;
			jj = (int)j;
			ui = i - ii;
			uj = j - jj;
			v01 = *Cell(Row(IM, (ulong)jj), (ulong)ii);
			if (ui != 0)
			{
				v00 = *Cell(Row(IM, (ulong)jj), (ulong)(ii + 1));
			}
			if (uj != 0)
			{
				v11 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)ii);
			}
			if (ui != 0 && uj != 0)
			{
				v10 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)(ii + 1));
			}
			// The samples are at most 255 and the weights sum to 1, so the truncated blend fits a
			// byte. The mask keeps only its low 8 bits. An unknown method gives 255.
			Value = (byte)((uint)((1 - ui) * (1 - uj) * v01 + ui * (1 - uj) * v00 + (1 - ui) * uj * v11 + ui * uj * v10) & 255);
		}
		else
		{
			Value = 255;
		}
		return Value;
	}

	internal static double Interpolation(DoublePlane* IM, double j, double i, Methode methode)
	{
		int jj;
		int ii;
		double ui;
		double uj;
		double v11 = 0.0;
		double v10 = 0.0;
		double v01 = 0.0;
		double v00 = 0.0;
		double uVal;

		if (methode == Methode.ppv)
		{
			uVal = *Cell(Row(IM, (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
		}
		else if (methode == Methode.bilineaire)
		{
			ii = (int)i;
			jj = (int)j;
			ui = i - ii;
			uj = j - jj;
			v01 = *Cell(Row(IM, (ulong)jj), (ulong)ii);
			if (ui != 0)
			{
				v00 = *Cell(Row(IM, (ulong)jj), (ulong)(ii + 1));
			}
			if (uj != 0)
			{
				v11 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)ii);
			}
			if (ui != 0 && uj != 0)
			{
				v10 = *Cell(Row(IM, (ulong)(jj + 1)), (ulong)(ii + 1));
			}
			uVal = ((1 - ui) * (1 - uj) * v01 + ui * (1 - uj) * v00 + (1 - ui) * uj * v11 + ui * uj * v10);
		}
		else
		{
			// For double planes, an unknown method is signalled by -1.
			uVal = -1;
		}
		return uVal;
	}

	internal static byte NiveauDeGris(BytePlane* IM, double j, double i, Methode methode, byte DefaultValue)
	{
		int h;
		int w;
		byte Value;
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, j, i, methode);
		}
		return Value;
	}

	internal static double NiveauDeGris(DoublePlane* IM, double j, double i, Methode methode, double DefaultValue)
	{
		int h;
		int w;
		double Value;
		h = GetH(IM);
		w = GetW(IM);
		if (i > w - 1 || i < 0 || j > h - 1 || j < 0)
		{
			Value = DefaultValue;
		}
		else
		{
			Value = Interpolation(IM, j, i, methode);
		}
		return Value;
	}

	internal static int GetFormat(F1UC* A)
	{
		// Format codes: the hundreds digit follows the 1, 2 or 3 in the type name. The last digit
		// counts 0–4 in the order UC, I, F, D, CX across all three families.
		return 100;
	}

	internal static int GetFormat(F1I* A)
	{
		return 101;
	}

	internal static int GetFormat(F1F* A)
	{
		return 102;
	}

	internal static int GetFormat(F1D* A)
	{
		return 103;
	}

	internal static float DoubletoFloat(double dValue)
	{
		float uOut;

		// A double beyond the float range becomes infinity when narrowed. That case is clamped to
		// the largest or smallest finite float, and infinite inputs map the same way.
		if (Single.IsPositiveInfinity((float)dValue))
		{
			uOut = System.Single.MaxValue;
		}
		else if (Single.IsNegativeInfinity((float)dValue))
		{
			uOut = System.Single.MinValue;
		}
		else
		{
			uOut = (float)dValue;
		}
		return uOut;
	}

	internal static int GetFormat(F2UC* A)
	{
		return 200;
	}

	internal static int GetFormat(F2I* A)
	{
		return 201;
	}

	internal static int GetFormat(F2F* A)
	{
		return 202;
	}

	internal static int GetFormat(F2D* A)
	{
		return 203;
	}

	internal static int GetFormat(F2CX* A)
	{
		return 204;
	}

	internal static bool CorrMoy(F2D* I)
	{
		int u;
		double Moy;
		int v;
		bool iOut;
		int hh;
		int ww = GetW(I);
		hh = GetH(I);
		v = ww * hh;
		// A zero or negative pixel count returns false before the division by v.
		if (v <= 0)
		{
			iOut = false;
		}
		else
		{
			Moy = 0;
			// The image is walked as w*h pixels by linear index. The first pass sums them and the
			// second subtracts the mean, so values 1, 2, 3 become -1, 0, 1.
			for (u = 0; u < v; u++)
			{
				Moy += *Pixel(I, u);
			}
			Moy = Moy / v;
			for (u = 0; u < v; u++)
			{
				*Pixel(I, u) -= Moy;
			}
			iOut = true;
		}
		return iOut;
	}

	internal static int GetFormat(F3UC* A)
	{
		return 300;
	}

	internal static int GetFormat(F3I* A)
	{
		return 301;
	}

	internal static int GetFormat(F3F* A)
	{
		return 302;
	}

	internal static int GetFormat(F3D* A)
	{
		return 303;
	}

	internal static int GetFormat(F3CX* A)
	{
		return 304;
	}

	internal static bool MiseAEchelle(F3UC* In, F3UC* Out)
	{
		double x, y, z;
		double dx, dy, dz;
		int inWidth = GetW(In);
		int inHeight = GetH(In);
		int inDepth = GetZ(In);
		int outWidth = GetW(Out);
		int outHeight = GetH(Out);
		int outDepth = GetZ(Out);
		bool iOut;
		int xStart = 0, xEnd = outWidth, yStart = 0, yEnd = outHeight, zStart = 0, zEnd = outDepth;
		int xOffset = 0, yOffset = 0, zOffset = 0;

		for (z = zStart; z < zEnd; z++)
		{
			// Nearest-neighbour scaling: each output coordinate is multiplied by the input/output
			// size ratio in double and truncated when read. Example: inWidth 4, outWidth 8, x = 5
			// gives dx = 2.5 and source column 2. An output size of zero skips the loop, so no
			// division happens.
			dz = (z - zOffset) * inDepth / outDepth;
			for (y = yStart; y < yEnd; y++)
			{
				dy = (y - yOffset) * inHeight / outHeight;
				for (x = xStart; x < xEnd; x++)
				{
					*Pixel(Out, (int)z, (int)y, (int)x) = 0;

					if (dz >= 0 && dz < inDepth && dy >= 0 && dy < inHeight)
					{
						dx = (x - xOffset) * inWidth / outWidth;
						if (dx >= 0 && dx < inWidth)
						{
							*Pixel(Out, (int)z, (int)y, (int)x) = *Pixel(In, (int)dz, (int)dy, (int)dx);
						}
					}
				}
			}
		}
		// The result is true whatever the sizes.
		iOut = true;
		return iOut;
	}

	internal static bool Duo(F2UC* PI0, F2UC* PI1, F2UC* R)
	{
		bool iOut;
		// R must have the common height and the sum of both widths. Only then are PI0 and PI1
		// written into it by the multi-argument MiseAEchelle overload.
		if (Module1.GetH(PI0) != Module1.GetH(PI1))
		{
			iOut = false;
		}
		else if (Module1.GetH(PI0) != Module1.GetH(R))
		{
			iOut = false;
		}
		else if (Module1.GetW(PI0) + Module1.GetW(PI1) != Module1.GetW(R))
		{
			iOut = false;
		}
		else
		{
			MiseAEchelle(PI0, R, 0, 0, -1, -1, 0, Module1.GetW(PI0), 0, -1, 64);
			MiseAEchelle(PI1, R, Module1.GetW(PI0), 0, -1, -1, Module1.GetW(PI0), -1, 0, -1, 64);
			iOut = true;
		}
		return iOut;
	}

	internal static bool Quatro(F2UC* PI0, F2UC* PI1, F2UC* PI2, F2UC* PI3, F2UC* R)
	{
		bool iOut;
		// The checks describe a 2×2 layout: PI0/PI1 as the top pair and PI2/PI3 as the bottom
		// pair. Both pairs must add up to R's width, and both columns (PI0 over PI2, PI1 over PI3)
		// must add up to R's height.
		if (Module1.GetW(PI0) + Module1.GetW(PI1) != Module1.GetW(PI2) + Module1.GetW(PI3))
		{
			iOut = false;
		}
		else if (Module1.GetH(PI0) + Module1.GetH(PI2) != Module1.GetH(PI1) + Module1.GetH(PI3))
		{
			iOut = false;
		}
		else if (Module1.GetW(PI0) + Module1.GetW(PI1) != Module1.GetW(R))
		{
			iOut = false;
		}
		else if (Module1.GetH(PI0) + Module1.GetH(PI2) != Module1.GetH(R))
		{
			iOut = false;
		}
		else
		{
			MiseAEchelle(PI0, R, 0, 0, -1, -1, 0, Module1.GetW(PI0), 0, Module1.GetH(PI0), 64);
			MiseAEchelle(PI1, R, Module1.GetW(PI0), 0, -1, -1, Module1.GetW(PI0), -1, 0, Module1.GetH(PI1), 64);
			MiseAEchelle(PI2, R, 0, Module1.GetH(PI0), -1, -1, 0, Module1.GetW(PI2), Module1.GetH(PI0), -1, 64);
			MiseAEchelle(PI3, R, Module1.GetW(PI2), Module1.GetH(PI1), -1, -1, Module1.GetW(PI2), -1, Module1.GetH(PI1), -1, 64);
			iOut = true;
		}
		return iOut;
	}

	internal static bool ParalaxeXY(int x, int y, int* xf, int* yf, int W, int H, int x0, int x1, int x2, int x3, int y0, int y1, int y2, int y3)
	{
		int yg;
		int yh;
		int xh;
		int xg;
		bool iOut = true;

		// xg and xh are the left and right edges at row y, moved linearly from x0→x2 and x1→x3. yg
		// and yh do the same vertically at column x. All of this is integer arithmetic, so
		// division truncates, and W and H must be non-zero.
		xg = x0 + ((x2 - x0) * y / H);
		xh = x1 + ((x3 - x1) * y / H);
		yg = y0 + ((y2 - y0) * x / W);
		yh = y1 + ((y3 - y1) * x / W);
		// Scales x to its position between the edges. Example: W = 100, xg = 10, xh = 60, x = 35
		// gives (25*100)/50 = 50. When the edges coincide, the edge value itself is returned.
		if (xh != xg)
		{
			*xf = ((x - xg) * W / (xh - xg));
		}
		else
		{
			*xf = xg;
		}
		if (yh != yg)
		{
			*yf = ((y - yg) * H / (yh - yg));
		}
		else
		{
			*yf = yg;
		}
		return iOut;
	}

	internal static double Lerp(double a0, double a1, double x)
	{
		double dout;
		// x = 0 gives a0 and x = 1 gives a1. Values outside 0–1 extrapolate.
		dout = a0 + x * (a1 - a0);
		return dout;
	}

	internal static bool Extract(F2UC* In, F2UC* Out, int x0, int y0, int x1, int y1, int x2, int y2, int x3, int y3)
	{
		int hi;
		int vi;
		int u;
		int v;
		double hx;
		double hy;
		double x1f, y1f, x2f, y2f, xm, ym;
		int hf;
		int vf;
		bool ok;

		vi = Module1.GetH(In);
		hi = Module1.GetW(In);
		vf = Module1.GetH(Out);
		hf = Module1.GetW(Out);
		for (v = 0; v < vf; v++)
		{
			// The corners are (x0,y0) top-left, (x1,y1) top-right, (x2,y2) bottom-left and (x3,y3)
			// bottom-right. The row fraction hy places a point on each side edge, and hx then
			// moves between them. hy and hx never reach 1, so the last row and column land just
			// short of the far edges.
			hy = ((double)v / vf);
			x1f = Lerp(x0, x2, hy);
			y1f = Lerp(y0, y2, hy);
			x2f = Lerp(x1, x3, hy);
			y2f = Lerp(y1, y3, hy);
			for (u = 0; u < hf; u++)
			{
				hx = ((double)u / hf);
				xm = Lerp(x1f, x2f, hx);
				ym = Lerp(y1f, y2f, hx);
				// Truncated source coordinates give nearest-neighbour sampling. Points outside the
				// input become 0.
				if (xm >= 0 && xm < hi && ym >= 0 && ym < vi)
				{
					*(Pixel(Out, v, u)) = *(Pixel(In, (int)ym, (int)xm));
				}
				else
				{
					*(Pixel(Out, v, u)) = 0;
				}
			}
		}
		ok = true;
		return ok;
	}

	internal static bool RGBNVGConvert(byte IR, byte IG, byte IB, byte* L, double* FR, double* FG, double* FB)
	{
		double Mean;
		double B;
		double m;
		bool iOut;
		Mean = (IR + IG + IB) / 3.0;
		// A mean of 0 would make m zero, and a mean of 255 has no colour to keep. Both get neutral
		// factors of 1.
		if (Mean == 0)
		{
			*L = 0;
			*FR = 1;
			*FG = 1;
			*FB = 1;
			iOut = true;
		}
		else if (Mean == 255)
		{
			*L = 255;
			*FR = 1;
			*FG = 1;
			*FB = 1;
			iOut = true;
		}
		else
		{
			*L = (byte)((int)Mean);
			B = Mean * Mean;
			m = Mean * 256.0 - B;
			*FR = (IR * 256.0 - B) / m;
			if (*FR < 0)
			{
				*FR = 0;
			}
			*FG = (IG * 256.0 - B) / m;
			if (*FG < 0)
			{
				*FG = 0;
			}
			*FB = (IB * 256.0 - B) / m;
			if (*FB < 0)
			{
				*FB = 0;
			}
			iOut = true;
		}
		return iOut;
	}

	internal static void NVGRGBConvert(byte L, double FR, double FG, double FB, byte* IR, byte* IG, byte* IB)
	{
		double B = (L);
		// Mean here is L²/256. Each channel is F*(L − Mean) + Mean, which is never negative for
		// non-negative factors and L ≤ 255, so only the upper bound needs capping.
		double Mean = ((B * B) / 256.0);
		int uVal;
		uVal = (int)((FR) * (B) - (FR - 1) * Mean);
		if (uVal > 255)
		{
			uVal = 255;
		}
		*IR = (byte)uVal;
		uVal = (int)((FG) * (B) - (FG - 1) * Mean);
		if (uVal > 255)
		{
			uVal = 255;
		}
		*IG = (byte)uVal;
		uVal = (int)((FB) * (B) - (FB - 1) * Mean);
		if (uVal > 255)
		{
			uVal = 255;
		}
		*IB = (byte)uVal;
	}

	internal static double LIPScale(double val, double L)
	{
		double K = 255.0;
		double Out;

		// 0 and 255 are nudged by 0.1 so that log(1 − val/255) stays finite. As a result, an input
		// of 0 with L = 2 returns about 0.2 rather than 0.
		if (val == 0)
		{
			val = 0.1;
		}
		if (val == K)
		{
			val = K - 0.1;
		}
		// This computes 255*(1 − (1 − val/255)^L). Example: val = 127.5 with L = 2 gives 255*(1 −
		// 0.25) = 191.25.
		Out = (K - K * exp(L * log(1.0 - (val / K))));
		return Out;
	}

	internal static double LIPAdd(double val, double val2)
	{
		// Example: 100 ⊕ 100 = 200 − 39.2 = 160.8. Adding anything to 255 stays 255.
		double Out = val + val2 - val * val2 / 255.0;
		return Out;
	}

	internal static double LIPSub(double val, double val2)
	{
		double Out;
		if (val2 > val)
		{
			Out = 0;
		}
		else
		{
			// This inverts LIPAdd: with 160.8 and 100, 255*60.8/155 ≈ 100. A subtrahend larger
			// than val returns 0.
			Out = 255.0 * (val - val2) / (255.0 - val2);
		}
		return Out;
	}

	internal static bool MinMaxNormalisation(F2UC* I, F2UC* R, int power, int tv)
	{
		// Passes tv as both of the last two arguments of the five-argument overload.
		bool iOut = MinMaxNormalisation(I, R, power, tv, tv);
		return iOut;
	}

	internal static bool MinMaxNormalisation(F2UC* I, F2UC* R, int tv)
	{
		// Uses 6 as the power value when none is given.
		bool iOut = MinMaxNormalisation(I, R, 6, tv, tv);
		return iOut;
	}

	////////////////////////////////////////////////////////////
	//
	// fonction : calcul d'une des 3 composantes RGB d'une couleur
	//            en fonction de l'indice de la couleur dans la lut
	//
	internal static bool RainbowColor(cLUT* a, int ind, byte* icr, byte* icg, byte* icb)
	{
		double b;
		double g = 0.0;
		double r = 0.0;
		double bl = 0.0;
		double m;
		bool iOut;
		double tv;
		int tind;
		double mintv = 0;

		// With mintv at 0, b is ind/255. The branches below split it into ramps at 0.1, 0.4, 0.6,
		// 0.9 and 1. For b above 1 no branch runs and all three outputs are 0.
		m = 255 - mintv;
		tind = ind;
		tv = (tind);
		b = ((tv - mintv) / m);
		if (b <= 0.1)
		{
			bl = 0;
			g = 0;
			r = 0.6 + 4 * b;
		}
		else if (b <= 0.4)
		{
			bl = 0;
			g = (b - 0.1) / 0.3;
			r = 1;
		}
		else if (b <= 0.6)
		{
			bl = (b - 0.4) / 0.2;
			g = 1;
			r = 1 - (b - 0.4) / 0.2;
		}
		else if (b <= 0.9)
		{
			bl = 1;
			g = 1 - (b - 0.6) / 0.3;
			r = 0;
		}
		else if (b <= 1)
		{
			bl = 1 - 5 * (b - 0.9);
			g = 0;
			r = 0;
		}
		*icr = (byte)((int)(bl * 255));
		if (*icr > 255)
		{
			*icr = 255;
		}
		*icb = (byte)((int)(r * 255));
		if (*icb > 255)
		{
			*icb = 255;
		}
		*icg = (byte)((int)(g * 255));
		if (*icg > 255)
		{
			*icg = 255;
		}
		iOut = true;
		return iOut;
	}

	internal static bool HeatColor(cLUT* a, int ind, byte* icr, byte* icg, byte* icb)
	{
		bool ccolor;
		// Integer ramps with thresholds at 50 and 150. Example: ind = 100 gives (225, 150, 50).
		int seuil1 = 50;
		int seuil2 = 150;
		if (ind < seuil1)
		{
			*icr = (byte)((ind * 225) / seuil1);
			*icg = (byte)((ind * 225) / seuil2);
			*icb = (byte)(ind / 2);
			ccolor = true;
		}
		else if (ind >= seuil1 && ind < seuil2)
		{
			*icr = 225;
			*icg = (byte)((ind * 225) / seuil2);
			*icb = (byte)(ind / 2);
			ccolor = true;
		}
		else
		{
			*icr = (byte)(((ind - seuil2) * 30) / (255 - seuil2) + 225);
			*icg = *icr;
			*icb = (byte)(seuil2 / 2 + ((ind - seuil2) * (255 - seuil2 / 2)) / (255 - seuil2));
			ccolor = true;
		}
		return ccolor;
	}

	// FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC // FUNC //
	//                                                                                                               #
	//  fonction verifiant la presence physique d'un fichier (meme si le path est bon, il peut pas etre detruit ; KAPUTE

	internal static bool FileIsAccessible(string fn)
	{
		FileStream fs;

		FileInfo info = null;
		fs = null;

		// The FileInfo constructor is outside the try, so an exception it raises reaches the
		// caller instead of producing false.
		info = new FileInfo(fn);
		try
		{
			// FileShare.None makes the open fail whenever another handle conflicts with exclusive
			// access. A missing file or a denied permission also returns false.
			fs = info.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		}
		catch (Exception)
		{
			if (fs != null)
			{
				fs.Close();
			}
			return false;
		}
		fs.Close();
		return true;
	}

	internal static bool LoadF2CX(string fn, F2CX* I)
	{
		bool ul;
		try
		{
			// Any exception raised while loading is reported as false. The three wrappers here
			// behave the same way.
			ul = LoadF2CX_2(fn, I);
		}
		catch (Exception)
		{
			ul = false;
		}
		return ul;
	}

	internal static bool LoadRGBF2UC(string fn, F2UC* IR, F2UC* IG, F2UC* IB, F2UC* I)
	{
		bool ul;
		try
		{
			ul = LoadRGBF2UC_2(fn, IR, IG, IB, I);
		}
		catch (Exception)
		{
			ul = false;
		}
		return ul;
	}

	internal static bool SaveRGBF2UC(F2UC* IR, F2UC* IG, F2UC* IB, String fn)
	{
		bool ul;
		try
		{
			ul = SaveRGBF2UC_2(IR, IG, IB, fn);
		}
		catch (Exception)
		{
			ul = false;
		}
		return ul;
	}

	internal static Bitmap GetBitmap(string fnIN)
	{
		Bitmap Bm = null;
		FileStream fs = null;
		MemoryStream ms;
		PngBitmapEncoder stream;
		TiffBitmapDecoder Decoder = null;
		BitmapSource Img = null;

		ms = null;
		stream = null;

		// A missing file returns null without opening anything.
		if (!System.IO.File.Exists(fnIN))
		{
			return Bm;
		}
		try
		{
			fs = System.IO.File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.Read);
			try
			{
				// A TIFF's first frame is re-encoded as PNG in memory so that System.Drawing can
				// build the Bitmap. PreservePixelFormat keeps the decoded pixel format.
				Decoder = new TiffBitmapDecoder(fs, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
				if (Decoder.Frames.Count < 1)
				{
					fs.Close();
					return Bm;
				}
				Img = Decoder.Frames[0];
				ms = new MemoryStream();
				stream = new PngBitmapEncoder();
				stream.Frames.Add(BitmapFrame.Create(Img));
				stream.Save(ms);
				ms.Seek(0, SeekOrigin.Begin);
				Bm = new Bitmap(ms);
				fs.Close();
			}
			catch (FileFormatException)
			{
				// A non-TIFF file is rewound and copied as-is into memory, and Bitmap decodes it
				// directly. Exceptions thrown here reach the outer handlers below.
				fs.Seek(0, SeekOrigin.Begin);
				ms = new MemoryStream();
				fs.CopyTo(ms);
				ms.Seek(0, SeekOrigin.Begin);
				Bm = new Bitmap(ms);
				fs.Close();
			}
		}
		catch (ArgumentException)
		{
			fs?.Close();
			return Bm;
		}
		catch (IOException)
		{
			fs?.Close();
			return Bm;
		}
		catch (OutOfMemoryException)
		{
			// Any handled failure closes the file and returns null.
			fs.Close();
			return Bm;
		}
		catch (FileFormatException)
		{
			fs.Close();
			return Bm;
		}
		return Bm;
	}
}
