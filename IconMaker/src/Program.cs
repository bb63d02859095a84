using System;
using System.Drawing;
using System.Windows.Forms;

using Alvetro.Drawing;
using Alvetro.Drawing.Icns;

static class Program
{
	/// <summary>
	/// IconMaker [IMAGE | --url] [OUTPUT.icns]: opens the import dialog on the image (or on the file
	/// downloaded by the URL dialog) and, on OK, saves the imported icon as .icns.
	/// </summary>
	[STAThread]
	static int Main(string[] args)
	{
		string source = args.Length > 0 ? args[0] : null;
		if (source == "--url")
		{
			using (UrlImportForm urlForm = new UrlImportForm())
			{
				if (urlForm.ShowDialog() != DialogResult.OK)
				{
					return 1;
				}
				source = urlForm.GetDownloadedPath();
			}
		}
		using (IconImportForm importForm = source == null ? new IconImportForm() : new IconImportForm(source))
		{
			if (importForm.ShowDialog() != DialogResult.OK)
			{
				return 1;
			}
			IconProcess icon = importForm.GetIconProcess();
			foreach (IconDirEntry entry in icon.Entries)
			{
				Bitmap bitmap = entry.Data.Bitmap;
				Console.WriteLine("{0}x{1}, {2} bit", bitmap.Width, bitmap.Height, Image.GetPixelFormatSize(bitmap.PixelFormat));
			}
			if (args.Length > 1)
			{
				new IcnsFile(Icns.FromIcon(icon)).Save(args[1]);
				Console.WriteLine("saved {0}", args[1]);
			}
		}
		return 0;
	}
}
