namespace Pririlin.Logic
{
	/// <summary>
	/// A plain data holder with no constructor, so its strings start null and FAQPublishTime starts
	/// at DateTime.MinValue.
	/// </summary>
	public class FAQ
	{
		private int faqID;

		private string faqTitle;

		private string faqContent;

		private System.DateTime faqPublishTime;

		public int FAQID
		{
			get
			{
				return this.faqID;
			}
			set
			{
				this.faqID = value;
			}
		}

		public string FAQTitle
		{
			get
			{
				return this.faqTitle;
			}
			set
			{
				this.faqTitle = value;
			}
		}

		public string FAQContent
		{
			get
			{
				return this.faqContent;
			}
			set
			{
				this.faqContent = value;
			}
		}

		public System.DateTime FAQPublishTime
		{
			get
			{
				return this.faqPublishTime;
			}
			set
			{
				this.faqPublishTime = value;
			}
		}
	}
}
