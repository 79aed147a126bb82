internal partial class Module1
{
	internal static unsafe int* BmpToI(string fnIN, int* W, int* H)
	{
		System.IO.FileStream fileStream = null;
		System.IO.MemoryStream memoryStream;
		System.Drawing.Bitmap bitmap = null;
		if (!System.IO.File.Exists(fnIN))
		{
			return null;
		}
		try
		{
			fileStream = System.IO.File.Open(fnIN, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			try
			{
				System.Windows.Media.Imaging.TiffBitmapDecoder tiffBitmapDecoder = new System.Windows.Media.Imaging.TiffBitmapDecoder(fileStream, System.Windows.Media.Imaging.BitmapCreateOptions.PreservePixelFormat, System.Windows.Media.Imaging.BitmapCacheOption.Default);
				if (tiffBitmapDecoder.Frames.Count < 1)
				{
					fileStream.Close();
					return null;
				}
				System.Windows.Media.Imaging.BitmapSource bitmapSource = tiffBitmapDecoder.Frames[0];
				memoryStream = new System.IO.MemoryStream();
				System.Windows.Media.Imaging.BitmapEncoder bitmapEncoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
				bitmapEncoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmapSource));
				bitmapEncoder.Save(memoryStream);
				memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
				bitmap = new System.Drawing.Bitmap(memoryStream);
				fileStream.Close();
			}
			catch (System.IO.FileFormatException)
			{
				fileStream.Seek(0L, System.IO.SeekOrigin.Begin);
				memoryStream = new System.IO.MemoryStream();
				fileStream.CopyTo(memoryStream);
				memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
				bitmap = new System.Drawing.Bitmap(memoryStream);
				fileStream.Close();
			}
		}
		catch (System.ArgumentException)
		{
			return null;
		}
		catch (System.IO.IOException)
		{
			return null;
		}
		catch (System.OutOfMemoryException)
		{
			fileStream.Close();
			return null;
		}
		catch (System.IO.FileFormatException)
		{
			fileStream.Close();
			return null;
		}
		return BmpToI(bitmap, W, H);
	}
	internal static unsafe System.Drawing.Bitmap V2UCToBmp(std.VectorVectorUC* TR)
	{
		System.Drawing.Bitmap bitmap  =V2UCToBmp(TR, TR, TR);
		return bitmap;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool V2UCToBmp(std.VectorVectorUC* TR, string fnOUT)
	{
		bool result=V2UCToBmp(TR, TR, TR, fnOUT);
		return result;
	}
	internal static string LectureTITRECUR(string fn)
	{
		System.IO.FileStream fileStream = null;
		System.IO.StreamReader streamReader = null;
		if (System.IO.File.Exists(fn))
		{
			try
			{
				fileStream = new System.IO.FileStream(fn, System.IO.FileMode.Open);
				streamReader = new System.IO.StreamReader(fileStream);
				fileStream.Lock(0L, fileStream.Length);
			}
			catch (System.Exception)
			{
				if (fileStream != null)
				{
					fileStream.Close();
				}
				return "";
			}
			string text=streamReader.ReadLine();
			if (text != null)
			{
				do
				{
					if (string.CompareOrdinal(text, "NEWTITRE") == 0)
					{
						string titre=streamReader.ReadLine();
						fileStream.Unlock(0L, fileStream.Length);
						streamReader.Close();
						return titre;
					}
					text=streamReader.ReadLine();
				}
				while (text != null);
			}
			fileStream.Unlock(0L, fileStream.Length);
			streamReader.Close();
		}
		return "";
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool LectureXYLEGENDTITRECUR(string fn, ref string Titre, ref string XLegend, ref string YLegend, bool* xcenter, bool* ycenter)
	{
		System.IO.StreamReader streamReader = null;
		if (System.IO.File.Exists(fn))
		{
			System.IO.FileStream fileStream = null;
			try
			{
				fileStream = new System.IO.FileStream(fn, System.IO.FileMode.Open);
				streamReader = new System.IO.StreamReader(fileStream);
				fileStream.Lock(0L, fileStream.Length);
			}
			catch (System.Exception)
			{
				if (fileStream != null)
				{
					fileStream.Close();
				}
				return true;
			}
			string text=streamReader.ReadLine();
			if (text != null)
			{
				do
				{
					if (string.CompareOrdinal(text, "NEWTITRE") == 0)
					{
						Titre=streamReader.ReadLine();
					}
					if (string.CompareOrdinal(text, "NEWLEGENDX") == 0)
					{
						XLegend=streamReader.ReadLine();
						*(sbyte*)xcenter=0;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDY") == 0)
					{
						YLegend=streamReader.ReadLine();
						*(sbyte*)ycenter=0;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDXCENTER") == 0)
					{
						XLegend=streamReader.ReadLine();
						*(sbyte*)xcenter=1;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDYCENTER") == 0)
					{
						YLegend=streamReader.ReadLine();
						*(sbyte*)ycenter=1;
					}
					text=streamReader.ReadLine();
				}
				while (text != null);
			}
			fileStream.Unlock(0L, fileStream.Length);
			streamReader.Close();
		}
		return true;
	}
	internal static unsafe void SauvegardeCUR(string fn, sbyte* titre, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		streamWriter.WriteLine("NEWTITRE");
		string value=new string(titre);
		streamWriter.WriteLine(value);
		streamWriter.Close();
	}
	internal static unsafe void SauvegardeCUR(string fn, string titre, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		void* ansiTitre=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(titre);
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		streamWriter.WriteLine("NEWTITRE");
		string value=new string((sbyte*)ansiTitre);
		streamWriter.WriteLine(value);
		streamWriter.Close();
	}
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, sbyte* titre)
	{
		sw.WriteLine("NEWTITRE");
		string value=new string(titre);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, string titre)
	{
		void* ansiTitre=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(titre);
		sw.WriteLine("NEWTITRE");
		string value=new string((sbyte*)ansiTitre);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCURXLegend(string fn, sbyte* legendx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		if (center)
		{
			streamWriter.WriteLine("NEWLEGENDXCENTER");
		}
		else
		{
			streamWriter.WriteLine("NEWLEGENDX");
		}
		string value=new string(legendx);
		streamWriter.WriteLine(value);
		streamWriter.Close();
	}
	internal static unsafe void SauvegardeCURXLegend(System.IO.StreamWriter sw, sbyte* legendx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		if (center)
		{
			sw.WriteLine("NEWLEGENDXCENTER");
		}
		else
		{
			sw.WriteLine("NEWLEGENDX");
		}
		string value=new string(legendx);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCURXLegend(string fn, string legendx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		System.IntPtr intPtr=System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendx);
		void* ansiLegend=intPtr.ToPointer();
		SauvegardeCURXLegend(fn, (sbyte*)ansiLegend, notnew, center);
	}
	internal static unsafe void SauvegardeCURXLegend(System.IO.StreamWriter sw, string legendx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		void* ansiLegend=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendx);
		if (center)
		{
			sw.WriteLine("NEWLEGENDXCENTER");
		}
		else
		{
			sw.WriteLine("NEWLEGENDX");
		}
		string value=new string((sbyte*)ansiLegend);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCURYLegend(string fn, sbyte* legendy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		if (center)
		{
			streamWriter.WriteLine("NEWLEGENDYCENTER");
		}
		else
		{
			streamWriter.WriteLine("NEWLEGENDY");
		}
		string value=new string(legendy);
		streamWriter.WriteLine(value);
		streamWriter.Close();
	}
	internal static unsafe void SauvegardeCURYLegend(System.IO.StreamWriter sw, sbyte* legendy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		if (center)
		{
			sw.WriteLine("NEWLEGENDYCENTER");
		}
		else
		{
			sw.WriteLine("NEWLEGENDY");
		}
		string value=new string(legendy);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCURYLegend(string fn, string legendy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		System.IntPtr intPtr=System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendy);
		void* ansiLegend=intPtr.ToPointer();
		SauvegardeCURYLegend(fn, (sbyte*)ansiLegend, notnew, center);
	}
	internal static unsafe void SauvegardeCURYLegend(System.IO.StreamWriter sw, string legendy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		void* ansiLegend=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendy);
		if (center)
		{
			sw.WriteLine("NEWLEGENDYCENTER");
		}
		else
		{
			sw.WriteLine("NEWLEGENDY");
		}
		string value=new string((sbyte*)ansiLegend);
		sw.WriteLine(value);
	}
	internal static unsafe void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine("NEWTEXT");
		double size=_tt;
		if (checked(_tt <= 6.0))
		{
			size=6.0;
		}
		checked
		{
			double textSize=size;
			streamWriter.WriteLine(textSize.ToString());
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			int textType=type;
			streamWriter.WriteLine(textType.ToString());
			double y=posY;
			double x=posX;
			streamWriter.WriteLine(x.ToString() + " " + y);
			string text=new string(TX);
			streamWriter.WriteLine(text);
			streamWriter.Close();
		}
	}
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
	{
		sw.WriteLine("NEWTEXT");
		double size=_tt;
		if (checked(_tt <= 6.0))
		{
			size=6.0;
		}
		checked
		{
			double textSize=size;
			sw.WriteLine(textSize.ToString());
			byte red=tR;
			sw.WriteLine(red.ToString());
			byte green=tG;
			sw.WriteLine(green.ToString());
			byte blue=tB;
			sw.WriteLine(blue.ToString());
			byte alpha=tA;
			sw.WriteLine(alpha.ToString());
			int textType=type;
			sw.WriteLine(textType.ToString());
			double y=posY;
			double x=posX;
			sw.WriteLine(x.ToString() + " " + y);
			string text=new string(TX);
			sw.WriteLine(text);
		}
	}
	internal static unsafe void SauvegardeForceDotCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		streamWriter.WriteLine("NEWTEXT");
		double size=_tt;
		if (checked(_tt <= 6.0))
		{
			size=6.0;
		}
		checked
		{
			double textSize=size;
			streamWriter.WriteLine(textSize.ToString(provider));
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			int textType=type;
			streamWriter.WriteLine(textType.ToString());
			double y=posY;
			double x=posX;
			streamWriter.WriteLine(x.ToString(provider) + " " + y.ToString(provider));
			string text=new string(TX);
			streamWriter.WriteLine(text);
			streamWriter.Close();
		}
	}
	internal static unsafe void SauvegardeForceDotCUR(System.IO.StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
	{
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		sw.WriteLine("NEWTEXT");
		double size=_tt;
		if (checked(_tt <= 6.0))
		{
			size=6.0;
		}
		checked
		{
			double textSize=size;
			sw.WriteLine(textSize.ToString(provider));
			byte red=tR;
			sw.WriteLine(red.ToString());
			byte green=tG;
			sw.WriteLine(green.ToString());
			byte blue=tB;
			sw.WriteLine(blue.ToString());
			byte alpha=tA;
			sw.WriteLine(alpha.ToString());
			int textType=type;
			sw.WriteLine(textType.ToString());
			double y=posY;
			double x=posX;
			sw.WriteLine(x.ToString(provider) + " " + y.ToString(provider));
			string text=new string(TX);
			sw.WriteLine(text);
		}
	}
	internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			streamWriter.WriteLine(lineWidth.ToString());
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			double halfSize=crosssize * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfSize;
			streamWriter.WriteLine(x1.ToString() + " " + y1.ToString());
			double y2=Intensity;
			double x2 = halfSize + Minute;
			streamWriter.WriteLine(x2.ToString() + " " + y2.ToString());
			double y3=Intensity;
			double x3=Minute;
			streamWriter.WriteLine(x3.ToString() + " " + y3.ToString());
			double y4 = halfSize + Intensity;
			double x4=Minute;
			streamWriter.WriteLine(x4.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfSize;
			double x5=Minute;
			streamWriter.WriteLine(x5.ToString() + " " + y5.ToString());
		}
		streamWriter.Close();
	}
	internal static void SauvegardeCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			streamWriter.WriteLine(lineWidth.ToString());
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfX;
			streamWriter.WriteLine(x1.ToString() + " " + y1.ToString());
			double y2=Intensity;
			double x2 = halfX + Minute;
			streamWriter.WriteLine(x2.ToString() + " " + y2.ToString());
			double y3=Intensity;
			double x3=Minute;
			streamWriter.WriteLine(x3.ToString() + " " + y3.ToString());
			double y4 = halfY + Intensity;
			double x4=Minute;
			streamWriter.WriteLine(x4.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfY;
			double x5=Minute;
			streamWriter.WriteLine(x5.ToString() + " " + y5.ToString());
		}
		streamWriter.Close();
	}
	internal static void SauvegardeCUR(System.IO.StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		sw.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			sw.WriteLine(lineWidth.ToString());
			byte red=tR;
			sw.WriteLine(red.ToString());
			byte green=tG;
			sw.WriteLine(green.ToString());
			byte blue=tB;
			sw.WriteLine(blue.ToString());
			byte alpha=tA;
			sw.WriteLine(alpha.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfX;
			sw.WriteLine(x1.ToString() + " " + y1.ToString());
			double y2=Intensity;
			double x2 = halfX + Minute;
			sw.WriteLine(x2.ToString() + " " + y2.ToString());
			double y3=Intensity;
			double x3=Minute;
			sw.WriteLine(x3.ToString() + " " + y3.ToString());
			double y4 = halfY + Intensity;
			double x4=Minute;
			sw.WriteLine(x4.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfY;
			double x5=Minute;
			sw.WriteLine(x5.ToString() + " " + y5.ToString());
		}
	}
	internal static void SauvegardeCUR(System.IO.StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		Module1.SauvegardeCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
	}
	internal static void SauvegardeForceDotCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		streamWriter.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			streamWriter.WriteLine(lineWidth.ToString());
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			double halfSize=crosssize * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfSize;
			streamWriter.WriteLine(x1.ToString(provider) + " " + y1.ToString(provider));
			double y2=Intensity;
			double x2 = halfSize + Minute;
			streamWriter.WriteLine(x2.ToString(provider) + " " + y2.ToString(provider));
			double y3=Intensity;
			double x3=Minute;
			streamWriter.WriteLine(x3.ToString(provider) + " " + y3.ToString(provider));
			double y4 = halfSize + Intensity;
			double x4=Minute;
			streamWriter.WriteLine(x4.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfSize;
			double x5=Minute;
			streamWriter.WriteLine(x5.ToString(provider) + " " + y5.ToString(provider));
		}
		streamWriter.Close();
	}
	internal static void SauvegardeForceDotCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		streamWriter.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			streamWriter.WriteLine(lineWidth.ToString());
			byte red=tR;
			streamWriter.WriteLine(red.ToString());
			byte green=tG;
			streamWriter.WriteLine(green.ToString());
			byte blue=tB;
			streamWriter.WriteLine(blue.ToString());
			byte alpha=tA;
			streamWriter.WriteLine(alpha.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfX;
			streamWriter.WriteLine(x1.ToString(provider) + " " + y1.ToString(provider));
			double y2=Intensity;
			double x2 = halfX + Minute;
			streamWriter.WriteLine(x2.ToString(provider) + " " + y2.ToString(provider));
			double y3=Intensity;
			double x3=Minute;
			streamWriter.WriteLine(x3.ToString(provider) + " " + y3.ToString(provider));
			double y4 = halfY + Intensity;
			double x4=Minute;
			streamWriter.WriteLine(x4.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfY;
			double x5=Minute;
			streamWriter.WriteLine(x5.ToString(provider) + " " + y5.ToString(provider));
		}
		streamWriter.Close();
	}
	internal static void SauvegardeForceDotCUR(System.IO.StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		sw.WriteLine("NEW");
		int width;
		if (_tt == 0)
		{
			width=1;
		}
		else
		{
			width=_tt;
		}
		checked
		{
			int lineWidth=width;
			sw.WriteLine(lineWidth.ToString());
			byte red=tR;
			sw.WriteLine(red.ToString());
			byte green=tG;
			sw.WriteLine(green.ToString());
			byte blue=tB;
			sw.WriteLine(blue.ToString());
			byte alpha=tA;
			sw.WriteLine(alpha.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double y1=Intensity;
			double x1 = Minute - halfX;
			sw.WriteLine(x1.ToString(provider) + " " + y1.ToString(provider));
			double y2=Intensity;
			double x2 = halfX + Minute;
			sw.WriteLine(x2.ToString(provider) + " " + y2.ToString(provider));
			double y3=Intensity;
			double x3=Minute;
			sw.WriteLine(x3.ToString(provider) + " " + y3.ToString(provider));
			double y4 = halfY + Intensity;
			double x4=Minute;
			sw.WriteLine(x4.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfY;
			double x5=Minute;
			sw.WriteLine(x5.ToString(provider) + " " + y5.ToString(provider));
		}
	}
	internal static void SauvegardeForceDotCUR(System.IO.StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		Module1.SauvegardeForceDotCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
	}
	internal static unsafe void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		Module1.SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
	}
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity)
	{
		Module1.SauvegardeCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
	}
	internal static unsafe void SauvegardeForceDotCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		Module1.SauvegardeForceDotCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
	}
	internal static unsafe void SauvegardeForceDotCUR(System.IO.StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity)
	{
		Module1.SauvegardeForceDotCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
	}
	internal static void SauvegardeCUR(string fn, double val, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		double value=val;
		streamWriter.WriteLine(value.ToString());
		streamWriter.Close();
	}
	internal static void SauvegardeCUR(System.IO.StreamWriter sw, double val)
	{
		double value=val;
		sw.WriteLine(value.ToString());
	}
	internal static void SauvegardeForceDotCUR(string fn, double val, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		double value=val;
		streamWriter.WriteLine(value.ToString(provider));
		streamWriter.Close();
	}
	internal static void SauvegardeForceDotCUR(System.IO.StreamWriter sw, double val)
	{
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		double value=val;
		sw.WriteLine(value.ToString(provider));
	}
	internal static unsafe void FreeByteVector(std.ByteVector* a)
	{
		ulong moveptr = *(ulong*)a;
		if (moveptr != 0)
		{
			Module1.free((void*)moveptr);
		}
	}
	internal static unsafe byte* ByteVectorAt(std.ByteVector* a, int index)
	{
		byte* result=(byte*)((long)index+*(long*)a);
		return result;
	}
	internal static unsafe byte* ByteVectorAtConst(std.ByteVector* a, int index)
	{
		byte* result=(byte*)((long)index+*(long*)a);
		return result;
	}
	internal static unsafe void FreeIntVector(std.IntVector* a)
	{
		ulong moveptr = *(ulong*)a;
		if (moveptr != 0)
		{
			Module1.free((void*)moveptr);
		}
	}
	internal static unsafe int* IntVectorAt(std.IntVector* a, int index)
	{
		int* result=(int*)((long)index*4L+*(long*)a);
		return result;
	}
	internal static unsafe int* IntVectorAtConst(std.IntVector* a, int index)
	{
		int* result=(int*)((long)index*4L+*(long*)a);
		return result;
	}
	internal static unsafe void FreeDoubleVector(std.DoubleVector* a)
	{
		ulong moveptr = *(ulong*)a;
		if (moveptr != 0)
		{
			Module1.free((void*)moveptr);
		}
	}
	internal static unsafe double* DoubleVectorAt(std.DoubleVector* a, int index)
	{
		double* result=(double*)((long)index*8L+*(long*)a);
		return result;
	}
	internal static unsafe double* DoubleVectorAtConst(std.DoubleVector* a, int index)
	{
		double* result=(double*)((long)index*8L+*(long*)a);
		return result;
	}
	internal static unsafe void FreeRecordVector(std.RecordVector* a)
	{
		ulong moveptr = *(ulong*)a;
		if (moveptr != 0)
		{
			Module1.free((void*)moveptr);
		}
	}
	internal static unsafe std.Record* RecordVectorAt(std.RecordVector* a, int index)
	{
		std.Record* result=(std.Record*)((long)index*12L+*(long*)a);
		return result;
	}
}
