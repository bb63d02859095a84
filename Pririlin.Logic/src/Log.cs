using System;
using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a log.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// The log type is kept in a byte, so type IDs run from 0 to 255.
        /// </summary>
        private byte typeID;
        private string content;
        private DateTime publishedTime;

        /// <summary>
        /// Initial a instance of Log.
        /// </summary>
        public Log() : this(string.Empty) { }

        /// <summary>
        /// Initial a instance of Log.
        /// </summary>
        public Log(string content) { LogContent = content; }

        /// <summary>
        /// Type of this log entry, limited to the byte range 0 to 255.
        /// </summary>
        public byte LogTypeID
        {
            get { return typeID; }
            set { typeID = value; }
        }

        /// <summary>
        /// The parameterless constructor sets this to an empty string rather than null.
        /// </summary>
        public string LogContent
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Not set by either constructor, so it stays DateTime.MinValue until assigned.
        /// </summary>
        public DateTime LogPublishedTime
        {
            get { return publishedTime; }
            set { publishedTime = value; }
        }
    }
}
