using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the link in demand.
    /// </summary>
    public class Link
    {
        /// <summary>
        /// Link keeps plain values only; nothing here checks that Url is a well-formed address.
        /// </summary>
        private int linkID;
        private string linkName;
        private string linkUrl;

        /// <summary>
        /// Initial a instance of Link.
        /// </summary>
        public Link()
        {
        }

        /// <summary>
        /// Gets or sets this link's ID.
        /// </summary>
        public int LinkID
        {
            // Starts at 0 until an ID is assigned.
            get { return linkID; }
            set { linkID = value; }
        }

        /// <summary>
        /// Gets or sets this link's name.
        /// </summary>
        public string Name
        {
            get { return linkName; }
            set { linkName = value; }
        }

        /// <summary>
        /// Gets or sets this link's address.
        /// </summary>
        public string Url
        {
            get { return linkUrl; }
            set { linkUrl = value; }
        }
    }
}
