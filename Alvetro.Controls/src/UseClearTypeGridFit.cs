/*
 * Switches a Graphics to ClearType grid-fit text for the length of a using block, and restores the
 * previous hint on Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace Alvetro.Controls
{
	public class UseClearTypeGridFit : IDisposable
	{
		private Graphics Graphics = null;
		private TextRenderingHint Hint;

		public UseClearTypeGridFit(Graphics g)
		{
			Graphics = g;
			Hint = Graphics.TextRenderingHint;
			Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		}

		public void Dispose()
		{
			Graphics.TextRenderingHint = Hint;
		}
	}
}
