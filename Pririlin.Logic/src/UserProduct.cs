using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the user's product.
    /// </summary>
    public class UserProduct
    {
        /// <summary>
        /// No constructor logic, so all strings start as null and the bind time as
        /// DateTime.MinValue.
        /// </summary>
        int productID;
        string productName;
        string userID;
        DateTime bindDateTime;
        bool isFree;
        string serialNumber;
        string productSeriesName;
        string productVersion;
        /// <summary>
        /// Initial the instance of UserProduct.
        /// </summary>
        public UserProduct()
        {
        }

        /// <summary>
        /// Gets or sets the Product ID.
        /// </summary>
        public int ProductID
        {
            // Links this record to a Product by ID; nothing here checks that the product exists.
            get
            {
                return productID;
            }
            set
            {
                productID = value;
            }
        }

        /// <summary>
        /// Gets or sets the Product name.
        /// </summary>
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }

        /// <summary>
        /// Gets or sets the userID of this user.
        /// </summary>
        public string UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        /// <summary>
        /// Gets or sets the Product's binding time.
        /// </summary>
        public DateTime BindDateTime
        {
            get
            {
                return bindDateTime;
            }
            set
            {
                bindDateTime = value;
            }
        }

        /// <summary>
        /// Gets or sets if the Product is free.
        /// </summary>
        public bool IsFree
        {
            get
            {
                return isFree;
            }
            set
            {
                isFree = value;
            }
        }

        /// <summary>
        /// Gets or sets the SerialNumber of the Product.
        /// </summary>
        public string SerialNumber
        {
            // Null until assigned; nothing here ties it to the IsFree flag.
            get
            {
                return serialNumber;
            }
            set
            {
                serialNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProductSeriesName name.
        /// </summary>
        public string ProductSeriesName
        {
            get
            {
                return productSeriesName;
            }
            set
            {
                productSeriesName = value;
            }
        }

        /// <summary>
        /// Gets or sets the version of this Product.
        /// </summary>
        public string ProductVersion
        {
            // Null by default, unlike Product.ProductVersion, which starts empty.
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }
    }
}
