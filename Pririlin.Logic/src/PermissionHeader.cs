using System.Web.Services.Protocols;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a permission header.
    /// </summary>
    public class PermissionHeader : SoapHeader
    {
        /// <summary>
        /// The key stored in the SOAP header and sent with web service calls.
        /// </summary>
        private string key;
        /// <summary>
        /// Initial the instance of PermissionHeader.
        /// </summary>
        public PermissionHeader()
        {
            // Starts empty rather than null, so a header built without a key still carries a
            // value.
            Key = string.Empty;
        }

        /// <summary>
        /// Initial a instance of PermissionHeader.
        /// </summary>
        /// <param name="key">Key string.</param>
        public PermissionHeader(string key)
        {
            // The key is stored as given; null is not replaced here.
            Key = key;
        }

        /// <summary>
        /// Represents the key of this session.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }
    }
}
