using Pririlin.Localization;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the user's sex
    /// </summary>
    public class Sex
    {
        /// <summary>
        /// True stands for male and false for female, as ToString shows.
        /// </summary>
        bool sex;

        /// <summary>
        /// Initial a instance of the Sex class.
        /// </summary>
        /// <param name="sex">If this user is a man.</param>
        public Sex(bool sex)
        {
            this.sex = sex;
        }

        /// <summary>
        /// Initial a instance of Sex.
        /// </summary>
        public Sex() : this(true) { }

        /// <summary>
        /// Returns localized text, so the output follows the current UI culture.
        /// </summary>
        public override string ToString()
        {
            if (sex)
                return Strings.LB_Male;
            else
                return Strings.LB_Female;
        }

        /// <summary>
        /// Gets value indicates if it's a man.
        /// </summary>
        public bool Value
        {
            get { return sex; }
            set { sex = value; }
        }

    }
}
