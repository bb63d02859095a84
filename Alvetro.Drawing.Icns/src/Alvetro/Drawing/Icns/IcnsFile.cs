/*
 * Reads and writes .icns files built around an Icns object held in _Icns. Open checks the "icns"
 * magic and reads the total length. It then reads tagged records until that length is used up, and
 * afterwards pairs each color record with its mask to build IcnsBitmap entries. Save writes the
 * header and then every record in collection order. Both sizes are recomputed from each record's
 * Data, so any stored Length values are not used.
 */
using System.Text;
using System.IO;

namespace Alvetro.Drawing.Icns
{
    public class IcnsFile
    {
        private Icns _Icns = null;

        public IcnsFile()
        {
            _Icns = new Icns();
        }

        public IcnsFile(Icns icns)
        {
            _Icns = icns;
        }

        #region Read(Parse).icns

        /// <summary>
        /// 打开Icns文件
        /// </summary>
        public static IcnsFile Open(string fileName)
        {
            IcnsFile icnsFile = null;

            using FileStream fs = new FileStream(fileName, FileMode.Open);
            IcnsBinaryReader br = new IcnsBinaryReader(fs);

            IcnsHeader icnsHeader = ReadIcnsHeader(br);
            if (icnsHeader != null)
            {
                icnsFile = new IcnsFile();
                icnsFile._Icns.Header = icnsHeader;

                // Starts at 8 because the 4-byte magic and the 4-byte length are counted in
                // Header.Length. The loop stops once the summed record lengths reach that total.
                int icnsDataIndex = 8;
                while (icnsDataIndex < icnsFile._Icns.Header.Length)
                {
                    IcnsIconData icnsIconData = ReadIcnsIconData(br);
                    icnsFile._Icns.IconDataCollection.Add(icnsIconData);

                    // Each record's Length includes its own 8-byte tag and size. Adding it moves
                    // past the whole record.
                    icnsDataIndex += icnsIconData.Length;
                }
            }

            fs.Close();

            if (icnsFile == null)
            {
                return null;
            }

            // Record types whose PixelFormat is 32bpp ARGB (ic08, ic09, ic10) become a bitmap on
            // their own. Every other type needs a mask partner. Mask records such as s8mk get an
            // empty string from GetMaskType and so add no bitmap themselves.
            for (int i = 0; i < icnsFile._Icns.IconDataCollection.Count; i++)
            {
                if (icnsFile._Icns.IconDataCollection[i].IconType.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                {
                    icnsFile._Icns.BitmapCollection.Add(new IcnsBitmap(icnsFile._Icns.IconDataCollection[i]));
                }
                else
                {
                    string maskType = IcnsIconData.GetMaskType(icnsFile._Icns.IconDataCollection[i].IconType.OSType);

                    // A color record whose mask type is absent from the file is skipped, so not
                    // every record turns into a bitmap.
                    if (maskType != string.Empty)
                    {
                        IcnsIconData mask = icnsFile._Icns.IconDataCollection.GetIconDataByTypeName(maskType);

                        if (mask != null)
                        {
                            icnsFile._Icns.BitmapCollection.Add(new IcnsBitmap(icnsFile._Icns.IconDataCollection[i], mask));
                        }
                    }
                }
            }

            return icnsFile;
        }

        private static IcnsHeader ReadIcnsHeader(IcnsBinaryReader fileReader)
        {
            IcnsHeader icnsHeader = null;

            string magic = Encoding.ASCII.GetString(fileReader.ReadBytes(4));

            if (magic == "icns")
            {
                icnsHeader = new IcnsHeader();
                icnsHeader.Length = fileReader.ReadUInt32();
            }

            return icnsHeader;
        }

        private static IcnsIconData ReadIcnsIconData(IcnsBinaryReader fileReader)
        {
            IcnsIconData iconData = new IcnsIconData();

            string tagName = new string(fileReader.ReadChars(4));

            iconData.IconType = IcnsIconData.ParseIconType(tagName);
            iconData.Length = fileReader.ReadInt32();
            // The 8 bytes subtracted are the tag and size already read, which leaves only the
            // payload. Assigning Data sets the compression flags.
            iconData.Data = fileReader.ReadBytes(iconData.Length - 0x08);

            return iconData;
        }
        #endregion

        #region Save.icns

        /// <summary>
        /// 保存Icns文件
        /// </summary>
        public void Save(string fileName)
        {
            using FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            IcnsBinaryWriter fileWriter = new IcnsBinaryWriter(fs);

            // The header has to come first, because its length field covers every record written
            // after it.
            WriteIcnsHeader(fileWriter);

            WriteIcnsData(fileWriter);

            fileWriter.Flush();
            fs.Close();
        }

        private void WriteIcnsHeader(IcnsBinaryWriter fileWriter)
        {
            fileWriter.WriteASCIIString("icns");

            int length = 0;
            foreach (var icnsIconData in this._Icns.IconDataCollection)
            {
                // Every record in the collection must have non-null Data. Each one counts its
                // payload plus an 8-byte tag and size.
                length += icnsIconData.Data.Length + 0x08;
            }

            // Adds the file header's own 8 bytes. For example, payloads of 100 and 50 bytes give
            // 108 + 58 + 8 = 174.
            length += 0x08;
            fileWriter.Write(length);
            fileWriter.Flush();
        }

        private void WriteIcnsData(IcnsBinaryWriter fileWriter)
        {
            for (int i = 0; i < this._Icns.IconDataCollection.Count; i++)
            {
                fileWriter.WriteASCIIString(this._Icns.IconDataCollection[i].IconType.OSType);
                // The size field is recomputed from Data here and never taken from the record's
                // Length property.
                fileWriter.Write(this._Icns.IconDataCollection[i].Data.Length + 0x08);
                fileWriter.Write(this._Icns.IconDataCollection[i].Data);
            }
        }
        #endregion

        public Icns Icns
        {
            get { return _Icns; }
            set { _Icns = value; }
        }
    }
}
