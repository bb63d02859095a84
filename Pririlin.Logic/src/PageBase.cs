using System;
using System.Web.UI;
using System.Globalization;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the page.
    /// </summary>
    public abstract class PageBase : Page
    {
        /// <summary>
        /// Initializes a new instance of the PageBase class.
        /// </summary>
        protected PageBase()
        {
        }

        /// <summary>
        /// Initialize User Interface.
        /// </summary>
        protected virtual void InitialText()
        {
        }

        /// <summary>
        /// Parse user language string.
        /// </summary>
        /// <param name="culString">Culture string.</param>
        /// <returns>Culture object.</returns>
        protected CultureInfo ProcessCulture(string culString)
        {
            // Maps a requested culture string onto one of the few cultures the site supports.
            CultureInfo cul = null;

            // Lower-cases the input so matching ignores case; a null string throws here.
            culString = culString.ToLower();

            // Only strings starting with this prefix choose between the two site languages; every
            // other value falls back to the default culture.
            if (culString.StartsWith(Internationalization.Iso2CultureId))
            {
                // Only an exact match of the whole lower-cased string selects this culture; any
                // other value with the prefix falls to the other culture.
                if (culString.Equals(Internationalization.ZhCNCulture))
                {
                    cul = new CultureInfo(Internationalization.ZhCulture);
                }
                else
                {
                    cul = new CultureInfo(Internationalization.EnCulture);
                }
            }
            else
            {
                cul = new CultureInfo(Internationalization.DefaultCulture);
            }
            return cul;
        }
    }
}
