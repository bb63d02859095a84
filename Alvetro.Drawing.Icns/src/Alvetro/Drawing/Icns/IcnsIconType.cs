using System.Drawing;
using System.Drawing.Imaging;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// One icon type of the .icns format: its four-character OSType, picture size, the pixel format
    /// of its stored data, the pixel format it is shown in, and the byte length of its raw data.
    /// </summary>
    public class IcnsIconType
    {
        public IcnsIconType()
        {
            OSType = string.Empty;
            Description = string.Empty;
        }

        public IcnsIconType(string osType, Size size)
            : this()
        {
            OSType = osType;
            Size = size;
        }

        public string OSType { get; set; }

        public Size Size { get; set; }

        public PixelFormat PixelFormat { get; set; }

        public PixelFormat DestPixelFormat { get; set; }

        public string Description { get; set; }

        public int Length { get; set; }

        public override string ToString()
        {
            return OSType + " " + Size.Width + "x" + Size.Height + " " + Description;
        }
    }
}
