/*
 * Registers the site's URL routes once, at application start, before any request is routed.
 */
using System;
using System.Web;
using System.Web.Routing;

namespace EXAMEN_FINAL
{
    public class Global : HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
