internal sealed partial class ConnectionEditorForm
{
	private void InitializeComponent()
	{
		this.titleLabel = new System.Windows.Forms.Label();
		this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		this.label1 = new System.Windows.Forms.Label();
		this.dataSourceTextBox = new System.Windows.Forms.TextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.initialCatalogTextBox = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.userIdTextBox = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.integratedSecurityCheckBox = new System.Windows.Forms.CheckBox();
		this.label6 = new System.Windows.Forms.Label();
		this.poolingCheckBox = new System.Windows.Forms.CheckBox();
		this.label7 = new System.Windows.Forms.Label();
		this.connectTimeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)(this.connectTimeoutNumericUpDown)).BeginInit();
		this.tableLayoutPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// titleLabel
		// 
		this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
		this.titleLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11F, System.Drawing.FontStyle.Bold);
		this.titleLabel.Name = "titleLabel";
		this.titleLabel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
		this.titleLabel.Size = new System.Drawing.Size(384, 36);
		this.titleLabel.TabIndex = 0;
		this.titleLabel.Text = "Connection string";
		this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tableLayoutPanel
		// 
		this.tableLayoutPanel.ColumnCount = 2;
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
		this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.tableLayoutPanel.Controls.Add(this.label1, 0, 0);
		this.tableLayoutPanel.Controls.Add(this.dataSourceTextBox, 1, 0);
		this.tableLayoutPanel.Controls.Add(this.label2, 0, 1);
		this.tableLayoutPanel.Controls.Add(this.initialCatalogTextBox, 1, 1);
		this.tableLayoutPanel.Controls.Add(this.label3, 0, 2);
		this.tableLayoutPanel.Controls.Add(this.userIdTextBox, 1, 2);
		this.tableLayoutPanel.Controls.Add(this.label4, 0, 3);
		this.tableLayoutPanel.Controls.Add(this.passwordTextBox, 1, 3);
		this.tableLayoutPanel.Controls.Add(this.label5, 0, 4);
		this.tableLayoutPanel.Controls.Add(this.integratedSecurityCheckBox, 1, 4);
		this.tableLayoutPanel.Controls.Add(this.label6, 0, 5);
		this.tableLayoutPanel.Controls.Add(this.poolingCheckBox, 1, 5);
		this.tableLayoutPanel.Controls.Add(this.label7, 0, 6);
		this.tableLayoutPanel.Controls.Add(this.connectTimeoutNumericUpDown, 1, 6);
		this.tableLayoutPanel.Location = new System.Drawing.Point(12, 44);
		this.tableLayoutPanel.Name = "tableLayoutPanel";
		this.tableLayoutPanel.RowCount = 7;
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
		this.tableLayoutPanel.Size = new System.Drawing.Size(360, 196);
		this.tableLayoutPanel.TabIndex = 1;
		// 
		// label1
		// 
		this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label1.AutoSize = true;
		this.label1.Name = "label1";
		this.label1.TabIndex = 0;
		this.label1.Text = "Data source:";
		// 
		// dataSourceTextBox
		// 
		this.dataSourceTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataSourceTextBox.Name = "dataSourceTextBox";
		this.dataSourceTextBox.TabIndex = 1;
		// 
		// label2
		// 
		this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label2.AutoSize = true;
		this.label2.Name = "label2";
		this.label2.TabIndex = 2;
		this.label2.Text = "Initial catalog:";
		// 
		// initialCatalogTextBox
		// 
		this.initialCatalogTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.initialCatalogTextBox.Name = "initialCatalogTextBox";
		this.initialCatalogTextBox.TabIndex = 3;
		// 
		// label3
		// 
		this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label3.AutoSize = true;
		this.label3.Name = "label3";
		this.label3.TabIndex = 4;
		this.label3.Text = "User ID:";
		// 
		// userIdTextBox
		// 
		this.userIdTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.userIdTextBox.Name = "userIdTextBox";
		this.userIdTextBox.TabIndex = 5;
		// 
		// label4
		// 
		this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label4.AutoSize = true;
		this.label4.Name = "label4";
		this.label4.TabIndex = 6;
		this.label4.Text = "Password:";
		// 
		// passwordTextBox
		// 
		this.passwordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.passwordTextBox.Name = "passwordTextBox";
		this.passwordTextBox.TabIndex = 7;
		this.passwordTextBox.UseSystemPasswordChar = true;
		// 
		// label5
		// 
		this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label5.AutoSize = true;
		this.label5.Name = "label5";
		this.label5.TabIndex = 8;
		this.label5.Text = "Integrated security:";
		// 
		// integratedSecurityCheckBox
		// 
		this.integratedSecurityCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.integratedSecurityCheckBox.Name = "integratedSecurityCheckBox";
		this.integratedSecurityCheckBox.TabIndex = 9;
		// 
		// label6
		// 
		this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label6.AutoSize = true;
		this.label6.Name = "label6";
		this.label6.TabIndex = 10;
		this.label6.Text = "Pooling:";
		// 
		// poolingCheckBox
		// 
		this.poolingCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.poolingCheckBox.Name = "poolingCheckBox";
		this.poolingCheckBox.TabIndex = 11;
		// 
		// label7
		// 
		this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.label7.AutoSize = true;
		this.label7.Name = "label7";
		this.label7.TabIndex = 12;
		this.label7.Text = "Connect timeout:";
		// 
		// connectTimeoutNumericUpDown
		// 
		this.connectTimeoutNumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
		this.connectTimeoutNumericUpDown.Name = "connectTimeoutNumericUpDown";
		this.connectTimeoutNumericUpDown.TabIndex = 13;
		this.connectTimeoutNumericUpDown.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
		// 
		// okButton
		// 
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(216, 252);
		this.okButton.Name = "okButton";
		this.okButton.Size = new System.Drawing.Size(75, 25);
		this.okButton.TabIndex = 2;
		this.okButton.Text = "OK";
		this.okButton.UseVisualStyleBackColor = true;
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(297, 252);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new System.Drawing.Size(75, 25);
		this.cancelButton.TabIndex = 3;
		this.cancelButton.Text = "Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		// 
		// ConnectionEditorForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(384, 289);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.tableLayoutPanel);
		this.Controls.Add(this.titleLabel);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ConnectionEditorForm";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Connection";
		((System.ComponentModel.ISupportInitialize)(this.connectTimeoutNumericUpDown)).EndInit();
		this.tableLayoutPanel.ResumeLayout(false);
		this.tableLayoutPanel.PerformLayout();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Writes every field back into the builder; a form made without a string starts from an
	/// empty one.
	/// </summary>
	public string GetConnectionString()
	{
		if (builder == null)
		{
			builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
		}
		builder.DataSource = dataSourceTextBox.Text;
		builder.InitialCatalog = initialCatalogTextBox.Text;
		builder.UserID = userIdTextBox.Text;
		builder.Password = passwordTextBox.Text;
		builder.IntegratedSecurity = integratedSecurityCheckBox.Checked;
		builder.Pooling = poolingCheckBox.Checked;
		builder.ConnectTimeout = (int)connectTimeoutNumericUpDown.Value;
		return builder.ToString();
	}
}
