/*
 * Builds an in-memory icns document from bitmaps or from an icon's entries, and packs or unpacks
 * icns run-length byte data. Each factory turns every source bitmap into icon data through
 * IcnsFactory.CreateIconData and appends the results to IconDataCollection. It then adds each
 * item's Length to Header.Length. The factories leave BitmapCollection as the empty list the
 * constructor creates. A null argument yields null rather than an empty Icns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// Icon multi image with Mac format (*.icns)
    /// </summary>
    public class Icns
    {
        private IcnsHeader header;
        private IcnsIconDataCollection iconDataCollection;
        private IcnsBitmapCollection bitmapCollection;

        public IcnsBitmapCollection BitmapCollection
        {
            get
            {
                return this.bitmapCollection;
            }
        }

        /// <summary>
        /// .icnsファイルのヘッダ
        /// </summary>
        public IcnsHeader Header
        {
            get { return this.header; }
            set { this.header = value; }
        }

        public IcnsIconDataCollection IconDataCollection
        {
            get
            {
                return this.iconDataCollection;
            }
        }

        /// <summary>
        /// Every field is set here, so the properties of a new instance are non-null until Header
        /// is replaced through its setter.
        /// </summary>
        public Icns()
        {

            this.iconDataCollection = new IcnsIconDataCollection();
            this.header = new IcnsHeader();
            this.bitmapCollection = new IcnsBitmapCollection();
        }

        public static Icns FromBitmap(System.Drawing.Bitmap bitmap)
        {
            Icns result = null;

            if (bitmap != null)
            {
                result = new Icns();

                result.IconDataCollection.AddRange(IcnsFactory.CreateIconData(bitmap));
            }

            if (result != null)
            {
                foreach (IcnsIconData icon in result.IconDataCollection)
                {
                    result.Header.Length += (uint)icon.Length;
                }
            }

            return result;
        }

        public static Icns FromBitmaps(System.Drawing.Bitmap[] bitmaps)
        {
            Icns result = null;

            if (bitmaps != null)
            {
                result = new Icns();

                foreach (System.Drawing.Bitmap bitmap in bitmaps)
                {
                    result.IconDataCollection.AddRange(IcnsFactory.CreateIconData(bitmap));
                }
            }

            if (result != null)
            {
                foreach (IcnsIconData icon in result.IconDataCollection)
                {
                    result.Header.Length += (uint)icon.Length;
                }
            }

            return result;
        }

        public static Icns FromIcon(IconProcess icon)
        {
            Icns result = null;

            if (icon != null)
            {
                result = new Icns();

                foreach (IconDirEntry entry in icon.Entries)
                {
                    // Each directory entry contributes only its bitmap, and entries that yield no
                    // icon data add nothing.
                    IcnsIconDataCollection datas = IcnsFactory.CreateIconData(entry.Data.Bitmap);

                    if (0 < datas.Count)
                    {
                        result.IconDataCollection.AddRange(datas);
                    }
                }
            }

            if (result != null)
            {
                foreach (IcnsIconData data in result.IconDataCollection)
                {
                    result.Header.Length += (uint)data.Length;
                }
            }

            return result;
        }

        /// <summary>
        /// Packs bytes with the icns run-length scheme: a control byte below 0x80 is followed by
        /// that many plus one literal bytes; a control byte from 0x80 repeats the next byte that
        /// many less 125 times (3 to 130).
        /// </summary>
        public static byte[] Compression(byte[] data)
        {
            List<byte> result = new List<byte>();
            int i = 0;
            // Each pass emits one packet: a repeat packet when the byte at i occurs at least three
            // times in a row, otherwise a literal packet.
            while (i < data.Length)
            {
                int run = 1;
                // The cap of 130 keeps the control byte run + 125 within 0x80 to 0xFF; for
                // example, 200 equal bytes become a run of 130 (control 255) then a run of 70
                // (control 195).
                while (i + run < data.Length && run < 130 && data[i + run] == data[i])
                {
                    run++;
                }
                // For example, 5 5 5 5 1 2 packs as 129 5 for the four 5s, then 1 1 2 for two
                // literal bytes.
                if (run >= 3)
                {
                    result.Add((byte)(run + 125));
                    result.Add(data[i]);
                    i += run;
                }
                else
                {
                    // This branch runs only when run is 1 or 2, so data[i] does not begin a
                    // three-byte run and the loop below advances at least once, keeping the
                    // control byte at 0 or more.
                    int start = i;
                    // A literal run stops before the next run of three equal bytes.
                    while (i < data.Length && i - start < 128 &&
                        !(i + 2 < data.Length && data[i] == data[i + 1] && data[i] == data[i + 2]))
                    {
                        i++;
                    }
                    // A literal packet holds at most 128 bytes, giving controls 0 to 127, which
                    // Decompression reads as control + 1 bytes.
                    result.Add((byte)(i - start - 1));
                    result.AddRange(data.Skip(start).Take(i - start));
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Unpacks bytes packed by Compression.
        /// </summary>
        public static byte[] Decompression(byte[] data)
        {
            List<byte> result = new List<byte>();
            int i = 0;
            while (i < data.Length)
            {
                // A control below 0x80 is a literal count less one; the count is clamped to the
                // bytes left, so a truncated packet ends the output instead of throwing.
                int control = data[i++];
                if (control < 0x80)
                {
                    int count = Math.Min(control + 1, data.Length - i);
                    result.AddRange(data.Skip(i).Take(count));
                    i += count;
                }
                else if (i < data.Length)
                {
                    // A repeat control at the very end with no value byte is dropped; control 0x80
                    // yields 3 copies and 0xFF yields 130.
                    result.AddRange(Enumerable.Repeat(data[i++], control - 125));
                }
            }
            return result.ToArray();
        }
    }
}
