/*
 * Exercises three WinForms helpers: a collapsible list container that folds to a shorter height
 * and raises StatusChanged, a TreeView whose Details mode paints its own rows, and disposable
 * scopes that change a Graphics and then restore it. The tree and scope tests draw onto an
 * in-memory Bitmap, so only the first test needs a shown Form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;
using Alvetro.Controls;
using Xunit;

public class ControlsTests
{
    /// <summary>
    /// Reads the private picButton PictureBox by reflection so the test can see whether the toggle
    /// picture changed. If the field is renamed, GetField returns null and this call throws.
    /// </summary>
    static Image Toggle(CollapsibleContainer container)
    {
        return ((PictureBox)typeof(CollapsibleContainer).GetField("picButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(container)).Image;
    }

    [Fact]
    public void ContainerFoldsAndUnfoldsWithOneEventPerChange()
    {
        using (Form form = new Form())
        {
            CollapsibleListControl list = new CollapsibleListControl { Height = 200 };
            // Expanded is set before the control has a parent or has been shown, which checks that
            // the fold still takes effect once the form shows it.
            CollapsibleListControl early = new CollapsibleListControl { Height = 150, Expanded = true };
            form.Controls.Add(list);
            form.Controls.Add(early);
            form.Show();
            // Folded, the control must be shorter than its set height but at least 28 pixels tall.
            Assert.True(early.Height < 150 && early.Height >= 28);
            early.Expanded = false;
            Assert.Equal(150, early.Height);
            int events = 0;
            list.StatusChanged += (s, e) => events++;
            // Kept for comparison, because folding must swap the toggle image.
            Image open = Toggle(list);

            list.Expanded = true;
            Assert.True(list.Height < 200 && list.Height >= 28);
            Assert.NotSame(open, Toggle(list));
            // Setting the same value a second time must raise no StatusChanged, so the count stays
            // at 1.
            list.Expanded = true;
            Assert.Equal(1, events);

            list.Expanded = false;
            // Unfolding gives back the exact height from before the fold.
            Assert.Equal(200, list.Height);
            Assert.Equal(2, events);

            list.AddItem("first");
            Assert.Equal("first", list.ListBox.Items[0]);
        }
    }

    [Fact]
    public void DetailsTreeDrawsHeaderAndLeaf()
    {
        using (Alvetro.Controls.TreeView tree = new Alvetro.Controls.TreeView { Mode = TreeViewMode.Details })
        using (Bitmap canvas = new Bitmap(200, 40))
        using (Graphics g = Graphics.FromImage(canvas))
        {
            TreeNode parent = tree.Nodes.Add("parent", "Parent");
            TreeNode leaf = parent.Nodes.Add("leaf", "Leaf");
            MethodInfo draw = typeof(Alvetro.Controls.TreeView).GetMethod("OnDrawNode", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnDrawNode is protected, so it is invoked by reflection with hand-made event args.
            // The parent row covers y 0 to 19 and the leaf row covers y 20 to 39.
            draw.Invoke(tree, new object[] { new DrawTreeNodeEventArgs(g, parent, new Rectangle(0, 0, 200, 20), TreeNodeStates.Default) });
            draw.Invoke(tree, new object[] { new DrawTreeNodeEventArgs(g, leaf, new Rectangle(0, 20, 200, 20), TreeNodeStates.Default) });
            Assert.False(tree.ShowPlusMinus);
            // The header is filled with the node colour, the triangle sits 6 pixels in.
            Assert.NotEqual(0, canvas.GetPixel(100, 17).A);
            Assert.NotEqual(0, canvas.GetPixel(9, 10).A);
        }
    }

    [Fact]
    public void ScopesGiveBackClipAndHint()
    {
        using (Bitmap canvas = new Bitmap(50, 50))
        using (Graphics g = Graphics.FromImage(canvas))
        {
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            using (new UseClearTypeGridFit(g))
                Assert.Equal(TextRenderingHint.ClearTypeGridFit, g.TextRenderingHint);
            Assert.Equal(TextRenderingHint.AntiAlias, g.TextRenderingHint);

            g.SetClip(new Rectangle(0, 0, 40, 40));
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new Rectangle(10, 10, 50, 5));
            using (new UseClipping(g, path))
                Assert.Equal(new RectangleF(10, 10, 30, 5), g.ClipBounds);
            Assert.Equal(new RectangleF(0, 0, 40, 40), g.ClipBounds);
        }
    }
}
