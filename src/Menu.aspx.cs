/*
 * Code-behind for a page whose load handler is empty, adding no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EXAMEN_FINAL
{
    public partial class Menu : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
