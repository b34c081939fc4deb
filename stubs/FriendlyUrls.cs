// Stand-in for Microsoft.AspNet.FriendlyUrls, which no registry here serves: only the members the site calls.
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// Only Off exists here; the library also has Permanent and Temporary.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// This stub ignores settings, unlike the library, which uses AutoRedirectMode to redirect
        /// .aspx requests to extensionless URLs.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("SwitchView/{view}", new RouteValueDictionary(new { decode = true }), new SwitchView()));
            routes.Add(new Route("{page}", new RouteValueDictionary(new { page = "Default" }), new PageHandler()));
        }
    }

    class PageHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext context)
        {
            string path = "~/" + context.RouteData.Values["page"] + ".aspx";
            var page = (Page)BuildManager.CreateInstanceFromVirtualPath(path, typeof(Page));
            if (WebFormsFriendlyUrlResolver.IsMobileView(context.HttpContext))
                page.PreInit += (sender, e) => page.MasterPageFile = "~/Site.Mobile.Master";
            return page;
        }
    }

    class SwitchView : IRouteHandler, IHttpHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext context) => this;

        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie("view", (string)context.Request.RequestContext.RouteData.Values["view"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"]);
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public static class WebFormsFriendlyUrlResolver
    {
        public static bool IsMobileView(HttpContextBase context)
        {
            HttpCookie view = context.Request.Cookies["view"];
            return view != null ? view.Value == "Mobile" : context.Request.Browser.IsMobileDevice;
        }
    }
}
