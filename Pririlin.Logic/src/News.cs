using System;
using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the user's news.
    /// </summary>
    public class News : WebClass<News>
    {
        /// <summary>
        /// No constructor logic sets these, so text fields start as null and the time as
        /// DateTime.MinValue.
        /// </summary>
        private int newsID;
        private string content;
        private DateTime publishedTime;
        private bool isImportant;
        private string description;

        /// <summary>
        /// Initial a instance of News.
        /// </summary>
        public News()
        {
        }

        /// <summary>
        /// Gets or sets this newsID.
        /// </summary>
        public int NewsID
        {
            // ID of this news item; stays 0 until it is assigned.
            get
            {
                return newsID;
            }
            set
            {
                newsID = value;
            }
        }

        /// <summary>
        /// Gets or sets this content of news.
        /// </summary>
        public string NewsContent
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }

        /// <summary>
        /// Gets or sets this publishedTime of news.
        /// </summary>
        public DateTime NewsPublishedTime
        {
            // Default is DateTime.MinValue, which callers may need to treat as not yet published.
            get
            {
                return publishedTime;
            }
            set
            {
                publishedTime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if this piece of news is impotrant.
        /// </summary>
        public bool IsImportant
        {
            // False by default, so news counts as not important unless it is set.
            get
            {
                return isImportant;
            }
            set
            {
                isImportant = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of this news.
        /// </summary>
        public string NewsDescription
        {
            // Kept separately from NewsContent, so either one may be set without the other.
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
