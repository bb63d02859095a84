internal sealed partial class ConnectionEditorForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label titleLabel;

	private System.Windows.Forms.Button okButton;

	private System.Windows.Forms.Button cancelButton;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.Label label6;

	private System.Windows.Forms.Label label7;

	private System.Windows.Forms.TextBox dataSourceTextBox;

	private System.Windows.Forms.TextBox passwordTextBox;

	private System.Windows.Forms.TextBox userIdTextBox;

	private System.Windows.Forms.TextBox initialCatalogTextBox;

	private System.Windows.Forms.CheckBox integratedSecurityCheckBox;

	private System.Windows.Forms.CheckBox poolingCheckBox;

	private System.Windows.Forms.NumericUpDown connectTimeoutNumericUpDown;

	/// <summary>
	/// Set only by the string constructor; after the parameterless constructor it stays null.
	/// </summary>
	private System.Data.SqlClient.SqlConnectionStringBuilder builder;

	public ConnectionEditorForm()
	{
		// Creates the controls; the string constructor runs this first because it writes to them.
		InitializeComponent();
	}

	/// <summary>
	/// Parses the string and copies each builder field into its control. Malformed syntax makes the
	/// builder throw ArgumentException. A timeout outside the up-down control's Minimum and Maximum
	/// makes the Value assignment throw ArgumentOutOfRangeException.
	/// </summary>
	public ConnectionEditorForm(string connectionString) : this()
	{
		builder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
		dataSourceTextBox.Text = builder.DataSource;
		initialCatalogTextBox.Text = builder.InitialCatalog;
		passwordTextBox.Text = builder.Password;
		userIdTextBox.Text = builder.UserID;
		integratedSecurityCheckBox.Checked = builder.IntegratedSecurity;
		poolingCheckBox.Checked = builder.Pooling;
		connectTimeoutNumericUpDown.Value = builder.ConnectTimeout;
	}

	protected override void Dispose(bool disposing)
	{
		// Components in the designer container are released only when disposing is true, following
		// the standard Dispose pattern; the Form base then disposes the controls.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
