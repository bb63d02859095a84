using System.Data;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the replies of a topic.
    /// </summary>
    public class ReplyCollection
    {
        /// <summary>
        /// Only groups a topic's name and ID with its reply rows; nothing is loaded here.
        /// </summary>
        string topicName;
        string topicID;
        DataTable dataTable;

        public ReplyCollection()
        {
        }

        /// <summary>
        /// Gets or sets the name of topic.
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
        /// Gets or sets the name of topic ID.
        /// </summary>
        public string TopicID
        {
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
        /// Gets or sets the DataTable instance of replies.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                // Null until a table is assigned; columns depend on whoever fills it.
                return dataTable;
            }
            set
            {
                dataTable = value;
            }
        }
    }
}
