/*
 * Renders a read-only view of a Unit inside LabelValueView.Master, which lists Site.Master as a
 * further dependency. Three content templates are registered in __BuildControlTree, and each one's
 * render delegate writes HTML straight to the writer. They produce a title, a header with an
 * optional map link, and a label/value table of the unit's location, make, model, classification
 * and comments. Attachment and specification sections follow only when the unit's location has
 * any. Most values are read through Model.BaseRelativeLocation and its BaseLocation and
 * ContainingLocation, so those must be loaded before rendering; a null along that path throws
 * NullReferenceException.
 */
using UnitEntities;
using System.Linq;
using Dalsavik.MainBossRemote;
using Dalsavik.Libraries;
using Dalsavik.Web.Mvc.Html;
using Dalsavik.MainBoss.Database;
using Dalsavik.Libraries.XAF.Database.Layout;

namespace ASP {

	/// <summary>
	/// Strongly typed view page whose Model is the Unit being shown.
	/// </summary>
	public class views_unit_view_aspx : System.Web.Mvc.ViewPage<UnitEntities.Unit>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

		[global::System.Diagnostics.DebuggerNonUserCode()]
		public views_unit_view_aspx() {
			base.AppRelativeVirtualPath = "~/Views/Unit/View.aspx";

			// Computed once per process, like the other views. This page depends on itself and on
			// both master pages.
			if ((__initialized == false)) {
				string[] dependencies = new string[3];
				dependencies[0] = "~/Views/Unit/View.aspx";
				dependencies[1] = "~/Views/Shared/LabelValueView.Master";
				dependencies[2] = "~/Views/Shared/Site.Master";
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
            __ctrl.SetRenderMethodDelegate(__RenderContent1);
        }

        private void __RenderContent1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) { 
__w.Write("\r\n\t");

    // The unit's location code replaces {0} in the translated title; the result is then
    // HTML-encoded.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
T.Text("View Unit {0}", Model.BaseRelativeLocation.Code)));

__w.Write("\r\n");
}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(__RenderContent2);
        }

        private void __RenderContent2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) { 
__w.Write("\r\n\t");

    // The header repeats the title text. When a GIS URL is present, a "Show on Map" link follows,
    // separated by a non-breaking space.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
T.Text("View Unit {0}", Model.BaseRelativeLocation.Code)));

if (Model.UnitGISLocationURL != null) {
__w.Write("&nbsp;");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.ValueOnlyAsUrlLink(T.Text ("Show on Map"), Model.UnitGISLocationURL)));

__w.Write("\r\n\t");
}
}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(__RenderContent3);
        }

        private void __RenderContent3(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) { 
__w.Write("\r\n    <div class=\"viewPanel\">\r\n\t<table>\r\n\t\t<tbody>\r\n\t\t\t");

    // Each row's type comes from the column at the end of the schema path, Unit to
    // RelativeLocationID to LocationID to Code, through ReferencedColumn.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Code"), ((TypedObject)dsMB.Path.T.Unit.F.RelativeLocationID.F.LocationID.F.Code.ReferencedColumn).EffectiveType, Model.BaseRelativeLocation.Code)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Description"), ((TypedObject)dsMB.Path.T.Unit.F.RelativeLocationID.F.LocationID.F.Desc.ReferencedColumn).EffectiveType, Model.BaseRelativeLocation.BaseLocation.Desc)));

__w.Write("\r\n\t\t\t");

    // The Location row shows the code of the containing location, not of the unit itself.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Location"), ((TypedObject)dsMB.Path.T.Unit.F.RelativeLocationID.F.ContainingLocationID.F.Code.ReferencedColumn).EffectiveType, Model.BaseRelativeLocation.ContainingLocation.Code)));

__w.Write("\r\n\t\t\t");

    // The value comes from Model.UnitGISLocation, typed by the location's GISLocation column.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Map Coordinates"), ((TypedObject)dsMB.Path.T.Unit.F.RelativeLocationID.F.LocationID.F.GISLocation.ReferencedColumn).EffectiveType, Model.UnitGISLocation)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Make"), ((TypedObject)dsMB.Schema.T.Unit.F.Make).EffectiveType, Model.Make)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Model"), ((TypedObject)dsMB.Schema.T.Unit.F.Model).EffectiveType, Model.Model)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Serial Number"), ((TypedObject)dsMB.Schema.T.Unit.F.Serial).EffectiveType, Model.Serial)));

__w.Write("\r\n\t\t\t");

    // CodeDescLabelValue takes the related record itself and no column type, unlike the LabelValue
    // rows.
    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.CodeDescLabelValue(T.Text("Usage"), Model.UnitUsage)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.CodeDescLabelValue(T.Text("Unit Category"), Model.UnitCategory)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.CodeDescLabelValue(T.Text("System"), Model.SystemCode)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(
Html.LabelValue(T.Text("Drawing"), ((TypedObject)dsMB.Schema.T.Unit.F.Drawing).EffectiveType, Model.Drawing)));

__w.Write("\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(Html.LabelValueMultiLine(T.Text("Comments"), Model.BaseRelativeLocation.BaseLocation.Comment, true)));

__w.Write("\r\n\t\t</tbody>\r\n\t</table>\r\n\t</div>\r\n\t");

			// Count() enumerates the attachment sequence once here, and the query below enumerates
			// it again. An empty sequence writes neither the heading nor the table.
			if (Model.BaseRelativeLocation.BaseLocation.AttachmentUnitLocation.Count() > 0) {
			
__w.Write("\r\n\t<h2>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(T.Text("Attachments")));

__w.Write("</h2>\r\n\t<div class=\"viewPanel\">\r\n\t\t<table>\r\n\t\t\t<tbody>\r\n\t\t\t");

				// Attachments are ordered by Code ascending. The foreach casts each element to
				// Attachment.
				foreach (Attachment att in (from aur in Model.BaseRelativeLocation.BaseLocation.AttachmentUnitLocation orderby aur.Code select aur)) {
				
__w.Write("\r\n\t\t\t<tr>\r\n\t\t\t");

    __w.Write(System.Web.HttpUtility.HtmlEncode(Html.LabelOnly(att.Code)));

    // The link text and the link target are both att.Path.
    __w.Write(System.Web.HttpUtility.HtmlEncode(Html.ValueOnlyAsUrlLink(att.Path, att.Path)));

__w.Write("\r\n\t\t\t</tr>\r\n\t\t\t");
}
__w.Write("\r\n\t\t\t</tbody>\r\n\t\t</table>\r\n\t</div>\r\n\t");
}

			// Same rule as for attachments: with no specifications, nothing is written for this
			// section.
			if (Model.BaseRelativeLocation.BaseLocation.SpecificationUnitLocation.Count() > 0) {
			
__w.Write("\r\n\t<h2>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(T.Text("Specifications")));

__w.Write("</h2>\r\n\t\t");

				// Each specification, ordered by Code, gets its own div with the code as a
				// heading.
				foreach (Specification spec in (from sur in Model.BaseRelativeLocation.BaseLocation.SpecificationUnitLocation orderby sur.Code select sur)) {
				
__w.Write("\r\n\t\t<div class=\"Specification\">\r\n\t\t<h3>");

    __w.Write(System.Web.HttpUtility.HtmlEncode(spec.Code));

__w.Write("</h3>\r\n<pre>\r\n");

    // ReportText is encoded and placed inside pre, so its line breaks and spacing are kept while
    // any markup in it is escaped.
    __w.Write(System.Web.HttpUtility.HtmlEncode(spec.ReportText));

__w.Write("\r\n</pre>\r\n\t\t</div>\r\n\t\t");
}
}
}
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(views_unit_view_aspx __ctrl) {
__ctrl.Title = "";
// The three template names must match the content placeholders declared in LabelValueView.Master.
__ctrl.MasterPageFile = "~/Views/Shared/LabelValueView.Master";

            this.InitializeCulture();
            this.AddContentTemplate("LabelValueViewTitle", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlContent1)));
            this.AddContentTemplate("LabelValueViewHeader", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlContent2)));
            this.AddContentTemplate("LabelValueViewContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlContent3)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base is initialized first, then the tree is built, then the static dependency
            // list set by the constructor is attached.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return -936018451;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public virtual void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

		
		/// <summary>
		/// Shared by all instances; the flag keeps the three-file dependency list from being
		/// recomputed.
		/// </summary>
		private static bool __initialized;
        private static object __fileDependencies;
    }
}
