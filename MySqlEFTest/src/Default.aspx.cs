using System;
using System.Web;
using System.Web.UI;

namespace MySqlEFTest
{
    public partial class _Default : System.Web.UI.Page
    {
        public void Page_Load(object sender, EventArgs e)
        {
            // Save real path for after
            string originalPath = Request.Path;

            // Make MVC Rules the page
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            IHttpHandler httpHandler = new System.Web.Mvc.MvcHttpHandler();
            httpHandler.ProcessRequest(HttpContext.Current);

            // Cleanup request URLs
            HttpContext.Current.RewritePath(originalPath, false);
        }
    }
}
