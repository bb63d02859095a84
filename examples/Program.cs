using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Alvetro.Controls;
using Alvetro.Drawing;
using Alvetro.Drawing.Icns;
using Pririlin.Logic;
using Alvetro.Design;
using Alvetro.Drawing.Text;

/// <summary>
/// One short case for each library, chosen by the first argument.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        switch (args.Length > 0 ? args[0] : string.Empty)
        {
            case "drawing": return Drawing(args.Length > 1 ? args[1] : "merged.png");
            case "controls": return Controls();
            case "logic": return Logic();
            case "design": return Design(args.Length > 1 ? int.Parse(args[1]) : 14330);
            case "upgrade":
                new Alvetro.Upgrade.Upgrade().CheckProduct(args[1], new Version(args[2]), true);
                return 0;
            case "icns": return MakeIcns(args.Length > 1 ? args[1] : "out.icns", args.Length > 2 ? args[2] : null);
            default:
                Console.WriteLine("usage: Examples.exe drawing OUT.png | controls | logic | design PORT | upgrade NAME VERSION | icns OUT.icns [IN.png]");
                return 1;
        }
    }

    static int Drawing(string output)
    {
        Bitmap lower = new Bitmap(200, 80, PixelFormat.Format32bppArgb);
        Bitmap upper = new Bitmap(200, 80, PixelFormat.Format32bppArgb);
        using (Graphics g = Graphics.FromImage(lower))
            g.FillRectangle(Brushes.SteelBlue, 0, 0, 120, 80);
        using (Graphics g = Graphics.FromImage(upper))
            g.FillEllipse(new SolidBrush(Color.FromArgb(128, Color.Orange)), 60, 0, 120, 80);
        Bitmap merged = BitmapMerge.Merge(new[] { lower, upper });

        TextBlockCollection blocks = new TextBlockCollection();
        blocks.Add(new TextBlock { Text = "Big ", Font = new Font(FontFamily.GenericSansSerif, 20), ForeColor = Color.Black });
        blocks.Add(new TextBlock { Text = "small", Font = new Font(FontFamily.GenericSansSerif, 9), ForeColor = Color.DarkRed });
        using (Graphics g = Graphics.FromImage(merged))
            blocks.Draw(g, new PointF(5, 20));
        merged.Save(output, ImageFormat.Png);
        Console.WriteLine("merged {0}x{1}, text width {2:0.0}, saved {3}", merged.Width, merged.Height, blocks.Width, output);

        using (Image metafile = DeviceContext.CreateMetafileImage())
            Console.WriteLine("metafile made: {0}", metafile.GetType().Name);
        return 0;
    }

    /// <summary>
    /// Makes an .icns from the PNG given, or from a drawn picture, then opens it again.
    /// </summary>
    static int MakeIcns(string output, string input)
    {
        if (!System.IO.File.Exists(output) || input != null)
        {
            Bitmap picture;
            if (input != null)
            {
                picture = new Bitmap(input);
            }
            else
            {
                picture = new Bitmap(128, 128, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(picture))
                    g.FillEllipse(Brushes.MediumSeaGreen, 8, 8, 112, 112);
            }
            new IcnsFile(Icns.FromBitmap(picture)).Save(output);
            Console.WriteLine("saved {0}", output);
        }
        IcnsFile file = IcnsFile.Open(output);
        if (file == null)
        {
            Console.WriteLine("{0} is no .icns file", output);
            return 1;
        }
        foreach (IcnsIconData data in file.Icns.IconDataCollection)
            Console.WriteLine("type {0}: {1} bytes", data.IconType.OSType, data.Data.Length);
        foreach (IcnsBitmap bitmap in file.Icns.BitmapCollection)
            Console.WriteLine("bitmap {0}: {1}", string.Join("+", bitmap.TypeNames), bitmap.Description);
        return 0;
    }

    /// <summary>
    /// A form with a title line, a folding list and a tree in Details mode.
    /// </summary>
    static int Controls()
    {
        Form form = new Form { Text = "Controls", ClientSize = new Size(420, 330) };
        LineFrame line = new LineFrame { Title = "Line frame", Location = new Point(10, 8), Size = new Size(400, 23) };
        CollapsibleListControl list = new CollapsibleListControl { Text = "Folding list", Location = new Point(10, 36), Size = new Size(400, 130) };
        foreach (string item in new[] { "16 x 16", "32 x 32", "128 x 128" })
            list.AddItem(item);
        list.StatusChanged += (s, e) => Console.WriteLine("folded: {0}, height {1}", list.Expanded, list.Height);
        Alvetro.Controls.TreeView tree = new Alvetro.Controls.TreeView { Mode = TreeViewMode.Details, Location = new Point(10, 176), Size = new Size(400, 144), ItemHeight = 22 };
        TreeNode parent = tree.Nodes.Add("sizes", "Sizes");
        parent.Nodes.Add("small", "16");
        parent.Nodes.Add("large", "128");
        parent.Expand();
        form.Controls.AddRange(new Control[] { line, list, tree });
        Application.Run(form);
        return 0;
    }

    /// <summary>
    /// An order with a cart of two items, and an account through its XML form and back.
    /// </summary>
    static int Logic()
    {
        Order order = new Order { OrderID = "A-1", Subject = "Icons" };
        order.ShoppingCart.Add(new ShoppingCartItem { ProductName = "Icon pack", ProductPrice = 9.99m, Quantity = 3 });
        order.ShoppingCart.Add(new ShoppingCartItem { ProductName = "Support", ProductPrice = 5m, Quantity = 1 });
        Console.WriteLine("order {0}: {1}", order.OrderID, order.OrderStatusName);
        Console.Write(order.ShoppingCart);
        Console.WriteLine("total {0}", order.ShoppingCart.TotalPrice);

        Account account = new Account { FirstName = "Ada", LastName = "Lovelace", Email = new Email("ada@example.org") };
        string xml = account.ToXmlString();
        Console.WriteLine(xml);
        Account back = Account.FromXmlString(xml);
        Console.WriteLine("back: {0} {1} <{2}@{3}>", back.FirstName, back.LastName, back.Email.Name, back.Email.Host);
        return 0;
    }

    class StubConnection : LSqlConnection
    {
        public StubConnection(int port)
            : base("Data Source=127.0.0.1," + port + ";User ID=sa;Password=example;Pooling=false;Connect Timeout=5") { }
    }

    /// <summary>
    /// The three dialogs, then a connection to the SQL Server stand-in at the given port.
    /// </summary>
    static int Design(int port)
    {
        Console.WriteLine("message box: {0}", LMessageBox.Show("The icon was saved.", "Saved", LMessageBoxStyle.INFORMATION));
        Console.WriteLine("input box: {0}", LInputBox.ShowInt());
        Console.WriteLine("connection: {0}", LSqlConnection.ShowEditor("Data Source=127.0.0.1," + port + ";Initial Catalog=icons;Integrated Security=True"));
        StubConnection connection = new StubConnection(port);
        Console.WriteLine("opened: {0}", connection.StartConn());
        connection.CloseConn();
        Console.WriteLine("closed");
        return 0;
    }
}
