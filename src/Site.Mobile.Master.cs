/*
 * Code-behind for the mobile master page; its load handler does nothing.
 */
using System;
using System.Web.UI;

namespace EXAMEN_FINAL
{
    public partial class Site_Mobile : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
