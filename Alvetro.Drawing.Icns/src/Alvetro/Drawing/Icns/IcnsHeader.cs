/*
 * Holds the total file length read from an .icns header; Identify is always "icns".
 */
namespace Alvetro.Drawing.Icns
{
    public class IcnsHeader
    {
        private uint _Length;

        public string Identify
        {
            get { return "icns"; }
        }

        public uint Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
    }
}
