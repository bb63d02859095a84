using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the information of product file.
    /// </summary>
    public class ProductFile : WebClass<ProductFile>
    {
        /// <summary>
        /// Plain fields with no checks; the constructors set them through the properties.
        /// </summary>
        string fileName;
        string version;
        int size;
        string description;

        /// <summary>
        /// Initial a instance of ProductFile.
        /// </summary>
        public ProductFile()
        {
            // The parameterless constructor gives empty strings and zero size instead of nulls.
            FileName = string.Empty;
            Version = string.Empty;
            Size = 0;
            Description = string.Empty;
        }

        /// <summary>
        /// Initial a instance of ProductFile.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <param name="len">File length.</param>
        /// <param name="ver">File version.</param>
        /// <param name="description">File description.</param>
        public ProductFile(string fileName, int len, string ver, string description)
        {
            // Values are stored as given, so null strings or a negative length are kept.
            FileName = fileName;
            Size = len;
            Version = ver;
            Description = description;
        }

        /// <summary>
        /// Gets or sets the name of this file.
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the version of this file.
        /// </summary>
        public string Version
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
        /// Gets or sets the length of this file.
        /// </summary>
        public int Size
        {
            get
            {
                // Int limits the file length to 2,147,483,647 bytes.
                return size;
            }
            set
            {
                size = value;
            }
        }

        /// <summary>
        /// Gets or set the description of this file.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
    }
}
