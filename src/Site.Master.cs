/*
 * Code-behind for the main master page; its load handler does nothing.
 */
using System;
using System.Web.UI;

namespace EXAMEN_FINAL
{
    public partial class SiteMaster : MasterPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }

}
