/*
 * Holds one ICNS record. It keeps its type, its payload as stored (Data), the unpacked pixel bytes
 * (DecompressedData) and a lazily built Bitmap. The Data and DecompressedData setters keep the two
 * buffers in step. Planar 24-bit payloads are unpacked through Icns.Decompression and then
 * reordered into interleaved BGR. Interleaved BGR is split back into per-channel planes and
 * compressed. "ic" types carry an encoded image whose bytes serve as both buffers. IconType has to
 * be set before either data setter is used, because both read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Alvetro.Drawing.Icns
{
    public class IcnsIconData
    {
        private Bitmap _Bitmap = null;
        private byte[] _Data = null;
        private byte[] _DecompressedData = null;

        private IcnsIconType _IconType;

        private Int32 _Length;

        private bool _IsCompressed;

        public IcnsIconData()
        {

        }

        /// <summary>
        /// Sets IconType from the tag so the data setters can pick the compression rule. Length is
        /// left at 0 until DecompressedData fills it in.
        /// </summary>
        public IcnsIconData(string osType)
        {
            this.IconType = ParseIconType(osType);
        }

        #region Bitmap
        public Bitmap Bitmap
        {
            get
            {
                // For "ic" types Data is an encoded image stream, and GDI+ decodes it directly.
                // For these types the raw-pixel branch below is skipped.
                if (_Bitmap == null && this.IconType.OSType.StartsWith("ic"))
                {
                    // "ic"类型保存的是PNG等图像格式的数据
                    _Bitmap = new Bitmap(new MemoryStream(_Data));
                }

                if (_Bitmap == null)
                {
                    _Bitmap = new Bitmap(this.IconType.Size.Width, this.IconType.Size.Height, this.IconType.PixelFormat);

                    // A Data length different from the expected raw length for the type's size and
                    // format is taken to mean a packed payload. Such a payload is decompressed and
                    // reordered to BGR before the copy into the bitmap.
                    if (_Data.Length != this.IconType.Length)
                    {
                        byte[] rgbValues = Icns.Decompression(PackedData);
                        SetBitmapRawData(Uncompressed(rgbValues));
                    }
                    else
                    {
                        SetBitmapRawData(_Data);
                    }
                }

                return _Bitmap;
            }
        }
        #endregion

        #region 图片数据
        public byte[] DecompressedData
        {
            get { return _DecompressedData; }
            set
            {
                _DecompressedData = value;

                if (_DecompressedData != null)
                {
                    // The codes ending in "32" (is32, il32, ih32, it32) are 24-bit color and get
                    // packed. Any other code, such as a mask, stores the bytes unchanged.
                    if (this.IconType.OSType.EndsWith("32"))
                    {
                        _Data = Compressed(_DecompressedData);
                    }
                    else
                    {
                        _Data = _DecompressedData;
                    }

                    // A Length of 0 means it has not been set yet. The record size is then the
                    // stored payload plus its 8-byte tag and size, for example 300 packed bytes
                    // give a Length of 308.
                    if (this.Length == 0)
                    {
                        this.Length = _Data.Length + 0x08;
                    }
                }
            }
        }

        /// <summary>
        /// 压缩之后的数据
        /// </summary>
        public byte[] Data
        {
            get { return _Data; }
            set
            {
                _Data = value;

                if (_Data != null)
                {
                    // "ic" payloads are treated as already compressed, and the same array is
                    // shared as DecompressedData.
                    if (this.IconType.OSType.StartsWith("ic"))
                    {
                        this.IsCompressed = true;
                        _DecompressedData = _Data;
                    }
                    else
                    {
                        // The record counts as packed whenever its length differs from the raw
                        // length for its type. An unpacked payload is used as is.
                        if (_Data.Length != this.IconType.Length)
                        {
                            _DecompressedData = Uncompressed(Icns.Decompression(PackedData));

                            this.IsCompressed = true;
                        }
                        else
                        {
                            this.IsCompressed = false;
                            _DecompressedData = _Data;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 压缩数据(it32的压缩数据前有4个0字节)
        /// </summary>
        private byte[] PackedData
        {
            // For it32 the first 4 bytes are skipped, matching the 4 zero bytes that Compressed
            // writes in front of that type's planes.
            get { return this.IconType.OSType == "it32" ? _Data.Skip(4).ToArray() : _Data; }
        }
        #endregion

        public IcnsIconType IconType
        {
            get { return _IconType; }
            set { _IconType = value; }
        }

        /// <summary>
        /// IcnsIconData字节长度
        /// </summary>
        public int Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        /// <summary>
        /// Fills in size and formats only for the tags handled below. Any other tag keeps the
        /// default values of IcnsIconType, apart from OSType and the Length computed at the end.
        /// </summary>
        public static IcnsIconType ParseIconType(string osType)
        {
            IcnsIconType iconType = new IcnsIconType();
            iconType.OSType = osType;

            switch (osType)
            {
                case "ICN#":
                    // The final Length still comes from GetBitmapLength after the switch, which
                    // overwrites this value.
                    iconType.Length = 128;
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format1bppIndexed;
                    iconType.Description = "24 bit RGB (no mask) 16 × 16";
                    break;
                case "icm#":
                    break;
                case "icm8":
                    break;
                case "ics#":
                    break;
                case "ics8":
                    break;
                case "icmt":
                    break;

                #region 16 × 16
                case "is32":
                    iconType.Size = new Size(16, 16);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "16 × 16 24bit RGB";
                    break;
                case "s8mk":
                    iconType.Size = new Size(16, 16);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.DestPixelFormat = PixelFormat.Undefined;
                    iconType.Description = "16 × 16 8bit mask";
                    break;
                #endregion

                case "icl4":
                    break;
                case "icl8":
                    break;

                #region 32 × 32
                case "il32":
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "32 × 32 24bit RGB";
                    break;
                case "l8mk":
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.DestPixelFormat = PixelFormat.Undefined;
                    iconType.Description = "32 × 32 8bit mask";
                    break;
                #endregion

                case "icl5":
                    break;
                case "icl9":
                    break;
                case "ich#":
                    break;

                #region 48 × 48
                case "ih32":
                    iconType.Size = new Size(48, 48);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "48 × 48 24bit得厂Raw";
                    break;
                case "h8mk":
                    iconType.Size = new Size(48, 48);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.Description = "48 × 48 8bit mask";
                    break;
                #endregion

                #region 128 × 128
                case "it32":
                    iconType.Size = new Size(128, 128);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "128 × 128 24bit RGB";
                    break;
                case "t8mk":
                    iconType.Size = new Size(128, 128);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.Description = "128 × 128 8bit mask";
                    break;
                #endregion

                #region 256 × 256
                case "ic08":
                    iconType.Size = new Size(256, 256);
                    iconType.PixelFormat = PixelFormat.Format32bppArgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "ARGB 256 × 256 in JPEG 2000 format";
                    break;
                #endregion

                #region 512 × 512
                case "ic09":
                    iconType.Size = new Size(512, 512);
                    iconType.PixelFormat = PixelFormat.Format32bppArgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "ARGB 512 × 512 in JPEG 2000 format";
                    break;
                #endregion

                #region 1024 × 1024
                case "ic10":
                    iconType.Size = new Size(1024, 1024);
                    iconType.PixelFormat = PixelFormat.Format32bppArgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "ARGB 1024 × 1024 in JPEG 2000 format";
                    break;
                #endregion

                case "ic13":
                    break;
                case "ic14":
                    break;
                default:
                    break;
            }

            // The expected raw byte count for the size and format. The Data setter and the Bitmap
            // getter compare against it to decide whether a payload is packed.
            iconType.Length = BitmapConverter.GetBitmapLength(iconType.Size, iconType.PixelFormat);

            return iconType;
        }

        /// <summary>
        /// Maps each 24-bit color tag to the tag of its 8-bit mask. Any other tag, including the
        /// mask tags themselves, gets an empty string.
        /// </summary>
        public static string GetMaskType(string osType)
        {
            string maskType = string.Empty;

            switch (osType)
            {
                case "ih32":
                    maskType = "h8mk";
                    break;
                case "is32":
                    maskType = "s8mk";
                    break;
                case "il32":
                    maskType = "l8mk";
                    break;
                case "it32":
                    maskType = "t8mk";
                    break;
                default:
                    break;
            }

            return maskType;
        }

        public override string ToString()
        {
            return IconType + "\r\nLeagth:" + Length + ",\r\nNeedLength:" + IconType.Length + ",\r\n";
        }

        #region 转换图片原始数据(ARGB->BGR)
        /// <summary>
        /// 设置图像的RawData
        /// </summary>
        private void SetBitmapRawData(byte[] rawData)
        {
            // Locks the whole image in the record's own pixel format, so the bytes land in the
            // layout that GetBitmapLength sized.
            BitmapData bitmapData = _Bitmap.LockBits(new Rectangle(0, 0, this.IconType.Size.Width,
                                     this.IconType.Size.Height), ImageLockMode.ReadWrite, this.IconType.PixelFormat);

            // Math.Abs covers bitmaps whose stride is negative. The copy runs to the shorter of
            // the input and the locked buffer, so short input fills only a prefix and extra input
            // is dropped.
            int bufferLength = Math.Abs(bitmapData.Stride) * bitmapData.Height;
            int copyLength = Math.Min(rawData.Length, bufferLength);

            // The copy is one contiguous block with no per-row stride handling. For 24bpp rows of
            // 16, 32, 48 or 128 pixels, the row byte count (48, 96, 144, 384) is already a
            // multiple of 4, so the stride adds no padding.
            System.Runtime.InteropServices.Marshal.Copy(rawData, 0, bitmapData.Scan0, copyLength);
            _Bitmap.UnlockBits(bitmapData);
        }

        /// <summary>
        /// 转换[ARGB = >BGR]像素排列
        /// </summary>
        private static byte[] Uncompressed(byte[] argbPixels)
        {
            // The input holds three equal planes, and each output pixel takes the third, second
            // and first plane in that order. For example, [R0,R1,G0,G1,B0,B1] becomes
            // [B0,G0,R0,B1,G1,R1], which is the byte order GDI+ uses for 24bpp RGB. Bytes past a
            // multiple of 3 are ignored.
            int length = argbPixels.Length / 3;
            List<byte> bgrPixels = new List<byte>();

            for (int i = 0; i < length; i++)
            {
                bgrPixels.AddRange(new byte[] { argbPixels[i + length * 2], argbPixels[i + length], argbPixels[i] });
            }

            return bgrPixels.ToArray();
        }

        /// <summary>
        /// 转换[BGR => RGB]像素排列,逐个通道压缩
        /// </summary>
        private byte[] Compressed(byte[] bgrPixels)
        {
            int length = bgrPixels.Length / 3;
            // it32 records start with 4 zero bytes, which PackedData strips when reading.
            List<byte> rgbValues = new List<byte>(this.IconType.OSType == "it32" ? new byte[4] : new byte[0]);

            // Channel 2 of each BGR pixel comes first, so the planes come out in R, G, B order,
            // the reverse of how Uncompressed reads them. Each plane is compressed on its own and
            // the results are appended.
            for (int channel = 2; channel >= 0; channel--)
            {
                rgbValues.AddRange(Icns.Compression(Enumerable.Range(0, length).Select(i => bgrPixels[i * 3 + channel]).ToArray()));
            }

            return rgbValues.ToArray();
        }
        #endregion

        /// <summary>
        /// 是否被压缩过
        /// </summary>
        public bool IsCompressed
        {
            get { return _IsCompressed; }
            set { _IsCompressed = value; }
        }
    }
}
