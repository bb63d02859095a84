/*
 * Holds one article's identifier, title, content and publish time as plain properties. Nothing
 * sets them on construction, so the strings start null and ArticlePublishTime starts at
 * DateTime.MinValue.
 */
namespace Pririlin.Logic
{
	public class Article
	{
		private string articleID;

		private string articleContent;

		private string articleTitle;

		private System.DateTime articlePublishTime;

		public string ArticleID
		{
			get
			{
				return this.articleID;
			}
			set
			{
				this.articleID = value;
			}
		}

		public string ArticleContent
		{
			get
			{
				return this.articleContent;
			}
			set
			{
				this.articleContent = value;
			}
		}

		public string ArticleTitle
		{
			get
			{
				return this.articleTitle;
			}
			set
			{
				this.articleTitle = value;
			}
		}

		public System.DateTime ArticlePublishTime
		{
			get
			{
				return this.articlePublishTime;
			}
			set
			{
				this.articlePublishTime = value;
			}
		}
	}
}
