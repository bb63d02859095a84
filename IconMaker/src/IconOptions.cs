namespace Alvetro.Drawing
{
    /// <summary>
    /// A colour depth of the import dialog's list, in bits per pixel.
    /// </summary>
    public sealed class BitDepthOption
    {
        private readonly int _value;

        public BitDepthOption(int value)
        {
            _value = value;
        }

        public int GetValue() => _value;

        public override string ToString() => _value + " bit";
    }

    /// <summary>
    /// An icon size of the import dialog's list: the width and height in pixels.
    /// </summary>
    public sealed class IconSize2
    {
        private readonly int _value;

        public IconSize2(int value)
        {
            _value = value;
        }

        public int GetValue() => _value;

        public override string ToString() => _value + " x " + _value;
    }
}
