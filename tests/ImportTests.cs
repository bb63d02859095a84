/*
 * Drives the icon import dialog, which turns an image file into icon entries of chosen sizes and
 * colour depths, and the dialog that downloads an image from a URL. All interaction happens in
 * Dialogs.WhenShown callbacks that run inside each modal loop. Each callback acts only once, on
 * the topmost visible modal form, so a new callback is queued just before any step that opens a
 * further box. Private results are read afterwards through Call.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alvetro.Drawing;
using Xunit;

public class ImportTests
{
    /// <summary>
    /// Writes a 64 by 64 PNG with an orange circle on a transparent background to a temporary file
    /// and returns its path.
    /// </summary>
    static string Png()
    {
        string path = Path.GetTempFileName();
        using (Bitmap bitmap = new Bitmap(64, 64, PixelFormat.Format32bppArgb))
        {
            using (Graphics g = Graphics.FromImage(bitmap))
                g.FillEllipse(Brushes.Orange, 4, 4, 56, 56);
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    static object Call(object target, string method)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
    }

    /// <summary>
    /// Checks the row with the given text and also selects it, so a later SetItemChecked on
    /// SelectedIndex acts on that row.
    /// </summary>
    static void Check(CheckedListBox list, string row)
    {
        int i = list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(row);
        list.SetItemChecked(i, true);
        list.SelectedIndex = i;
    }

    static bool[] Rows(CheckedListBox list)
    {
        return Enumerable.Range(0, list.Items.Count).Select(list.GetItemChecked).ToArray();
    }

    [Fact]
    public void ImportMakesAnEntryForEachCheckedSizeAndDepth()
    {
        ProgressBar progress = null;
        using (IconImportForm form = new IconImportForm(Png()))
        {
            Dialogs.WhenShown(f =>
            {
                CheckedListBox list = f.Find<CheckedListBox>("lstSize");
                // Rows 128 and 32 are checked at the first depth, then rows 16 and 24 at depth
                // index 2. The last line unchecks 24 again, because it is the selected row.
                Check(list, "128 x 128");
                Check(list, "32 x 32");
                f.Find<ComboBox>("cboBits").SelectedIndex = 2;
                Check(list, "16 x 16");
                Check(list, "24 x 24");
                list.SetItemChecked(list.SelectedIndex, false);
                Application.DoEvents();
                f.Press("btnOK");
                // The progress form is found while it is still open, so its bar can be checked
                // after ShowDialog returns.
                progress = Application.OpenForms.OfType<ProgressForm>().Single().Controls.OfType<ProgressBar>().Single();
            });
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            IconProcess icon = (IconProcess)Call(form, "GetIconProcess");
            // There is one entry per checked size, in this order. Depth index 0 gives 32-bit ARGB
            // and index 2 gives 8-bit indexed; 24 is absent because it was unchecked.
            Assert.Equal(new[] { "128 Format32bppArgb", "32 Format32bppArgb", "16 Format8bppIndexed" },
                icon.Entries.Select(e => e.Data.Bitmap.Width + " " + e.Data.Bitmap.PixelFormat));
            Color centre = icon.Entries[2].Data.Bitmap.GetPixel(8, 8);
            // The centre of the 16-pixel entry must stay orange after reduction to a palette, with
            // high red and low blue.
            Assert.True(centre.R > 200 && centre.B < 60);
            Assert.Equal(29, progress.Maximum);
            Assert.Equal(29, progress.Value);
        }
    }

    [Fact]
    public void SelectAllKeepsEachDepthsCheckedState()
    {
        bool[] allSizes = null, otherDepth = null, backAgain = null, allBits = null;
        using (IconImportForm form = new IconImportForm(Png()))
        {
            Dialogs.WhenShown(f =>
            {
                CheckedListBox list = f.Find<CheckedListBox>("lstSize");
                ComboBox bits = f.Find<ComboBox>("cboBits");
                // Select-all checks every size row of the current depth only. The first depth has
                // 8 rows, another depth shows 7 unchecked rows, and going back shows the first 8
                // still checked.
                f.Find<CheckBox>("chkAllSize").Checked = true;
                allSizes = Rows(list);
                bits.SelectedIndex = 1;
                otherDepth = Rows(list);
                bits.SelectedIndex = 0;
                backAgain = Rows(list);
                // With the all-depths box checked, depth index 3 shows all 7 of its rows checked.
                f.Find<CheckBox>("chkAllBits").Checked = true;
                bits.SelectedIndex = 3;
                allBits = Rows(list);
                f.Press("btnCancel");
            });
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
        }
        Assert.Equal(8, allSizes.Count(c => c));
        Assert.Equal(new bool[7], otherDepth);
        Assert.Equal(allSizes, backAgain);
        Assert.Equal(7, allBits.Count(c => c));
    }

    [Fact]
    public void FileThatIsNoImageShowsErrorAndLeavesOkDisabled()
    {
        string path = Path.Combine(Path.GetTempPath(), "broken.png");
        File.WriteAllText(path, "no picture");
        string caption = null, browsed = null;
        // Queued before the form is built, because the unreadable file makes the constructor
        // itself show an error box titled Error.
        Dialogs.WhenShown(f =>
        {
            caption = f.Text;
            f.Controls.OfType<Button>().First().PerformClick();
        });
        using (IconImportForm form = new IconImportForm(path))
        {
            Assert.Equal("Error", caption);
            Assert.False(form.Find<Button>("btnOK").Enabled);
            Dialogs.WhenShown(f =>
            {
                // Queued before btnSelectFile opens the file dialog. Inside it, a third callback
                // is queued for the error box that the Open button brings up.
                Dialogs.WhenShown(open =>
                {
                    open.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == string.Empty).Text = path;
                    Dialogs.WhenShown(box =>
                    {
                        browsed = box.Text;
                        box.Controls.OfType<Button>().First().PerformClick();
                    });
                    open.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                f.Press("btnSelectFile");
                f.Press("btnCancel");
            });
            form.ShowDialog();
            Assert.Equal("Error", browsed);
        }
    }

    [Fact]
    public void UrlDialogDownloadsRefusesMalformedAndIgnoresEmpty()
    {
        // Two free loopback ports are found by starting listeners on port 0 and then stopping
        // them. One port is served by HttpListener; the other is left closed so that the download
        // fails.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0), closed = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        closed.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port, closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
        probe.Stop();
        closed.Stop();
        byte[] content = File.ReadAllBytes(Png());
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // Serves a single request with the PNG bytes. As a background thread, it cannot keep
            // the test process alive.
            new Thread(() =>
            {
                HttpListenerContext context = server.GetContext();
                context.Response.OutputStream.Write(content, 0, content.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();

            string caption = null, failure = null;
            DialogResult afterMistakes = DialogResult.Abort;
            using (UrlImportForm form = new UrlImportForm())
            {
                Dialogs.WhenShown(f =>
                {
                    TextBox url = f.Find<TextBox>("txtURL");
                    url.Text = "not an address";
                    Dialogs.WhenShown(box =>
                    {
                        caption = box.Text;
                        box.Controls.OfType<Button>().First().PerformClick();
                    });
                    f.Press("btnOK");
                    // An empty address shows no box, so no callback is queued for it.
                    url.Text = string.Empty;
                    f.Press("btnOK");
                    url.Text = "http://127.0.0.1:" + closedPort + "/icon.png";
                    Dialogs.WhenShown(box =>
                    {
                        failure = box.Text;
                        box.Controls.OfType<Button>().First().PerformClick();
                    });
                    f.Press("btnOK");
                    // After the failed download, DialogResult is still None, so the form stays
                    // open for the next attempt.
                    afterMistakes = f.DialogResult;
                    url.Text = "http://127.0.0.1:" + port + "/icon.png";
                    f.Press("btnOK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(content, File.ReadAllBytes((string)Call(form, "GetDownloadedPath")));
            }
            Assert.Equal("Error", caption);
            Assert.Equal("Error", failure);
            Assert.Equal(DialogResult.None, afterMistakes);
        }
    }
}
