/*
 * Holds one postal and contact address as plain get/set properties, with no validation and no
 * constructor. Every string starts null, and every number and CreatedOn start at their type's
 * default until assigned.
 */
namespace Pririlin.Logic
{
	public class Address
	{
		private int addressID;

		private string userID;

		/// <summary>
		/// A byte flag rather than a bool; nothing here limits it to 0 and 1.
		/// </summary>
		private byte isBillingAddress;

		private string phoneNumber;

		private string email;

		private string faxNumber;

		private string company;

		private string homeAddress;

		private string city;

		/// <summary>
		/// StateProvinceID and CountryID are bytes, so each holds 0 to 255, and an unassigned
		/// address carries 0 in both.
		/// </summary>
		private byte stateProvinceID;

		private string postalCode;

		private byte countryID;

		/// <summary>
		/// Starts at DateTime.MinValue because nothing sets it, unlike Account, which stamps the
		/// current time in its constructor.
		/// </summary>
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
}
