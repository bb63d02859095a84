/*
 * Lays out and draws a row of text runs, each with its own style. Each TextBlock holds its text,
 * font and colour, plus a size and location that TextBlockCollection.Draw fills in. Draw measures
 * every block with the collection's StringFormat, places the blocks side by side from the given
 * point so that their bottom edges line up, and then draws each block in its own rectangle. The
 * Width and Height of a block, and the Width of the collection, reflect the last measurement.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Alvetro.Drawing.Text
{
    public class TextBlock
    {
        private Font font = SystemFonts.DefaultFont;
        /// <summary>
        /// Defaults to Color.Empty, whose alpha is 0, so the text draws invisibly until a colour is
        /// set.
        /// </summary>
        private Color foreColor;
        private string text;
        private SizeF size = SizeF.Empty;
        private PointF location;

        public TextBlock()
        {
            this.text = string.Empty;
        }

        public Font Font
        {
            get { return font; }
            set { font = value; }
        }
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        public float Width
        {
            get { return size.Width; }
        }
        public SizeF Size
        {
            get { return size; }
            set { size = value; }
        }
        public float Height
        {
            get { return size.Height; }
            // Changes only the height of the stored size. Width has no setter and comes only from
            // Size.
            set { size.Height = value; }
        }
        public PointF Location
        {
            get { return location; }
            set { location = value; }
        }
        public float X
        {
            get { return location.X; }
            set { location.X = value; }
        }
        public float Y
        {
            get { return location.Y; }
            set { location.Y = value; }
        }
    }

    public class TextBlockCollection : List<TextBlock>
    {
        private StringFormat sf;
        public TextBlockCollection()
        {
            this.sf = StringFormat.GenericTypographic;
        }

        public void Draw(Graphics g, PointF pt)
        {
            foreach (TextBlock textBlock in this)
            {
                textBlock.Size = g.MeasureString(textBlock.Text, textBlock.Font, PointF.Empty, this.sf);
            }
            // The tallest measured block sets the shared bottom line.
            float height = 0;
            foreach (TextBlock textBlock in this)
            {
                if (textBlock.Height > height)
                {
                    height = textBlock.Height;
                }
            }
            this[0].X = pt.X;
            // Expects at least one block. Example: heights 20 and 12 at pt.Y 0 give Y values 0 and
            // 8, so both blocks end at 20. A first block 30 wide puts the second block at pt.X +
            // 30.
            this[0].Y = pt.Y + height - this[0].Height;
            for (int i = 1;i<this.Count;i++)
            {
                this[i].X = this[i - 1].X + this[i - 1].Width;
                this[i].Y = pt.Y + height - this[i].Height;
            }

            foreach (TextBlock textBlock in this)
            {
                using (SolidBrush brush = new SolidBrush(textBlock.ForeColor))
                {
                    g.DrawString(textBlock.Text, textBlock.Font, brush, new RectangleF(textBlock.Location, textBlock.Size),this.sf);
                }
            }
        }

        public float Width
        {
            get
            {
                // Sum of the block widths as last measured or set; it is 0 for blocks that have
                // never been measured.
                float width = 0;
                for (int i = 0; i < this.Count; i++)
                {
                    width += this[i].Width;
                }
                return width;
            }
        }

        public StringFormat StringFormat
        {
            get { return sf; }
            set { sf = value; }
        }
    }
}
