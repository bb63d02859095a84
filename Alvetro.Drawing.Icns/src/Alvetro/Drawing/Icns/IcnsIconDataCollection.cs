/*
 * Lists icon records and looks one up by tag; the lookup returns the first match by OSType, or
 * null if none.
 */
using System.Collections.Generic;

namespace Alvetro.Drawing.Icns
{
    public class IcnsIconDataCollection : List<IcnsIconData>
    {
        public IcnsIconData GetIconDataByTypeName(string typeName)
        {
            IcnsIconData iconData = null;

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].IconType.OSType == typeName)
                {
                    iconData = this[i];
                    break;
                }
            }

            return iconData;
        }
    }
}
