/*
 * Checks conversion of bitmaps and icons into icns icon data, saving and reopening a file, and the
 * run-length compression pair. The test pictures have an opaque top half and a half-transparent
 * bottom half, so both the colour data and the mask hold more than one value.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Alvetro.Drawing;
using Alvetro.Drawing.Icns;
using Xunit;

public class IcnsTests
{
    static Bitmap Picture(int size)
    {
        Bitmap bitmap = new Bitmap(size, size, PixelFormat.Format32bppArgb);
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, 10, 120, 230)), 0, 0, size, size / 2);
            g.FillRectangle(new SolidBrush(Color.FromArgb(128, 200, 40, 0)), 0, size / 2, size, size / 2);
        }
        return bitmap;
    }

    [Fact]
    public void FromBitmapGivesTypesOfTheirLengths()
    {
        Icns icns = Icns.FromBitmap(Picture(128));
        Assert.Equal(new[] { "it32", "t8mk" }, icns.IconDataCollection.Select(d => d.IconType.OSType));
        // The first five bytes of the it32 data are pinned exactly. The two flat halves let the
        // whole block compress below 1000 bytes.
        Assert.Equal(new byte[] { 0, 0, 0, 0, 0xff }, icns.IconDataCollection[0].Data.Take(5));
        Assert.True(icns.IconDataCollection[0].Data.Length < 1000);
        // The mask holds one byte per pixel: 128 × 128 = 16384.
        Assert.Equal(128 * 128, icns.IconDataCollection[1].Data.Length);
        Assert.Equal(new[] { "is32", "s8mk" }, Icns.FromBitmap(Picture(16)).IconDataCollection.Select(d => d.IconType.OSType));
    }

    [Fact]
    public void SaveThenOpenGivesTheSamePictures()
    {
        Bitmap small = Picture(128), large = Picture(256);
        string path = Path.GetTempFileName();
        // The file is first filled with 500000 bytes. The length check below therefore shows that
        // Save truncates the file rather than leaving old bytes after the new content.
        File.WriteAllBytes(path, new byte[500000]);
        new IcnsFile(Icns.FromBitmaps(new[] { small, large })).Save(path);
        IcnsFile file = IcnsFile.Open(path);
        Assert.Equal(new[] { "it32", "t8mk", "ic08" }, file.Icns.IconDataCollection.Select(d => d.IconType.OSType));
        Assert.Equal(file.Icns.Header.Length, new FileInfo(path).Length);
        Assert.Equal(large.GetPixel(3, 3), file.Icns.IconDataCollection[2].Bitmap.GetPixel(3, 3));
        foreach (var pair in new[] { (small, "it32"), (large, "ic08") })
        {
            Bitmap read = file.Icns.BitmapCollection.GetBitmap(pair.Item2);
            // For the 128 picture, (3, 3) lies in the opaque half and (100, 120) in the
            // half-transparent half. For the 256 picture, both points are in the top half.
            foreach (Point p in new[] { new Point(3, 3), new Point(100, 120) })
                Assert.Equal(pair.Item1.GetPixel(p.X, p.Y), read.GetPixel(p.X, p.Y));
        }
    }

    [Fact]
    public void DecompressionUndoesCompressionAndReadsBothRunKinds()
    {
        // The data is 3 literal bytes, a run of 200 nines, then 3 more bytes, 206 in all. The long
        // run is what must shrink.
        byte[] data = new byte[] { 1, 2, 3 }.Concat(Enumerable.Repeat((byte)9, 200)).Concat(new byte[] { 4, 4, 5 }).ToArray();
        byte[] packed = Icns.Compression(data);
        Assert.True(packed.Length < data.Length);
        Assert.Equal(data, Icns.Decompression(packed));
        // Hand-built input: 0x81 followed by 7 must give four 7s, and 0x01 followed by 1, 2 must
        // copy those two bytes.
        Assert.Equal(new byte[] { 7, 7, 7, 7, 1, 2 }, Icns.Decompression(new byte[] { 0x81, 7, 0x01, 1, 2 }));
    }

    [Fact]
    public void FileWithoutMagicOpensAsNull()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { (byte)'i', (byte)'c', (byte)'o', (byte)'n', 0, 0, 0, 8 });
        Assert.Null(IcnsFile.Open(path));
    }

    [Fact]
    public void FromIconTakesOnlyThe32BitEntry()
    {
        IconProcess icon = new IconProcess();
        icon.Entries.Add(new IconDirEntry(Picture(128)));
        icon.Entries.Add(new IconDirEntry(new Bitmap(128, 128, PixelFormat.Format24bppRgb)));
        // Two items match the pair that FromBitmap makes for one 128 picture, so the 24-bit entry
        // adds none.
        Assert.Equal(2, Icns.FromIcon(icon).IconDataCollection.Count);
    }
}
