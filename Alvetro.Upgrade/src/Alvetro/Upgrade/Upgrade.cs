/*
 * Asks the product web service for one product's record and shows a modal upgrade dialog when the
 * server's version is newer. If the server answers with a different product name, it can instead
 * offer to open a web site.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace Alvetro.Upgrade
{

    public class Upgrade
    {

        public Upgrade()
        {
        }

        /// <summary>
        /// Any exception from the service call, the version parsing or the UI is caught and
        /// discarded, so the caller gets no signal. The showdialog flag only controls the
        /// unknown-product prompt.
        /// </summary>
        public void CheckProduct(string productName, Version ver, bool showdialog)
        {
            try
            {
                global::Alvetro.Upgrade.WService.Product.Product service = new global::Alvetro.Upgrade.WService.Product.Product();
                global::Alvetro.Upgrade.WService.Product.ProductInfo info = service.GetProductInfo(productName);
                if (info.ProductName == productName)
                {
                    Version latestVersion = new Version(info.LastestVersion);
                    // Compares versions part by part: server "2.1" against 2.0.5 has minor 1 > 0,
                    // so the dialog opens.
                    if (latestVersion.CompareTo(ver) > 0)
                    {
                        UpgradeDialog dialog = new UpgradeDialog(info.ProductName, info.LastestVersion, info.DownloadURL, info.Description);
                        dialog.ShowDialog();
                        dialog.Dispose();
                    }
                }
                else if (showdialog && MessageBox.Show(Resources2.UnknownProduct, Resources2.UnknownProductCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start("http://www.vendor.example/");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
