/*
 * Writes plot annotations as line-based text records: a title, axis legends, text labels,
 * cross-shaped point markers and single numbers, each starting with a keyword line such as
 * NEWTITRE, NEWLEGENDX, NEWTEXT or NEW and followed by value lines in a fixed order. Most records
 * come in two forms. A path form opens the file, appending when notnew is true and overwriting
 * when it is false, writes one record and closes it. A stream form writes into a writer the caller
 * keeps open, so several records can share one file. The CUR variants format doubles with the
 * current culture, while the ForceDot variants pass an en-EN culture; the file also holds image
 * helpers for a bounds-checked gray lookup, means over images or volume planes, and nearest or
 * bilinear sampling of a byte volume.
 */
using std;
using System;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
unsafe partial class Module1
{
	/// <summary>
	/// Writes a title record, the NEWTITRE keyword and then the text of the null-terminated byte
	/// string titre; the stream is left open for the caller.
	/// </summary>
	internal static unsafe void SauvegardeCUR(StreamWriter sw, sbyte* titre)
	{
		sw.WriteLine("NEWTITRE");
		sw.WriteLine(new string(titre));
	}
    //--**--//
    internal static unsafe void SauvegardeCURXLegend(string fn, sbyte* legendx, [MarshalAs(UnmanagedType.U1)] bool notnew,[MarshalAs(UnmanagedType.U1)] bool center)
    {

        // StreamWriter's second argument is the append flag, so notnew true adds this legend after
        // existing records and false truncates the file; Close at the end flushes both lines.
        StreamWriter sw = null;
        sw = new StreamWriter(fn, notnew);
        // center only changes the keyword, NEWLEGENDXCENTER instead of NEWLEGENDX; the legend text
        // follows on the next line either way.
        if(center)
            sw.WriteLine("NEWLEGENDXCENTER");
        else
            sw.WriteLine("NEWLEGENDX");
        sw.WriteLine(new string(legendx));
        sw.Close();
    }
    //--**--//
    internal static unsafe void SauvegardeCURXLegend(StreamWriter sw, sbyte* legendx, [MarshalAs(UnmanagedType.U1)] bool center)
    {

        
          // Same two-line legend record as the path overload, but written to the caller's stream,
          // which is neither flushed nor closed here.
          if(center)
            sw.WriteLine("NEWLEGENDXCENTER");
        else
            sw.WriteLine("NEWLEGENDX");
        sw.WriteLine(new string(legendx));
    }
    //--**--//
    internal static unsafe void SauvegardeCURYLegend(string fn, sbyte* legendy, [MarshalAs(UnmanagedType.U1)] bool notnew, [MarshalAs(UnmanagedType.U1)] bool center)
    {

        // Y-axis counterpart of the X legend writer: keyword NEWLEGENDYCENTER or NEWLEGENDY, then
        // the text, with notnew choosing append or overwrite.
        StreamWriter sw = null;
        sw = new StreamWriter(fn, notnew);
        if (center)
            sw.WriteLine("NEWLEGENDYCENTER");
        else
            sw.WriteLine("NEWLEGENDY");
        sw.WriteLine(new string(legendy));
        sw.Close();


    }
    //--**--//
    internal static unsafe void SauvegardeCURYLegend(StreamWriter sw, sbyte* legendy, [MarshalAs(UnmanagedType.U1)] bool center)
    {

        
        // Writes into the caller's open stream; closing it is left to the caller so further
        // records can follow.
        if (center)
            sw.WriteLine("NEWLEGENDYCENTER");
        else
            sw.WriteLine("NEWLEGENDY");
        sw.WriteLine(new string(legendy));
    }
    /// <summary>
    /// Text label record, written as eight lines in this order: NEWTEXT, size, R, G, B, A, type,
    /// "posX posY", then the label text.
    /// </summary>
    internal static unsafe void SauvegardeCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        // _tt est du double
        //type est un entier 
        // posX en double
        // et posy en double aussi;
        sw.WriteLine("NEWTEXT");
        // Size floor: any value of 6 or less, including zero and negatives, is written as 6, e.g.
        // _tt = 4.5 gives 6 while 7.2 stays 7.2.
        double tt = _tt;
        if (tt <= 6) tt = 6;

        // Parameterless ToString follows the current thread culture, so the decimal separator in
        // the size and positions depends on the machine's settings.
        sw.WriteLine(tt.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(type.ToString());
        // posY becomes text through the string concatenation, which also uses the current culture;
        // both coordinates share one line separated by a space.
        sw.WriteLine(posX.ToString()+" "+posY);
        sw.WriteLine(new string(TX));
        sw.Close();
    }
    /// <summary>
    /// Same NEWTEXT layout and size floor as the path overload, written to the caller's stream
    /// without closing it.
    /// </summary>
    internal static unsafe void SauvegardeCUR(StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
    {
        // _tt est du double
        //type est un entier 
        // posX en double
        // et posy en double aussi;
        sw.WriteLine("NEWTEXT");
        double tt = _tt;
       if (tt <= 6) tt = 6;

        sw.WriteLine(tt.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(type.ToString());
        sw.WriteLine(posX.ToString()+" "+posY);
        sw.WriteLine(new string(TX));
    }
    /// <summary>
    /// Same NEWTEXT record as SauvegardeCUR, except the size and both coordinates are formatted
    /// with the en-EN culture instead of the current one; color bytes and type still use plain
    /// ToString.
    /// </summary>
    internal static unsafe void SauvegardeForceDotCUR(string fn, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // _tt est du double
        //type est un entier 
        // posX en double
        // et posy en double aussi;
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");

        sw.WriteLine("NEWTEXT");
        double tt = _tt;
        if (tt <= 6) tt = 6;
        sw.WriteLine(tt.ToString(cultureInfo));
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(type.ToString());
        // posY is formatted explicitly here, unlike the SauvegardeCUR version where the
        // concatenation falls back to the current culture.
        sw.WriteLine(posX.ToString(cultureInfo)+ " "+ posY.ToString(cultureInfo));
        sw.WriteLine(new string(TX));
        sw.Close();
    }
    /// <summary>
    /// Stream form of the en-EN text record; the same eight lines are written and the stream stays
    /// open.
    /// </summary>
    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, sbyte* TX, double _tt, byte tR, byte tG, byte tB, byte tA, int type, double posX, double posY)
    {
        // _tt est du double
        //type est un entier 
        // posX en double
        // et posy en double aussi;
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");

        sw.WriteLine("NEWTEXT");
        double tt = _tt;
       
       if (tt <= 6) tt = 6;
       sw.WriteLine(tt.ToString(cultureInfo));
       sw.WriteLine(tR.ToString());
       sw.WriteLine(tG.ToString());
       sw.WriteLine(tB.ToString());
       sw.WriteLine(tA.ToString());
       sw.WriteLine(type.ToString());
       sw.WriteLine(posX.ToString(cultureInfo)+ " "+ posY.ToString(cultureInfo));
       sw.WriteLine(new string(TX));
    }
    //--**--//
    internal static void SauvegardeCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Cross marker record: NEW, thickness, R, G, B, A, then five "x y" points around (Minute,
        // Intensity) with half-arm dd = crosssize / 2, eleven lines in all.
        int tt = 0;
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        sw.WriteLine("NEW");
        tt = _tt;
       // A thickness of 0 is written as 1; negative values pass through unchanged.
       if (tt == 0) tt = 1;
       // The five points are left end, right end, centre, upper end and lower end; e.g. crosssize
       // 4, Minute 10, Intensity 5 gives (8 5), (12 5), (10 5), (10 7), (10 3).
       double dd = crosssize / 2;
       double minC1 = Minute - dd, intC1 = Intensity;
       double minC2 = Minute + dd, intC2 = Intensity;
       double minC3 = Minute, intC3 = Intensity;
       double minC4 = Minute, intC4 = Intensity + dd;
       double minC5 = Minute, intC5 = Intensity - dd;
       // All values use the parameterless ToString, so the coordinates' decimal separator follows
       // the current culture.
       sw.WriteLine(tt.ToString());
       sw.WriteLine(tR.ToString());
       sw.WriteLine(tG.ToString());
       sw.WriteLine(tB.ToString());
       sw.WriteLine(tA.ToString());
       sw.WriteLine(minC1.ToString()+" "+intC1.ToString());
       sw.WriteLine(minC2.ToString() +" "+ intC2.ToString());
       sw.WriteLine(minC3.ToString()+" "+ intC3.ToString());
       sw.WriteLine(minC4.ToString()+" "+ intC4.ToString());
       sw.WriteLine(minC5.ToString()+" "+ intC5.ToString());
       sw.Close(); 
        
    }
    //--**--//
    internal static void SauvegardeCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Same cross record but with separate arm lengths: the horizontal end points use
        // crosssizeX / 2, the vertical ones crosssizeY / 2.
        int tt = 0;
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        sw.WriteLine("NEW");
        tt = _tt;
       if (tt == 0) tt = 1;
       // e.g. crosssizeX 6, crosssizeY 2, Minute 10, Intensity 5 gives (7 5), (13 5), (10 5), (10
       // 6), (10 4).
       double ddx = crosssizeX / 2;
       double ddy = crosssizeY / 2;
       double minC1 = Minute - ddx, intC1 = Intensity;
       double minC2 = Minute + ddx, intC2 = Intensity;
       double minC3 = Minute, intC3 = Intensity;
       double minC4 = Minute, intC4 = Intensity + ddy;
       double minC5 = Minute, intC5 = Intensity - ddy;
       sw.WriteLine(tt.ToString());
       sw.WriteLine(tR.ToString());
       sw.WriteLine(tG.ToString());
       sw.WriteLine(tB.ToString());
       sw.WriteLine(tA.ToString());
       sw.WriteLine(minC1.ToString()+" "+ intC1.ToString());
       sw.WriteLine(minC2.ToString()+" "+ intC2.ToString());
       sw.WriteLine(minC3.ToString()+" "+ intC3.ToString());
       sw.WriteLine(minC4.ToString()+" "+ intC4.ToString());
       sw.WriteLine(minC5.ToString()+" "+ intC5.ToString());
       sw.Close(); 
    }
    //--**--//
    internal static void SauvegardeCUR(StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA)
    {
        // Stream version of the two-size cross; it writes the same eleven lines with the same
        // 0-to-1 thickness rule but leaves the stream open.
        int tt = 0;
        sw.WriteLine("NEW");
        tt = _tt;
        if (tt == 0) tt = 1;
        double ddx = crosssizeX / 2;
        double ddy = crosssizeY / 2;
        double minC1 = Minute - ddx, intC1 = Intensity;
        double minC2 = Minute + ddx, intC2 = Intensity;
        double minC3 = Minute, intC3 = Intensity;
        double minC4 = Minute, intC4 = Intensity + ddy;
        double minC5 = Minute, intC5 = Intensity - ddy;
        sw.WriteLine(tt.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(minC1.ToString() +" "+ intC1.ToString());
        sw.WriteLine(minC2.ToString()+" "+ intC2.ToString());
        sw.WriteLine(minC3.ToString()+" "+ intC3.ToString());
        sw.WriteLine(minC4.ToString()+" "+ intC4.ToString());
        sw.WriteLine(minC5.ToString()+" "+ intC5.ToString());
    }
    //--**--//
    internal static void SauvegardeCUR(StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt,byte tR, byte tG, byte tB, byte tA)
    {
      // A single-size cross is the two-size version with both sizes equal, so both arms get
      // crosssize / 2.
      SauvegardeCUR(sw, crosssize, crosssize,Minute, Intensity, _tt, tR,  tG,  tB,  tA);
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(string fn, double crosssize, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Single-size cross whose point coordinates are formatted with en-EN; the thickness and
        // color bytes use plain ToString.
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine("NEW");
        int tt = _tt;
       if (tt == 0) tt = 1;
       double dd = crosssize / 2;
       double minC1 = Minute - dd, intC1 = Intensity;
       double minC2 = Minute + dd, intC2 = Intensity;
       double minC3 = Minute, intC3 = Intensity;
       double minC4 = Minute, intC4 = Intensity + dd;
       double minC5 = Minute, intC5 = Intensity - dd;
       sw.WriteLine(tt.ToString());
       sw.WriteLine(tR.ToString());
       sw.WriteLine(tG.ToString());
       sw.WriteLine(tB.ToString());
       sw.WriteLine(tA.ToString());
       // Each point's two coordinates are both formatted with the en-EN culture and separated by
       // one space.
       sw.WriteLine(minC1.ToString(cultureInfo)+ " "+ intC1.ToString(cultureInfo));
       sw.WriteLine(minC2.ToString(cultureInfo)+ " "+ intC2.ToString(cultureInfo));
       sw.WriteLine(minC3.ToString(cultureInfo)+ " "+ intC3.ToString(cultureInfo));
       sw.WriteLine(minC4.ToString(cultureInfo)+ " "+ intC4.ToString(cultureInfo));
       sw.WriteLine(minC5.ToString(cultureInfo)+ " "+ intC5.ToString(cultureInfo));
       sw.Close(); 
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(string fn, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Two-size cross in the en-EN form, opening fn with notnew as the append flag and closing
        // it after the eleven lines.
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine("NEW");
        int tt = _tt;
       if (tt == 0) tt = 1;
       double ddx = crosssizeX / 2;
       double ddy = crosssizeY / 2;
       double minC1 = Minute - ddx, intC1 = Intensity;
       double minC2 = Minute + ddx, intC2 = Intensity;
       double minC3 = Minute, intC3 = Intensity;
       double minC4 = Minute, intC4 = Intensity + ddy;
       double minC5 = Minute, intC5 = Intensity - ddy;
       sw.WriteLine(tt.ToString());
       sw.WriteLine(tR.ToString());
       sw.WriteLine(tG.ToString());
       sw.WriteLine(tB.ToString());
       sw.WriteLine(tA.ToString());
       sw.WriteLine(minC1.ToString(cultureInfo)+ " "+ intC1.ToString(cultureInfo));
       sw.WriteLine(minC2.ToString(cultureInfo)+ " "+ intC2.ToString(cultureInfo));
       sw.WriteLine(minC3.ToString(cultureInfo)+ " "+ intC3.ToString(cultureInfo));
       sw.WriteLine(minC4.ToString(cultureInfo)+ " "+ intC4.ToString(cultureInfo));
       sw.WriteLine(minC5.ToString(cultureInfo)+ " "+ intC5.ToString(cultureInfo));
       sw.Close(); 
        
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(StreamWriter sw, double crosssizeX, double crosssizeY, double Minute, double Intensity, int _tt, byte tR, byte tG, byte tB, byte tA) 
    {
        // Stream form of the two-size en-EN cross; the caller keeps ownership of sw.
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine("NEW");
        int tt = _tt;
        if (tt == 0) tt = 1;
        double ddx = crosssizeX / 2;
        double ddy = crosssizeY / 2;
        double minC1 = Minute - ddx, intC1 = Intensity;
        double minC2 = Minute + ddx, intC2 = Intensity;
        double minC3 = Minute, intC3 = Intensity;
        double minC4 = Minute, intC4 = Intensity + ddy;
        double minC5 = Minute, intC5 = Intensity - ddy;
        sw.WriteLine(tt.ToString());
        sw.WriteLine(tR.ToString());
        sw.WriteLine(tG.ToString());
        sw.WriteLine(tB.ToString());
        sw.WriteLine(tA.ToString());
        sw.WriteLine(minC1.ToString(cultureInfo)+" "+ intC1.ToString(cultureInfo));
        sw.WriteLine(minC2.ToString(cultureInfo)+ " "+ intC2.ToString(cultureInfo));
        sw.WriteLine(minC3.ToString(cultureInfo)+ " "+ intC3.ToString(cultureInfo));
        sw.WriteLine(minC4.ToString(cultureInfo)+" "+ intC4.ToString(cultureInfo));
        sw.WriteLine(minC5.ToString(cultureInfo)+" "+ intC5.ToString(cultureInfo));
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(StreamWriter sw, double crosssize, double Minute, double Intensity, int _tt,byte tR, byte tG, byte tB, byte tA)
    {
        // Forwards with crosssize used for both arms, as the current-culture single-size overload
        // does.
        SauvegardeForceDotCUR(sw, crosssize, crosssize,Minute, Intensity, _tt, tR,  tG,  tB,  tA);
    }
    //--**--//

    internal static unsafe void SauvegardeCUR(string fn, DoubleVector* tabMinute, DoubleVector* tabIntensity,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Forwards both vectors to the vector overload that takes five more values, fixing them at
        // 2, 0, 0, 0, 255 and passing notnew through.
        SauvegardeCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
    }
    internal static unsafe void SauvegardeCUR(StreamWriter sw, DoubleVector* tabMinute, DoubleVector* tabIntensity)
    {
        // Stream counterpart, forwarding with the same fixed values 2, 0, 0, 0, 255.
        SauvegardeCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
    }
    //--**--//
    internal static unsafe void SauvegardeForceDotCUR(string fn, DoubleVector* tabMinute, DoubleVector* tabIntensity,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // en-EN counterpart of the vector path overload, with the same fixed values.
        SauvegardeForceDotCUR(fn, tabMinute, tabIntensity, 2, 0, 0, 0, 255, notnew);
    }
    //--**--//
    internal static unsafe void SauvegardeForceDotCUR(StreamWriter sw, DoubleVector* tabMinute, DoubleVector* tabIntensity) 
    {
        // en-EN stream counterpart, again with 2, 0, 0, 0, 255.
        SauvegardeForceDotCUR(sw, tabMinute, tabIntensity, 2, 0, 0, 0, 255);
    }
    //--**--//
    internal static void SauvegardeCUR(string fn, double val,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Writes one number as a single line with no keyword, formatted with the current culture;
        // notnew chooses append or overwrite.
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("fr-FR");
        sw.WriteLine(val.ToString());
        sw.Close();
    }
    //--**--//
    internal static void SauvegardeCUR(StreamWriter sw, double val)
    {
        
        // Stream form: one bare line into the caller's open writer.
        sw.WriteLine(val.ToString());
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(string fn, double val,[MarshalAs(UnmanagedType.U1)] bool notnew)
    {
        // Same bare number line but formatted with en-EN.
        StreamWriter sw = new StreamWriter(fn, notnew);
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine(val.ToString(cultureInfo));
        sw.Close();
    }
    //--**--//
    internal static void SauvegardeForceDotCUR(StreamWriter sw, double val) 
    {
        
        // Stream form of the en-EN number line; sw is not closed.
        CultureInfo cultureInfo = CultureInfo.CreateSpecificCulture("en-EN");
        sw.WriteLine(val.ToString(cultureInfo));
    }
    //--**--//   CALCUL NIVEAU DE GRIS

    internal static unsafe float NiveauDeGris(float* BCoeff, int W, int H, double j, double i, float DefaultValue)
    {
        // Returns DefaultValue when column i lies outside 0 to W-1 or row j outside 0 to H-1, e.g.
        // W = 10 and i = 9.5 gives the default; otherwise InterpolatedValue is called.
        float grisD;
        if (i > (W - 1) || i < 0 || j > (H - 1) || j < 0)
        {
            grisD = DefaultValue;
        }
        else
        {
            // The parameters arrive as (j, i) but InterpolatedValue receives i before j, with 3 as
            // its last argument.
            grisD = (float)InterpolatedValue(BCoeff, W, H, i, j, 3);
        }
        return grisD;
    }
    //--**--//    Calcul espérance de M
    internal static unsafe double Mean(ByteImage* I)
    {
        // Sums every pixel into a double and divides by the pixel count; a 2×2 image holding 1, 2,
        // 3, 4 gives 2.5.
        double mean = 0;
        int x, y, X, Y;
        X = GetW(I);
        Y = GetH(I);

        for (y = 0; y < Y; y++)
            for (x = 0; x < X; x++)
                mean += *ByteAt(ByteRowAt(I, (ulong)y), (ulong)x);

        // X * Y is an int product converted to double; an empty image makes this 0/0, giving NaN.
        mean /= (X * Y);
        return mean;
    }//Mean
    /// <summary>
    /// Same row-by-row sum and division as the byte version, over unsigned integer pixels.
    /// </summary>
    internal static unsafe double Mean(UIntImage* I)
    {
        double mean = 0;
        int x, y, X, Y;
        X = GetW(I);
        Y = GetH(I);

        for (y = 0; y < Y; y++)
            for (x = 0; x < X; x++)
                mean += *UIntAt(UIntRowAt(I, (ulong)y), (ulong)x);

        mean /= (X * Y);
        return mean;
    }//Mean
    /// <summary>
    /// Same computation for real-valued pixels.
    /// </summary>
    internal static unsafe double Mean(RealImage* I)
    {
        double mean = 0;
        int x, y, X, Y;
        X = GetW(I);
        Y = GetH(I);

        for (y = 0; y < Y; y++)
            for (x = 0; x < X; x++)
                mean += *RealAt(RealRowAt(I, (ulong)y), (ulong)x);

        mean /= (X * Y);
        return mean;
    }//Mean
    //--**--//    Calcul espérance de K

    internal static unsafe double Mean(ByteVolume* I, String indiceCoupe, int indice)
    {
        // Averages one plane of the volume: "i" fixes column indice and averages over all slices
        // and rows, "j" fixes row indice over slices and columns, "k" fixes slice indice over rows
        // and columns.
        double mean = 0;
        int x = 0, y = 0, z = 0;
        // Local names differ from the axes: X bounds the slice index, Y the row index and Z the
        // column index, as their use in the loops shows.
        int X = GetZ(I);
        int Y = GetH(I);
        int Z = GetW(I);

        // Any indiceCoupe other than "i", "j" or "k" matches no branch and the method returns 0
        // without dividing.
        if (indiceCoupe.CompareTo("i") == 0)
        {
            for (z = 0; z < X; z++)
                for (y = 0; y < Y; y++)
                    mean += *ByteAt(ByteRowAt(ByteSliceAt(I, (ulong)z), (ulong)y), (ulong)indice);

            // The divisor is the plane's sample count, e.g. depth 3 and height 4 give 12 samples
            // for the "i" plane.
            mean /= (Y * X);
        }
        else if (indiceCoupe.CompareTo("j") == 0)
        {
            for (z = 0; z < X; z++)
                for (x = 0; x < Z; x++)
                    mean += *ByteAt(ByteRowAt(ByteSliceAt(I, (ulong)z), (ulong)indice), (ulong)x);

            mean /= (Z * X);
        }
        else if (indiceCoupe.CompareTo("k") == 0)
        {
            for (y = 0; y < Y; y++)
                for (x = 0; x < Z; x++)
                    mean += *ByteAt(ByteRowAt(ByteSliceAt(I, (ulong)indice), (ulong)y), (ulong)x);

            mean /= (Z * Y);
        }
        return mean;
    }///Mean
    /// <summary>
    /// Unsigned integer version with the same plane selection and divisors as the byte version.
    /// </summary>
    internal static unsafe double Mean(UIntVolume* I, String indiceCoupe, int indice)
    {
        double mean = 0;
        int x = 0, y = 0, z = 0;
        int X = GetZ(I);
        int Y = GetH(I);
        int Z = GetW(I);

        if (indiceCoupe.CompareTo("i") == 0)
        {
            for (z = 0; z < X; z++)
                for (y = 0; y < Y; y++)
                    mean += *UIntAt(UIntRowAt(UIntSliceAt(I, (ulong)z), (ulong)y), (ulong)indice);

            mean /= (Y * X);
        }
        else if (indiceCoupe.CompareTo("j") == 0)
        {
            for (z = 0; z < X; z++)
                for (x = 0; x < Z; x++)
                    mean += *UIntAt(UIntRowAt(UIntSliceAt(I, (ulong)z), (ulong)indice), (ulong)x);

            mean /= (Z * X);
        }
        else if (indiceCoupe.CompareTo("k") == 0)
        {
            for (y = 0; y < Y; y++)
                for (x = 0; x < Z; x++)
                    mean += *UIntAt(UIntRowAt(UIntSliceAt(I, (ulong)indice), (ulong)y), (ulong)x);

            mean /= (Z * Y);
        }
        return mean;
    }///Mean
    /// <summary>
    /// Real-valued version with the same plane selection and divisors.
    /// </summary>
    internal static unsafe double Mean(RealVolume* I, String indiceCoupe, int indice)
    {
        double mean = 0;
        int x = 0, y = 0, z = 0;
        int X = GetZ(I);
        int Y = GetH(I);
        int Z = GetW(I);

        if (indiceCoupe.CompareTo("i") == 0)
        {
            for (z = 0; z < X; z++)
                for (y = 0; y < Y; y++)
                    mean += *RealAt(RealRowAt(RealSliceAt(I, (ulong)z), (ulong)y), (ulong)indice);

            mean /= (Y * X);
        }
        else if (indiceCoupe.CompareTo("j") == 0)
        {
            for (z = 0; z < X; z++)
                for (x = 0; x < Z; x++)
                    mean += *RealAt(RealRowAt(RealSliceAt(I, (ulong)z), (ulong)indice), (ulong)x);

            mean /= (Z * X);
        }
        else if (indiceCoupe.CompareTo("k") == 0)
        {
            for (y = 0; y < Y; y++)
                for (x = 0; x < Z; x++)
                    mean += *RealAt(RealRowAt(RealSliceAt(I, (ulong)indice), (ulong)y), (ulong)x);

            mean /= (Z * Y);
        }
        return mean;
    }///Mean

    //--**--//

    internal static unsafe byte Interpolation(ByteVolume* IM, double k, double j, double i, Methode methode, String plan)
    {
        // Samples the byte volume at fractional (slice k, row j, column i) by the chosen method.
        byte intensity;
        if (methode == Methode.plus_proche_voisin)
        {
            // Nearest neighbour adds 0.5 and truncates, so 2.5 reads index 3 while 2.49 reads
            // index 2.
            intensity = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(int)(k + 0.5)), (ulong)(int)(j + 0.5)), (ulong)(int)(i + 0.5));
        }
        else if (methode == Methode.bilineaire)
        {

            double dux = 0, duy = 0, dut = 0, wx = 0, wy = 0;
            int k0 = 0, j0 = 0, i0 = 0;
            byte A1 = 0, AX = 0, AY = 0, AXY = 0;

            // Casting truncates, so for non-negative coordinates the fractions dux, duy and dut
            // lie in [0, 1).
            i0 = (int)(i);	j0 = (int)(j); 	k0 = (int)(k);
            dux = i - i0;	duy = j - j0; 	dut = k - k0;
            // plan picks the two axes to blend: "YZ" rows and slices, "XZ" columns and slices,
            // "XY" columns and rows; the third coordinate is truncated and its fraction ignored;
            // any other plan leaves every corner and weight at 0, giving 0.
            if (plan.CompareTo("YZ") == 0)
            {
            	A1 = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0)), (ulong)(i0));
	            // A neighbour is read only when its fraction is nonzero, so a coordinate exactly
	            // on the last index never reads index + 1; a skipped corner stays 0 but also gets
	            // weight 0.
	            if (duy != 0)
	            	AX = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0 + 1)), (ulong)(i0));
	            if (dut != 0)
	            	AY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0 + 1)), (ulong)(j0)), (ulong)(i0));
	            if (duy != 0 && dut != 0)
	            	AXY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0 + 1)), (ulong)(j0 + 1)), (ulong)(i0));
	            wx = duy;
	            wy = dut;
            }
            else if (plan.CompareTo("XZ") == 0)
            {
            	A1 = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0)), (ulong)(i0));
	            if (dux != 0)
	            	AX = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0)), (ulong)(i0 + 1));
	            if (dut != 0)
	            	AY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0 + 1)), (ulong)(j0)), (ulong)(i0));
	            if (dux != 0 && dut != 0)
	            	AXY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0 + 1)), (ulong)(j0)), (ulong)(i0 + 1));
	            wx = dux;
	            wy = dut;
            }
            else if (plan.CompareTo("XY") == 0)
            {
            	A1 = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0)), (ulong)(i0));
	            if (dux != 0)
	                AX = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0)), (ulong)(i0 + 1));
	            if (duy != 0)
	                AY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0 + 1)), (ulong)(i0));
	            if (dux != 0 && duy != 0)
	            	AXY = *ByteAt(ByteRowAt(ByteSliceAt(IM, (ulong)(k0)), (ulong)(j0 + 1)), (ulong)(i0 + 1));
	            wx = dux;
	            wy = duy;
            }
            // Weighted sum of the four corners; e.g. wx 0.25, wy 0.5, A1 100, AX 200, AY 0, AXY
            // 100 gives 37.5 + 25 + 0 + 12.5 = 75; the int cast truncates and & 0xFF keeps the low
            // byte.
            intensity = (byte)((int)((1 - wx) * (1 - wy) * A1 + wx * (1 - wy) * AX + (1 - wx) * wy * AY + wx * wy * AXY) & 0XFF);
           
        }
        else
        {
            // Any other Methode value returns 255.
            intensity = 0xff;
        }
        return intensity;
    }//Interpolation
}
