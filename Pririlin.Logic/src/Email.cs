/*
 * Stores an address as a local Name and a Host. The string constructor splits the address at the
 * first '@', and ToString rejoins the two parts around a StringStore text.
 */
namespace Pririlin.Logic
{
	public class Email
	{
		private string name;

		private string host;

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string Host
		{
			get
			{
				return this.host;
			}
			set
			{
				this.host = value;
			}
		}

		public override string ToString()
		{
			return this.Name + StringStore.GetString(1844468163) + this.Host;
		}

		public static bool IsEmailAddress(string s)
		{
			string pattern = StringStore.GetString(1844467771);
			// A new Regex is built from the stored pattern on every call.
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
			return regex.IsMatch(s);
		}

		public Email()
		{
			this.Name = string.Empty;
			this.Host = string.Empty;
		}

		public Email(string email)
		{
			// Without an '@', IndexOf returns -1 and Substring throws ArgumentOutOfRangeException;
			// a null argument throws NullReferenceException.
			int atIndex = email.IndexOf('@');
			this.Name = email.Substring(0, atIndex);
			this.Host = email.Substring(atIndex + 1);
		}
	}
}
