/*
 * Narrows a Graphics clip to its intersection with a path or a region for a using block. Dispose
 * restores and frees the saved clip, so nested scopes must be disposed innermost first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Alvetro.Controls
{
	public class UseClipping : IDisposable
	{
		private Graphics Graphics = null;
		private Region Region = null;

		public UseClipping(Graphics g, GraphicsPath path)
		{
			Graphics = g;
			Region = g.Clip;
			// The intersection is made on a clone so the saved Region stays intact for Dispose.
			Region clip = Region.Clone();
			clip.Intersect(path);
			Graphics.Clip = clip;
			clip.Dispose();
		}

		public UseClipping(Graphics g, Region region)
		{
			Graphics = g;
			Region = g.Clip;
			Region clip = Region.Clone();
			clip.Intersect(region);
			Graphics.Clip = clip;
			clip.Dispose();
		}

		public void Dispose()
		{
			Graphics.Clip = Region;
			Region.Dispose();
		}
	}
}
