using System;
using System.Drawing;
using System.Drawing.Imaging;
using Alvetro.Drawing;
using Alvetro.Drawing.Text;

/// <summary>
/// One short case for each library, chosen by the first argument.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        switch (args.Length > 0 ? args[0] : string.Empty)
        {
            case "drawing": return Drawing(args.Length > 1 ? args[1] : "merged.png");
            default:
                Console.WriteLine("usage: Examples.exe drawing OUT.png");
                return 1;
        }
    }

    static int Drawing(string output)
    {
        Bitmap lower = new Bitmap(200, 80, PixelFormat.Format32bppArgb);
        Bitmap upper = new Bitmap(200, 80, PixelFormat.Format32bppArgb);
        using (Graphics g = Graphics.FromImage(lower))
            g.FillRectangle(Brushes.SteelBlue, 0, 0, 120, 80);
        using (Graphics g = Graphics.FromImage(upper))
            g.FillEllipse(new SolidBrush(Color.FromArgb(128, Color.Orange)), 60, 0, 120, 80);
        Bitmap merged = BitmapMerge.Merge(new[] { lower, upper });

        TextBlockCollection blocks = new TextBlockCollection();
        blocks.Add(new TextBlock { Text = "Big ", Font = new Font(FontFamily.GenericSansSerif, 20), ForeColor = Color.Black });
        blocks.Add(new TextBlock { Text = "small", Font = new Font(FontFamily.GenericSansSerif, 9), ForeColor = Color.DarkRed });
        using (Graphics g = Graphics.FromImage(merged))
            blocks.Draw(g, new PointF(5, 20));
        merged.Save(output, ImageFormat.Png);
        Console.WriteLine("merged {0}x{1}, text width {2:0.0}, saved {3}", merged.Width, merged.Height, blocks.Width, output);

        using (Image metafile = DeviceContext.CreateMetafileImage())
            Console.WriteLine("metafile made: {0}", metafile.GetType().Name);
        return 0;
    }
}
