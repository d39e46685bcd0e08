namespace ASP {
    public partial class views_request_create_aspx : System.Web.Mvc.ViewPage<RequestEntities.Request>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// This page's dependency list is also cached once in static fields.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public views_request_create_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Request/Create.aspx";
            if (!__initialized) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/Views/Request/Create.aspx";
                dependencies[1] = "~/Views/Shared/EditForm.Master";
                dependencies[2] = "~/Views/Shared/Site.Master";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// The title and the header show the same "New Request" text.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            __w.Write(Dalsavik.MainBossRemote.T.Text("New Request"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent3));
        }

        private void __RenderContent3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            __w.Write(Dalsavik.MainBossRemote.T.Text("New Request"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(views_request_create_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Views/Shared/EditForm.Master";
            this.InitializeCulture();
            // The numbering of the templates is not in page order. Content2 fills the title,
            // Content3 the header, and Content1 the form body.
            this.AddContentTemplate("EditFormTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("EditFormHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("EditFormContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -435085795;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public new virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
