/*
 * Dialog that asks for an absolute URL, downloads it with WebClient into a new temporary file, and
 * closes with OK so the caller can read the path from GetDownloadedPath. Cancel closes without
 * downloading; a malformed URL or a WebException shows a message and keeps the dialog open.
 */
using IconMaker.Localization;
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class UrlImportForm : Form
{
    /// <summary>
    /// 该变量表示图标的图片文件名。
    /// </summary>
    string bitmapFilename = string.Empty;

    #region Constructor
    public UrlImportForm()
    {
        InitializeComponent();
        InitializeMessages();
    }
    private void InitializeMessages()
    {
        this.Text = Strings.FromURL;
        btnOK.Text = Strings.BtnOK;
        btnCancel.Text = Strings.BtnCancel;
    }
    #endregion

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        // An empty box does nothing: no message, and the dialog stays open.
        if (txtURL.Text != string.Empty)
        {
            if (Uri.IsWellFormedUriString(txtURL.Text, UriKind.Absolute))
            {
                using (WebClient dl = new WebClient())
                {
                    // Path.GetTempFileName creates an empty file, so on failure that file is
                    // deleted and the path reset to empty.
                    bitmapFilename = Path.GetTempFileName();
                    // The download runs on the UI thread and blocks the dialog until it finishes; an
                    // error here is shown and leaves the dialog open with no result set.
                    try
                    {
                        dl.DownloadFile(txtURL.Text, bitmapFilename);
                    }
                    catch (WebException ex)
                    {
                        File.Delete(bitmapFilename);
                        bitmapFilename = string.Empty;
                        MessageBox.Show(ex.Message, Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(Strings.MsgErrorURL, Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    /// <summary>
    /// Empty unless the last OK click finished a download.
    /// </summary>
    internal string GetDownloadedPath() => bitmapFilename;
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            if (this.components != null)
                this.components.Dispose();
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
		this.tabUrl = new TableLayoutPanel();
		this.lblUrl = new Label();
		this.txtURL = new TextBox();
		this.btnOK = new Button();
		this.btnCancel = new Button();
		this.tabUrl.SuspendLayout();
		this.SuspendLayout();

		this.tabUrl.ColumnCount = 2;
		this.tabUrl.ColumnStyles.Add(new ColumnStyle());
		this.tabUrl.ColumnStyles.Add(new ColumnStyle());
		this.tabUrl.Controls.Add(this.lblUrl, 0, 0);
		this.tabUrl.Controls.Add(this.txtURL, 1, 0);
		this.tabUrl.Location = new System.Drawing.Point(12, 23);
		this.tabUrl.Name = "tabUrl";
		this.tabUrl.RowCount = 1;
		this.tabUrl.RowStyles.Add(new RowStyle());
		this.tabUrl.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
		this.tabUrl.Size = new System.Drawing.Size(412, 42);
		this.tabUrl.TabIndex = 0;

		this.lblUrl.AutoSize = true;
		this.lblUrl.Location = new System.Drawing.Point(3, 0);
		this.lblUrl.Name = "lblUrl";
		this.lblUrl.Size = new System.Drawing.Size(29, 12);
		this.lblUrl.TabIndex = 0;
		this.lblUrl.Text = "URL:";

		this.txtURL.Location = new System.Drawing.Point(38, 3);
		this.txtURL.Name = "txtURL";
		this.txtURL.Size = new System.Drawing.Size(374, 21);
		this.txtURL.TabIndex = 1;
		
		this.btnOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
		this.btnOK.Location = new System.Drawing.Point(268, 88);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(75, 23);
		this.btnOK.TabIndex = 1;
		this.btnOK.Text = "OK";
		this.btnOK.UseVisualStyleBackColor = true;
		this.btnOK.Click += new EventHandler(this.btnOK_Click);

		this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
		this.btnCancel.Location = new System.Drawing.Point(349, 88);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(75, 23);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.UseVisualStyleBackColor = true;
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(436, 123);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.tabUrl);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmImportIconFromWeb";

		this.tabUrl.ResumeLayout(false);
		this.tabUrl.PerformLayout();
		this.ResumeLayout(false);
	}
    private IContainer components;
    private TableLayoutPanel tabUrl;
    private Label lblUrl;
    private TextBox txtURL;
    private Button btnOK;
    private Button btnCancel;
}
