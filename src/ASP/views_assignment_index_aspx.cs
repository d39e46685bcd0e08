/*
 * Renders the assignment status page into the Site.Master layout. It fills two content areas: a
 * title, and a panel of request and work order counts read from the AttentionStatus model.
 * FrameworkInitialize builds the control tree, which registers one template per area, and each
 * template's render delegate writes HTML straight to the response writer. Each table is written
 * only when a matching license feature of the running application is enabled. All display text
 * goes through T.Text and is then HTML-encoded.
 */
using System.Web.Mvc;
using System.Web.Mvc.Html;
using AttentionStatusEntities;
using Dalsavik.MainBossRemote;
using Dalsavik.Libraries;
using Dalsavik.Libraries.Translation;
using Dalsavik.Web.Mvc.Html;
using Dalsavik.MainBoss.Database;
using Dalsavik.Libraries.XAF.Database.Layout;

namespace ASP {

	/// <summary>
	/// Strongly typed view page whose Model is an AttentionStatus holding the counts to display.
	/// </summary>
	public class views_assignment_index_aspx : System.Web.Mvc.ViewPage<AttentionStatusEntities.AttentionStatus>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

		/// <summary>
		/// Empty handler: all output comes from the render delegates installed by the template
		/// builders below.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e) {
		}


		[global::System.Diagnostics.DebuggerNonUserCode()]
		public views_assignment_index_aspx() {
			base.AppRelativeVirtualPath = "~/Views/Assignment/Index.aspx";

			// The dependency list is static, so only the first instance computes it. It names this
			// view and its master page, and later instances reuse the stored result in
			// FrameworkInitialize.
			if ((__initialized == false)) {
				string[] dependencies = new string[2];
				dependencies[0] = "~/Views/Assignment/Index.aspx";
				dependencies[1] = "~/Views/Shared/Site.Master";
				__fileDependencies = base.GetWrappedFileDependencies(dependencies);
				__initialized = true;
			}
		}

		protected global::System.Web.Profile.DefaultProfile Profile {
			get {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            // Replaces child-control rendering of the TitleContent placeholder with
            // __RenderContent1, so the title is written directly to the writer.
            __ctrl.SetRenderMethodDelegate(__RenderContent1);
        }

        private void __RenderContent1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) { 
__w.Write("\r\n\t");

    // The page title is translated with T.Text and then encoded, so translated text cannot inject
    // markup.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
T.Text("View Assignment Status")));

__w.Write("\r\n");
}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(__RenderContent2);
        }

        private void __RenderContent2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) { 
__w.Write("\r\n<div id=\"assignmentPanel\">\r\n\t<h2>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
T.Text("View Assignment Status")));

__w.Write("</h2>\r\n\t\t\t");

			// The Requests table appears only when the license feature keyed "MainBoss Requests"
			// is enabled. The cast requires the running Application instance to be a
			// MainBossRemoteApplication.
			if (((MainBossRemoteApplication)Dalsavik.Libraries.Application.Instance).LicenseFeatures[GeneralKeyBuilder.I("MainBoss Requests")].Enabled) {
			
__w.Write("\r\n\t\t\t<table>\r\n\t\t\t\t<caption>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActionLink(T.Text("Requests"), "Index", "Request")));

__w.Write("</caption>\r\n\t\t\t\t<tbody>\r\n\t\t\t\t");

    // The schema column's EffectiveType is passed along with the count so the helper can format
    // the value by its declared type.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("New"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumNewRequests).EffectiveType, Model.NumNewRequests)));

__w.Write("\r\n\t\t\t\t");

    // Unlike the New row, the In Progress row uses ActiveLabelValue, with a link to Request/Index
    // as its label.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActiveLabelValue(Html.ActionLink(T.Text("In Progress"), "Index", "Request"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumInProgressRequests).EffectiveType, Model.NumInProgressRequests)));

__w.Write("\r\n\t\t\t\t</tbody>\r\n\t\t\t</table>\r\n\t\t\t");
}

			// This check is separate from the requests check, so either table, both, or neither
			// may be written.
			if (((MainBossRemoteApplication)Dalsavik.Libraries.Application.Instance).LicenseFeatures[GeneralKeyBuilder.I("MainBoss")].Enabled) {
			
__w.Write("\r\n\t\t\t<br />\r\n\t\t\t<br />\r\n\t\t\t<table>\r\n\t\t\t\t<caption>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActionLink(T.Text("Work Orders"), "Index", "WorkOrder")));

__w.Write("</caption>\r\n\t\t\t\t");

    // "Draft" shows NumNewWorkOrders and "Open" shows NumInProgressWorkOrders.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Draft"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumNewWorkOrders).EffectiveType, Model.NumNewWorkOrders)));

__w.Write(" \r\n\t\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActiveLabelValue(Html.ActionLink(T.Text("Open"), "Index", "WorkOrder"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumInProgressWorkOrders).EffectiveType, Model.NumInProgressWorkOrders)));

__w.Write("\r\n\t\t\t</table>\r\n\t\t\t");
}
// An HTML comment is opened here and closed after the purchasing block. Even when the Purchasing
// feature is enabled, its table ends up inside the comment, and browsers do not display it.
__w.Write("\r\n\t\t\t<!-- No Purchasing for now\r\n\t\t\t");

			if (((MainBossRemoteApplication)Dalsavik.Libraries.Application.Instance).LicenseFeatures[GeneralKeyBuilder.I("Purchasing")].Enabled) {
			
__w.Write("\r\n\t\t\t<br />\r\n\t\t\t<br />\r\n\t\t\t<table class=\"assignmentPanel\">\r\n\t\t\t\t<caption>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActionLink(T.Text("Purchase Orders"), "Index", "PurchaseOrder")));

__w.Write("</caption>\r\n\t\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Draft"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumNewPurchaseOrders).EffectiveType, Model.NumNewPurchaseOrders)));

__w.Write(" \r\n\t\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActiveLabelValue(Html.ActionLink(T.Text("Open"), "Index", "PurchaseOrder"), ((TypedObject)dsMB.Schema.T.AttentionStatus.F.NumInProgressPurchaseOrders).EffectiveType, Model.NumInProgressPurchaseOrders)));

__w.Write("\r\n\t\t\t</table>\r\n\t\t\t");
}
__w.Write("\r\n\t\t\t-->\r\n\t<br />\r\n\t</div>\r\n\t");

    // The Refresh button is given an empty action argument.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ActionButton(T.Text("Refresh"), "")));

__w.Write("\r\n");
}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(views_assignment_index_aspx __ctrl) {
__ctrl.Title = "";
// The master page is set before the content templates are added. The names "TitleContent" and
// "MainContent" must match the content placeholders in Site.Master.
__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";

            this.InitializeCulture();
            this.AddContentTemplate("TitleContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base is initialized first, then the tree is built, then the dependencies cached
            // by the constructor are attached.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return 274130909;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public virtual void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

		
		/// <summary>
		/// Both statics are shared by every instance of this page; the flag keeps the dependency
		/// list from being rebuilt per request.
		/// </summary>
		private static bool __initialized;
        private static object __fileDependencies;
    }
}
