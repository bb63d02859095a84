/*
 * Data record that the XML serializer fills from the GetProductInfo SOAP response. It carries the
 * same five strings as the other ProductInfo, but in the service's XML namespace.
 * Upgrade.CheckProduct reads its name, version, download address and description.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using Alvetro.Upgrade.Properties;
namespace Alvetro.Upgrade.WService.Product
{
    /// <summary>
    /// Marked serializable and mapped to the service's XML type namespace; the public parameterless
    /// constructor lets the serializer create an instance before filling its properties.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class ProductInfo
    {

        private string productNameField;

        private string productSerialNameField;

        private string lastestVersionField;

        private string downloadURLField;

        private string descriptionField;

        /// <summary>
        /// Leaves every field null, so any element missing from the response stays null. A null
        /// LastestVersion makes the Version parse in CheckProduct throw, and that exception is
        /// caught there.
        /// </summary>
        public ProductInfo()
        {
        }

        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }

        public string ProductSerialName
        {
            get
            {
                return this.productSerialNameField;
            }
            set
            {
                this.productSerialNameField = value;
            }
        }

        public string LastestVersion
        {
            get
            {
                return this.lastestVersionField;
            }
            set
            {
                this.lastestVersionField = value;
            }
        }

        public string DownloadURL
        {
            get
            {
                return this.downloadURLField;
            }
            set
            {
                this.downloadURLField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
