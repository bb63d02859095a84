using System;
using Alvetro.Drawing.Icns;

internal sealed partial class IcnsLengthScope : IDisposable
{
    bool disposed = false;
    long offset;
    long limit;
    IcnsBinaryWriter writer;

    public IcnsLengthScope(IcnsBinaryWriter writer)
    {
        this.writer = writer;
        // The stream position is taken before the header is written.
        this.offset = writer.BaseStream.Position;

        // write header
        writer.Write(0xFEEDFEEDu);

        // remember offset for writing length
        this.limit = writer.BaseStream.Position;
    }

    public void Dispose()
    {
        // LengthFixup runs at most once. Later Dispose calls do nothing.
        if (!this.disposed)
        {
            LengthFixup();
            this.disposed = true;
        }
    }

    /// <summary>
    /// Writes the length of what was written after the placeholder over the 0xFEEDFEED
    /// placeholder, then returns to the end.
    /// </summary>
    private void LengthFixup()
    {
        long end = writer.BaseStream.Position;
        writer.BaseStream.Position = offset;
        writer.Write((uint)(end - limit));
        writer.Flush();
        writer.BaseStream.Position = end;
    }
}
