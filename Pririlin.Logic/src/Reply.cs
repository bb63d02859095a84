using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represent a object of the reply content.
    /// </summary>
    public class Reply : WebClass<Reply>
    {
        /// <summary>
        /// Uninitialized fields default to null, 0 or DateTime.MinValue; only User is created.
        /// </summary>
        string replyContent;
        int replyID;
        DateTime replyTime;
        string topicID;
        Account user;
        string userTypeName;
        DateTime deleteTime;

        public Reply()
        {
            // The user is created so that reading User on a new reply does not return null.
            User = new Account();
        }

        /// <summary>
        /// Gets or sets the content of the reply.
        /// </summary>
        public string ReplyContent
        {
            get
            {
                return replyContent;
            }
            set
            {
                replyContent = value;
            }
        }

        /// <summary>
        /// Gets or sets the id of the reply.
        /// </summary>
        public int ReplyID
        {
            get
            {
                return replyID;
            }
            set
            {
                replyID = value;
            }
        }

        /// <summary>
        /// Gets or sets the time that when this reply is created.
        /// </summary>
        public DateTime ReplyTime
        {
            get
            {
                return replyTime;
            }
            set
            {
                replyTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the topiID corresponding this reply.
        /// </summary>
        public string TopicID
        {
            // Kept as a string, matching Topic.TopicID, so the two can be compared directly.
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
        /// Gets or sets the user information of this reply.
        /// </summary>
        public Account User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Gets or sets the userTypeName.
        /// </summary>
        public string UserTypeName
        {
            get
            {
                return userTypeName;
            }
            set
            {
                userTypeName = value;
            }
        }

		/// <summary>
		/// Gets or sets time that this reply deleted.
		/// </summary>
        public DateTime DeleteTime
        {
            get
            {
                // DateTime.MinValue when the reply has not been given a delete time.
                return deleteTime;
            }
            set
            {
                deleteTime = value;
            }
        }
        /// <summary>
        /// Gets or sets the time that this reply's content was changed lastest.
        /// </summary>
		public DateTime ModifyTime
		{
			// Kept apart from ReplyTime, so an edit changes only this value.
			get;
			set;
		}
    }
}
