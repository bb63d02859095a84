/*
 * Holds one language's description text for a board, linked by BoardID. The constructor sets
 * Language to a new instance and Description to empty, so ToString on a new object returns empty
 * rather than null.
 */
namespace Pririlin.Logic
{
	public class BoardDescription
	{
		private int boardDpID;

		private int boardID;

		private Language language;

		private string description;

		public int BoardDpID
		{
			get
			{
				return this.boardDpID;
			}
			set
			{
				this.boardDpID = value;
			}
		}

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

		public Language Language
		{
			get
			{
				return this.language;
			}
			set
			{
				this.language = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public override string ToString()
		{
			return this.Description;
		}

		public BoardDescription()
		{
			this.Language = new Language();
			this.Description = string.Empty;
		}
	}
}
