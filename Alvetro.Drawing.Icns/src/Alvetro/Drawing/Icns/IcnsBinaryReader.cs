using System;
using System.IO;
using System.Text;

namespace Alvetro.Drawing.Icns
{
    /// <summary>
    /// Reads an .icns stream, whose numbers are stored big-endian.
    /// </summary>
    public class IcnsBinaryReader : BinaryReader
    {
        public IcnsBinaryReader(Stream input)
            : base(input, Encoding.ASCII)
        {
        }

        public override int ReadInt32()
        {
            return (int)ReadUInt32();
        }

        public override uint ReadUInt32()
        {
            byte[] bytes = ReadBytes(4);
            // A short read at the end of the stream throws instead of returning part of a value.
            if (bytes.Length < 4)
            {
                throw new EndOfStreamException();
            }
            // Most significant byte first: the bytes 00 00 01 2C read as 300.
            return (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
        }
    }
}
