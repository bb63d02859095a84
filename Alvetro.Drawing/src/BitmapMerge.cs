/*
 * Composites an array of bitmaps into one image by stacking them in array order, laying each later
 * bitmap over the result so far with straight (non-premultiplied) source-over alpha blending.
 * Merge checks the formats with CheckBitmapsPixelFormat, then copies each bitmap's pixels into a
 * managed byte array. It blends those arrays into the first one and writes that array into a new
 * bitmap the size of the first input. The input bitmaps are locked read-only and are not changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Alvetro.Drawing
{
    public class BitmapMerge
    {
        /// <summary>
        /// Returns null for a null or empty array. A single-element array returns that same Bitmap instance,
        /// not a copy. If any bitmap is not 32bpp ARGB, the result is a blank bitmap the size of
        /// the first one.
        /// </summary>
        public static Bitmap Merge(Bitmap[] bitmaps)
        {
            Bitmap mergedBitmap = null;
            if (bitmaps != null)
            {
                if (bitmaps.Length > 1)
                {
                    mergedBitmap = new Bitmap(bitmaps[0].Width, bitmaps[0].Height);
                    if (CheckBitmapsPixelFormat(bitmaps))
                    {
                        #region 获取原图有关数据
                        double _bLayer, _gLayer, _rLayer, _alpha;
                        // One buffer per input, in input order. For 32bpp ARGB each pixel is four
                        // bytes in the order B, G, R, A, and each row is exactly width times four
                        // bytes, with no padding.
                        List<byte[]> bitmapsBGRA = new List<byte[]>();
                        foreach (Bitmap bitmap in bitmaps)
                        {
                            Rectangle bitmapRect = new Rectangle(Point.Empty, bitmap.Size);
                            BitmapData bitmapData = bitmap.LockBits(bitmapRect, ImageLockMode.ReadOnly, bitmap.PixelFormat);
                            byte[] bitmapBGRA = new byte[bitmap.Height * bitmapData.Stride];
                            Marshal.Copy(bitmapData.Scan0, bitmapBGRA, 0, bitmapBGRA.Length);
                            bitmap.UnlockBits(bitmapData);
                            bitmapsBGRA.Add(bitmapBGRA);
                        }

                        #endregion

                        // Blending accumulates into the copied bytes of the first bitmap, so this
                        // buffer's length decides how many bytes are written back at the end.
                        byte[] mergedBGRA = bitmapsBGRA[0];

                        #region 正常
                        for (int i = 1; i < bitmapsBGRA.Count; i++)
                        {
                            // Steps one pixel (four bytes) at a time over the bytes that both
                            // buffers share, using the shorter length.
                            for (int j = 0; j < (bitmapsBGRA[i].Length > mergedBGRA.Length ? mergedBGRA.Length : bitmapsBGRA[i].Length); j = j + 4)
                            {
                                double sourceAlpha = (double)bitmapsBGRA[i][j + 3] / 255;
                                double mergedAlpha = (double)mergedBGRA[j + 3] / 255;
                                // Result alpha of source over destination. Example: a source alpha
                                // of 128 (about 0.502) over a merged alpha of 255 gives 0.502 + 1
                                // × 0.498 = 1, which is stored back as 255.
                                _alpha = sourceAlpha + mergedAlpha * (1 - sourceAlpha);
                                if (_alpha != 0)
                                {
                                    // Each channel is weighted by its layer's effective coverage
                                    // and then divided by the result alpha, so the colour stays
                                    // non-premultiplied. With the alphas above, source blue 200
                                    // over merged blue 0 gives 200 × 0.502 / 1 ≈ 100.4, which
                                    // Convert.ToByte rounds to 100.
                                    _bLayer = (bitmapsBGRA[i][j] * sourceAlpha + mergedBGRA[j] * mergedAlpha * (1 - sourceAlpha)) / _alpha;
                                    _gLayer = (bitmapsBGRA[i][j + 1] * sourceAlpha + mergedBGRA[j + 1] * mergedAlpha * (1 - sourceAlpha)) / _alpha;
                                    _rLayer = (bitmapsBGRA[i][j + 2] * sourceAlpha + mergedBGRA[j + 2] * mergedAlpha * (1 - sourceAlpha)) / _alpha;
                                }
                                else
                                {
                                    // When both layers are fully transparent, the division would
                                    // be by zero, so the colour channels are set to zero instead.
                                    _bLayer = 0;
                                    _gLayer = 0;
                                    _rLayer = 0;
                                }

                                mergedBGRA[j] = Convert.ToByte(_bLayer);
                                mergedBGRA[j + 1] = Convert.ToByte(_gLayer);
                                mergedBGRA[j + 2] = Convert.ToByte(_rLayer);
                                mergedBGRA[j + 3] = Convert.ToByte(_alpha * 255);
                            }
                        }
                        #endregion

                        bitmapsBGRA.Clear();

                        #region 将合成字节数组保存到Bitmap中
                        // new Bitmap(width, height) uses Format32bppArgb, so the blended bytes
                        // match this bitmap's layout and size.
                        BitmapData mergedBitmapData = mergedBitmap.LockBits(new Rectangle(Point.Empty, mergedBitmap.Size), ImageLockMode.ReadWrite, mergedBitmap.PixelFormat);
                        Marshal.Copy(mergedBGRA, 0, mergedBitmapData.Scan0, mergedBGRA.Length);
                        mergedBitmap.UnlockBits(mergedBitmapData);
                        #endregion
                    }
                }
                else if (bitmaps.Length == 1)
                {
                    mergedBitmap = bitmaps[0];
                }
            }
            return mergedBitmap;
        }

        /// <summary>
        /// Returns false at the first bitmap whose format is not Format32bppArgb, and returns true
        /// for an empty array.
        /// </summary>
        public static bool CheckBitmapsPixelFormat(Bitmap[] bitmaps)
        {
            bool bitmapsPixelFormat = true;
            foreach (Bitmap bitmap in bitmaps)
            {
                if (bitmap.PixelFormat != PixelFormat.Format32bppArgb)
                {
                    bitmapsPixelFormat = false;
                    break;
                }
            }
            return bitmapsPixelFormat;
        }
    }
}
