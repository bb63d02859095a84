using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Alvetro.Drawing;
using Alvetro.Drawing.Icns;

public sealed partial class IconImportForm
{
	private sealed partial class ImportJob
	{
		/// <summary>
		/// Makes one entry of the dialog's icon for each checked item, at that size and bit depth,
		/// moving the progress form on after every item; then closes the dialog with OK.
		/// </summary>
		public void Run()
		{
			if (owner.bitmap)
			{
				bitmap = new Bitmap(sourcePath);
			}
			else
			{
				// The SVG library writes each rendering where it wrote the preview.
				outputPath = MainForm.BaseDirectory + @"\IconConvert." + fileName + ".png";
			}
			for (int i = 0; i < owner.items.Count; i++)
			{
				IconItem item = owner.items[i];
				if (item.IsChecked())
				{
					int size = item.GetSize().GetValue();
					Bitmap image = new Bitmap(size, size, PixelFormat.Format32bppArgb);
					using (Graphics g = Graphics.FromImage(image))
					{
						g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
						if (owner.bitmap)
						{
							g.DrawImage(bitmap, 0, 0, size, size);
						}
						else if (MakeImage(sourcePath, size, size))
						{
							using (Bitmap rendered = new Bitmap(outputPath))
							{
								g.DrawImage(rendered, 0, 0, size, size);
							}
						}
					}
					owner.converter.Entries.Add(new IconDirEntry(ToBitDepth(image, item.GetBitDepth().GetValue())));
				}
				owner.Invoke(new ProgressCallback(progressForm.SetValue), i + 1);
			}
			owner.Invoke(new MethodInvoker(delegate
			{
				progressForm.Close();
				owner.DialogResult = DialogResult.OK;
				owner.Close();
			}));
		}

		private static Bitmap ToBitDepth(Bitmap image, int bits)
		{
			switch (bits)
			{
				case 24:
					return BitmapConverter.Convert32bppTo24bpp(image);
				case 8:
					return ToIndexed(image, PixelFormat.Format8bppIndexed, WebPalette());
				case 4:
					return ToIndexed(image, PixelFormat.Format4bppIndexed, new[]
					{
						Color.Black, Color.Maroon, Color.Green, Color.Olive, Color.Navy, Color.Purple, Color.Teal, Color.Silver,
						Color.Gray, Color.Red, Color.Lime, Color.Yellow, Color.Blue, Color.Fuchsia, Color.Aqua, Color.White
					});
				default:
					return image;
			}
		}

		/// <summary>
		/// The 216 colours of six levels per channel, then grey steps up to 256 entries.
		/// </summary>
		private static Color[] WebPalette()
		{
			Color[] palette = new Color[256];
			for (int i = 0; i < 216; i++)
			{
				palette[i] = Color.FromArgb(i / 36 * 51, i / 6 % 6 * 51, i % 6 * 51);
			}
			for (int i = 216; i < 256; i++)
			{
				int grey = (i - 216) * 255 / 39;
				palette[i] = Color.FromArgb(grey, grey, grey);
			}
			return palette;
		}

		/// <summary>
		/// Maps every pixel to the nearest palette colour, since libgdiplus does not convert to
		/// indexed formats.
		/// </summary>
		private static Bitmap ToIndexed(Bitmap image, PixelFormat format, Color[] colors)
		{
			int bits = Image.GetPixelFormatSize(format);
			Bitmap result = new Bitmap(image.Width, image.Height, format);
			ColorPalette palette = result.Palette;
			for (int i = 0; i < colors.Length; i++)
			{
				palette.Entries[i] = colors[i];
			}
			result.Palette = palette;
			BitmapData data = result.LockBits(new Rectangle(Point.Empty, result.Size), ImageLockMode.WriteOnly, format);
			byte[] row = new byte[data.Stride];
			for (int y = 0; y < image.Height; y++)
			{
				Array.Clear(row, 0, row.Length);
				for (int x = 0; x < image.Width; x++)
				{
					int index = Nearest(colors, image.GetPixel(x, y));
					if (bits == 8)
					{
						row[x] = (byte)index;
					}
					else
					{
						row[x / 2] |= (byte)(x % 2 == 0 ? index << 4 : index);
					}
				}
				Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
			}
			result.UnlockBits(data);
			return result;
		}

		private static int Nearest(Color[] colors, Color color)
		{
			int best = 0, bestDistance = int.MaxValue;
			for (int i = 0; i < colors.Length; i++)
			{
				int r = colors[i].R - color.R, g = colors[i].G - color.G, b = colors[i].B - color.B;
				int distance = r * r + g * g + b * b;
				if (distance < bestDistance)
				{
					best = i;
					bestDistance = distance;
				}
			}
			return best;
		}
	}
}
