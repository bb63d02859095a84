/*
 * Orientations for the triangle glyph, and the tree view's two display modes.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Alvetro.Controls
{
    public enum EquilateralTriangleMode : byte
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }

    public enum TreeViewMode : byte
    {
        Default = 1,
        Details = 2
    }
}
