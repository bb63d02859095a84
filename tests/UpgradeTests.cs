/*
 * Runs the upgrade client against a local ProductService on a fixed port. A callback records each
 * dialog the client shows and closes it with Cancel or No. The static constructor points the
 * client's service URL at that port before any test runs. Each test then checks which product and
 * version combinations lead to a dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alvetro.Upgrade;
using Stubs;
using Xunit;

public class UpgradeTests
{
    const int Port = 18731;

    static UpgradeTests()
    {
        // The test host's own .config is what the settings read under Mono, so the test points
        // the client at the stand-in through the settings object itself.
        var settings = (System.Configuration.ApplicationSettingsBase)typeof(Upgrade).Assembly
            .GetType("Alvetro.Upgrade.Properties.Settings").GetProperty("Default").GetValue(null, null);
        settings["Alvetro_Upgrade_WService_Product_Product"] = "http://127.0.0.1:" + Port + "/Product.asmx";
    }

    static string Products()
    {
        string path = Path.GetTempFileName();
        // A single pipe-separated record offers IconMaker at version 2.1.0, with a download link
        // on the same port.
        File.WriteAllText(path, "IconMaker|IconMaker 2|2.1.0|Writes .icns icons.|http://127.0.0.1:18731/IconMaker.zip\n");
        return path;
    }

    static string[] Check(string product, string version, bool showdialog)
    {
        // This stays null when no dialog appears, which the tests check with Assert.Null.
        string[] shown = null;
        using (Dialogs.WhenShown(f =>
        {
            // The form name comes first and each control's text follows, so index 0 names the
            // dialog.
            shown = f.Controls.Cast<Control>().Select(c => c.Text).Prepend(f.Name).ToArray();
            // Cancel of the upgrade dialog, No of the question about the web site.
            f.Controls.OfType<Button>().First(b => b.Name == "btnCancel" || b.Text.Replace("&", "") == "No").PerformClick();
        }))
        {
            new Upgrade().CheckProduct(product, new Version(version), showdialog);
        }
        return shown;
    }

    [Fact]
    public void OlderVersionOpensTheUpgradeDialogAndOthersDoNot()
    {
        using (new ProductService(Port, Products()))
        {
            string[] dialog = Check("IconMaker", "2.0.5", false);
            Assert.Equal("UpgradeDialog", dialog[0]);
            Assert.Contains("Writes .icns icons.", dialog);
            Assert.Contains(dialog, t => t.Contains("IconMaker") && t.Contains("2.1.0"));

            // The installed versions 2.1.0 and 3.0 are equal to or newer than the offered 2.1.0,
            // so no dialog appears even with showdialog true.
            Assert.Null(Check("IconMaker", "2.1.0", true));
            Assert.Null(Check("IconMaker", "3.0", true));
        }
    }

    [Fact]
    public void UnknownProductAsksAboutTheSiteOnlyWhenTold()
    {
        using (new ProductService(Port, Products()))
        {
            Assert.NotNull(Check("Unknown", "1.0", true));
            Assert.Null(Check("Unknown", "1.0", false));
        }
    }

    [Fact]
    public void ServiceThatDoesNotAnswerIsSwallowed()
    {
        // No service is listening on the port here, so the call must return without throwing or
        // showing a dialog.
        Assert.Null(Check("IconMaker", "1.0", true));
    }
}
