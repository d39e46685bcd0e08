/*
 * Renders the close-work-order page as three content templates for EditForm.Master: the heading
 * text twice, then the form. The form has a close-code list, a status list, a comment box and a
 * hidden copy of the whole model serialized as text. FrameworkInitialize runs __BuildControlTree,
 * which names the master, initializes culture and registers the templates under the placeholder
 * names they fill. Each template only installs a render delegate, so its markup is written when
 * the master renders. The dependency list naming this view and both masters is built once per type
 * and attached to every instance.
 */
namespace ASP {
/// <summary>
/// The form that closes a work order with a close code, a status and a comment, inside EditForm.Master.
/// It posts WorkOrderID, CloseCodeID, WorkOrderStateHistoryStatusID, Comment and the model it was opened
/// with (OriginalValuesModel), by which the close is refused when the work order has moved on since.
/// </summary>
public class views_workorderstatehistory_close_aspx : global::System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.WorkOrderStateHistoryModel>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Static and shared by all instances, so only the first constructor run builds the dependency
    /// list.
    /// </summary>
    private static bool __initialized;
    /// <summary>
    /// The wrapped list of the three files, reused by every instance in FrameworkInitialize.
    /// </summary>
    private static object __fileDependencies;

    [System.Diagnostics.DebuggerNonUserCode()]
    public views_workorderstatehistory_close_aspx() {
        this.AppRelativeVirtualPath = "~/Views/WorkOrderStateHistory/Close.aspx";
        if ((views_workorderstatehistory_close_aspx.__initialized == false)) {
            string[] dependencies = new string[] {
                    "~/Views/WorkOrderStateHistory/Close.aspx",
                    "~/Views/Shared/EditForm.Master",
                    "~/Views/Shared/Site.Master"};
            views_workorderstatehistory_close_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            views_workorderstatehistory_close_aspx.__initialized = true;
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
        // ViewData["WorkOrderNumber"] goes to T.Text as the argument for {0}, and the result is
        // HTML-encoded.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Close Work Order {0}", ViewData["WorkOrderNumber"])));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
    }

    private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        // Repeats the title text for the header placeholder, so a change to the heading must be
        // made in both templates.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Close Work Order {0}", ViewData["WorkOrderNumber"])));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
    }

    private void @__RenderContent3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        // With no arguments, the form posts back to the URL it came from. The using block writes
        // the closing tag on dispose, so every field and the submit button post together while the
        // Back link stays outside the form.
        using (global::System.Web.Mvc.Html.FormExtensions.BeginForm(this.Html)) {
        @__w.Write("\r\n\t");
        // Writes nothing while model state is valid, for example on first display. After a
        // rejected post, it shows this message above the model-state errors.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.ValidationExtensions.ValidationSummary(this.Html, global::Dalsavik.MainBossRemote.T.Text("The work order was not closed. Please correct the errors and try again."))));
        @__w.Write("\r\n\t<fieldset>\r\n\t\t");
        // After a failed post, MVC takes this hidden value from model state, as posted, rather
        // than from Model.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "WorkOrderID", this.Model.WorkOrderID)));
        @__w.Write("\r\n\t\t");
        // The model as rendered is serialized into one hidden field and posted back as
        // OriginalValuesModel, so the post carries the values the form opened with alongside the
        // edited ones. On a redisplay after a failed post, MVC writes back the posted string from
        // model state instead of serializing the current model again.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "OriginalValuesModel", global::Dalsavik.Libraries.MVC.Models.SerializationUtils.Serialize<Dalsavik.MainBossRemote.Models.WorkOrderStateHistoryModel>(this.Model))));
        @__w.Write("\r\n\t\t<p>\r\n\t\t\t<label for=\"CloseCodeID\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Close Code")));
        @__w.Write("</label>\r\n\t\t\t");
        // Both drop-down lists get an empty first option with an empty value, so a user who picks
        // nothing posts an empty CloseCodeID.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.SelectExtensions.DropDownList(this.Html, "CloseCodeID", this.Model.CloseCodePickList, "")));
        @__w.Write("\r\n\t\t</p>\r\n\t\t<p>\r\n\t\t\t<label for=\"WorkOrderStateHistoryStatusID\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Status")));
        @__w.Write("</label>\r\n\t\t\t");
        // Same empty first option; an unset status posts an empty WorkOrderStateHistoryStatusID.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.SelectExtensions.DropDownList(this.Html, "WorkOrderStateHistoryStatusID", this.Model.WorkOrderStateHistoryStatusPickList, "")));
        @__w.Write("\r\n\t\t</p>\r\n\t\t<p>\r\n\t\t\t<label for=\"Comment\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Comment")));
        @__w.Write("</label>\r\n\t\t\t");
        // After a failed post, the text area shows the posted comment from model state rather than
        // Model.Comment.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.TextAreaExtensions.TextArea(this.Html, "Comment", this.Model.Comment)));
        @__w.Write("\r\n\t\t</p>\r\n\t\t<p>\r\n\t\t\t<input type=\"submit\" value=\"");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Close")));
        @__w.Write("\" />\r\n\t\t</p>\r\n\t</fieldset>\r\n\t");
        }
        @__w.Write("\r\n\t<div>\r\n\t\t");
        // Links to the WorkOrder controller's View action, with workorderId as a route value and
        // no extra HTML attributes.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, global::Dalsavik.MainBossRemote.T.Text("Back to WorkOrder"), "View", "WorkOrder", new { workorderId = this.Model.WorkOrderID }, null)));
        @__w.Write("\r\n\t</div>\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(views_workorderstatehistory_close_aspx @__ctrl) {
        @__ctrl.Title = "";
        // The templates registered below are handed to this master by their keys.
        @__ctrl.MasterPageFile = "~/Views/Shared/EditForm.Master";
        this.InitializeCulture();
        // Each key must match a placeholder ID in the master. The builder calls
        // __BuildControlContentN only when the master instantiates that placeholder.
        this.AddContentTemplate("EditFormTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        this.AddContentTemplate("EditFormHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        this.AddContentTemplate("EditFormContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        // Only whitespace literals are allowed between the content blocks of a page that has a
        // master.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
        // Attaches the shared dependency list built by the first constructor to this instance.
        this.AddWrappedFileDependencies(views_workorderstatehistory_close_aspx.__fileDependencies);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return 1163708541;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public virtual void ProcessRequest(System.Web.HttpContext context) {
        // Runs the request through the base page's ProcessRequest, which drives the page life
        // cycle.
        base.ProcessRequest(context);
    }
}
}
