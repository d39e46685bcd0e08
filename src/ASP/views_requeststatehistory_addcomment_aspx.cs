/*
 * Renders the page for adding a comment to a request's state history, inside the EditForm.Master
 * layout. The constructor works out the page's file dependencies once per type and keeps them in
 * static fields. FrameworkInitialize then sets the master page, registers one template for each of
 * the three placeholders (title, header, form body) and attaches those dependencies. Each template
 * adds no child controls. It only sets a render delegate, so all markup is written straight to the
 * HtmlTextWriter when the page renders. The form's field names must match the
 * RequestStateHistoryModel properties the posted values bind back to.
 */
namespace ASP {
public partial class views_requeststatehistory_addcomment_aspx : global::System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.RequestStateHistoryModel>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Static, so every instance of this page shares it: the first constructed instance builds the
    /// dependency list and later instances skip that step.
    /// </summary>
    private static bool __initialized;
    /// <summary>
    /// Holds the wrapped dependency list that FrameworkInitialize attaches to each instance. It is
    /// filled by the first constructor call.
    /// </summary>
    private static object __fileDependencies;

    [System.Diagnostics.DebuggerNonUserCode()]
    public views_requeststatehistory_addcomment_aspx() {
        this.AppRelativeVirtualPath = "~/Views/RequestStateHistory/AddComment.aspx";
        if ((views_requeststatehistory_addcomment_aspx.__initialized == false)) {
            // Lists the view itself and the two master pages its layout uses, so edits to any of
            // the three are tracked as dependencies of this page.
            string[] dependencies = new string[] {
                    "~/Views/RequestStateHistory/AddComment.aspx",
                    "~/Views/Shared/EditForm.Master",
                    "~/Views/Shared/Site.Master"};
            views_requeststatehistory_addcomment_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            views_requeststatehistory_addcomment_aspx.__initialized = true;
        }
    }
    
    /// <summary>
    /// Casts Context.Profile to DefaultProfile. The cast throws if the configured profile has some
    /// other type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Gives typed access to the application object. The cast throws if Context.ApplicationInstance
    /// is not a global_asax.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
        // Adds no child controls. The placeholder's content is drawn by __RenderContent1 at render
        // time through this delegate.
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
    }
    
    private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        // The request number comes from ViewData["RequestNumber"], so the controller must supply
        // it for the title and the header (__RenderContent2).
        @__w.Write(global::Dalsavik.MainBossRemote.T.Text("Add Comment to Request {0}", ViewData["RequestNumber"]));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
    }

    /// <summary>
    /// Writes the same text as the title template. Change the two together.
    /// </summary>
    private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        @__w.Write(global::Dalsavik.MainBossRemote.T.Text("Add Comment to Request {0}", ViewData["RequestNumber"]));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
    }

    /// <summary>
    /// Fills "EditFormContent" with the comment form. It posts the request and the state history it was opened on, so a request changed meanwhile is noticed.
    /// </summary>
    private void @__RenderContent3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        // The form map is used only to supply the field labels and the EffectiveDate text box. The
        // other inputs are built by name.
        global::Dalsavik.Libraries.MVC.Models.FormMap<global::Dalsavik.MainBossRemote.Models.RequestStateHistoryModel> form = global::Dalsavik.MainBossRemote.Models.RequestStateHistoryRepository.NewForm();
        @__w.Write("\r\n\t");
        // ValidationSummary returns nothing while ModelState is valid. The message and error list
        // therefore appear only when a failed post redisplays this view.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.ValidationExtensions.ValidationSummary(this.Html, global::Dalsavik.MainBossRemote.T.Text("The comment was not added. Please correct the errors and try again."))));
        @__w.Write("\r\n\t");
        // BeginForm with no arguments posts back to the current action. Disposing it at the end of
        // the using block writes the closing form tag, so the fieldset must be written inside the
        // block.
        using (global::System.Web.Mvc.Html.FormExtensions.BeginForm(this.Html)) {
        @__w.Write("\r\n\t<fieldset>\r\n\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "RequestID", this.Model.RequestID)));
        @__w.Write("\r\n\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "CurrentRequestStateHistoryID", this.Model.CurrentRequestStateHistoryID)));
        @__w.Write("\r\n\t\t<div class=\"viewPanel\">\r\n\t\t<table>\r\n\t\t\t<tbody>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.EffectiveDate)));
        @__w.Write("</th>\r\n\t\t\t\t<td>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.DalsavikExpressionInputExtensions.TextBoxFor(this.Html, form, m => m.EffectiveDate)));
        // The key "EffectiveDate" must match the ModelState key the posting action uses for that
        // field, or the asterisk never appears.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.ValidationExtensions.ValidationMessage(this.Html, "EffectiveDate", "*")));
        @__w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.RequestStateHistoryStatusID)));
        @__w.Write("</th>\r\n\t\t\t\t<td>");
        // The empty option label adds a blank first entry, so the user can leave the status unset
        // and post an empty value.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.SelectExtensions.DropDownList(this.Html, "RequestStateHistoryStatusID", this.Model.RequestStateHistoryStatusPickList, "")));
        @__w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.Comment)));
        @__w.Write("</th>\r\n\t\t\t\t<td>");
        // The field name "Comment" must equal the model property so model binding fills it on
        // post. The same holds for CommentToRequestor below.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.TextAreaExtensions.TextArea(this.Html, "Comment", this.Model.Comment)));
        @__w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.CommentToRequestor)));
        @__w.Write("</th>\r\n\t\t\t\t<td>");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.TextAreaExtensions.TextArea(this.Html, "CommentToRequestor", this.Model.CommentToRequestor)));
        @__w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t</tbody>\r\n\t\t</table>\r\n\t\t</div>\r\n\t\t<p>\r\n\t\t\t<input type=\"submit\" value=\"");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Add Comment")));
        @__w.Write("\" />\r\n\t\t</p>\r\n\t</fieldset>\r\n\t");
        }
        @__w.Write("\r\n\t<div>\r\n\t\t");
        // Links to Request/View with id set to the model's RequestID. No HTML attributes are
        // added.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, global::Dalsavik.MainBossRemote.T.Text("Back to Request"), "View", "Request", new { id = this.Model.RequestID }, null)));
        @__w.Write("\r\n\t</div>\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(views_requeststatehistory_addcomment_aspx @__ctrl) {
        @__ctrl.Title = "";
        // The master page must be set here, before the content templates are added, because the
        // three placeholder IDs below must exist in this master.
        @__ctrl.MasterPageFile = "~/Views/Shared/EditForm.Master";
        // Culture is set up before any template is registered or rendered, so T.Text and value
        // formatting use it.
        this.InitializeCulture();
        this.AddContentTemplate("EditFormTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        this.AddContentTemplate("EditFormHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        this.AddContentTemplate("EditFormContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        // These literals are the whitespace between the Content blocks in the view's source, and
        // they render nothing visible.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        // Order matters: base initialization runs first, then the control tree is built, then the
        // static dependencies that the constructor filled are attached.
        base.FrameworkInitialize();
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
