using System.Web.UI;
using System.Web;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the base master page.
    /// </summary>
    public class MasterPageBase : MasterPage
    {
        /// <summary>
        /// Initial a instance of MasterPageBase.
        /// </summary>
        public MasterPageBase()
        {
        }

        /// <summary>
        /// Initialize User Interface.
        /// </summary>
        protected virtual void InitialText()
        {
        }
    }
}
