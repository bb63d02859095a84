using System;
using System.Diagnostics;
using System.Windows.Forms;

internal sealed partial class UpgradeDialog
{
    private void InitializeComponent()
    {
        this.lblProductInfo = new System.Windows.Forms.Label();
        this.lblNewVersion = new System.Windows.Forms.Label();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.btnDownload = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // lblProductInfo
        // 
        this.lblProductInfo.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
        this.lblProductInfo.Location = new System.Drawing.Point(12, 12);
        this.lblProductInfo.Name = "lblProductInfo";
        this.lblProductInfo.Size = new System.Drawing.Size(360, 20);
        this.lblProductInfo.TabIndex = 0;
        // 
        // lblNewVersion
        // 
        this.lblNewVersion.Location = new System.Drawing.Point(12, 36);
        this.lblNewVersion.Name = "lblNewVersion";
        this.lblNewVersion.Size = new System.Drawing.Size(360, 20);
        this.lblNewVersion.TabIndex = 1;
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new System.Drawing.Point(12, 60);
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.ReadOnly = true;
        this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtDescription.Size = new System.Drawing.Size(360, 120);
        this.txtDescription.TabIndex = 2;
        // 
        // btnDownload
        // 
        this.btnDownload.Location = new System.Drawing.Point(216, 192);
        this.btnDownload.Name = "btnDownload";
        this.btnDownload.Size = new System.Drawing.Size(75, 25);
        this.btnDownload.TabIndex = 3;
        this.btnDownload.UseVisualStyleBackColor = true;
        this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(297, 192);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 25);
        this.btnCancel.TabIndex = 4;
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // UpgradeDialog
        // 
        this.AcceptButton = this.btnDownload;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(384, 229);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnDownload);
        this.Controls.Add(this.txtDescription);
        this.Controls.Add(this.lblNewVersion);
        this.Controls.Add(this.lblProductInfo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "UpgradeDialog";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = Application.ProductName;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void btnDownload_Click(object sender, EventArgs e)
    {
        Process.Start(m_downloadURL);
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
