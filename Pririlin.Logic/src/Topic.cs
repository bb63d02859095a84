using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the topic of issue.
    /// </summary>
    public class Topic : WebClass<Topic>
    {
        /// <summary>
        /// No constructor is declared, so every field starts as null, 0, false or
        /// DateTime.MinValue.
        /// </summary>
        string topicID;
        string topicName;
        string userID;
        int boardID;
        bool isLocked;
        int readCount;
        DateTime publishedTime;
        string firstName;
        string latestReplyFirstName;
        DateTime latestRelyTime;
        int replyCount;
        string boardName;

        /// <summary>
        /// Gets or sets the ID of the topic.
        /// </summary>
        public string TopicID
        {
            // String ID, the same type used by Reply.TopicID.
            get
            {
                return topicID;
            }
            set
            {
                topicID = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the topic.
        /// </summary>
        public string TopicName
        {
            get
            {
                return topicName;
            }
            set
            {
                topicName = value;
            }
        }

        /// <summary>
        /// Gets or sets the user ID that create this topic.
        /// </summary>
        public string UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        /// <summary>
        /// Gets or sets board that this topic lay.
        /// </summary>
        public int BoardID
        {
            get
            {
                return boardID;
            }
            set
            {
                boardID = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicting that this topic can be reply.
        /// </summary>
        public bool IsLocked
        {
            // True means the topic is locked, despite the summary wording.
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
            }
        }

        /// <summary>
        /// Gets or sets the read count of this topic. That is topic level.
        /// </summary>
        public int ReadCount
        {
            // Int count, stored as given with no range check.
            get
            {
                return readCount;
            }
            set
            {
                readCount = value;
            }
        }

        /// <summary>
        /// Gets or set the time that when this topic is created.
        /// </summary>
        public DateTime PublishedTime
        {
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
        /// Gets or sets user first name that lay the topic is created.
        /// </summary>
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }

        /// <summary>
        /// Gets or sets user first name that lay lastest reply is created.
        /// </summary>
        public string LatestReplyFirstName
        {
            get
            {
                return latestReplyFirstName;
            }
            set
            {
                latestReplyFirstName = value;
            }
        }

        /// <summary>
        /// Gets or sets the time that lay lastest reply is created.
        /// </summary>
        public DateTime LatestRelyTime
        {
            // DateTime.MinValue when no latest reply time is set.
            get
            {
                return latestRelyTime;
            }
            set
            {
                latestRelyTime = value;
            }
        }

        /// <summary>
        /// Gets or sets reply count of the topic.
        /// </summary>
        public int ReplyCount
        {
            // Stored as given and not derived from any reply list.
            get
            {
                return replyCount;
            }
            set
            {
                replyCount = value;
            }
        }

        /// <summary>
        /// Gets or sets board name that this topic lay.
        /// </summary>
        public string BoardName
        {
            // Kept beside BoardID; nothing here keeps the two in step.
            get
            {
                return boardName;
            }
            set
            {
                boardName = value;
            }
        }
    }
}
