using System.Web;
using System.Net;
using System.Xml.Serialization;

namespace Pririlin.Logic
{
    /// <summary>
    /// Encapsulation user sign status.
    /// </summary>
    public class SignStatus : WebClass<SignStatus>
    {
        /// <summary>
        /// Holds the result of a sign-in attempt along with the credentials used.
        /// </summary>
        private string password, ipAddress, errorMessage;
        private bool connected;
        private int errorCode;
        private string firstName;

        /// <summary>
        /// The user name.
        /// </summary>
        private string userName = string.Empty;

        /// <summary>
        /// Initial a instance of SignStatus.
        /// </summary>
        public SignStatus()
        {
            // Strings start empty and ErrorCode -1 before any sign-in result is known.
            Password = string.Empty;
            ErrorMessage = string.Empty;
            FirstName = string.Empty;
            ErrorCode = -1;
            // The address of the client making the current request; none outside a request.
            if (HttpContext.Current != null)
                IPAddress = HttpContext.Current.Request.UserHostAddress;
            // Every new status starts signed out.
            Connected = false;
        }

        /// <summary>
        /// With IsNullable false, a null UserName is left out of the XML instead of written as a
        /// nil element.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Gets or sets password
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// Gets if this user has signed in.
        /// </summary>
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }

        /// <summary>
        /// Gets the user's current IP
        /// </summary>
        public string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
    }
}
