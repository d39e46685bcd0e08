namespace ASP {
public partial class views_requeststatehistory_addcomment_aspx : global::System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.RequestStateHistoryModel>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    private static bool __initialized;
    private static object __fileDependencies;

    /// <summary>
    /// This page has no shared string resource, so FrameworkInitialize sets no resource pointer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    public views_requeststatehistory_addcomment_aspx() {
        this.AppRelativeVirtualPath = "~/Views/RequestStateHistory/AddComment.aspx";
        // The dependency list is built once and shared by all instances. Changing EditForm.Master
        // or Site.Master also invalidates this page.
        if ((views_requeststatehistory_addcomment_aspx.__initialized == false)) {
            string[] dependencies = new string[] {
                    "~/Views/RequestStateHistory/AddComment.aspx",
                    "~/Views/Shared/EditForm.Master",
                    "~/Views/Shared/Site.Master"};
            views_requeststatehistory_addcomment_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            views_requeststatehistory_addcomment_aspx.__initialized = true;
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
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
    }
    
    private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        // The request number comes from ViewData["RequestNumber"], so the controller must supply
        // it for the title and the header at line 301.
        @__w.Write(global::Dalsavik.MainBossRemote.T.Text("Add Comment to Request {0}", (object)( ViewData["RequestNumber"] )));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
    }

    private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        @__w.Write(global::Dalsavik.MainBossRemote.T.Text("Add Comment to Request {0}", (object)( ViewData["RequestNumber"] )));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(views_requeststatehistory_addcomment_aspx @__ctrl) {
        @__ctrl.Title = "";
        @__ctrl.MasterPageFile = "~/Views/Shared/EditForm.Master";
        this.InitializeCulture();
        // The template names must match placeholders in EditForm.Master. Title and header share
        // the same text but fill different placeholders.
        this.AddContentTemplate("EditFormTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        this.AddContentTemplate("EditFormHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        this.AddContentTemplate("EditFormContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        // The control tree is built before the file dependencies are added, so both are in place
        // before the request is processed.
        this.@__BuildControlTree(this);
        this.AddWrappedFileDependencies(views_requeststatehistory_addcomment_aspx.__fileDependencies);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return 424828738;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public virtual void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
