// Stand-in for Microsoft.AspNet.FriendlyUrls: pages without ".aspx", and the mobile view.
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// Only Off exists in this stub, while the library's enum also has Permanent and Temporary.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlExtensions
    {
        /// <summary>
        /// The settings argument is ignored here, so no redirect from .aspx URLs happens, whereas
        /// the library redirects them when AutoRedirectMode is not Off.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{newView}",
                new RouteValueDictionary { { "enableFriendlyUrls", true } }, new Resolvers.FriendlyUrlHandler()));
            routes.Add(new Route("{*page}", new Resolvers.FriendlyUrlHandler()));
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public static class WebFormsFriendlyUrlResolver
    {
        public static bool IsMobileView(HttpContextBase context)
        {
            var view = context.Request.Cookies["view"];
            return view == null ? context.Request.Browser.IsMobileDevice : view.Value == "Mobile";
        }
    }

    class FriendlyUrlHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext context)
        {
            var http = context.HttpContext;
            var view = context.RouteData.Values["newView"];
            if (view != null)
            {
                http.Response.Cookies.Add(new HttpCookie("view", view.ToString()));
                http.Response.Redirect(http.Request["ReturnUrl"] ?? "~/");
            }
            var page = (Page)BuildManager.CreateInstanceFromVirtualPath("~/" + context.RouteData.Values["page"] + ".aspx", typeof(Page));
            if (WebFormsFriendlyUrlResolver.IsMobileView(http))
                page.PreInit += delegate { page.MasterPageFile = page.MasterPageFile.Replace(".Master", ".Mobile.Master"); };
            return page;
        }
    }
}
