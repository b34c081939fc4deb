/*
 * Code-behind for the default page; its load handler does nothing.
 */
using System;
using System.Web.UI;

namespace EXAMEN_FINAL
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
