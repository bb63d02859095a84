/*
 * Holds one user account's profile as plain properties, with the e-mail address serving as the
 * account's identity: UserID, ToString and UseDefaultPhoto all derive from Email. The constructor
 * starts every string property at empty, the status at UNKNOWN, the level at NORMAL and
 * CreatedDate at the current local time. It leaves Email unassigned, so Email stays null until a
 * caller sets it.
 */
namespace Pririlin.Logic
{
	public class Account : WebClass<Account>
	{
		private AccountLevel accountLevel;

		private AccountStatus accountStatus;

		private string address;

		private string city;

		private string country;

		/// <summary>
		/// The constructor does not set this field, so it stays null until assigned; UserID checks
		/// for that case.
		/// </summary>
		private Email email;

		private string firstName;

		private string interesting;

		/// <summary>
		/// Stored as a byte, so a job ID can only be 0 to 255.
		/// </summary>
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
				// Enum.GetName gives the member name, such as NORMAL for a new account, or null
				// when the stored value matches no named member.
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
		/// Returns empty when Email is null; otherwise Email.ToString joins Name and Host.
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

		public bool UseDefaultPhoto
		{
			get
			{
				bool result = true;
				// The account counts as having its own photo only when the file name contains the
				// UserID text. PhotoFileName starts empty, so a new account that has an Email
				// reports true here.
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
			// DateTime.Now is local time at construction. An account filled in from stored data
			// keeps this stamp unless CreatedDate is assigned afterwards.
			this.CreatedDate = System.DateTime.Now;
			this.Interesting = string.Empty;
			this.PhotoFileName = string.Empty;
		}

		/// <summary>
		/// Prints the UserID, so an account without an Email prints as an empty string.
		/// </summary>
		public override string ToString()
		{
			return this.UserID;
		}
	}
}
