namespace Pririlin.Logic
{
	/// <summary>
	/// One job name in one language; JobID is a byte, so ids run from 0 to 255.
	/// </summary>
	public class Job
	{
		private byte jobID;

		private string jobName;

		private int languageID;

		public byte JobID
		{
			get
			{
				return this.jobID;
			}
			set
			{
				this.jobID = value;
			}
		}

		public string JobName
		{
			get
			{
				return this.jobName;
			}
			set
			{
				this.jobName = value;
			}
		}

		public int LanguageID
		{
			get
			{
				return this.languageID;
			}
			set
			{
				this.languageID = value;
			}
		}
	}
}
