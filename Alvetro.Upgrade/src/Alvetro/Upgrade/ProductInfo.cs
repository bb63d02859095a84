/*
 * Holds five strings about a product (name, serial name, latest version, download address and
 * description) as a plain settable record, and can flatten them into one pipe-separated line.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Alvetro.Upgrade
{
    public class ProductInfo
    {

        private string m_ProductName;
        private string m_ProductSerialName;
        private string m_LastestVersion;
        private string m_DownloadURL;
        private string m_Description;

        /// <summary>
        /// Every property starts as an empty string rather than null, so a new instance returns ""
        /// from each getter until a caller assigns something else.
        /// </summary>
        public ProductInfo()
        {
            Description = string.Empty;
            LastestVersion = string.Empty;
            ProductName = string.Empty;
            ProductSerialName = string.Empty;
            DownloadURL = string.Empty;
        }

        public string ProductName
        {
            get
            {
                return m_ProductName;
            }
            set
            {
                m_ProductName = value;
            }
        }

        public string ProductSerialName
        {
            get
            {
                return m_ProductSerialName;
            }
            set
            {
                m_ProductSerialName = value;
            }
        }

        public string LastestVersion
        {
            get
            {
                return m_LastestVersion;
            }
            set
            {
                m_LastestVersion = value;
            }
        }

        public string DownloadURL
        {
            get
            {
                return m_DownloadURL;
            }
            set
            {
                m_DownloadURL = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        /// <summary>
        /// Joins the fields with "|" in a fixed order that differs from declaration order, with the
        /// description placed before the download address. For example, name "App", serial "S1",
        /// version "2.0", description "Fixes" and address "X" give "App|S1|2.0|Fixes|X".
        /// </summary>
        public override string ToString()
        {
            return ProductName + "|" + ProductSerialName + "|" + LastestVersion + "|" + Description + "|" + DownloadURL;
        }
    }

}
