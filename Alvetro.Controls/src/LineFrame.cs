namespace Alvetro.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Title row of a group: Image (when set) and Title, followed by a line across the rest of the
    /// width.
    /// </summary>
    public class LineFrame : Control
    {
        private Image m_Image;
        private string m_Title = string.Empty;
        private Font m_TitleFont = SystemFonts.DefaultFont;
        private Color m_TitleForeColor = SystemColors.ControlText;

        public LineFrame()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; Invalidate(); }
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value ?? string.Empty; Invalidate(); }
        }

        public Font TitleFont
        {
            get { return m_TitleFont; }
            set { m_TitleFont = value; Invalidate(); }
        }

        public Color TitleForeColor
        {
            get { return m_TitleForeColor; }
            set { m_TitleForeColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            if (m_Image != null)
            {
                e.Graphics.DrawImage(m_Image, x, (Height - m_Image.Height) / 2, m_Image.Width, m_Image.Height);
                x += m_Image.Width + 3;
            }
            SizeF titleSize = e.Graphics.MeasureString(m_Title, m_TitleFont);
            using (Brush brush = new SolidBrush(m_TitleForeColor))
            {
                e.Graphics.DrawString(m_Title, m_TitleFont, brush, x, (Height - titleSize.Height) / 2);
            }
            x += (int)titleSize.Width + 3;
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, x, y + 1, Width, y + 1);
        }
    }
}
