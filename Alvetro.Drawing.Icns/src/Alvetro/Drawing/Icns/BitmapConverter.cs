using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// Pixel byte helpers for the .icns data: colour bytes as B, G, R per pixel and alpha bytes one
    /// per pixel, both without row padding.
    /// </summary>
    public static class BitmapConverter
    {
        /// <summary>
        /// Drops alpha by keeping the first three bytes (B, G, R) of each four-byte pixel.
        /// </summary>
        public static Bitmap Convert32bppTo24bpp(Bitmap bitmap)
        {
            byte[] bgra = LockedBytes(bitmap, PixelFormat.Format32bppArgb, 4);
            byte[] bgr = new byte[bgra.Length / 4 * 3];
            for (int i = 0; i < bgra.Length / 4; i++)
            {
                Array.Copy(bgra, i * 4, bgr, i * 3, 3);
            }
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format24bppRgb);
            BitmapData data = result.LockBits(new Rectangle(Point.Empty, result.Size), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < result.Height; y++)
            {
                // Written row by row because a 24bpp stride is rounded up to a multiple of 4: a
                // width of 5 needs 15 bytes but has a stride of 16.
                Marshal.Copy(bgr, y * result.Width * 3, data.Scan0 + y * data.Stride, result.Width * 3);
            }
            result.UnlockBits(data);
            return result;
        }

        /// <summary>
        /// Three bytes per pixel with no padding, so a 32 by 32 bitmap gives 3072 bytes.
        /// </summary>
        public static byte[] GetBitmapDataBytes2(Bitmap bitmap)
        {
            return LockedBytes(bitmap, PixelFormat.Format24bppRgb, 3);
        }

        public static byte[] GetBitmapAlphaBytes(Bitmap bitmap)
        {
            byte[] bgra = LockedBytes(bitmap, PixelFormat.Format32bppArgb, 4);
            byte[] alpha = new byte[bgra.Length / 4];
            for (int i = 0; i < alpha.Length; i++)
            {
                // In 32bpp ARGB memory each pixel is B, G, R, A, so offset 3 is alpha.
                alpha[i] = bgra[i * 4 + 3];
            }
            return alpha;
        }

        public static int GetBitmapLength(Size size, PixelFormat pixelFormat)
        {
            // Counts no row padding and divides after multiplying: 32 by 32 at 32bpp gives 4096,
            // and 3 by 3 at 1bpp gives 9 / 8 = 1.
            return size.Width * size.Height * Image.GetPixelFormatSize(pixelFormat) / 8;
        }

        /// <summary>
        /// The pixels in the given format, row after row with the stride padding left out.
        /// </summary>
        private static byte[] LockedBytes(Bitmap bitmap, PixelFormat format, int bytesPerPixel)
        {
            int rowLength = bitmap.Width * bytesPerPixel;
            byte[] bytes = new byte[rowLength * bitmap.Height];
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, format);
            for (int y = 0; y < bitmap.Height; y++)
            {
                // The stride can exceed rowLength, so each row is copied on its own to leave the
                // padding out.
                Marshal.Copy(data.Scan0 + y * data.Stride, bytes, y * rowLength, rowLength);
            }
            bitmap.UnlockBits(data);
            return bytes;
        }
    }
}
