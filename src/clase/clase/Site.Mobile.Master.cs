/*
 * Code-behind for the mobile master page; page load does nothing.
 */
using System;
using System.Web.UI;

namespace clase
{
    public partial class Site_Mobile : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
