internal sealed partial class MessageForm
{
	private void InitializeComponent()
	{
		this.headerLabel = new System.Windows.Forms.Label();
		this.messageLabel = new System.Windows.Forms.Label();
		this.okButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// headerLabel
		// 
		this.headerLabel.BackColor = System.Drawing.Color.SteelBlue;
		this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11F, System.Drawing.FontStyle.Bold);
		this.headerLabel.ForeColor = System.Drawing.Color.White;
		this.headerLabel.Location = new System.Drawing.Point(0, 0);
		this.headerLabel.Name = "headerLabel";
		this.headerLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
		this.headerLabel.Size = new System.Drawing.Size(384, 40);
		this.headerLabel.TabIndex = 0;
		this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// messageLabel
		// 
		this.messageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.messageLabel.Location = new System.Drawing.Point(12, 52);
		this.messageLabel.Name = "messageLabel";
		this.messageLabel.Size = new System.Drawing.Size(360, 80);
		this.messageLabel.TabIndex = 1;
		// 
		// okButton
		// 
		this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(297, 146);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 25);
		this.okButton.TabIndex = 2;
		this.okButton.Text = "OK";
		this.okButton.UseVisualStyleBackColor = true;
		// 
		// MessageForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.okButton;
		this.ClientSize = new System.Drawing.Size(384, 183);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.messageLabel);
		this.Controls.Add(this.headerLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "MessageForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.ResumeLayout(false);
	}

	public void SetTitle(string title)
	{
		headerLabel.Text = title;
	}

	public void SetMessage(string message)
	{
		messageLabel.Text = message;
	}
}
