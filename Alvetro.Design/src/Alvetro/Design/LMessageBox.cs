/*
 * Wraps MessageForm in static calls that set its header and message text, show it modally, dispose
 * it and return the DialogResult it closed with.
 */
using System.Windows.Forms;

namespace Alvetro.Design
{
	public class LMessageBox
	{
		public static DialogResult Show(string msg, string title, LMessageBoxStyle style)
		{
			MessageForm messageForm = new MessageForm(style);
			messageForm.SetTitle(title);
			messageForm.SetMessage(msg);
			DialogResult result = messageForm.ShowDialog();
			messageForm.Dispose();
			return result;
		}

		public static DialogResult Show(string msg, string title, string caption, LMessageBoxStyle style)
		{
			MessageForm messageForm = new MessageForm(style);
			messageForm.SetTitle(title);
			messageForm.SetMessage(msg);
			// Replaces the window caption, which MessageForm otherwise sets to the application's
			// product name.
			messageForm.Text = caption;
			DialogResult result = messageForm.ShowDialog();
			messageForm.Dispose();
			return result;
		}

		public static DialogResult Show(string msg, string title)
		{
			// The parameterless form uses the ERROR style.
			MessageForm messageForm = new MessageForm();
			messageForm.SetTitle(title);
			messageForm.SetMessage(msg);
			DialogResult result = messageForm.ShowDialog();
			messageForm.Dispose();
			return result;
		}
	}
}
