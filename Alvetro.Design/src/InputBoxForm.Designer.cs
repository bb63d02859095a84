internal sealed partial class InputBoxForm
{
	private void InitializeComponent()
	{
		this.promptLabel = new System.Windows.Forms.Label();
		this.valueTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// promptLabel
		// 
		this.promptLabel.AutoSize = true;
		this.promptLabel.Location = new System.Drawing.Point(12, 12);
		this.promptLabel.Name = "promptLabel";
		this.promptLabel.Size = new System.Drawing.Size(37, 13);
		this.promptLabel.TabIndex = 0;
		this.promptLabel.Text = "Value:";
		// 
		// valueTextBox
		// 
		this.valueTextBox.Location = new System.Drawing.Point(12, 32);
		this.valueTextBox.Name = "valueTextBox";
		this.valueTextBox.Size = new System.Drawing.Size(300, 20);
		this.valueTextBox.TabIndex = 1;
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(156, 72);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 25);
		this.okButton.TabIndex = 2;
		this.okButton.Text = "OK";
		this.okButton.UseVisualStyleBackColor = true;
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(237, 72);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 25);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		// 
		// InputBoxForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(324, 109);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.valueTextBox);
		this.Controls.Add(this.promptLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "InputBoxForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	public string GetValue()
	{
		return valueTextBox.Text;
	}
}
