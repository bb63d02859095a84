/*
 * Modal form telling the user that a newer version is available. The constructor fills its labels,
 * description box and buttons from localized strings and the values passed in, and stores the
 * download address.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

internal sealed partial class UpgradeDialog : global::System.Windows.Forms.Form
{

    private System.ComponentModel.IContainer components;

    public UpgradeDialog(string productName, string latestVersion, string downloadURL, string description)
    {
        components = null;
        InitializeComponent();
        // Sets the shared static culture for all later Resources2 lookups, not just the ones made
        // by this dialog.
        Resources2.Culture = global::System.Globalization.CultureInfo.CurrentUICulture;
        // Adds no spaces between the parts, so any spacing has to come from the resource strings
        // themselves.
        lblProductInfo.Text = string.Concat(Resources2.NewVersionOf, productName, Resources2.IsAvailable, latestVersion);
        lblNewVersion.Text = Resources2.NewVersion;
        txtDescription.Text = description;
        m_downloadURL = downloadURL;
        btnDownload.Text = Resources2.Download;
        btnCancel.Text = Resources2.Cancel;
    }

    //System.Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // The constructor sets components to null, and it is only disposed when it is non-null
        // during an explicit Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.Windows.Forms.Label lblProductInfo;

    private System.Windows.Forms.Label lblNewVersion;

    private System.Windows.Forms.TextBox txtDescription;

    private System.Windows.Forms.Button btnCancel;

    private System.Windows.Forms.Button btnDownload;

    private readonly string m_downloadURL;
}
