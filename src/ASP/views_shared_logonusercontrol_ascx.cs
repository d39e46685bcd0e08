/*
 * Renders a one-row, two-column table that names the signed-in user and their database and offers
 * a Logout link, or renders nothing when the session holds no logged-in application object.
 * FrameworkInitialize builds the tree, and the tree only installs __Render__control1 as the render
 * delegate, so all output comes from that method. The site master pulls this control in by name
 * through Html.RenderPartial.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public class views_shared_logonusercontrol_ascx : System.Web.Mvc.ViewUserControl {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_logonusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/Views/Shared/LogOnUserControl.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_logonusercontrol_ascx @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // A missing session entry gives null, which the cast lets through and the check below
            // turns into empty output; an entry of any other type makes the cast throw
            // InvalidCastException.
            Dalsavik.MainBossRemote.MainBossRemoteApplication app = (Dalsavik.MainBossRemote.MainBossRemoteApplication)Page.Session["Dalsavik.Libraries.Application.Instance"];
            // The && chain stops at a null app before either member is read; a logged-out session
            // renders nothing, and so does a failed user check.
            if (app != null && !app.IsLoggedOut && app.IsMainBossUser) {
                @__w.Write("\r\n\t\t<table>\r\n\t\t<col align=\"left\" />\r\n\t\t<col align=\"right\" />\r\n\t\t<tr>\r\n        <td>");
                // Each value is HTML-encoded before it is written, so markup in a contact or
                // database name shows as text.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Welcome MainBoss user")));
                @__w.Write("&nbsp;<b>");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(app.ContactName));
                @__w.Write("&nbsp;(");
                // UserName is read through the Dalsavik.Libraries.Application type. If the derived
                // class declares its own UserName, this still uses the base-class member.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(((Dalsavik.Libraries.Application)app).UserName));
                @__w.Write(" ");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("on")));
                @__w.Write(" ");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(app.Connection.DBClientConnection.DBName));
                @__w.Write(")</b></td>\r\n\t\t<td class=\"logout\">");
                // ActionLink returns finished markup, so it is written raw through ToHtmlString
                // rather than encoded; @class is needed because class is a C# keyword.
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Logout"), "Logout", "Home", null, new { @class="StateActionLink" }).ToHtmlString());
                @__w.Write("</td>\r\n\t\t</tr>\r\n\t\t</table>\r\n");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
