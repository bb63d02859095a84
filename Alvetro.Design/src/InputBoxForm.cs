internal sealed partial class InputBoxForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TextBox valueTextBox;

	private System.Windows.Forms.Button okButton;

	private System.Windows.Forms.Button cancelButton;

	private System.Windows.Forms.Label promptLabel;

	public InputBoxForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Prefills the text box; LInputBox.Show(string) passes its argument here.
	/// </summary>
	public InputBoxForm(string value) : this()
	{
		valueTextBox.Text = value;
	}

	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		System.Drawing.Point location = new System.Drawing.Point(0, okButton.Top - 5);
		e.Graphics.DrawLine(System.Drawing.Pens.Gray, location, new System.Drawing.Point(base.Width, location.Y));
		e.Graphics.DrawLine(System.Drawing.Pens.White, new System.Drawing.Point(0, location.Y + 1), new System.Drawing.Point(base.Width, location.Y + 1));
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
