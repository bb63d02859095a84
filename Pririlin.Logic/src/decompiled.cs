internal static partial class StringStore
{
	private sealed class ResourceReader
	{
		private System.IO.Stream stream;

		private byte[] buffer;

		public ResourceReader(System.IO.Stream s)
		{
			this.stream = s;
			this.buffer = new byte[4];
		}

		public System.IO.Stream BaseStream()
		{
			return this.stream;
		}

		public short ReadInt16()
		{
			this.FillBuffer(2);
			// Little-endian: the low byte comes first. Example: bytes 0x34, 0x12 give 0x1234.
			return (short)(this.buffer[0] | this.buffer[1] << 8);
		}

		public int ReadInt32()
		{
			this.FillBuffer(4);
			return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
		}

		private void ThrowEndOfStream()
		{
			throw new System.IO.EndOfStreamException();
		}

		/// <summary>
		/// Reads exactly count bytes into the shared 4-byte buffer. The stream may return fewer
		/// bytes per call, so it loops, and it throws EndOfStreamException if the stream ends
		/// early. count must not exceed 4.
		/// </summary>
		private void FillBuffer(int count)
		{
			int offset = 0;
			int read = 0;
			// A single byte goes through ReadByte, whose -1 marks the end of the stream.
			if (count == 1)
			{
				read = this.stream.ReadByte();
				if (read == -1)
				{
					this.ThrowEndOfStream();
				}
				this.buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = this.stream.Read(this.buffer, offset, count - offset);
				if (read == 0)
				{
					this.ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		/// <summary>
		/// The stream field is cleared before the stream is closed, so a second Close does nothing.
		/// </summary>
		public void Close()
		{
			System.IO.Stream stream = this.stream;
			this.stream = null;
			if (stream != null)
			{
				stream.Close();
			}
			this.buffer = null;
		}

		/// <summary>
		/// Unlike FillBuffer, a short stream is not an error here. The result is trimmed to the
		/// bytes actually read, so the caller must check its length.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			byte[] array = new byte[count];
			int offset = 0;
			do
			{
				// The remaining count is passed as the length, so each read fills only the rest of
				// the array starting at offset.
				int read = this.stream.Read(array, offset, count);
				if (read == 0)
				{
					break;
				}
				offset += read;
				count -= read;
			}
			while (count > 0);
			if (offset != array.Length)
			{
				byte[] trimmed = new byte[offset];
				System.Buffer.BlockCopy(array, 0, trimmed, 0, offset);
				array = trimmed;
			}
			return array;
		}
	}

	[System.Reflection.DefaultMember("Item")]
	internal sealed class StringCache
	{
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		internal struct Entry
		{
			public int Key;

			public string Value;
		}

		private StringStore.StringCache.Entry[] entries;

		private int count;

		public StringCache()
		{
			this.entries = new StringStore.StringCache.Entry[16];
		}

		/// <summary>
		/// Sizes the table to the smallest power of two, at least 16, that is not below twice the
		/// capacity. This keeps the table under half full for the expected number of entries.
		/// Example: capacity 22 gives 44, so 64 slots.
		/// </summary>
		public StringCache(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			// The size only goes negative when shifting overflows on a very large capacity, so it
			// falls back to 16 and lets Grow handle the rest.
			if (size < 0)
			{
				size = 16;
			}
			this.entries = new StringStore.StringCache.Entry[size];
		}

		public int Count()
		{
			return this.count;
		}

		private void Grow()
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int oldLength = array.Length;
			int newLength = oldLength * 2;
			// Once doubling overflows int, the table stops growing and keeps filling past the
			// half-full limit.
			if (newLength <= 0)
			{
				return;
			}
			StringStore.StringCache.Entry[] array2 = new StringStore.StringCache.Entry[newLength];
			int newCount = 0;
			for (int i = 0; i < oldLength; i++)
			{
				string value = array[i].Value;
				if (value != null)
				{
					int key = array[i].Key;
					// Every live entry is placed again with the new mask, because a key's home
					// slot depends on the table length.
					int index = key & newLength - 1;
					while (true)
					{
						if (array2[index].Value == null)
						{
							array2[index].Value = value;
							array2[index].Key = key;
							newCount++;
							break;
						}
						index++;
						if (index >= newLength)
						{
							index = 0;
						}
					}
				}
			}
			this.entries = array2;
			// Count is rebuilt from the copied entries, which drops slots whose Value was null.
			this.count = newCount;
		}

		/// <summary>
		/// Returns null when the key is absent. The probe stops at the first slot holding the key
		/// or at the first empty slot, whichever comes first.
		/// </summary>
		public string Get(int key)
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int length = array.Length;
			int index = key & length - 1;
			string result = null;
			while (true)
			{
				// A never-used slot has Key 0, so key 0 matches an empty slot and returns its null
				// Value.
				if (array[index].Key == key)
				{
					result = array[index].Value;
					break;
				}
				if (array[index].Value == null)
				{
					break;
				}
				index++;
				if (index >= length)
				{
					index = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// Open addressing with linear probing: the slot starts at key &amp; (length - 1), so the
		/// table length must stay a power of two. A slot with a null Value counts as empty, so
		/// storing a null value adds to count but leaves the slot reusable.
		/// </summary>
		public void Set(int key, string value)
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int length = array.Length;
			int limit = length >> 1;
			int index = key & length - 1;
			bool isEmpty;
			while (true)
			{
				int existingKey = array[index].Key;
				isEmpty = array[index].Value == null;
				if (existingKey == key || isEmpty)
				{
					break;
				}
				index++;
				if (index >= length)
				{
					index = 0;
				}
			}
			array[index].Value = value;
			if (isEmpty)
			{
				array[index].Key = key;
				this.count++;
				// Grow once more than half the slots are used, so probing always finds a null slot
				// and Get cannot loop forever. Example: with 64 slots, the 33rd distinct key
				// doubles the table to 128.
				if (this.count > limit)
				{
					this.Grow();
				}
			}
		}
	}

	/// <summary>
	/// Sized for 22 strings, which gives a 64-slot table.
	/// </summary>
	private static StringStore.StringCache cache = new StringStore.StringCache(22);

	private static StringStore.ResourceReader reader;

	private static byte[] data;

	private static short version;

	private static int entryCount;

	private static byte[] keyBytes;

	private static int offset;

	private static int seed;

	private static StringStore.CallerKind callerKind;

	/// <summary>
	/// Inlining is blocked because the checks below read the stack frames of the calling method.
	/// The outcome of those checks is folded into seed and recorded in callerKind.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static StringStore()
	{
		int depth = 1;
		System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(depth, false);
		depth--;
		System.Diagnostics.StackFrame frame = stackTrace.GetFrame(depth);
		int value = -~-~~-(-~-~~(-647532498 - 25360999 - (25360999 + 226711099))) ^ -~~-~-(-~-~~(-473888551 ^ 25360999 ^ (25360999 + 226711099)));
		System.Reflection.MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
		if (frame != null)
		{
			value ^= -~-~-~~-(-~~(-540890681 - 25360999 + (25360999 + 226711099)));
		}
		System.Type declaringType = (methodBase == null) ? null : methodBase.DeclaringType;
		if ((object)declaringType == (object)typeof(System.RuntimeMethodHandle))
		{
			value ^= 25360999 + 226711906 - (25360999 + 226711099) + depth;
			StringStore.callerKind = StringStore.CallerKind.RuntimeInvoke | StringStore.callerKind;
		}
		else if ((object)declaringType == null)
		{
			value ^= ~-(-~~-~-~((-243538750 ^ 25360999) + (25360999 + 226711099)));
			StringStore.callerKind = StringStore.CallerKind.NoCaller | StringStore.callerKind;
		}
		else if ((object)declaringType.Assembly != (object)typeof(StringStore).Assembly)
		{
			StringStore.callerKind |= StringStore.CallerKind.BadAssembly;
			value ^= 632233138 - 25360999 ^ (25360999 + 226711099);
		}
		else
		{
			value ^= ~-~-(-~~-(-~~(25360999 + 226687061 - (25360999 + 226711099)))) - depth;
			StringStore.callerKind |= StringStore.CallerKind.OK;
		}
		// Seed is combined with the caller-dependent value, so the decoded strings depend on which
		// branch ran above.
		StringStore.seed = value + StringStore.seed;
	}
}
namespace Pririlin.Logic
{
	public class Account : WebClass<Account>
	{
		private AccountLevel accountLevel;

		private AccountStatus accountStatus;

		private string address;

		private string city;

		private string country;

		private Email email;

		private string firstName;

		private string interesting;

		private byte jobID;

		private string lastName;

		private string organization;

		private string password;

		private string phoneNumber;

		private string photoFileName;

		private string postCode;

		private Sex sex;

		private Language language;

		private System.DateTime createdDate;

		public AccountLevel AccountLevel
		{
			get
			{
				return this.accountLevel;
			}
			set
			{
				this.accountLevel = value;
			}
		}

		public string AccountLevelName
		{
			get
			{
				// Returns null when the level value has no named member.
				return System.Enum.GetName(typeof(AccountLevel), this.AccountLevel);
			}
		}

		public AccountStatus AccountStatus
		{
			get
			{
				return this.accountStatus;
			}
			set
			{
				this.accountStatus = value;
			}
		}

		public string AccountStatusName
		{
			get
			{
				return System.Enum.GetName(typeof(AccountStatus), this.AccountStatus);
			}
		}

		public string Address
		{
			get
			{
				return this.address;
			}
			set
			{
				this.address = value;
			}
		}

		public string City
		{
			get
			{
				return this.city;
			}
			set
			{
				this.city = value;
			}
		}

		public string Country
		{
			get
			{
				return this.country;
			}
			set
			{
				this.country = value;
			}
		}

		public Email Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstName;
			}
			set
			{
				this.firstName = value;
			}
		}

		public string Interesting
		{
			get
			{
				return this.interesting;
			}
			set
			{
				this.interesting = value;
			}
		}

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

		public string LastName
		{
			get
			{
				return this.lastName;
			}
			set
			{
				this.lastName = value;
			}
		}

		public string Organization
		{
			get
			{
				return this.organization;
			}
			set
			{
				this.organization = value;
			}
		}

		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}

		public string PhoneNumber
		{
			get
			{
				return this.phoneNumber;
			}
			set
			{
				this.phoneNumber = value;
			}
		}

		public string PhotoFileName
		{
			get
			{
				return this.photoFileName;
			}
			set
			{
				this.photoFileName = value;
			}
		}

		public string PostCode
		{
			get
			{
				return this.postCode;
			}
			set
			{
				this.postCode = value;
			}
		}

		public Sex Sex
		{
			get
			{
				return this.sex;
			}
			set
			{
				this.sex = value;
			}
		}

		/// <summary>
		/// The e-mail address serves as the user identity. It is empty when no Email is set.
		/// </summary>
		public string UserID
		{
			get
			{
				if (this.Email != null)
				{
					return this.Email.ToString();
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// True unless the photo file name contains the UserID. An account with no Email has an
		/// empty UserID, which every string contains, so the result is false. A null PhotoFileName
		/// throws.
		/// </summary>
		public bool UseDefaultPhoto
		{
			get
			{
				bool result = true;
				if (this.PhotoFileName.Contains(this.UserID))
				{
					result = false;
				}
				return result;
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

		public System.DateTime CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				this.createdDate = value;
			}
		}

		/// <summary>
		/// All string fields start empty rather than null, so properties such as UseDefaultPhoto
		/// work on a new account. Email stays null until set.
		/// </summary>
		public Account()
		{
			this.AccountStatus = Pririlin.Logic.AccountStatus.UNKNOWN;
			this.AccountLevel = Pririlin.Logic.AccountLevel.NORMAL;
			this.Password = string.Empty;
			this.FirstName = string.Empty;
			this.LastName = string.Empty;
			this.Address = string.Empty;
			this.City = string.Empty;
			this.Country = string.Empty;
			this.Organization = string.Empty;
			this.PhoneNumber = string.Empty;
			this.PostCode = string.Empty;
			this.Language = new Language();
			this.Sex = new Sex();
			// Local time, not UTC.
			this.CreatedDate = System.DateTime.Now;
			this.Interesting = string.Empty;
			this.PhotoFileName = string.Empty;
		}

		public override string ToString()
		{
			return this.UserID;
		}
	}

	public class Address
	{
		private int addressID;

		private string userID;

		private byte isBillingAddress;

		private string phoneNumber;

		private string email;

		private string faxNumber;

		private string company;

		private string homeAddress;

		private string city;

		private byte stateProvinceID;

		private string postalCode;

		private byte countryID;

		private System.DateTime createdOn;

		public int AddressID
		{
			get
			{
				return this.addressID;
			}
			set
			{
				this.addressID = value;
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

		public byte IsBillingAddress
		{
			get
			{
				return this.isBillingAddress;
			}
			set
			{
				this.isBillingAddress = value;
			}
		}

		public string PhoneNumber
		{
			get
			{
				return this.phoneNumber;
			}
			set
			{
				this.phoneNumber = value;
			}
		}

		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		public string FaxNumber
		{
			get
			{
				return this.faxNumber;
			}
			set
			{
				this.faxNumber = value;
			}
		}

		public string Company
		{
			get
			{
				return this.company;
			}
			set
			{
				this.company = value;
			}
		}

		public string HomeAddress
		{
			get
			{
				return this.homeAddress;
			}
			set
			{
				this.homeAddress = value;
			}
		}

		public string City
		{
			get
			{
				return this.city;
			}
			set
			{
				this.city = value;
			}
		}

		public byte StateProvinceID
		{
			get
			{
				return this.stateProvinceID;
			}
			set
			{
				this.stateProvinceID = value;
			}
		}

		public string PostalCode
		{
			get
			{
				return this.postalCode;
			}
			set
			{
				this.postalCode = value;
			}
		}

		public byte CountryID
		{
			get
			{
				return this.countryID;
			}
			set
			{
				this.countryID = value;
			}
		}

		public System.DateTime CreatedOn
		{
			get
			{
				return this.createdOn;
			}
			set
			{
				this.createdOn = value;
			}
		}
	}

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

	public class Board : WebClass<Board>
	{
		private int boardID;

		private string boardName;

		private string boardDescription;

		private string latestTopicName;

		private string latestTopicID;

		private int topicCount;

		private int replyCount;

		private string latestTopicFirstName;

		private System.DateTime latestTopicPublishedTime;

		private string userID;

		/// <summary>
		/// The list is created once and has no setter. Callers fill it in place.
		/// </summary>
		private System.Collections.Generic.List<BoardDescription> boardDescriptions = new System.Collections.Generic.List<BoardDescription>();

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

		/// <summary>
		/// Name and description start empty rather than null, so ToString returns an empty string
		/// for a new board.
		/// </summary>
		public Board()
			: this(string.Empty, string.Empty)
		{
		}

		public Board(string name, string description)
		{
			this.BoardName = name;
			this.BoardDescription = description;
		}
	}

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

		/// <summary>
		/// Returns null if Description was set to null after construction.
		/// </summary>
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

	public class ChangeLog : WebClass<ChangeLog>, System.Collections.IEnumerable, System.Collections.Generic.IList<string>, System.Collections.Generic.ICollection<string>, System.Collections.Generic.IEnumerable<string>
	{
		private int id;

		private int productID;

		private string version;

		/// <summary>
		/// Set to the local time when the object is created, not when it is saved.
		/// </summary>
		private System.DateTime dateTime = System.DateTime.Now;

		private System.Collections.Generic.List<string> changes = new System.Collections.Generic.List<string>();

		public ChangeLog()
		{
			this.Version = string.Empty;
		}

		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public System.DateTime DateTime
		{
			get
			{
				return this.dateTime;
			}
			set
			{
				this.dateTime = value;
			}
		}

		public int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				this.productID = value;
			}
		}

		public string Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		public System.Collections.Generic.List<string> Changes
		{
			get
			{
				return this.changes;
			}
		}

		/// <summary>
		/// The class passes every list operation through to the Changes list, so editing Changes
		/// directly is the same as editing the log.
		/// </summary>
		public System.Collections.Generic.IEnumerator<string> GetEnumerator()
		{
			return this.changes.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.changes.GetEnumerator();
		}

		/// <summary>
		/// The version and time are joined by strings kept in StringStore. DateTime uses the
		/// formatting of the current culture.
		/// </summary>
		public override string ToString()
		{
			return StringStore.GetString(1844467751) + this.Version + StringStore.GetString(1844467742) + this.DateTime.ToString();
		}

		public int IndexOf(string item)
		{
			return this.changes.IndexOf(item);
		}

		public void Insert(int index, string item)
		{
			this.changes.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			this.changes.RemoveAt(index);
		}

		public string this[int index]
		{
			get
			{
				return this.changes[index];
			}
			set
			{
				this.changes[index] = value;
			}
		}

		public void Add(string item)
		{
			this.changes.Add(item);
		}

		public void Clear()
		{
			this.changes.Clear();
		}

		public bool Contains(string item)
		{
			return this.changes.Contains(item);
		}

		public void CopyTo(string[] array, int arrayIndex)
		{
			this.changes.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get
			{
				return this.changes.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public bool Remove(string item)
		{
			return this.changes.Remove(item);
		}
	}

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

		/// <summary>
		/// Must agree with the Email(string) constructor so that a parsed address gives back the
		/// same text.
		/// </summary>
		public override string ToString()
		{
			return this.Name + StringStore.GetString(1844468163) + this.Host;
		}

		/// <summary>
		/// Builds a new Regex on every call. A null argument makes IsMatch throw.
		/// </summary>
		public static bool IsEmailAddress(string s)
		{
			bool result = false;
			string pattern = StringStore.GetString(1844467771);
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
			result = regex.IsMatch(s);
			return result;
		}

		public Email()
		{
			this.Name = string.Empty;
			this.Host = string.Empty;
		}

		/// <summary>
		/// Splits at the first '@'. Without an '@', IndexOf returns -1 and Substring throws
		/// ArgumentOutOfRangeException. A null argument throws before that.
		/// </summary>
		public Email(string email)
		{
			int atIndex = email.IndexOf('@');
			this.Name = email.Substring(0, atIndex);
			this.Host = email.Substring(atIndex + 1);
		}
	}

	public abstract class EnumItem<T, S> : WebClass<S>
	{
		private T id;

		private string value;

		public T ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		/// <summary>
		/// Declared abstract so that every derived item must supply its own ToString.
		/// </summary>
		public abstract override string ToString();
	}

	public class ErrorLog : Log
	{
	}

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
