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
        writer.Write(4277010157u);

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
}
