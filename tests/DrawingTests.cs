/*
 * Checks three things: layer merging of bitmaps, side-by-side layout of text blocks in mixed
 * fonts, and that a metafile image from DeviceContext accepts drawing.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Alvetro.Drawing;
using Alvetro.Drawing.Text;
using Xunit;

public class DrawingTests
{
    /// <summary>
    /// Makes a 4 by 4 bitmap of a single colour, in 32-bit ARGB unless another format is asked for.
    /// </summary>
    static Bitmap Filled(Color color, PixelFormat format = PixelFormat.Format32bppArgb)
    {
        Bitmap bitmap = new Bitmap(4, 4, format);
        using (Graphics g = Graphics.FromImage(bitmap))
            g.Clear(color);
        return bitmap;
    }

    [Fact]
    public void MergeBlendsLaterLayerOverEarlier()
    {
        // An opaque blue layer sits under a red layer of alpha 128. R comes out near 200 × 128/255
        // ≈ 100 and B near 200 × 127/255 ≈ 100, so the range 98 to 102 allows for rounding, and
        // alpha stays 255.
        Bitmap merged = BitmapMerge.Merge(new[] { Filled(Color.FromArgb(255, 0, 0, 200)), Filled(Color.FromArgb(128, 200, 0, 0)) });
        Color pixel = merged.GetPixel(1, 1);
        Assert.Equal(255, pixel.A);
        Assert.InRange(pixel.R, 98, 102);
        Assert.InRange(pixel.B, 98, 102);
    }

    [Fact]
    public void MergeGivesBlankForOtherFormatAndSameInstanceForOne()
    {
        Bitmap rgb = Filled(Color.Red, PixelFormat.Format24bppRgb);
        Bitmap merged = BitmapMerge.Merge(new[] { Filled(Color.Blue), rgb });
        // A layer in another pixel format yields a transparent result instead of a blend.
        Assert.Equal(0, merged.GetPixel(0, 0).A);
        Assert.Same(rgb, BitmapMerge.Merge(new[] { rgb }));
        Assert.Null(BitmapMerge.Merge(null));
    }

    [Fact]
    public void TextBlocksStandSideBySideOnOneBaseline()
    {
        TextBlockCollection blocks = new TextBlockCollection();
        blocks.Add(new TextBlock { Text = "Big", Font = new Font(FontFamily.GenericSansSerif, 24) });
        blocks.Add(new TextBlock { Text = "small", Font = new Font(FontFamily.GenericSansSerif, 8) });
        using (Bitmap canvas = new Bitmap(300, 100))
        using (Graphics g = Graphics.FromImage(canvas))
            blocks.Draw(g, new PointF(5, 10));
        Assert.Equal(5, blocks[0].X);
        Assert.Equal(blocks[0].X + blocks[0].Width, blocks[1].X);
        // The bottoms must match to 3 decimal places, so the smaller font sits lower, on the same
        // baseline.
        Assert.Equal(blocks[0].Y + blocks[0].Height, blocks[1].Y + blocks[1].Height, 3);
        Assert.True(blocks[1].Y > blocks[0].Y);
    }

    [Fact]
    public void MetafileImageCanBeDrawnOn()
    {
        using (Image image = DeviceContext.CreateMetafileImage())
        using (Graphics g = Graphics.FromImage(image))
            g.FillRectangle(Brushes.Red, 0, 0, 10, 10);
    }
}
