/*
 * Renders the page shown after logout inside Site.Master, with no model. Its title template adds a
 * fixed "Logout" literal when the master instantiates it. Its content template draws itself at
 * render time through __RenderaboutContent, writing one heading that holds a link built by
 * Html.ActionLink. The constructor fills the shared two-file dependency list once.
 * FrameworkInitialize builds the tree and then attaches that list.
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
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    public class views_home_logout_aspx : System.Web.Mvc.ViewPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static and shared by every instance. Only the first constructor call builds the list.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_logout_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Home/Logout.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/Logout.aspx",
                        "~/Views/Shared/Site.Master"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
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
        private void @__BuildControlaboutTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            // A fixed literal, written as it stands with no encoding and no call to T.Text.
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    Logout\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutContent(System.Web.UI.Control @__ctrl) {
            // This placeholder has no child controls. At render time it calls
            // __RenderaboutContent, so the link is built from the route data of the current
            // request.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderaboutContent));
        }
        private void @__RenderaboutContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<h3>");
            // With only an action name, ActionLink takes the controller from the current request's
            // route data and links to that controller's Index action. ActionLink has already
            // encoded the link text, and the MvcHtmlString's string form is the anchor markup, so
            // it is written as-is.
            @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Return to MainBoss Web Access"), "Index"));
            @__w.Write("</h3>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_logout_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            // The master must be set before the templates are registered. "TitleContent" and
            // "MainContent" must match placeholder IDs in Site.Master.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutTitle)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace between the content blocks is added to the page itself.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant that differs from the one returned by each other page class here.
            return -1092596275;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
