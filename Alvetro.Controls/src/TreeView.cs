/*
 * Subclass of the WinForms tree view that paints every node itself. In Details mode, nodes with
 * children are drawn as rounded gradient boxes with a direction triangle and bold text. Leaf nodes
 * in that mode are drawn as plain "Name:Text" lines, indented 10 pixels per level. In Default
 * mode, or for any other mode value, drawing is handed back to the system. The Mode setter turns
 * the plus/minus glyphs on or off. A single click on any node with children expands or collapses
 * it, whatever the mode.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Alvetro.Controls
{
   public class TreeView : System.Windows.Forms.TreeView
    {
        private System.ComponentModel.IContainer components = null;
        private TreeViewMode mode = TreeViewMode.Default;
        /// <summary>
        /// Only the width is read, as extra horizontal space before the node text in Details mode.
        /// </summary>
        private readonly Size iconSize = new Size(22, 22);
        private Color nodeBackColor = Color.YellowGreen;
        private Color nodeBorderColor = Color.Green;
        public TreeView()
        {
            InitializeComponent();
            // Because drawing is OwnerDrawAll, OnDrawNode runs for every node, so Default mode
            // must set DrawDefault or the nodes would stay blank.
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // Keeps the inherited font family and fixes the size at 9.75 points.
            this.Font = new Font(this.Font.FontFamily, 9.75f, FontStyle.Regular);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called once from the constructor, so the click handler is attached exactly once per
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.LineColor = Color.Black;
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeView_NodeMouseClick);
            this.ResumeLayout(false);
        }
        /// <summary>获取或设置当前TreeView控件的模式，默认为此模式。
        /// 默认，TreeView以单层选项的方式显示数据。
        /// Details，TreeView以两级选项的方式显示数据。 
        /// </summary>
        [DefaultValue(TreeViewMode.Default)]
        [Description("TreeView的模式。设置模式将改变数据的显示方式。")]
        public TreeViewMode Mode
        {
            get { return this.mode; }
            set
            {
                mode = value;
                // Details hides plus/minus because OnDrawNode draws its own triangle; every other
                // value shows them.
                switch (mode)
                {
                    case TreeViewMode.Default:
                        this.ShowPlusMinus = true;
                        break;
                    case TreeViewMode.Details:
                        this.ShowPlusMinus = false;
                        break;
                    default:
                        this.ShowPlusMinus = true;
                        break;
                }
            }
        }

       /// <summary>
       /// Start color of the vertical gradient behind parent nodes and of the triangle fill; read
       /// again on every draw.
       /// </summary>
       [Description("节点背景颜色")]
       public Color NodeBackColor
       {
           get { return this.nodeBackColor; }
           set { this.nodeBackColor = value; }
       }

       /// <summary>
       /// Color of the 1-pixel outline on both the rounded box and the triangle.
       /// </summary>
       [Description("节点边框颜色")]
       public Color NodeBorderColor
       {
           get { return this.nodeBorderColor; }
           set { this.nodeBorderColor = value; }
       }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            // Shifts right and narrows by 10 px per level, e.g. level 2 with X=0, Width=200
            // becomes X=20, Width=180.
            Rectangle renderBounds = new Rectangle(bounds.X + e.Node.Level * 10, e.Bounds.Y, e.Bounds.Width - e.Node.Level * 10, e.Bounds.Height);
            switch(mode)
            {
                case TreeViewMode.Default:
                    e.DrawDefault = true;
                    break;
                case TreeViewMode.Details:

                    // Smooths the curved corners and the slanted triangle edges.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    //绘制一级菜单
                    if (e.Node.Nodes.Count > 0)
                    {
                        // One pixel is taken off the width and height so the right and bottom
                        // border strokes stay inside the node's bounds.
                        GraphicsPath roundRectPath = new RoundedRectanglePath(new Rectangle(renderBounds.Location, new Size(renderBounds.Width - 1, renderBounds.Height - 1)), 4).Path;
                        // A LinearGradientBrush throws on a zero-height rectangle, so collapsed or
                        // hidden rows skip the fill.
                        if (renderBounds.Height > 0)
                        {
                            using (LinearGradientBrush brush = new LinearGradientBrush(renderBounds, nodeBackColor, Color.White, LinearGradientMode.Vertical))
                            using (Pen pen = new Pen(nodeBorderColor, 1))
                            {
                                e.Graphics.FillPath(brush, roundRectPath);
                                e.Graphics.DrawPath(pen, roundRectPath);
                            }
                        }
                        // Freed even when nothing was drawn.
                        roundRectPath.Dispose();

                        // Places the 16-px triangle 6 px in from the left and centers it
                        // vertically, e.g. row Y=0, height 24 gives Y=4.
                        Point trianglePoint = new Point(renderBounds.X + 6, renderBounds.Y + (renderBounds.Height - 16) / 2);
                        EquilateralTrianglePath trianglePath = null;
                        // The triangle points down when the node is expanded and right when it is
                        // collapsed.
                        if (e.Node.IsExpanded)
                        {
                            trianglePath = new EquilateralTrianglePath(trianglePoint, 16, EquilateralTriangleMode.Bottom);
                        }
                        else
                        {
                            trianglePath = new EquilateralTrianglePath(trianglePoint, 16, EquilateralTriangleMode.Right);
                        }
                        
                        // Fades from the full color down to half alpha (128 of 255).
                        using (LinearGradientBrush brush = new LinearGradientBrush(trianglePath.Rect,nodeBackColor, Color.FromArgb(128, nodeBackColor), LinearGradientMode.Vertical))
                        using (Pen pen = new Pen(nodeBorderColor, 1))
                        {
                            e.Graphics.FillPath(brush, trianglePath.Path);
                            e.Graphics.DrawPath(pen, trianglePath.Path);
                        }
                        trianglePath.Path.Dispose();
                        using (Font font = new Font(base.Font, FontStyle.Bold))
                        using (SolidBrush brush = new SolidBrush(base.ForeColor))
                        {
                            // The text starts 6+16+22 = 44 px past the indent and sits at the top
                            // of the row, not centered.
                            e.Graphics.DrawString(e.Node.Text, font, brush, new Point(renderBounds.Location.X + 6 + 16 + iconSize.Width, renderBounds.Y));
                        }
                    }
                    else
                    {
                        // Leaf rows use the regular font, 6+22 = 28 px past the indent, with no
                        // triangle.
                        using (SolidBrush brush = new SolidBrush(base.ForeColor))
                        {
                            e.Graphics.DrawString(e.Node.Name + ":" + e.Node.Text, this.Font, brush, new Point(renderBounds.Location.X + 6 + iconSize.Width, renderBounds.Y));
                        }
                    }
                    break;
                default:
                    e.DrawDefault = true;
                    break;
            }
        }

       

        /// <summary>
        /// Clicks on leaf nodes are ignored; nodes with children flip between expanded and
        /// collapsed.
        /// </summary>
        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                e.Node.Toggle();
            }
        }
    }
}
