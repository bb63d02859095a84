using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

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

        public IcnsIconData(string osType)
        {
            this.IconType = ParseIconType(osType);
        }

        #region Bitmap
        public Bitmap Bitmap
        {
            get
            {
                if (_Bitmap == null)
                {
                    _Bitmap = new Bitmap(this.IconType.Size.Width, this.IconType.Size.Height, this.IconType.PixelFormat);

                    if (_Data.Length != this.IconType.Length)
                    {
                        byte[] rgbValues = Icns.Decompression(_Data);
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
                    if (this.IconType.OSType.Contains("mk"))
                    {
                        _Data = Icns.Compression(_DecompressedData);
                    }
                    else
                    {
                        _Data = _DecompressedData;
                    }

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
                    if (this.IconType.OSType.StartsWith("ic"))
                    {
                        this.IsCompressed = true;
                        _DecompressedData = _Data;
                    }
                    else
                    {
                        if (_Data.Length != this.IconType.Length)
                        {
                            _DecompressedData = Uncompressed(Icns.Decompression(_Data));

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

        public static IcnsIconType ParseIconType(string osType)
        {
            IcnsIconType iconType = new IcnsIconType();
            iconType.OSType = osType;

            switch (osType)
            {
                case "ICN#":
                    iconType.Length = 128;
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format1bppIndexed;
                    iconType.Description = "24 bit RGB (no mask) 16 × 16";
                    break;
                case "icm#":
                    break;
                case "il32":
                    break;
                case "s8mk":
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
                case "ic11":
                    iconType.Size = new Size(16, 16);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "ARGB 32 × 32 in JPEG 2000 format";
                    break;
                case "icp4":
                    iconType.Size = new Size(16, 16);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.DestPixelFormat = PixelFormat.Undefined;
                    iconType.Description = "ch8#";
                    break;
                #endregion

                case "icl4":
                    break;
                case "icl8":
                    break;

                #region 32 × 32
                case "ic12":
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "ARGB 32 × 32 in JPEG 2000 format";
                    break;
                case "icp5":
                    iconType.Size = new Size(32, 32);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.DestPixelFormat = PixelFormat.Undefined;
                    iconType.Description = "l8mk";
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
                case "ich4":
                    iconType.Size = new Size(48, 48);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.Description = "ch4";
                    break;
                #endregion

                #region 128 × 128
                case "it32":
                    iconType.Size = new Size(128, 128);
                    iconType.PixelFormat = PixelFormat.Format24bppRgb;
                    iconType.DestPixelFormat = PixelFormat.Format32bppArgb;
                    iconType.Description = "JPEG 2000 data or uncompressed 128 × 128 24-bit RGB pixel data";
                    break;
                case "ic07":
                    iconType.Size = new Size(128, 128);
                    iconType.PixelFormat = PixelFormat.Format8bppIndexed;
                    iconType.Description = "ARGB 128 × 128 in JPEG 2000 format";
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

            iconType.Length = BitmapConverter.GetBitmapLength(iconType.Size, iconType.PixelFormat);

            return iconType;
        }

        public static string GetMaskType(string osType)
        {
            string maskType = string.Empty;

            switch (osType)
            {
                case "ih32":
                    maskType = "ich4";
                    break;
                case "ic11":
                    maskType = "icp4";
                    break;
                case "ic12":
                    maskType = "icp5";
                    break;
                case "it32":
                    maskType = "ic07";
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
            BitmapData bitmapData = _Bitmap.LockBits(new Rectangle(0, 0, this.IconType.Size.Width,
                                     this.IconType.Size.Height), ImageLockMode.ReadWrite, this.IconType.PixelFormat);

            int bufferLength = Math.Abs(bitmapData.Stride) * bitmapData.Height;
            int copyLength = Math.Min(rawData.Length, bufferLength);

            System.Runtime.InteropServices.Marshal.Copy(rawData, 0, bitmapData.Scan0, copyLength);
            _Bitmap.UnlockBits(bitmapData);
        }

        /// <summary>
        /// 转换[ARGB = >BGR]像素排列
        /// </summary>
        private static byte[] Uncompressed(byte[] argbPixels)
        {
            int length = argbPixels.Length / 3;
            List<byte> bgrPixels = new List<byte>();

            for (int i = 0; i < length; i++)
            {
                bgrPixels.AddRange(new byte[] { argbPixels[i + length * 2], argbPixels[i + length], argbPixels[i] });
            }

            return bgrPixels.ToArray();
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
