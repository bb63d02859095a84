/*
 * Looks up a bitmap in a list of IcnsBitmap items by icns type name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Alvetro.Drawing.Icns
{
    public class IcnsBitmapCollection : List<IcnsBitmap>
    {
        public Bitmap GetBitmap(string typeName)
        {
            Bitmap result = null;
            for (int i = 0; i < this.Count; i++)
            {
                // The first match wins; the result is null when nothing matches or when the
                // matching item holds no bitmap.
                if (! this[i].TypeNames.Contains(typeName))
                {
                    continue;
                }
                result = this[i].Bitmap;
                break;
            }
            return result;
        }
    }
}
