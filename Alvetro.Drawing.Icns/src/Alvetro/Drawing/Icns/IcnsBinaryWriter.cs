using System.IO;
using System.Text;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// Writes an .icns stream, whose numbers are stored big-endian.
    /// </summary>
    public class IcnsBinaryWriter : BinaryWriter
    {
        public IcnsBinaryWriter(Stream output)
            : base(output, Encoding.ASCII)
        {
        }

        public override void Write(int value)
        {
            Write((uint)value);
        }

        public override void Write(uint value)
        {
            // Most significant byte first, so 300 is written as 00 00 01 2C, which matches
            // IcnsBinaryReader.
            Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        public void WriteASCIIString(string value)
        {
            Write(Encoding.ASCII.GetBytes(value));
        }
    }
}
