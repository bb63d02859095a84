/*
 * Plain value holders: IconItem pairs a bit depth and icon size with a check flag that the import
 * dialog toggles, and ImageHeaderInfo carries position, progress, size, bits and a total count as
 * read-only values.
 */
using Alvetro.Drawing;

public sealed class IconItem
{
    private BitDepthOption _bits;
    private IconSize2 _size;
    private bool _checked;

    /// <summary>
    /// Defaults to 32-bit at 128 with the check flag false.
    /// </summary>
    public IconItem()
    {
        _bits = new BitDepthOption(32);
        _size = new IconSize2(128);
    }
    public IconItem(BitDepthOption bits, IconSize2 size)
    {
        _bits = bits;
        _size = size;
    }

    public BitDepthOption GetBitDepth() => _bits;
	public void SetBitDepth(BitDepthOption value) => _bits = value;
	public IconSize2 GetSize() => _size;
	public void SetSize(IconSize2 value) => _size = value;
	public bool IsChecked() => _checked;
	public void SetChecked(bool value) => _checked = value;
}
public sealed class ImageHeaderInfo
{
    private int x;
    private int y;
    private int progressValue;
    private int bits;
    private int size;
    private long count;
    /// <summary>
    /// Argument order differs from the getters: size comes before bits, and count is what
    /// GetTotalSize returns.
    /// </summary>
    public ImageHeaderInfo(int x,int y,int progressValue,int size,int bits,long count)
    {
        this.x = x;
        this.progressValue = progressValue;
        this.y = y;
        this.bits = bits;
        this.size = size;
        this.count = count;
    }
    public int GetX() => x;
	public int GetY() => y;
	public int GetProgressValue() => progressValue;
	public int GetSize() => size;
	public int GetBits() => bits;
	public long GetTotalSize() => count;
}
