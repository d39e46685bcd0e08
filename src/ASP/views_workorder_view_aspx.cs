/*
 * Renders the work-order detail page inside LabelValueView.Master, filling the title, the header
 * with in-page links, and the main content. The content lists the order's fields. When the current
 * state is open, it offers Add Comment and Close links. It shows the state history newest first.
 * When the order has resources, it shows a form that posts to WorkOrder/Actualize. Static markup
 * comes from a string resource that the constructor reads once. FrameworkInitialize points the
 * page at that resource before rendering writes slices of it. The current state's FilterAsOpen
 * flag and each resource's CanBeActualized decide which actions and inputs appear, and mobile
 * browsers get a two-row layout for each resource.
 */
using System.Linq;

namespace ASP {
public class views_workorder_view_aspx : global::System.Web.Mvc.ViewPage<WorkOrderEntities.WorkOrder>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    private static bool __initialized;
    /// <summary>
    /// Static markup shared by every instance. It is read once in the constructor and bound to each
    /// instance in FrameworkInitialize, and __RenderContent3 writes from it by offset and length.
    /// </summary>
    private static object __stringResource;
    private static object __fileDependencies;

    [System.Diagnostics.DebuggerNonUserCode()]
    public views_workorder_view_aspx() {
        this.AppRelativeVirtualPath = "~/Views/WorkOrder/View.aspx";
        if ((views_workorder_view_aspx.__initialized == false)) {
            // The resource must be read before FrameworkInitialize runs, because
            // SetStringResourcePointer there uses this static value.
            views_workorder_view_aspx.__stringResource = this.ReadStringResource();
            string[] dependencies = new string[] {
                    "~/Views/WorkOrder/View.aspx",
                    "~/Views/Shared/LabelValueView.Master",
                    "~/Views/Shared/Site.Master"};
            views_workorder_view_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            views_workorder_view_aspx.__initialized = true;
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
        // The same title text is written in the header (__RenderContent2). Keep both in step when the
        // wording changes.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("View WorkOrder {0}", this.Model.Number)));
        @__w.Write("\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
    }

    private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        @__w.Write("\r\n\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("View WorkOrder {0}", this.Model.Number)));
        @__w.Write("&nbsp;<a href=\"#History\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("History")));
        @__w.Write("</a>");
         // Uses the same test as the Resources section in __RenderContent3, so the anchor is only offered
         // when its target exists.
         if (this.Model.Resources.Count > 0) { 
        @__w.Write("&nbsp;<a href=\"#Resources\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Resources")));
        @__w.Write("</a>");
         } 
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
    }
    
    private void @__RenderContent3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
        // Writes the first 565 bytes of the string resource, starting at offset 0. This is the
        // fixed markup before the Number row. The closing tbody, table and div tags written after
        // the Comments row end the structure it opens.
        this.WriteUTF8ResourceString(@__w, 0, 565, true);
        // The schema field's EffectiveType tells LabelValue how to format the value. The Subject
        // and date rows follow the same pattern.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Number"), global::Dalsavik.MainBoss.Database.dsMB.Schema.T.WorkOrder.F.Number.EffectiveType, this.Model.Number, new string[0])));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Subject"), global::Dalsavik.MainBoss.Database.dsMB.Schema.T.WorkOrder.F.Subject.EffectiveType, this.Model.Subject, new string[0])));
        @__w.Write("\r\n\t\t\t");
        // This and the Status row read CurrentWorkOrderStateHistory without a null check, so the
        // model must have a current state history loaded.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("State"), this.Model.CurrentWorkOrderStateHistory.WorkOrderState)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Status"), this.Model.CurrentWorkOrderStateHistory.WorkOrderStateHistoryStatus)));
        @__w.Write("\r\n\t\t\t");
        // The contact is shown as hidden if either the contact's Hidden or the requestor's own
        // Hidden has a value.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Requestor"), global::Dalsavik.Web.Mvc.Html.XAFExtensions.ValueIfDefined(this.Html, this.Model.Requestor, (global::WorkOrderEntities.Requestor m) => {
            return global::Dalsavik.Web.Mvc.Html.MainBossExtensions.ContactValue(this.Html, m.Contact.Code, m.Contact.BusinessPhone, m.Contact.Email, m.Contact.Hidden.HasValue || m.Hidden.HasValue);
        }), new string[0])));
        @__w.Write("\r\n\t\t\t");
        // The three lambdas supply the link text (the location Code), the id (taken from
        // Model.UnitLocationID, not from the lambda's argument) and the hidden flag (from the
        // derived relative location).
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.LabelActionValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Unit"), this.Model.UnitLocation, (global::WorkOrderEntities.Location m) => {
            return m.Code;
        }, (global::WorkOrderEntities.Location i) => {
            return Model.UnitLocationID;
        }, (global::WorkOrderEntities.Location m) => {
            return m.DerivedRelativeLocation.Hidden.HasValue;
        })));
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Work Start Date"), global::Dalsavik.MainBoss.Database.dsMB.Schema.T.WorkOrder.F.StartDateEstimate.EffectiveType, this.Model.StartDateEstimate, new string[0])));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Work End Date"), global::Dalsavik.MainBoss.Database.dsMB.Schema.T.WorkOrder.F.EndDateEstimate.EffectiveType, this.Model.EndDateEstimate, new string[0])));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Work Category"), this.Model.WorkCategory)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Access Code"), this.Model.AccessCode)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Work Order Priority"), this.Model.WorkOrderPriority)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, global::Dalsavik.MainBossRemote.T.Text("Project"), this.Model.Project)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValueMultiLine(this.Html, global::Dalsavik.MainBossRemote.T.Text("Description"), this.Model.Description, false)));
        @__w.Write("\r\n\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValueMultiLine(this.Html, global::Dalsavik.MainBossRemote.T.Text("Comments"), this.Model.ClosingComment, true)));
        @__w.Write("\r\n\t\t</tbody>\r\n\t</table>\r\n\t</div>\r\n\t<br />\r\n\t");
         // FilterAsOpen is nullable, and .Value throws if it is null. When it is true, both links
         // are shown and pass the work order id together with the current state history id.
         if (this.Model.CurrentWorkOrderStateHistory.WorkOrderState.FilterAsOpen.Value) { 
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, global::Dalsavik.MainBossRemote.T.Text("Add Comment"), "AddComment", "WorkOrderStateHistory", new { workOrderID=this.Model.Id, currentWorkOrderStateHistoryID=this.Model.CurrentWorkOrderStateHistoryID}, new { @class="StateActionLink"})));
        @__w.Write(" \r\n\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, global::Dalsavik.MainBossRemote.T.Text("Close"), "Close", "WorkOrderStateHistory", new { workOrderID=this.Model.Id, currentWorkOrderStateHistoryID=this.Model.CurrentWorkOrderStateHistoryID}, new { @class="StateActionLink"})));
         } 
        @__w.Write("\r\n\t<h2 id=\"History\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("History")));
        @__w.Write("</h2>\r\n\t");
         // OrderByDescending lists the newest entries first. Entries with the same EffectiveDate
         // keep their original order because the sort is stable.
         foreach (var wsh in this.Model.WorkOrderStateHistoryWorkOrder.OrderByDescending(wsh => wsh.EffectiveDate))
           {
        @__w.Write("\r\n\t<div class=\"viewHistoryItem\">\r\n\t\t<div class=\"title\">\r\n\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(wsh.EffectiveDate));
        @__w.Write("&nbsp;");
         // A user name is shown only when the entry has a user with at least one ContactUser, and
         // then only the first contact's Code is used.
         if ((wsh.User != null) && (wsh.User.ContactUser.Count > 0))
		      {
		      
        @__w.Write(System.Web.HttpUtility.HtmlEncode(wsh.User.ContactUser.First().Code));
        @__w.Write("&nbsp;");
         }
	       
        @__w.Write(System.Web.HttpUtility.HtmlEncode(wsh.WorkOrderState.Code));
         // The status is written in an Alert div only when the entry has one. An entry with no
         // status shows just the state code.
         if (wsh.WorkOrderStateHistoryStatus!=null) { 
        @__w.Write("&nbsp;<div class=\"Alert\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(wsh.WorkOrderStateHistoryStatus.Code));
        @__w.Write("</div>");
         } 
        @__w.Write("\r\n\t\t</div>\t\t\r\n\t\t<div class=\"body\">\r\n\t\t\t");
         // Only a null comment is skipped. An empty comment still produces an empty MultiLine div.
         if (wsh.Comment != null) { 
        @__w.Write("\r\n\t\t\t<div class=\"MultiLine\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(wsh.Comment));
        @__w.Write("</div>\r\n\t\t");
         } 
        @__w.Write("\r\n\t\t</div>\r\n\t</div>\r\n\t");
         }
        if (this.Model.Resources.Count > 0) { 
        @__w.Write("\r\n\t<h2 id=\"Resources\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Resources")));
        @__w.Write("</h2>\r\n\t<div id=\"resourcePanel\">\r\n\t");
        // This shows only after a failed Actualize post has filled ModelState with errors.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.ValidationExtensions.ValidationSummary(this.Html, global::Dalsavik.MainBossRemote.T.Text("Actualization was unsuccessful. Please correct the errors and try again."))));
        @__w.Write("\r\n\t");
        using(global::System.Web.Mvc.Html.FormExtensions.BeginForm(this.Html, "Actualize", "WorkOrder")) {
        @__w.Write("\r\n\t<fieldset>\r\n\t\t");
        // Carries the Resources list, serialized as it was when rendered, back to the Actualize
        // action alongside the edited inputs.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "OriginalValuesModel", global::Dalsavik.Libraries.MVC.Models.SerializationUtils.Serialize(this.Model.Resources))));
        @__w.Write("\r\n\t\t");
        // The id comes from ViewData, not from Model.Id, so the controller must set
        // ViewData["WorkOrderID"] or the hidden field posts empty.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "WorkOrderID", ViewData["WorkOrderID"])));
        @__w.Write("\r\n\t\t<table>\r\n\t\t<tr>\r\n\t\t\t<th>\r\n\t\t\t    &nbsp;\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Actualize")));
        @__w.Write("\r\n\t\t\t</th>\t\t\t\r\n\t\t\t<th>\r\n\t\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Demanded")));
        @__w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Actual")));
        @__w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Remaining")));
        // The server-side test sits between HTML comment markers, so the output always has
        // balanced comments. On mobile only an empty comment remains, and elsewhere the two-column
        // Description header appears between two empty comments.
        @__w.Write("\r\n\t\t\t</th>\r\n<!--\t\t\t");
        
            if (!Request.Browser.IsMobileDevice)
            {
        
        @__w.Write(" -->\r\n\t\t\t<th class=\"Subject\" colspan=\"2\">\r\n\t\t\t\t");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Description")));
        @__w.Write("\r\n\t\t\t</th>\r\n<!--\t\t\t");
        
            }
        
        @__w.Write(" -->\r\n\t\t</tr>\r\n\r\n\t\t");
         // The names are built from each resource's Id. For example, Id 42 gives "CheckBox_42" and
         // "Input_42", which the Actualize action must read under the same names.
         foreach (var item in Model.Resources) { string checkboxId = string.Format("CheckBox_{0}", item.Id); string inputId = string.Format("Input_{0}", item.Id); 
        @__w.Write("\r\n\t\t<tr class=\"Info\">\r\n\t\t\t<td>");
        // The same condition guards the input cell just below. Both must stay identical so the
        // checkbox and its textbox always appear together.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(item.CanBeActualized && Model.CurrentWorkOrderStateHistory.WorkOrderState.FilterAsOpen.Value ? global::System.Web.Mvc.Html.InputExtensions.CheckBox(this.Html, checkboxId) : global::System.Web.Mvc.MvcHtmlString.Create("&nbsp;")));
        @__w.Write("</td>\r\n\t\t\t");
         if (item.CanBeActualized && Model.CurrentWorkOrderStateHistory.WorkOrderState.FilterAsOpen.Value) { 
        @__w.Write("\r\n\t\t\t\t<td>");
        // The box starts with RemainingToActualize. After a failed post, MVC shows the attempted
        // value from ModelState for this name instead.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.InputExtensions.TextBox(this.Html, inputId, item.RemainingToActualize, item.InputAttributes)));
        // The key is inputId, so validation errors must be added under "Input_{Id}" to show beside
        // this resource's box.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.ValidationExtensions.ValidationMessage(this.Html, inputId, "*")));
        @__w.Write("</td>\r\n\t\t\t");
         } else { 
        @__w.Write("\r\n\t\t\t\t<td></td>\r\n\t\t\t");
         } 
        @__w.Write("\r\n\t\t\t<td class=\"IntegralValue\">");
        // These three cells follow the Demanded, Actual and Remaining header order.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(item.Quantity));
        @__w.Write("</td>\r\n\t\t\t<td class=\"IntegralValue\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(item.ActualQuantity));
        @__w.Write("</td>\r\n\t\t\t<td class=\"IntegralValue\">");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(item.RemainingToActualize));
        @__w.Write("</td>\r\n\t    ");
        
            // On mobile this closes the info row and opens a Subject row, putting the description
            // on its own line. Elsewhere the description stays in the same row.
            if (Request.Browser.IsMobileDevice)
            {
        @__w.Write("\r\n\t\t</tr>\r\n\t\t<tr class=\"Subject\">\r\n\t\t\t<td>&nbsp;</td>\r\n\t\t");
         } 
        @__w.Write("\r\n\t\t\t");
        // The description and the location each use their own hidden flag.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.ValueOnly(this.Html, global::Dalsavik.Libraries.TypeInfo.StringTypeInfo.Universe, item.Description.Description, item.Description.HiddenDescription)));
        @__w.Write("&nbsp;");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.Web.Mvc.Html.XAFExtensions.ValueOnly(this.Html, global::Dalsavik.Libraries.TypeInfo.StringTypeInfo.Universe, item.Description.Location, item.Description.HiddenLocation)));
        @__w.Write("\r\n\t\t</tr>\r\n\t\t");
         } 
        @__w.Write("\r\n\t</table>\r\n\t\t");
         // Without this button a closed work order still renders the form and its table, but gives
         // no control to submit it.
         if (Model.CurrentWorkOrderStateHistory.WorkOrderState.FilterAsOpen.Value) { 
        @__w.Write("\r\n\t\t<p>\r\n\t\t\t<input type=\"submit\" value=\"");
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::Dalsavik.MainBossRemote.T.Text("Actualize Resources")));
        @__w.Write("\" />\r\n\t\t</p>\r\n\t\t");
         } 
        @__w.Write("\r\n\t</fieldset>\r\n\t");
        }
         } 
        // Written outside the Resources block, so it appears whether or not there are resources.
        // It links to the Index action of the current controller.
        @__w.Write(System.Web.HttpUtility.HtmlEncode(global::System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, global::Dalsavik.MainBossRemote.T.Text("Back to List"), "Index")));
        @__w.Write("\r\n    </div>\r\n\r\n");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private void @__BuildControlTree(views_workorder_view_aspx @__ctrl) {
        @__ctrl.Title = "";
        // The three placeholder IDs registered below must exist in this master page.
        @__ctrl.MasterPageFile = "~/Views/Shared/LabelValueView.Master";
        this.InitializeCulture();
        this.AddContentTemplate("LabelValueViewTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        this.AddContentTemplate("LabelValueViewHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        this.AddContentTemplate("LabelValueViewContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        // Binds the static string resource to this instance before the control tree is built,
        // which WriteUTF8ResourceString in __RenderContent3 depends on.
        this.SetStringResourcePointer(views_workorder_view_aspx.__stringResource, 0);
        this.@__BuildControlTree(this);
        // Attaches the dependency list, which names the view and both master pages, built once by
        // the first constructor call.
        this.AddWrappedFileDependencies(views_workorder_view_aspx.__fileDependencies);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return -1399662404;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    public virtual void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
