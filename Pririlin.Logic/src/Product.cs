using System;

namespace Pririlin.Logic
{
	/// <summary>
	/// Represents a product information.
	/// </summary>
	[Serializable]
	public class Product : WebClass<Product>
	{
		/// <summary>
		/// Fields not set in the constructor keep their defaults: 0, false or DateTime.MinValue.
		/// </summary>
		private int m_ProductID;
		private string m_ProductName;
		private bool m_IsFree;
		private int m_ProductTypeID;
		private string m_ProductShortDescription;
		private string m_ProductSupportOS;
		private string m_ProductNeedSoftware;
		private string m_ProductImageFileName;
		private bool m_IsRecommended;
		/// <summary>
		/// Both version strings start empty at declaration, so every constructor path, including
		/// derived types, sees them set.
		/// </summary>
		private string m_ProductVersion = string.Empty;
		private string m_ProductFileVersion = string.Empty;
		private DateTime m_ProductPublishTime;
		private DateTime m_ProductUpdateTime;
		private decimal m_ProductPrice;

		/// <summary>
		/// Initializes a new instance of the Product class.
		/// </summary>
		public Product()
		{
			// Text fields start empty rather than null so that binding and string building never
			// meet null.
			m_ProductName = String.Empty;
			m_ProductShortDescription = String.Empty;
			m_ProductSupportOS = String.Empty;
			m_ProductNeedSoftware = String.Empty;
			m_ProductImageFileName = String.Empty;
			// Sets the auto-property, since it has no backing field of its own.
			ProductSeriesName = String.Empty;
			// A new product is priced at zero until a price is assigned.
			m_ProductPrice = 0;
		}

		/// <summary>
		/// Gets or sets ID of this product.
		/// </summary>
		public int ProductID
		{
			get { return m_ProductID; }
			set { m_ProductID = value; }
		}

		/// <summary>
		/// Gets or sets name of this product.
		/// </summary>
		public string ProductName
		{
			get { return m_ProductName; }
			set { m_ProductName = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this procuct is free.
		/// </summary>
		public bool IsFree
		{
			// Kept apart from ProductPrice; nothing here links a free product to a zero price.
			get { return m_IsFree; }
			set { m_IsFree = value; }
		}

		/// <summary>
		/// Gets or sets the type ID of this product.
		/// </summary>
		public int ProductTypeID
		{
			get { return m_ProductTypeID; }
			set { m_ProductTypeID = value; }
		}

		/// <summary>
		/// Gets or sets short description of this product.
		/// </summary>
		public string ShortDescription
		{
			get { return m_ProductShortDescription; }
			set { m_ProductShortDescription = value; }
		}

		/// <summary>
		/// Gets or sets supported operation system.
		/// </summary>
		public string ProductSupportOS
		{
			get { return m_ProductSupportOS; }
			set { m_ProductSupportOS = value; }
		}

		/// <summary>
		/// Gets or sets need software that is runing this product.
		/// </summary>
		public string ProductNeedSoftware
		{
			get { return m_ProductNeedSoftware; }
			set { m_ProductNeedSoftware = value; }
		}

		/// <summary>
		/// Gets or sets image file name that is displayed in home page.
		/// </summary>
		public string ProductImageFileName
		{
			get { return m_ProductImageFileName; }
			set { m_ProductImageFileName = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this product is recommended in home page.
		/// </summary>
		public bool IsRecommended
		{
			get { return m_IsRecommended; }
			set { m_IsRecommended = value; }
		}

		/// <summary>
		/// Gets or sets published time of this product.
		/// </summary>
		public DateTime ProductPublishTime
		{
			get { return m_ProductPublishTime; }
			set { m_ProductPublishTime = value; }
		}

		/// <summary>
		/// Gets or sets updated time of this product.
		/// </summary>
		public DateTime ProductUpdateTime
		{
			get { return m_ProductUpdateTime; }
			set { m_ProductUpdateTime = value; }
		}

		/// <summary>
		/// Gets or sets price of this product.
		/// </summary>
		public decimal ProductPrice
		{
			// Decimal keeps the amount exact; the cart multiplies it by quantity to get line
			// totals.
			get { return m_ProductPrice; }
			set { m_ProductPrice = value; }
		}

		/// <summary>
		/// Gets or sets series name of this product.
		/// </summary>
		public string ProductSeriesName
		{
			// Starts empty because the constructor sets it.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets version of this product.
		/// </summary>
		public string ProductVersion
		{
			get { return m_ProductVersion; }
			set { m_ProductVersion = value; }
		}

		/// <summary>
		/// Gets or sets file version of this product.
		/// </summary>
		public string ProductFileVersion
		{
			get { return m_ProductFileVersion; }
			set { m_ProductFileVersion = value; }
		}

		/// <summary>
		/// Gets or sets description of this product.
		/// </summary>
		public string Description
		{
			// Unlike the fields above, this and the properties below are not set in the
			// constructor and start as null.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets url address which is for downloading this product .
		/// </summary>
		public string DownloadURL
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets url address which prepresents this product.
		/// </summary>
		public string URL
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets url address which is execute command to launch this product when it is installed well.
		/// </summary>
		public string LaunchURL
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this product can work online.
		/// </summary>
		public bool IsOnline
		{
			// False unless it is set.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the file name of this product. 
		/// The file given above will be used to check that wheather or not this product has beed installed.
		/// </summary>
		public string ExecuteFile
		{
			get;
			set;
		}
	}
}
