/*
 * Resizes nested lists used as 1-, 2- and 3-level grids, reads numbers from XML tag attributes,
 * and writes or inspects headerless raw volume files. A volume is indexed as [z][y][x], and its
 * width, height and depth come from the first slice and row. Writers can put the three sizes into
 * the file name as "-W-H-Z", and RawType(string) reads them back to work out how many bytes each
 * voxel takes.
 */
#pragma warning disable 1591

namespace Resize
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml;

    internal partial class Module1
    {
        internal static int GetW<TItem>(List<TItem> I)
        {
            return I.Count;
        }

        internal static void Resize<TItem>(List<TItem> T, int W)
        {
            ResizeList(T, W, () => default(TItem));
        }

        /// <summary>
        /// Trims the tail when the list is too long, then calls create once per missing item; for
        /// example, count 5 on a 3-item list adds two items and count 1 removes two.
        /// </summary>
        private static void ResizeList<TItem>(List<TItem> list, int count, Func<TItem> create)
        {
            if (list.Count > count)
            {
                list.RemoveRange(count, list.Count - count);
            }
            while (list.Count < count)
            {
                list.Add(create());
            }
        }

        internal static int GetH<TItem>(List<List<TItem>> I)
        {
            return I.Count;
        }

        internal static int GetW<TItem>(List<List<TItem>> I)
        {
            // Reads the width from the first row only, so an empty outer list throws here.
            return I[0].Count;
        }

        internal static void Resize<TItem>(List<List<TItem>> T, int W, int H)
        {
            // The factory builds a new list for each added row, so no two rows share storage; each
            // row is then trimmed or padded with default values to W.
            ResizeList(T, H, () => new List<TItem>());
            for (int i = 0; i < H; i++)
            {
                Resize(T[i], W);
            }
        }

        internal static int GetZ<TItem>(List<List<List<TItem>>> I)
        {
            return I.Count;
        }

        internal static int GetH<TItem>(List<List<List<TItem>>> I)
        {
            return I[0].Count;
        }

        internal static int GetW<TItem>(List<List<List<TItem>>> I)
        {
            return I[0][0].Count;
        }

        internal static void Resize<TItem>(List<List<List<TItem>>> T, int W, int H, int Z)
        {
            // Done one level at a time, like the 2-D case: slices first, then each slice's rows,
            // then each row's items, so every new slice ends up as H rows of W defaults.
            ResizeList(T, Z, () => new List<List<TItem>>());
            for (int i = 0; i < Z; i++)
            {
                ResizeList(T[i], H, () => new List<TItem>());
                for (int j = 0; j < H; j++)
                {
                    Resize(T[i][j], W);
                }
            }
        }

        /// <summary>
        /// Returns null if the lookup throws XmlException.
        /// </summary>
        internal static XmlNodeList GetTag(XmlDocument doc, string TagName)
        {
            XmlNodeList list = null;
            try
            {
                list = doc.GetElementsByTagName(TagName);
            }
            catch (XmlException)
            {
            }
            return list;
        }

        /// <summary>
        /// Missing attributes give an empty string. A null node makes elem.Attributes throw
        /// NullReferenceException, which is caught, so the result also stays empty.
        /// </summary>
        internal static string GetAttribute(XmlNode elem, string AttributeName)
        {
            string str = "";
            try
            {
                if (elem.Attributes[AttributeName] != null)
                {
                    str = elem.Attributes[AttributeName].Value.ToString();
                }
            }
            catch (NullReferenceException)
            {
            }
            return str;
        }

        /// <summary>
        /// Tries the current culture first, then fr-FR and en-EN with NumberStyles.Any. The first
        /// culture that accepts the text decides the value. If all three fail, TryParse leaves
        /// result at 0, so bad input reads the same as "0".
        /// </summary>
        internal static int GetIntFromStr(string str)
        {
            int result = 0;
            bool pResult = int.TryParse(str, out result);
            if (pResult == false)
            {
                pResult = int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
            }
            if (pResult == false)
            {
                pResult = int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-EN"), out result);
            }
            return result;
        }

        /// <summary>
        /// Uses the same fallback order as GetIntFromStr. Unparsable text gives 0.0.
        /// </summary>
        internal static double GetDoubleFromStr(string str)
        {
            double result = 0.0;
            bool pResult = double.TryParse(str, out result);
            if (pResult == false)
            {
                pResult = double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
            }
            if (pResult == false)
            {
                pResult = double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-EN"), out result);
            }
            return result;
        }

        internal static string GetStrFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
        {
            // Only the first element with the tag name is used, even when several match.
            return GetAttribute(GetTag(doc, TagName)[0], AttributeName);
        }

        internal static int GetIntFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
        {
            return GetIntFromStr(GetStrFromTagAttribute(doc, TagName, AttributeName));
        }

        internal static double GetDoubleFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
        {
            return GetDoubleFromStr(GetStrFromTagAttribute(doc, TagName, AttributeName));
        }

        /// <summary>
        /// Returns 0 for a missing file or a non-positive size. Otherwise returns file length
        /// divided by the voxel count, rounded down. For example, a 1,000,000-byte file at
        /// 100x100x50 (500,000 voxels) gives 2. A file shorter than one byte per voxel gives 0.
        /// </summary>
        internal static int RawType(string fnIN, int W, int H, int Z)
        {
            FileStream stream = null;
            BinaryReader reader = null;
            if (!File.Exists(fnIN))
            {
                return 0;
            }
            if ((W <= 0) || (H <= 0) || (Z <= 0))
            {
                return 0;
            }
            int bytesPerVoxel = 0;
            try
            {
                stream = File.Open(fnIN, FileMode.Open, FileAccess.Read);
                reader = new BinaryReader(stream);
                // The product is taken as long so that large volumes do not overflow int before
                // the division.
                bytesPerVoxel = (int) (reader.BaseStream.Length / ((long) W * H * Z));
            }
            catch (EndOfStreamException)
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            if (reader != null)
            {
                reader.Close();
            }
            return bytesPerVoxel;
        }

        /// <summary>
        /// Expects a name ending in "-W-H-Z", as written by the writers below when indicWHZ is set;
        /// only the last three dash groups are read.
        /// </summary>
        internal static int RawType(string fnIN)
        {
            string path = Path.GetFileNameWithoutExtension(fnIN);
            int width;
            int height;
            int depth;
            try
            {
                // Substring from LastIndexOf keeps the dash itself, so "-100" parses as -100,
                // which is why the signs are flipped below. Trace for "scan-256-256-100.raw":
                // depth "-100", then height "-256", then width "-256". With fewer than three
                // dashes, LastIndexOf gives -1 and Substring throws, which yields 0.
                depth = GetIntFromStr(path.Substring(path.LastIndexOf('-')));
                path = path.Substring(0, path.LastIndexOf('-'));
                height = GetIntFromStr(path.Substring(path.LastIndexOf('-')));
                path = path.Substring(0, path.LastIndexOf('-'));
                width = GetIntFromStr(path.Substring(path.LastIndexOf('-')));
            }
            catch (ArgumentOutOfRangeException)
            {
                return 0;
            }
            if (width < 0)
            {
                width = -width;
            }
            if (height < 0)
            {
                height = -height;
            }
            if (depth < 0)
            {
                depth = -depth;
            }
            return RawType(fnIN, width, height, depth);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool V3UCToRaw(List<List<List<byte>>> IM, string fnOUT, [MarshalAs(UnmanagedType.U1)] bool indicWHZ)
        {
            BinaryWriter writer = null;
            int width = GetW(IM);
            int height = GetH(IM);
            int depth = GetZ(IM);
            if (indicWHZ)
            {
                string directoryName = Path.GetDirectoryName(fnOUT);
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fnOUT);
                // For example, "out/vol.dat" with a 64x32x10 volume becomes
                // "out/vol-64-32-10.raw", and the extension is always replaced by .raw.
                fnOUT = Path.Combine(directoryName, fileNameWithoutExtension + "-" + width.ToString() + "-" + height.ToString() + "-" + depth.ToString() + ".raw");
            }
            try
            {
                writer = new BinaryWriter(File.Create(fnOUT));
                for (int z = 0; z < depth; z++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            writer.Write(IM[z][y][x]);
                        }
                    }
                }
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool V3DToRaw(List<List<List<double>>> IM, string fnOUT, [MarshalAs(UnmanagedType.U1)] bool indicWHZ)
        {
            BinaryWriter writer = null;
            int width = GetW(IM);
            int height = GetH(IM);
            int depth = GetZ(IM);
            if (indicWHZ)
            {
                string directoryName = Path.GetDirectoryName(fnOUT);
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fnOUT);
                fnOUT = Path.Combine(directoryName, fileNameWithoutExtension + "-" + width.ToString() + "-" + height.ToString() + "-" + depth.ToString() + ".raw");
            }
            try
            {
                writer = new BinaryWriter(File.Create(fnOUT));
                for (int z = 0; z < depth; z++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            writer.Write(IM[z][y][x]);
                        }
                    }
                }
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
            return true;
        }
    }
}
