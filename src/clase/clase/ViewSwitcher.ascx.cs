/*
 * User control that offers a link for switching between the desktop and mobile views. On load it
 * asks the friendly URL resolver which view is active, names the other view, and builds SwitchUrl
 * from the library's switch-view route plus a ReturnUrl pointing back at the current page. The
 * three protected properties are set only in Page_Load, for the control's markup to read.
 */
using Microsoft.AspNet.FriendlyUrls.Resolvers;
using System;
using System.Web;
using System.Web.Routing;

namespace clase
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }

        protected string AlternateView { get; private set; }

        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            var isMobile = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));

            CurrentView = isMobile ? "Mobile" : "Desktop";
            AlternateView = isMobile ? "Desktop" : "Mobile";

            const string switchRouteKey = "AspNet.FriendlyUrls.SwitchView";

            var mobileViewRoute = RouteTable.Routes[switchRouteKey];
            // Without the switch route there is nothing to link to, so the control hides itself
            // and SwitchUrl stays null.
            if (mobileViewRoute == null)
            {
                Visible = false;
                return;
            }

            // newView receives the alternate view, e.g. Mobile while the desktop view is showing.
            var url = GetRouteUrl(switchRouteKey, new { newView = AlternateView, enableFriendlyUrls = true });

            // include current page in return URL
            url += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);

            SwitchUrl = url;
        }
    }
}
