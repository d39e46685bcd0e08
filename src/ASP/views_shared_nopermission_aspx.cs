/*
 * Renders the no-permission view, a page typed on NoPermissionException that uses Site.Master as
 * its master page and fills its TitleContent and MainContent placeholders with HTML-encoded text.
 * The constructor loads shared static state once. FrameworkInitialize then builds the control tree
 * from that state. The two render methods write the markup when the master page renders each
 * placeholder.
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


    public class views_shared_nopermission_aspx : System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.NoPermissionException>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set after the first construction, so the string resource and dependency list are read
        /// once and shared by every later instance of the page.
        /// </summary>
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_nopermission_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Shared/NoPermission.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Both the view and its master page are listed, so a change to either file is
                // tracked as a dependency of this page.
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Shared/NoPermission.aspx",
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
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        /// <summary>
        /// Writes the page title: the HTML-encoded text that T.Text returns for "No Permission",
        /// surrounded by line breaks.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("No Permission")));
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <h2>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("No Permission")));
            @__w.Write(" </h2>\r\n    ");
            // The model's Message is encoded before writing, so any markup characters in it appear
            // as text rather than HTML; a null Model would throw here.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.Model.Message));
            @__w.Write("\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_nopermission_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page is set before the content templates are added, because the two
            // templates below are matched by name to placeholders in Site.Master.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the content blocks in the markup is kept as literal controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Uses the string resource that the constructor stored, which is why an instance must
            // be constructed before this runs.
            base.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list to this instance once its control tree is in
            // place.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 680194401;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request straight to the base page, which runs the normal page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
