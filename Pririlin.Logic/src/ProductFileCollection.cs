using System.Collections.Generic;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a collection that contains information of product files.
    /// </summary>
    public class ProductFileCollection : List<ProductFile>
    {
        /// <summary>
        /// Besides the product files in the list, the collection carries facts about the product
        /// they belong to.
        /// </summary>
        string productName;
        string version;
        string executeFile;
        string url;

        /// <summary>
        /// Gets or sets the product name which files belong to.
        /// </summary>
        public string ProductName
        {
            // Set apart from the list items; adding or removing files does not change it.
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
        /// Gets or sets the version of this product.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        /// <summary>
        /// Gets or sets the execute file of this product.
        /// </summary>
        public string ProductExecuteFile
        {
            get
            {
                return executeFile;
            }
            set
            {
                executeFile = value;
            }
        }

        /// <summary>
        /// Gets or sets the url of the product.
        /// </summary>
        public string ProductURL
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        /// <summary>
        /// Initial a instance of ProductFileCollection.
        /// </summary>
        public ProductFileCollection()
        {
            // Each product value starts empty rather than null, while the list itself starts with
            // no files.
            ProductExecuteFile = string.Empty;
            ProductName = string.Empty;
            ProductVersion = string.Empty;
            ProductURL = string.Empty;
        }
    }
}
