namespace Pririlin.Logic
{
    /// <summary>
    /// Names of the cultures the site supports.
    /// </summary>
    public static class Internationalization
    {
        /// <summary>
        /// Two-letter prefix of the Chinese culture names.
        /// </summary>
        public const string Iso2CultureId = "zh";

        /// <summary>
        /// Simplified Chinese as a lower-cased request string.
        /// </summary>
        public const string ZhCNCulture = "zh-cn";

        public const string ZhCulture = "zh-CN";

        public const string EnCulture = "en-US";

        public const string DefaultCulture = "en-US";
    }
}
