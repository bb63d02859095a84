using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a language.
    /// </summary>
    public class Language : WebClass<Language>
    {
        /// <summary>
        /// Fields start at their defaults, so a new Language has ID 0 and null Name and Indentify
        /// until they are set.
        /// </summary>
        private int id;
        private string languageName;
        private string indentify;

        /// <summary>
        /// Initial a instance of Language.
        /// </summary>
        public Language()
        {
        }

        /// <summary>
        /// Gets or sets ID of this language.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets or sets name of this language.
        /// </summary>
        public string Name
        {
            get
            {
                return languageName;
            }
            set
            {
                languageName = value;
            }
        }

        /// <summary>
        /// Gets or sets the indentify of this language.
        /// </summary>
        public string Indentify
        {
            get
            {
                return indentify;
            }
            set
            {
                indentify = value;
            }
        }

        /// <summary>
        /// Returns the format text.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns Name as stored, so a language with no name set formats as null.
            return Name;
        }
    }
}
