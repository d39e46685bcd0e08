/*
 * Shows a failed request's error inside Site.Master, filling its TitleContent and MainContent
 * placeholders. FrameworkInitialize builds the tree, which sets the master and registers two
 * template builders. Each builder installs a render delegate that writes text from T.Text, and the
 * body also writes the message of the exception held in the HandleErrorInfo model. The dependency
 * list for the page and Site.Master is built once per type and added to every instance.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.UI;


    /// <summary>
    /// The view that [HandleError] shows inside Site.Master when an action fails. The model names the
    /// exception, and its Message is shown under the heading.
    /// </summary>
    public class views_shared_error_aspx : System.Web.Mvc.ViewPage<System.Web.Mvc.HandleErrorInfo>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag shared by all instances, so the dependency list is built only by the first
        /// construction.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_error_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Shared/Error.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Shared/Error.aspx",
                        "~/Views/Shared/Site.Master"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
            }
        }

        /// <summary>
        /// A cast, so a Context.Profile of another type throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts to global_asax and throws if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t");
            // Fills Site.Master's TitleContent with the encoded title text.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Error")));
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <h2>");
            // Fixed text for the heading. The exception's detail follows in its own paragraph.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Sorry, an error occurred while processing your request.")));
            @__w.Write("</h2>\r\n    <p>");
            // The message is encoded because its wording comes from whoever raised the exception.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.Model.Exception.Message));
            @__w.Write("</p>\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_error_aspx @__ctrl) {
            // The empty Title leaves the window title to the TitleContent block.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            // These names must be placeholders that Site.Master registers, or the page cannot be
            // shown.
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literals are just the whitespace between the content blocks. Under a master,
            // only the content templates are shown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the list the constructor built, which always runs before FrameworkInitialize.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant per page type, as Page.GetTypeHashCode requires for view state checks.
            return -1363958017;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            // Satisfies IHttpHandler by handing the request to Page.ProcessRequest.
            base.ProcessRequest(context);
        }
    }
}
