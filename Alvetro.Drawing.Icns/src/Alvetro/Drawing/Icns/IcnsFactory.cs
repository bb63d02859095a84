/*
 * Builds ICNS icon records from a single Bitmap. GetIcnsIconType picks the OSType codes from the
 * bitmap's width, and only a 32bpp ARGB bitmap at 16, 32, 48, 128, 256, 512 or 1024 pixels gets
 * any codes. CreateIconData turns each code into a record. Codes ic08, ic09 and ic10 store the
 * whole image as PNG bytes. Each smaller size becomes a pair of records. The color record gets
 * 24-bit pixels through DecompressedData, which compresses them. The mask record gets alpha bytes
 * through Data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace Alvetro.Drawing.Icns
{
    public class IcnsFactory
    {
        #region Create IconData

        /// <summary>
        /// Encodes the whole bitmap as PNG and stores it through the Data setter, which treats "ic"
        /// types as already packed and mirrors the bytes into DecompressedData. A null bitmap
        /// yields a tagged record with no data. Length stays 0 here, but IcnsFile.Save recomputes
        /// each record's size from Data.Length.
        /// </summary>
        public static IcnsIconData CreateIconDataIC10(Bitmap bitmap)
        {
            IcnsIconData data = new IcnsIconData("ic10");

            if (bitmap != null)
            {
                // The bitmap's native pixel format and alpha are kept, because PNG encoding is not
                // tied to the 24-bit layout used by the smaller types.
                MemoryStream msImg = new MemoryStream();
                bitmap.Save(msImg, System.Drawing.Imaging.ImageFormat.Png);
                data.Data = msImg.ToArray();

                msImg.Close();
            }

            return data;
        }

        /// <summary>
        /// Same steps as CreateIconDataIC10, with the record tagged "ic09".
        /// </summary>
        public static IcnsIconData CreateIconDataIC09(Bitmap bitmap)
        {
            IcnsIconData data = new IcnsIconData("ic09");

            if (bitmap != null)
            {
                MemoryStream msImg = new MemoryStream();
                bitmap.Save(msImg, System.Drawing.Imaging.ImageFormat.Png);
                data.Data = msImg.ToArray();

                msImg.Close();
            }

            return data;
        }

        /// <summary>
        /// Same steps as CreateIconDataIC10, with the record tagged "ic08".
        /// </summary>
        public static IcnsIconData CreateIconDataIC08(Bitmap bitmap)
        {
            IcnsIconData data = new IcnsIconData("ic08");

            if (bitmap != null)
            {
                MemoryStream msImg = new MemoryStream();
                bitmap.Save(msImg, System.Drawing.Imaging.ImageFormat.Png);
                data.Data = msImg.ToArray();

                msImg.Close();
            }

            return data;
        }

        /// <summary>
        /// Produces the 48 × 48 color record. Assigning DecompressedData makes the setter compress
        /// the bytes into Data, because "ih32" ends in "32", and sets Length to the packed size
        /// plus 8. Any pixel format other than 32bpp ARGB or 24bpp RGB leaves both Data and
        /// DecompressedData null.
        /// </summary>
        public static IcnsIconData CreateIconDataIH32(Bitmap bitmap)
        {
            IcnsIconData data = new IcnsIconData("ih32");

            if (bitmap != null)
            {
                Bitmap bitmap24bpp = null;

                // A 32bpp source is copied into a new 24bpp bitmap, so the alpha is dropped here
                // and must travel in the matching h8mk mask record.
                if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                {
                    bitmap24bpp = BitmapConverter.Convert32bppTo24bpp(bitmap);
                }
                else if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                {
                    bitmap24bpp = bitmap;
                }

                if (bitmap24bpp != null)
                {
                    // The 24bpp pixel bytes are handed to the setter, which splits them into
                    // channel planes and compresses each one.
                    data.DecompressedData = BitmapConverter.GetBitmapDataBytes2(bitmap24bpp);

                    // Only the temporary converted copy is disposed, because the caller still owns
                    // the bitmap it passed in.
                    if (bitmap24bpp != bitmap)
                    {
                        bitmap24bpp.Dispose();
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Turns every code from GetIcnsIconType into a record, in the order the list gives them.
        /// For example, a 32 × 32 ARGB bitmap yields [il32, l8mk] and so two records, while a 256 ×
        /// 256 one yields the single ic08 record. A null bitmap or an unsupported width gives an
        /// empty collection.
        /// </summary>
        public static IcnsIconDataCollection CreateIconData(Bitmap bitmap)
        {
            IcnsIconDataCollection icnsIconDataCollection = new IcnsIconDataCollection();

            List<IcnsIconType> icnsIconTypeCollection = GetIcnsIconType(bitmap);

            foreach (var item in icnsIconTypeCollection)
            {
                switch (item.OSType)
                {
                    // These codes, and the others below that only break, add nothing.
                    // GetIcnsIconType never returns them, so they are not reached from this loop.
                    case "ICN#":
                    case "icm8":
                    case "ics#":
                    case "ics8":
                    case "icmt":
                        break;
                    /********************
                     * 16 × 16
                     ********************/
                    case "is32":
                        // Color record first, then its mask, which matches the order
                        // GetIcnsIconType lists them.
                        icnsIconDataCollection.Add(IcnsFactory.Create_is32(bitmap));
                        break;
                    case "s8mk":
                        icnsIconDataCollection.Add(IcnsFactory.Create_s8mk(bitmap));
                        break;
                    case "icl4":
                    case "icl8":
                        break;
                    /********************
                     * 32 × 32
                     ********************/
                    case "il32":
                        icnsIconDataCollection.Add(IcnsFactory.Create_il32(bitmap));
                        break;
                    case "l8mk":
                        icnsIconDataCollection.Add(IcnsFactory.Create_l8mk(bitmap));
                        break;
                    case "icl5":
                    case "icl9":
                    case "ich#":
                        break;
                    /********************
                     * 48 × 48
                     ********************/
                    case "ih32":
                        icnsIconDataCollection.Add(IcnsFactory.CreateIconDataIH32(bitmap));
                        break;
                    case "h8mk":
                        icnsIconDataCollection.Add(IcnsFactory.Create_h8mk(bitmap));
                        break;
                    /********************
                     * 128 × 128
                     ********************/
                    case "it32":
                        icnsIconDataCollection.Add(IcnsFactory.Create_it32(bitmap));
                        break;
                    case "t8mk":
                        icnsIconDataCollection.Add(IcnsFactory.Create_t8mk(bitmap));
                        break;
                    /********************
                     * 256 × 256,32 Bit
                     ********************/
                    case "ic08":
                        icnsIconDataCollection.Add(IcnsFactory.CreateIconDataIC08(bitmap));
                        break;
                    /********************
                     * 512 × 512,32 Bit
                     ********************/
                    case "ic09":
                        icnsIconDataCollection.Add(IcnsFactory.CreateIconDataIC09(bitmap));
                        break;
                    /********************
                     * 1024 × 1024,32 Bit
                     ********************/
                    case "ic10":
                        icnsIconDataCollection.Add(IcnsFactory.CreateIconDataIC10(bitmap));
                        break;
                    default:
                        break;
                }
            }

            return icnsIconDataCollection;
        }

        /// <summary>
        /// Builds the 128 × 128 mask from the bitmap's alpha channel. The bytes go to Data and not
        /// DecompressedData, so they are not run through Compressed. The method returns null unless
        /// the bitmap is 32bpp ARGB, which always holds when it is called from CreateIconData.
        /// </summary>
        private static IcnsIconData Create_t8mk(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = null;

            if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                icnsIconData = new IcnsIconData("t8mk");
                icnsIconData.Data = BitmapConverter.GetBitmapAlphaBytes(bitmap);
            }

            return icnsIconData;
        }

        /// <summary>
        /// Same conversion and compression path as CreateIconDataIH32. For "it32", Compressed also
        /// puts 4 zero bytes before the packed planes.
        /// </summary>
        private static IcnsIconData Create_it32(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = new IcnsIconData("it32");

            if (bitmap != null)
            {
                Bitmap bitmap24bpp = null;

                if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                {
                    bitmap24bpp = BitmapConverter.Convert32bppTo24bpp(bitmap);
                }
                else if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                {
                    bitmap24bpp = bitmap;
                }

                if (bitmap24bpp != null)
                {
                    icnsIconData.DecompressedData = BitmapConverter.GetBitmapDataBytes2(bitmap24bpp);

                    if (bitmap24bpp != bitmap)
                    {
                        bitmap24bpp.Dispose();
                    }
                }
            }

            return icnsIconData;
        }

        /// <summary>
        /// The 48 × 48 alpha mask, built the same way as Create_t8mk.
        /// </summary>
        private static IcnsIconData Create_h8mk(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = null;

            if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                icnsIconData = new IcnsIconData("h8mk");
                icnsIconData.Data = BitmapConverter.GetBitmapAlphaBytes(bitmap);
            }

            return icnsIconData;
        }

        /// <summary>
        /// The 32 × 32 alpha mask, built the same way as Create_t8mk.
        /// </summary>
        private static IcnsIconData Create_l8mk(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = null;

            if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                icnsIconData = new IcnsIconData("l8mk");
                icnsIconData.Data = BitmapConverter.GetBitmapAlphaBytes(bitmap);
            }

            return icnsIconData;
        }

        /// <summary>
        /// The 32 × 32 color record, built the same way as CreateIconDataIH32.
        /// </summary>
        private static IcnsIconData Create_il32(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = new IcnsIconData("il32");

            if (bitmap != null)
            {
                Bitmap bitmap24bpp = null;

                if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                {
                    bitmap24bpp = BitmapConverter.Convert32bppTo24bpp(bitmap);
                }
                else if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                {
                    bitmap24bpp = bitmap;
                }

                if (bitmap24bpp != null)
                {
                    icnsIconData.DecompressedData = BitmapConverter.GetBitmapDataBytes2(bitmap24bpp);

                    if (bitmap24bpp != bitmap)
                    {
                        bitmap24bpp.Dispose();
                    }
                }
            }

            return icnsIconData;
        }

        /// <summary>
        /// The 16 × 16 alpha mask, built the same way as Create_t8mk.
        /// </summary>
        private static IcnsIconData Create_s8mk(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = null;

            if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                icnsIconData = new IcnsIconData("s8mk");
                icnsIconData.Data = BitmapConverter.GetBitmapAlphaBytes(bitmap);
            }

            return icnsIconData;
        }

        /// <summary>
        /// The 16 × 16 color record, built the same way as CreateIconDataIH32.
        /// </summary>
        private static IcnsIconData Create_is32(Bitmap bitmap)
        {
            IcnsIconData icnsIconData = new IcnsIconData("is32");

            if (bitmap != null)
            {
                Bitmap bitmap24bpp = null;

                if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                {
                    bitmap24bpp = BitmapConverter.Convert32bppTo24bpp(bitmap);
                }
                else if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                {
                    bitmap24bpp = bitmap;
                }

                if (bitmap24bpp != null)
                {
                    icnsIconData.DecompressedData = BitmapConverter.GetBitmapDataBytes2(bitmap24bpp);

                    if (bitmap24bpp != bitmap)
                    {
                        bitmap24bpp.Dispose();
                    }
                }
            }

            return icnsIconData;
        }
        #endregion

        #region Bitmap Detect IconType

        /// <summary>
        /// Chooses the OSType codes from the bitmap width alone; the height is never read. Each
        /// branch also requires 32bpp ARGB, so a 24bpp bitmap of any width returns an empty list.
        /// Widths up to 128 give a color code followed by its mask code. Larger widths give one
        /// PNG-based code.
        /// </summary>
        public static List<IcnsIconType> GetIcnsIconType(Bitmap bitmap)
        {
            List<IcnsIconType> icnsIconTypeCollection = new List<IcnsIconType>();

            if (bitmap != null)
            {
                int width = bitmap.Width;

                // The Size put into each IcnsIconType is fixed per branch and does not come from
                // the bitmap.
                if (width == 16)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("is32", new Size(16, 16)));
                        icnsIconTypeCollection.Add(new IcnsIconType("s8mk", new Size(16, 16)));
                    }
                }
                else if (width == 32)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("il32", new Size(32, 32)));
                        icnsIconTypeCollection.Add(new IcnsIconType("l8mk", new Size(32, 32)));
                    }
                }
                else if (width == 48)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("ih32", new Size(48, 48)));
                        icnsIconTypeCollection.Add(new IcnsIconType("h8mk", new Size(48, 48)));
                    }
                }
                else if (width == 128)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("it32", new Size(128, 128)));
                        icnsIconTypeCollection.Add(new IcnsIconType("t8mk", new Size(128, 128)));
                    }
                }
                else if (width == 256)
                {
                    // No mask code is added here, because ic08 keeps its alpha inside the PNG
                    // data.
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("ic08", new Size(256, 256)));
                    }
                }
                else if (width == 512)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("ic09", new Size(512, 512)));
                    }
                }
                else if (width == 1024)
                {
                    if (bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb)
                    {
                        icnsIconTypeCollection.Add(new IcnsIconType("ic10", new Size(1024, 1024)));
                    }
                }
            }

            return icnsIconTypeCollection;
        }
        #endregion
    }
}
