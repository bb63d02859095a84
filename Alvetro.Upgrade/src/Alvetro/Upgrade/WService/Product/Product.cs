/*
 * SOAP client for the product service. The constructor takes the endpoint from application
 * settings; GetProductInfo calls the service synchronously, while GetProductInfoAsync returns at
 * once and later raises GetProductInfoCompleted with the result. A private flag records whether
 * default credentials were set by a caller, so the Url setter can switch them off when moving from
 * a local endpoint to a remote one.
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Web.Services.WebServiceBindingAttribute(Name = "ProductSoap", Namespace = "http://tempuri.org/")]
    public class Product : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Created on the first async call and reused for every later one.
        /// </summary>
        private System.Threading.SendOrPostCallback GetProductInfoOperationCompleted;

        /// <summary>
        /// True once a caller sets UseDefaultCredentials, or when the starting URL is not local;
        /// while it is false, the Url setter may switch default credentials off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        public Product()
        {
            // Goes through the new Url property. base.Url is still null at this point, so the
            // old-URL local check fails and credentials are left alone.
            this.Url = global::Alvetro.Upgrade.Properties.Settings.Default.Alvetro_Upgrade_WService_Product_Product;
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                // Must come after the line above, because the UseDefaultCredentials setter marks
                // the flag true. Resetting it keeps these credentials automatic, so a later Url
                // change can undo them.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                // Turns default credentials off only when all three conditions hold: the old URL
                // is local, the flag is false and the new URL is not local. For example, moving
                // from localhost on port 8080 to a remote host clears them, but a later move
                // between remote hosts leaves them as they are.
                if ((this.IsLocalFileSystemWebService(base.Url)
                            && (this.useDefaultCredentialsSetExplicitly == false)
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event global::Alvetro.Upgrade.WService.Product.GetProductInfoCompletedEventHandler GetProductInfoCompleted;

        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::Alvetro.Upgrade.WService.Product.ProductInfo GetProductInfo(string productName)
        {
            // Invoke
            object[] results = this.Invoke("GetProductInfo", new object[] { productName });
            // Result
            return ((global::Alvetro.Upgrade.WService.Product.ProductInfo)(results[0]));
        }

        public void GetProductInfoAsync(string productName)
        {
            this.GetProductInfoAsync(productName, null);
        }

        public void GetProductInfoAsync(string productName, object userState)
        {
            if ((this.GetProductInfoOperationCompleted == null))
            {
                this.GetProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductInfoOperationCompleted);
            }
            this.InvokeAsync("GetProductInfo", new object[] { productName }, this.GetProductInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs through the SendOrPostCallback and does nothing when no handler is subscribed.
        /// Otherwise it wraps the raw results, error, cancel flag and user state, so reading Result
        /// rethrows any error.
        /// </summary>
        private void OnGetProductInfoOperationCompleted(object arg)
        {
            if ((this.GetProductInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductInfoCompleted(this, new GetProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Counts as local only when the host is "localhost" in any letter case and the port is
        /// 1024 or above. So localhost on 8080 is true, and localhost on the default HTTP port 80
        /// is false. A null or empty URL gives false, and a string that is not an absolute URI
        /// makes the Uri constructor throw.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }
}
