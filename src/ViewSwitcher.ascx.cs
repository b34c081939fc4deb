/*
 * Lets a visitor toggle between mobile and desktop layouts. On load it detects the current view,
 * names the other one, and builds a link to the friendly-URL switch route. That link carries the
 * current address back as ReturnUrl. The control hides itself when that route is not registered.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace EXAMEN_FINAL
{
    public partial class ViewSwitcher : UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            bool showingMobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            CurrentView = showingMobileView ? "Mobile" : "Desktop";
            AlternateView = showingMobileView ? "Desktop" : "Mobile";

            string routeName = "AspNet.FriendlyUrls.SwitchView";
            RouteBase switchViewRoute = RouteTable.Routes[routeName];
            if (switchViewRoute == null)
            {
                Visible = false;
                return;
            }

            // For a desktop request to /Menu, this gives the route URL for view Mobile followed by
            // ?ReturnUrl=%2fMenu.
            SwitchUrl = GetRouteUrl(routeName, new { view = AlternateView, decode = true }) + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
        }
    }
}
