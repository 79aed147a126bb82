internal partial class Module1
{
	/// <summary>
	/// Loads fnIN as a System.Drawing.Bitmap, passes it with W and H to the Bitmap overload of
	/// BmpToI, and returns that call's pointer. It returns null instead when the file is missing,
	/// when a TIFF has no frames, or when one of the caught exceptions occurs during loading.
	/// </summary>
	internal static unsafe int* BmpToI(string fnIN, int* W, int* H)
	{
		System.IO.FileStream fileStream = null;
		System.IO.MemoryStream memoryStream;
		System.Drawing.Bitmap bitmap = null;
		// Checking existence first lets a missing path return null without reaching File.Open.
		if (!System.IO.File.Exists(fnIN))
		{
			return null;
		}
		try
		{
			// The file is opened read-only with FileShare.Read, so other readers can keep it open
			// meanwhile.
			fileStream = System.IO.File.Open(fnIN, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
			try
			{
				// The file is tried as a TIFF first. PreservePixelFormat keeps the frame's own
				// pixel format through the re-encoding below.
				System.Windows.Media.Imaging.TiffBitmapDecoder tiffBitmapDecoder = new System.Windows.Media.Imaging.TiffBitmapDecoder(fileStream, System.Windows.Media.Imaging.BitmapCreateOptions.PreservePixelFormat, System.Windows.Media.Imaging.BitmapCacheOption.Default);
				// A decoder with no frames is treated like an unreadable file: the stream is
				// closed and null is returned.
				if (tiffBitmapDecoder.Frames.Count < 1)
				{
					fileStream.Close();
					return null;
				}
				// Only the first frame of a multi-page TIFF is used.
				System.Windows.Media.Imaging.BitmapSource bitmapSource = tiffBitmapDecoder.Frames[0];
				// The WPF frame is re-encoded as PNG into memory because System.Drawing.Bitmap has
				// no constructor taking a BitmapSource, only one taking a stream.
				memoryStream = new System.IO.MemoryStream();
				System.Windows.Media.Imaging.BitmapEncoder bitmapEncoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
				bitmapEncoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmapSource));
				bitmapEncoder.Save(memoryStream);
				// Rewinding is needed because saving leaves the position at the end of the stream,
				// where the Bitmap constructor would find no data.
				memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
				bitmap = new System.Drawing.Bitmap(memoryStream);
				fileStream.Close();
			}
			catch (System.IO.FileFormatException)
			{
				// A FileFormatException from the TIFF decoder sends the raw bytes to
				// System.Drawing instead, which decodes the formats it supports.
				fileStream.Seek(0L, System.IO.SeekOrigin.Begin);
				memoryStream = new System.IO.MemoryStream();
				// CopyTo copies from the current position, so the rewind above is what makes the
				// whole file reach memoryStream.
				fileStream.CopyTo(memoryStream);
				memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
				bitmap = new System.Drawing.Bitmap(memoryStream);
				fileStream.Close();
			}
		}
		catch (System.ArgumentException)
		{
			// The Bitmap constructor throws ArgumentException for stream data it cannot read, and
			// that case returns null. The null-conditional close covers File.Open failing before
			// fileStream was set.
			fileStream?.Close();
			return null;
		}
		catch (System.IO.IOException)
		{
			// I/O failures while opening or reading also return null.
			fileStream?.Close();
			return null;
		}
		catch (System.OutOfMemoryException)
		{
			fileStream.Close();
			return null;
		}
		catch (System.IO.FileFormatException)
		{
			// A FileFormatException thrown inside the inner handler's fallback code is not caught
			// by that handler and arrives here, returning null.
			fileStream.Close();
			return null;
		}
		// Reached only after one of the two paths built bitmap. memoryStream is left open, since a
		// System.Drawing.Bitmap built from a stream needs that stream for the bitmap's lifetime.
		return BmpToI(bitmap, W, H);
	}
	/// <summary>
	/// Passes the same vector pointer as all three arguments of the three-vector overload of
	/// V2UCToBmp and returns its Bitmap.
	/// </summary>
	internal static unsafe System.Drawing.Bitmap V2UCToBmp(std.VectorVectorUC* TR)
	{
		return V2UCToBmp(TR, TR, TR);
	}
	/// <summary>
	/// Forwards the vector pointer three times, plus fnOUT, to the four-argument overload and
	/// returns its result. The U1 attribute marshals that result as a one-byte boolean.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool V2UCToBmp(std.VectorVectorUC* TR, string fnOUT)
	{
		return V2UCToBmp(TR, TR, TR, fnOUT);
	}
	/// <summary>
	/// Returns the line that follows the first line exactly equal to "NEWTITRE" (ordinal,
	/// case-sensitive). It returns "" when the file is missing, cannot be opened or locked, or has
	/// no such marker. If the marker is the last line, the next ReadLine yields null, and null is
	/// returned.
	/// </summary>
	internal static string LectureTITRECUR(string fn)
	{
		System.IO.FileStream fileStream = null;
		System.IO.StreamReader streamReader = null;
		if (System.IO.File.Exists(fn))
		{
			try
			{
				// With no FileAccess argument the file is opened for reading and writing. Any
				// exception here or in Lock becomes an empty-string result after the stream is
				// closed.
				fileStream = new System.IO.FileStream(fn, System.IO.FileMode.Open);
				streamReader = new System.IO.StreamReader(fileStream);
				// Locking the whole current length keeps other processes from reading or writing
				// that range until Unlock. Each exit path below unlocks before closing the reader,
				// which also closes fileStream.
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
						// The title is the line right after the marker, taken verbatim.
						string titre=streamReader.ReadLine();
						fileStream.Unlock(0L, fileStream.Length);
						streamReader.Close();
						return titre;
					}
					text=streamReader.ReadLine();
				}
				while (text != null);
			}
			// No marker was found: unlock and close, then fall through to the empty result.
			fileStream.Unlock(0L, fileStream.Length);
			streamReader.Close();
		}
		return "";
	}
	/// <summary>
	/// Scans every line of fn and fills Titre, XLegend and YLegend from the line after their
	/// markers. An argument whose marker is absent stays unchanged, and a repeated marker makes the
	/// last occurrence win. Every path returns true, including a missing or unopenable file.
	/// </summary>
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
					// Each branch reads its own value line, so value lines are consumed and never
					// tested as markers. The later comparisons in the same pass still test the
					// marker text, and exact ordinal matching lets it match only one of them.
					if (string.CompareOrdinal(text, "NEWTITRE") == 0)
					{
						Titre=streamReader.ReadLine();
					}
					if (string.CompareOrdinal(text, "NEWLEGENDX") == 0)
					{
						// Plain markers set the centring flag to false and the CENTER variants set
						// it to true. For example, a file written by SauvegardeCURXLegend with
						// center true gives XLegend the text and sets *xcenter to true. A flag
						// pointer is dereferenced only when its marker appears.
						XLegend=streamReader.ReadLine();
						*xcenter=false;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDY") == 0)
					{
						YLegend=streamReader.ReadLine();
						*ycenter=false;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDXCENTER") == 0)
					{
						XLegend=streamReader.ReadLine();
						*xcenter=true;
					}
					if (string.CompareOrdinal(text, "NEWLEGENDYCENTER") == 0)
					{
						YLegend=streamReader.ReadLine();
						*ycenter=true;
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
	/// <summary>
	/// Writes a title record, a "NEWTITRE" line then the text, in the layout LectureTITRECUR and
	/// LectureXYLEGENDTITRECUR read back. notnew true appends to fn; false creates or overwrites
	/// it. titre must point to a null-terminated byte string.
	/// </summary>
	internal static unsafe void SauvegardeCUR(string fn, sbyte* titre, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		streamWriter.WriteLine("NEWTITRE");
		streamWriter.WriteLine(new string(titre));
		streamWriter.Close();
	}
	internal static unsafe void SauvegardeCUR(string fn, string titre, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		// The string is converted to a native ANSI copy and read back before writing, so the
		// written text is whatever that conversion produced. FreeHGlobal releases the native copy,
		// which the garbage collector does not reclaim.
		void* ansiTitre=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(titre);
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		streamWriter.WriteLine("NEWTITRE");
		streamWriter.WriteLine(new string((sbyte*)ansiTitre));
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ansiTitre);
		streamWriter.Close();
	}
	/// <summary>
	/// Writes the same two lines to an already open writer and leaves it open, so several records
	/// can go into one file in sequence. The caller owns and closes sw.
	/// </summary>
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, sbyte* titre)
	{
		sw.WriteLine("NEWTITRE");
		sw.WriteLine(new string(titre));
	}
	/// <summary>
	/// Same ANSI round trip as the file-path string overload, but written to the caller's open
	/// writer.
	/// </summary>
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, string titre)
	{
		void* ansiTitre=(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(titre);
		sw.WriteLine("NEWTITRE");
		sw.WriteLine(new string((sbyte*)ansiTitre));
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ansiTitre);
	}
	/// <summary>
	/// X-legend record: the marker is "NEWLEGENDXCENTER" when center is true and "NEWLEGENDX"
	/// otherwise, followed by the text. The reader derives its x-centring flag from which marker it
	/// finds.
	/// </summary>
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
		streamWriter.WriteLine(new string(legendx));
		streamWriter.Close();
	}
	/// <summary>
	/// Writes the X-legend record to an open writer without closing it.
	/// </summary>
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
		sw.WriteLine(new string(legendx));
	}
	internal static unsafe void SauvegardeCURXLegend(string fn, string legendx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		// Converts the string to a native ANSI copy, delegates to the sbyte* overload, then frees
		// the copy.
		System.IntPtr intPtr=System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendx);
		void* ansiLegend=intPtr.ToPointer();
		SauvegardeCURXLegend(fn, (sbyte*)ansiLegend, notnew, center);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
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
		sw.WriteLine(new string((sbyte*)ansiLegend));
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ansiLegend);
	}
	/// <summary>
	/// Y-legend counterpart of the X-legend writer, using "NEWLEGENDYCENTER" or "NEWLEGENDY".
	/// </summary>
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
		streamWriter.WriteLine(new string(legendy));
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
		sw.WriteLine(new string(legendy));
	}
	internal static unsafe void SauvegardeCURYLegend(string fn, string legendy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool center)
	{
		System.IntPtr intPtr=System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(legendy);
		void* ansiLegend=intPtr.ToPointer();
		SauvegardeCURYLegend(fn, (sbyte*)ansiLegend, notnew, center);
		System.Runtime.InteropServices.Marshal.FreeHGlobal(intPtr);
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
		sw.WriteLine(new string((sbyte*)ansiLegend));
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ansiLegend);
	}
	/// <summary>
	/// Text record, one item per line: "NEWTEXT", size, R, G, B, A, type, "posX posY", then the
	/// text. Doubles are formatted with the thread's current culture, so the decimal separator
	/// follows the machine settings.
	/// </summary>
	internal static unsafe void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine("NEWTEXT");
		// Sizes at or below 6 are written as 6: _tt 4.5 gives 6, 6.0 gives 6, and 7.5 stays 7.5.
		double size=_tt;
		if (checked(_tt <= 6.0))
		{
			size=6.0;
		}
		checked
		{
			streamWriter.WriteLine(size.ToString());
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			streamWriter.WriteLine(type.ToString());
			// posY is formatted through string concatenation, which also uses the current culture.
			streamWriter.WriteLine(posX.ToString() + " " + posY);
			streamWriter.WriteLine(new string(TX));
			streamWriter.Close();
		}
	}
	/// <summary>
	/// Writes the same text record to an open writer and leaves it open for further records.
	/// </summary>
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
			sw.WriteLine(size.ToString());
			sw.WriteLine(tR.ToString());
			sw.WriteLine(tG.ToString());
			sw.WriteLine(tB.ToString());
			sw.WriteLine(tA.ToString());
			sw.WriteLine(type.ToString());
			sw.WriteLine(posX.ToString() + " " + posY);
			sw.WriteLine(new string(TX));
		}
	}
	/// <summary>
	/// Same text record as SauvegardeCUR, but size, posX and posY are formatted with a provider
	/// built from the "en-EN" culture name instead of the current culture. The byte and int lines
	/// still use default ToString.
	/// </summary>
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
			streamWriter.WriteLine(size.ToString(provider));
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			streamWriter.WriteLine(type.ToString());
			streamWriter.WriteLine(posX.ToString(provider) + " " + posY.ToString(provider));
			streamWriter.WriteLine(new string(TX));
			streamWriter.Close();
		}
	}
	/// <summary>
	/// Writes the provider-formatted text record to an open writer without closing it.
	/// </summary>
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
			sw.WriteLine(size.ToString(provider));
			sw.WriteLine(tR.ToString());
			sw.WriteLine(tG.ToString());
			sw.WriteLine(tB.ToString());
			sw.WriteLine(tA.ToString());
			sw.WriteLine(type.ToString());
			sw.WriteLine(posX.ToString(provider) + " " + posY.ToString(provider));
			sw.WriteLine(new string(TX));
		}
	}
	/// <summary>
	/// Cross-marker record: "NEW", line width, R, G, B, A, then five "x y" points around the centre
	/// (Minute, Intensity): left end, right end, centre, top end, bottom end. With crosssize 4,
	/// Minute 10 and Intensity 50 the points are 8 50, 12 50, 10 50, 10 52, 10 48.
	/// </summary>
	internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine("NEW");
		int width;
		// Width 0 is written as 1; any other value, negatives included, is written as given.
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
			streamWriter.WriteLine(width.ToString());
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			// Placing half the size on each side of the centre makes crosssize the full end-to-end
			// length of each arm.
			double halfSize=crosssize * 0.5;
			double x1 = Minute - halfSize;
			streamWriter.WriteLine(x1.ToString() + " " + Intensity.ToString());
			double x2 = halfSize + Minute;
			streamWriter.WriteLine(x2.ToString() + " " + Intensity.ToString());
			streamWriter.WriteLine(Minute.ToString() + " " + Intensity.ToString());
			double y4 = halfSize + Intensity;
			streamWriter.WriteLine(Minute.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfSize;
			streamWriter.WriteLine(Minute.ToString() + " " + y5.ToString());
		}
		streamWriter.Close();
	}
	/// <summary>
	/// Two-size variant: the horizontal arm uses crosssizeX and the vertical arm crosssizeY. With
	/// crosssizeX 4, crosssizeY 10, Minute 10 and Intensity 50 the points are 8 50, 12 50, 10 50,
	/// 10 55, 10 45.
	/// </summary>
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
			streamWriter.WriteLine(width.ToString());
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double x1 = Minute - halfX;
			streamWriter.WriteLine(x1.ToString() + " " + Intensity.ToString());
			double x2 = halfX + Minute;
			streamWriter.WriteLine(x2.ToString() + " " + Intensity.ToString());
			streamWriter.WriteLine(Minute.ToString() + " " + Intensity.ToString());
			double y4 = halfY + Intensity;
			streamWriter.WriteLine(Minute.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfY;
			streamWriter.WriteLine(Minute.ToString() + " " + y5.ToString());
		}
		streamWriter.Close();
	}
	/// <summary>
	/// Writes the two-size cross record to an open writer and leaves it open. The single-size
	/// writer overload delegates here.
	/// </summary>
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
			sw.WriteLine(width.ToString());
			sw.WriteLine(tR.ToString());
			sw.WriteLine(tG.ToString());
			sw.WriteLine(tB.ToString());
			sw.WriteLine(tA.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double x1 = Minute - halfX;
			sw.WriteLine(x1.ToString() + " " + Intensity.ToString());
			double x2 = halfX + Minute;
			sw.WriteLine(x2.ToString() + " " + Intensity.ToString());
			sw.WriteLine(Minute.ToString() + " " + Intensity.ToString());
			double y4 = halfY + Intensity;
			sw.WriteLine(Minute.ToString() + " " + y4.ToString());
			double y5 = Intensity - halfY;
			sw.WriteLine(Minute.ToString() + " " + y5.ToString());
		}
	}
	/// <summary>
	/// Passes crosssize as both sizes, giving the same five points as the single-size file
	/// overload.
	/// </summary>
	internal static void SauvegardeCUR(System.IO.StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		Module1.SauvegardeCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
	}
	/// <summary>
	/// Cross record whose coordinates are formatted with the "en-EN" provider. The width and colour
	/// lines use default ToString.
	/// </summary>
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
			streamWriter.WriteLine(width.ToString());
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			double halfSize=crosssize * 0.5;
			double x1 = Minute - halfSize;
			streamWriter.WriteLine(x1.ToString(provider) + " " + Intensity.ToString(provider));
			double x2 = halfSize + Minute;
			streamWriter.WriteLine(x2.ToString(provider) + " " + Intensity.ToString(provider));
			streamWriter.WriteLine(Minute.ToString(provider) + " " + Intensity.ToString(provider));
			double y4 = halfSize + Intensity;
			streamWriter.WriteLine(Minute.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfSize;
			streamWriter.WriteLine(Minute.ToString(provider) + " " + y5.ToString(provider));
		}
		streamWriter.Close();
	}
	/// <summary>
	/// Two-size cross record with the "en-EN" provider, written to fn and closed.
	/// </summary>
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
			streamWriter.WriteLine(width.ToString());
			streamWriter.WriteLine(tR.ToString());
			streamWriter.WriteLine(tG.ToString());
			streamWriter.WriteLine(tB.ToString());
			streamWriter.WriteLine(tA.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double x1 = Minute - halfX;
			streamWriter.WriteLine(x1.ToString(provider) + " " + Intensity.ToString(provider));
			double x2 = halfX + Minute;
			streamWriter.WriteLine(x2.ToString(provider) + " " + Intensity.ToString(provider));
			streamWriter.WriteLine(Minute.ToString(provider) + " " + Intensity.ToString(provider));
			double y4 = halfY + Intensity;
			streamWriter.WriteLine(Minute.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfY;
			streamWriter.WriteLine(Minute.ToString(provider) + " " + y5.ToString(provider));
		}
		streamWriter.Close();
	}
	/// <summary>
	/// Two-size provider-formatted cross record written to an open writer, which stays open.
	/// </summary>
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
			sw.WriteLine(width.ToString());
			sw.WriteLine(tR.ToString());
			sw.WriteLine(tG.ToString());
			sw.WriteLine(tB.ToString());
			sw.WriteLine(tA.ToString());
			double halfX=crosssizeX * 0.5;
			double halfY=crosssizeY * 0.5;
			double x1 = Minute - halfX;
			sw.WriteLine(x1.ToString(provider) + " " + Intensity.ToString(provider));
			double x2 = halfX + Minute;
			sw.WriteLine(x2.ToString(provider) + " " + Intensity.ToString(provider));
			sw.WriteLine(Minute.ToString(provider) + " " + Intensity.ToString(provider));
			double y4 = halfY + Intensity;
			sw.WriteLine(Minute.ToString(provider) + " " + y4.ToString(provider));
			double y5 = Intensity - halfY;
			sw.WriteLine(Minute.ToString(provider) + " " + y5.ToString(provider));
		}
	}
	/// <summary>
	/// Passes crosssize as both sizes to the two-size provider-formatted writer.
	/// </summary>
	internal static void SauvegardeForceDotCUR(System.IO.StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
	{
		Module1.SauvegardeForceDotCUR(sw, crosssize, crosssize, Minute, Intensity, _tt, tR, tG, tB, tA);
	}
	/// <summary>
	/// Delegates to the vector overload of SauvegardeCUR, supplying the fixed values 2, 0, 0, 0 and
	/// 255 for its remaining arguments.
	/// </summary>
	internal static unsafe void SauvegardeCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		Module1.SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
	}
	internal static unsafe void SauvegardeCUR(System.IO.StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity)
	{
		Module1.SauvegardeCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
	}
	/// <summary>
	/// Same delegation with the same fixed values, to the provider-formatted vector overload.
	/// </summary>
	internal static unsafe void SauvegardeForceDotCUR(string fn, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		Module1.SauvegardeForceDotCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
	}
	internal static unsafe void SauvegardeForceDotCUR(System.IO.StreamWriter sw, std.VectorDouble* tabMinute, std.VectorDouble* tabIntensity)
	{
		Module1.SauvegardeForceDotCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
	}
	/// <summary>
	/// Writes one bare number line with no marker, formatted with the current culture.
	/// </summary>
	internal static void SauvegardeCUR(string fn, double val, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
		streamWriter.WriteLine(val.ToString());
		streamWriter.Close();
	}
	internal static void SauvegardeCUR(System.IO.StreamWriter sw, double val)
	{
		sw.WriteLine(val.ToString());
	}
	/// <summary>
	/// Same single-number line, formatted with the "en-EN" provider.
	/// </summary>
	internal static void SauvegardeForceDotCUR(string fn, double val, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool notnew)
	{
		System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fn, notnew);
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		streamWriter.WriteLine(val.ToString(provider));
		streamWriter.Close();
	}
	internal static void SauvegardeForceDotCUR(System.IO.StreamWriter sw, double val)
	{
		System.Globalization.CultureInfo provider=System.Globalization.CultureInfo.CreateSpecificCulture("en-EN");
		sw.WriteLine(val.ToString(provider));
	}
	/// <summary>
	/// Releases the element buffer through Module1.free when _Myfirst is set. The struct's pointers
	/// keep their old values, so the vector must not be read or freed again afterwards.
	/// </summary>
	internal static unsafe void FreeByteVector(std.ByteVector* a)
	{
		byte* moveptr = a->_Myfirst;
		if (moveptr != null)
		{
			Module1.free(moveptr);
		}
	}
	/// <summary>
	/// Returns the address of element index by pointer arithmetic on _Myfirst, with no range check.
	/// index must be non-negative and below the element count, and the pointer is valid only until
	/// the buffer is freed. For example, index 3 gives _Myfirst + 3, the fourth byte.
	/// </summary>
	internal static unsafe byte* ByteVectorAt(std.ByteVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	/// <summary>
	/// Identical to ByteVectorAt; the returned pointer still allows writes.
	/// </summary>
	internal static unsafe byte* ByteVectorAtConst(std.ByteVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	/// <summary>
	/// Same freeing rule as FreeByteVector, applied to an int buffer.
	/// </summary>
	internal static unsafe void FreeIntVector(std.IntVector* a)
	{
		int* moveptr = a->_Myfirst;
		if (moveptr != null)
		{
			Module1.free(moveptr);
		}
	}
	/// <summary>
	/// Pointer arithmetic scales by element size, so index 3 points 12 bytes past _Myfirst for
	/// 4-byte ints. There is no range check.
	/// </summary>
	internal static unsafe int* IntVectorAt(std.IntVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	internal static unsafe int* IntVectorAtConst(std.IntVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	/// <summary>
	/// Same freeing rule as FreeByteVector, applied to a double buffer.
	/// </summary>
	internal static unsafe void FreeDoubleVector(std.DoubleVector* a)
	{
		double* moveptr = a->_Myfirst;
		if (moveptr != null)
		{
			Module1.free(moveptr);
		}
	}
	/// <summary>
	/// Index 2 points 16 bytes past _Myfirst for 8-byte doubles. There is no range check.
	/// </summary>
	internal static unsafe double* DoubleVectorAt(std.DoubleVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	internal static unsafe double* DoubleVectorAtConst(std.DoubleVector* a, int index)
	{
		return a->_Myfirst + index;
	}
	/// <summary>
	/// Same freeing rule as FreeByteVector, applied to a Record buffer.
	/// </summary>
	internal static unsafe void FreeRecordVector(std.RecordVector* a)
	{
		std.Record* moveptr = a->_Myfirst;
		if (moveptr != null)
		{
			Module1.free(moveptr);
		}
	}
	/// <summary>
	/// Returns a pointer to the index-th Record, with no range check, like the other accessors.
	/// </summary>
	internal static unsafe std.Record* RecordVectorAt(std.RecordVector* a, int index)
	{
		return a->_Myfirst + index;
	}
}
