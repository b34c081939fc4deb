using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls;

namespace EXAMEN_FINAL
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            var settings = new Microsoft.AspNet.FriendlyUrls.FriendlyUrlSettings();
            settings.AutoRedirectMode = Microsoft.AspNet.FriendlyUrls.RedirectMode.Off;
            routes.EnableFriendlyUrls(settings);
        }
    }
}
