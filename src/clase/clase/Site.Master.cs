/*
 * Code-behind for the main master page; page load does nothing.
 */
using System;
using System.Web.UI;

namespace clase
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
