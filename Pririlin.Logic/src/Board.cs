/*
 * Holds one board's name and description, figures about its latest topic, and a list of
 * per-language descriptions. The parameterless constructor passes empty strings to the
 * two-argument one, so a board built that way has a non-null BoardName and BoardDescription.
 * ToString returns BoardName.
 */
namespace Pririlin.Logic
{
	public class Board : WebClass<Board>
	{
		private int boardID;

		private string boardName;

		private string boardDescription;

		private string latestTopicName;

		private string latestTopicID;

		/// <summary>
		/// TopicCount and ReplyCount are stored as assigned; nothing here recomputes them.
		/// </summary>
		private int topicCount;

		private int replyCount;

		private string latestTopicFirstName;

		private System.DateTime latestTopicPublishedTime;

		private string userID;

		/// <summary>
		/// The list is created with the object and its property has no setter, so callers change
		/// its contents in place rather than replace it.
		/// </summary>
		private System.Collections.Generic.List<BoardDescription> boardDescriptions = new System.Collections.Generic.List<BoardDescription>();

		/// <summary>
		/// Like LatestTopicPublishedTime, it starts at DateTime.MinValue because no constructor
		/// sets it.
		/// </summary>
		private System.DateTime boardCreationDate;

		public int BoardID
		{
			get
			{
				return this.boardID;
			}
			set
			{
				this.boardID = value;
			}
		}

		public string BoardName
		{
			get
			{
				return this.boardName;
			}
			set
			{
				this.boardName = value;
			}
		}

		public string BoardDescription
		{
			get
			{
				return this.boardDescription;
			}
			set
			{
				this.boardDescription = value;
			}
		}

		public string LatestTopicName
		{
			get
			{
				return this.latestTopicName;
			}
			set
			{
				this.latestTopicName = value;
			}
		}

		public string LatestTopicID
		{
			get
			{
				return this.latestTopicID;
			}
			set
			{
				this.latestTopicID = value;
			}
		}

		public int TopicCount
		{
			get
			{
				return this.topicCount;
			}
			set
			{
				this.topicCount = value;
			}
		}

		public int ReplyCount
		{
			get
			{
				return this.replyCount;
			}
			set
			{
				this.replyCount = value;
			}
		}

		public string LatestTopicFirstName
		{
			get
			{
				return this.latestTopicFirstName;
			}
			set
			{
				this.latestTopicFirstName = value;
			}
		}

		public System.DateTime LatestTopicPublishedTime
		{
			get
			{
				return this.latestTopicPublishedTime;
			}
			set
			{
				this.latestTopicPublishedTime = value;
			}
		}

		public string UserID
		{
			get
			{
				return this.userID;
			}
			set
			{
				this.userID = value;
			}
		}

		public System.Collections.Generic.List<BoardDescription> BoardDescriptions
		{
			get
			{
				return this.boardDescriptions;
			}
		}

		public System.DateTime BoardCreationDate
		{
			get
			{
				return this.boardCreationDate;
			}
			set
			{
				this.boardCreationDate = value;
			}
		}

		public override string ToString()
		{
			return this.BoardName;
		}

		public Board()
			: this(string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Either argument is stored exactly as given, null included.
		/// </summary>
		public Board(string name, string description)
		{
			this.BoardName = name;
			this.BoardDescription = description;
		}
	}
}
