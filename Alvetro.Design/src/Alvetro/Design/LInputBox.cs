/*
 * Shows InputBoxForm modally and returns the entered text, disposing the form after each call.
 */
using System.Windows.Forms;

namespace Alvetro.Design
{
	public class LInputBox
	{
		public static int ShowInt()
		{
			// Cancel returns int.MinValue. OK with text that is not an integer returns 0, because
			// TryParse writes 0 on failure.
			int result = int.MinValue;
			InputBoxForm inputBox = new InputBoxForm();
			if (inputBox.ShowDialog() == DialogResult.OK)
			{
				int.TryParse(inputBox.GetValue(), out result);
			}
			inputBox.Dispose();
			return result;
		}

		public static string Show()
		{
			string result = string.Empty;
			InputBoxForm inputBox = new InputBoxForm();
			if (inputBox.ShowDialog() == DialogResult.OK)
			{
				result = inputBox.GetValue();
			}
			inputBox.Dispose();
			return result;
		}

		public static string Show(string msg)
		{
			string result = string.Empty;
			// The argument fills the text box as an initial value, not as a prompt.
			InputBoxForm inputBox = new InputBoxForm(msg);
			if (inputBox.ShowDialog() == DialogResult.OK)
			{
				result = inputBox.GetValue();
			}
			inputBox.Dispose();
			return result;
		}
	}
}
