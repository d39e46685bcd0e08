/*
 * Renders a fixed About page inside Site.Master, with no model and no per-request data.
 * __BuildControlTree sets the master page and registers the "TitleContent" and "MainContent"
 * templates. Each template adds a single LiteralControl when the master instantiates it. Nothing
 * is read or computed at render time, so every request gets the same output. The constructor fills
 * the static dependency list once, and FrameworkInitialize attaches it after the tree is built.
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


    public class views_home_about_aspx : System.Web.Mvc.ViewPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances. The first constructor call builds the list and sets this flag,
        /// so later calls skip the work.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_about_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Home/About.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/About.aspx",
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
            // A fixed literal title. Unlike the other pages' titles here, it does not go through
            // T.Text.
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    About Us\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            // Fixed HTML added as a literal control, so it is written as markup with no encoding.
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    <h2>About</h2>\r\n    <p>\r\n        Put content here.\r\n    </p>\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_about_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            // The master page is set before the content templates are registered. The template
            // names must match ContentPlaceHolder IDs in Site.Master.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutTitle)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace between the content blocks is added directly to the page.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built first, then the dependency list that the constructor stored is
            // attached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant that differs from the one returned by each other page class here.
            return 1654561052;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
