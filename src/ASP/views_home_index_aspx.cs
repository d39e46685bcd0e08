/*
 * Renders the home page inside Site.Master from a HomeModel. __BuildControlTree registers a title
 * template and a main template. Both render through delegates when the page is written, so the
 * model is read only at that point. The main template always writes the heading. It adds a list of
 * three links, to the Index actions of the Assignment, Request and WorkOrder controllers, only
 * when Model.IsMainBossUser is true. The constructor builds the two-file dependency list once for
 * all instances.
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


    public partial class views_home_index_aspx : System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.HomeModel>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static: the first instance sets this flag after building the list, and later instances
        /// skip that step.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        /// <summary>
        /// The handler body is empty, so this class does nothing on the Load event.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e) {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_index_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Home/Index.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/Index.aspx",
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
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // The placeholder renders through __RenderContent1 at render time instead of holding
            // child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t");
            // This translated title is written without HTML encoding, so
            // the translation text goes out as markup.
            @__w.Write(Dalsavik.MainBossRemote.T.Text("MainBoss Remote Home"));
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Same pattern as the title: the main content is produced only when __RenderContent2
            // runs during rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <h2>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("MainBoss Remote Home")));
            // Model must be non-null here, or reading IsMainBossUser below throws a
            // NullReferenceException.
            @__w.Write("</h2>\r\n    ");
            // The links to the user's own work are shown to MainBoss users only.
            if (this.Model.IsMainBossUser) {
                @__w.Write("\r\n    <ul>\r\n        <li>");
                // ActionLink HTML-encodes the link text itself, and ToHtmlString returns the
                // finished anchor, so it is written as markup. The target is resolved through the
                // route table from the action "Index" and the controller "Assignment".
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("View Assignment Status"), "Index", "Assignment").ToHtmlString());
                @__w.Write("</li>\r\n        <li>");
                // Same form as the link above, pointing at the Index action of the Request
                // controller.
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Requests"), "Index", "Request").ToHtmlString());
                @__w.Write("</li>\r\n        <li>");
                // Points at the Index action of the WorkOrder controller. Changing a controller or
                // action name here changes only the URL the route table builds.
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Work Orders"), "Index", "WorkOrder").ToHtmlString());
                @__w.Write("</li>\r\n    </ul>\r\n    ");
            }
            // Written whether or not the list was shown, so both branches end the same way.
            @__w.Write("\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_index_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.Title = "";
            // The master is set before the templates are added. "TitleContent" and "MainContent"
            // must match placeholder IDs in Site.Master.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl9);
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
            return 1080846256;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
