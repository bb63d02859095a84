using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the user's setting.
    /// </summary>
    public class Setting : WebClass<Setting>
    {
        private string name;
        private string val;

        /// <summary>
        /// Initial a instance of Seeting.
        /// </summary>
        public Setting()
        {
            // A setting built without arguments has empty strings, never null.
            SettingName = string.Empty;
            SettingValue = string.Empty;
        }

        /// <summary>
        /// Initial a instance of Setting.
        /// </summary>
        /// <param name="name">The name of setting.</param>
        /// <param name="value">The value of setting.</param>
        public Setting(string name, string value)
        {
            // Values are stored as given; a null name or value is kept.
            SettingValue = value;
            SettingName = name;
        }

        /// <summary>
        /// Gets or sets the setting's name.
        /// </summary>
        public string SettingName
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the setting's value.
        /// </summary>
        public string SettingValue
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }
    }
}
