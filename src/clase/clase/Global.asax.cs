/*
 * Registers the application's routes through RouteConfig once, when the application starts.
 */
using System.Web;
using System.Web.Routing;

namespace clase
{
    public class Global : HttpApplication
    {
        void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
