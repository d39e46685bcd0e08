using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote
{
    public class _Default : System.Web.UI.Page
    {
        public void Page_Load(object sender, EventArgs e)
        {
            // Keep path chosen by URL
            string path = this.Request.Path;

            // Tell ASP.NET to give IRouteHandler attached to this .aspx page the same priority as other
            // IRouteHandler objects registered in the RouteTable.  This is what enables routing to .aspx pages.
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);

            // Setup Mvc Http handler
            IHttpHandler httpHandler = new MvcHttpHandler();
            httpHandler.ProcessRequest(HttpContext.Current);
            // Restore the requested path after the MVC handler runs, so later stages of the page
            // see the original URL.
            HttpContext.Current.RewritePath(path, false);
        }
    }
}
