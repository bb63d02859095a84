internal sealed partial class MessageForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label headerLabel;

	private System.Windows.Forms.Button okButton;

	private System.Windows.Forms.Label messageLabel;

	/// <summary>
	/// Without a style, the header takes the ERROR color.
	/// </summary>
	public MessageForm() : this(Alvetro.Design.LMessageBoxStyle.ERROR)
	{
	}

	public MessageForm(Alvetro.Design.LMessageBoxStyle style)
	{
		// Must run first, because the switch below writes to headerLabel.
		InitializeComponent();
		// The caption defaults to the product name; LMessageBox can overwrite it after
		// construction.
		base.Text = System.Windows.Forms.Application.ProductName;
		// Sets the header color by style: dark red for ERROR, green for INFORMATION, orange for
		// WARNING. Any other value keeps the designer color.
		switch (style)
		{
		case Alvetro.Design.LMessageBoxStyle.ERROR:
			headerLabel.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			break;
		case Alvetro.Design.LMessageBoxStyle.INFORMATION:
			headerLabel.BackColor = System.Drawing.Color.Green;
			break;
		case Alvetro.Design.LMessageBoxStyle.WARNING:
			headerLabel.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			break;
		}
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
