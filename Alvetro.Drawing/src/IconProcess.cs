using System.Collections.Generic;
using System.Drawing;

namespace Alvetro.Drawing
{
    /// <summary>
    /// An icon being made: one entry per size and bit depth.
    /// </summary>
    public class IconProcess
    {
        private List<IconDirEntry> entries = new List<IconDirEntry>();

        public List<IconDirEntry> Entries
        {
            get { return entries; }
        }
    }

    /// <summary>
    /// One image of an icon; its size and bit depth are those of Data.Bitmap.
    /// </summary>
    public class IconDirEntry
    {
        private IconImage data;

        public IconDirEntry(Bitmap bitmap)
        {
            this.data = new IconImage(bitmap);
        }

        public IconImage Data
        {
            get { return data; }
        }
    }

    /// <summary>
    /// The picture of an icon entry.
    /// </summary>
    public class IconImage
    {
        private Bitmap bitmap;

        public IconImage(Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        public Bitmap Bitmap
        {
            get { return bitmap; }
        }
    }
}
