/*
 * Turns one or two decoded icns icon data items into a System.Drawing bitmap, along with the type
 * names, description and size that describe it. The two-argument constructor interleaves
 * three-byte color pixels with a one-byte-per-pixel mask. The one-argument constructor decodes
 * data whose type begins with "ic" as an encoded image stream and otherwise leaves Bitmap null.
 */
using System;
using System.Drawing;
using System.IO;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// イメージ情報とマスク情報を混合したビットマップデータを保持するクラス
    /// </summary>
    public class IcnsBitmap
    {
        private System.Drawing.Bitmap bitmap = null;
        private string[] typeNames = null;
        private string description = string.Empty;
        private Size size = Size.Empty;

        public System.Drawing.Bitmap Bitmap
        {
            get
            {
                return this.bitmap;
            }
        }
        public string[] TypeNames
        {
            get
            {
                return this.typeNames;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public System.Drawing.Size Size
        {
            get
            {
                return this.size;
            }
        }

        public IcnsBitmap(IcnsIconData bitmapData, IcnsIconData maskData)
        {
            this.bitmap = new Bitmap(bitmapData.IconType.Size.Width, bitmapData.IconType.Size.Height, bitmapData.IconType.DestPixelFormat);
            System.Drawing.Imaging.BitmapData bmpData =
                this.bitmap.LockBits(new Rectangle(0, 0, this.bitmap.Width, this.bitmap.Height),
                    System.Drawing.Imaging.ImageLockMode.ReadWrite, this.bitmap.PixelFormat);
            byte[] argbValues = new byte[bmpData.Height * bmpData.Stride];

            // Only as many pixels as all three buffers can hold are copied; a 16x16 icon needs 768
            // color bytes and 256 mask bytes, and any shortfall leaves the trailing pixels zero.
            int pixelCount = Math.Min(maskData.DecompressedData.Length,
                Math.Min(bitmapData.DecompressedData.Length / 3, argbValues.Length / 4));

            // Pixels are written back to back, four bytes each; the three color bytes keep their
            // source order and the mask byte goes fourth.
            for (int i = 0; i < pixelCount; i++)
            {
                argbValues[i * 4] = bitmapData.DecompressedData[i * 3];
                argbValues[i * 4 + 1] = bitmapData.DecompressedData[i * 3 + 1];
                argbValues[i * 4 + 2] = bitmapData.DecompressedData[i * 3 + 2];
                argbValues[i * 4 + 3] = maskData.DecompressedData[i];
            }
            System.Runtime.InteropServices.Marshal.Copy(argbValues, 0, bmpData.Scan0, argbValues.Length);

            this.bitmap.UnlockBits(bmpData);

            // Both type names are kept so that IcnsBitmapCollection.GetBitmap finds this bitmap by
            // either the color type or the mask type.
            this.typeNames = new string[] { bitmapData.IconType.OSType, maskData.IconType.OSType };
            // The text is the pixel format's enum name, a colon and Size.ToString(), such as
            // "Format32bppArgb:{Width=16, Height=16}".
            this.description = 
                System.Enum.GetName(typeof(System.Drawing.Imaging.PixelFormat), bitmapData.IconType.DestPixelFormat)
                + ":" + bitmapData.IconType.Size.ToString();
            this.size = bitmapData.IconType.Size;
        }

        public IcnsBitmap(IcnsIconData bitmapData)
        {
            if (bitmapData.IconType.OSType.StartsWith("ic"))
            {
                try
                {
                    // Any decode failure is swallowed, which leaves Bitmap null while Description,
                    // Size and TypeNames are still set below.
                    this.bitmap = new Bitmap(new MemoryStream(bitmapData.Data));
                }
                catch
                {

                }
            }
            this.description = System.Enum.GetName(typeof(System.Drawing.Imaging.PixelFormat), bitmapData.IconType.DestPixelFormat)
                + ":" + bitmapData.IconType.Size.ToString();
            this.size = bitmapData.IconType.Size;
            this.typeNames = new string[] { bitmapData.IconType.OSType };
        }
    }
}
