/*
 * Lays out a fixed dialog holding one 300-pixel progress bar. The caller passes the bar's maximum
 * to the constructor, shows the form and advances the bar through SetValue. With no control box
 * and no taskbar button, the window frame gives the user no way to close it.
 */
using System.Windows.Forms;

/// <summary>
/// Shows how far the import has gone, from 0 to the given maximum.
/// </summary>
public sealed class ProgressForm : Form
{
    private ProgressBar progressBar;

    public ProgressForm(int maximum)
    {
        this.progressBar = new ProgressBar();
        this.SuspendLayout();
        this.progressBar.Location = new System.Drawing.Point(12, 12);
        this.progressBar.Maximum = maximum;
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(300, 23);
        this.ClientSize = new System.Drawing.Size(324, 47);
        this.ControlBox = false;
        this.Controls.Add(this.progressBar);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "ProgressForm";
        this.ShowInTaskbar = false;
        this.Text = "Import";
        this.ResumeLayout(false);
    }

    public void SetValue(int value)
    {
        // ProgressBar throws ArgumentOutOfRangeException for a value below 0 or above the maximum
        // given to the constructor.
        this.progressBar.Value = value;
    }
}
