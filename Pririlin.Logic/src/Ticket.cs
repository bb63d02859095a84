using System;
using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents ticket.
    /// </summary>
    public class Ticket : WebClass<Ticket>
    {
        string userID = string.Empty;
        /// <summary>
        /// The creation time is taken when the object is built, in local time.
        /// </summary>
        DateTime requestTime = DateTime.Now;

        /// <summary>
        /// Initial a instance of Ticket.
        /// </summary>
        /// <param name="userID">UserID value.</param>
        public Ticket(string userID)
        {
            // The user ID is fixed once built; there is no setter.
            this.userID = userID;
        }

        /// <summary>
        /// Initial a instance of Ticket.
        /// </summary>
        public Ticket() : this(string.Empty) { }

        /// <summary>
        /// Gets user ID.
        /// </summary>
        public string UserID
        {
            get { return this.userID; }
        }

        /// <summary>
        /// Gets the datetime that create this ticket.
        /// </summary>
        public DateTime DateTime
        {
            // Read-only, so a ticket keeps its creation time.
            get { return this.requestTime; }
        }
    }
}
