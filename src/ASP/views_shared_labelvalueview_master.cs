/*
 * Gives pages that show one record a shared frame as a master nested inside Site.Master. The
 * constructor declares three placeholder names, and __BuildControlTree hands Site.Master two
 * templates. One template builds the LabelValueViewTitle placeholder. The other builds
 * LabelValueViewHeader and LabelValueViewContent and installs __RenderContent2 as their render
 * delegate. Each placeholder is filled from the content page's template of the same ID, when there
 * is one. The layout is the heading in an h2, an optional result message, and then the record's
 * content.
 */
namespace ASP {
    /// <summary>
    /// Frame of the pages that show one record, nested in Site.Master: LabelValueViewTitle in the window title,
    /// LabelValueViewHeader as the heading, then the result message and LabelValueViewContent.
    /// </summary>
    public class views_shared_labelvalueview_master : System.Web.Mvc.ViewMasterPage {
        /// <summary>
        /// Assigned when the placeholder is built inside Site.Master's TitleContent. It stays null
        /// until then, as do the other placeholder fields.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @LabelValueViewTitle;
        /// <summary>
        /// The content page's LabelValueViewTitle template, or null if the page supplied none.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_LabelValueViewTitle;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @LabelValueViewHeader;
        private System.Web.UI.ITemplate @__Template_LabelValueViewHeader;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @LabelValueViewContent;
        private System.Web.UI.ITemplate @__Template_LabelValueViewContent;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_labelvalueview_master() {
            this.AppRelativeVirtualPath = "~/Views/Shared/LabelValueView.Master";
            // Registered in lower case, as Site.Master does.
            ContentPlaceHolders.Add("labelvalueviewtitle");
            ContentPlaceHolders.Add("labelvalueviewheader");
            ContentPlaceHolders.Add("labelvalueviewcontent");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlLabelValueViewTitle() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.LabelValueViewTitle = @__ctrl;
            @__ctrl.ID = "LabelValueViewTitle";
            // When no content page has added templates, ContentTemplates is null and the lookup is
            // skipped.
            if ((this.ContentTemplates != null)) {
                this.@__Template_LabelValueViewTitle = ((System.Web.UI.ITemplate)(this.ContentTemplates["LabelValueViewTitle"]));
            }
            if ((this.@__Template_LabelValueViewTitle != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_LabelValueViewTitle);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlLabelValueViewHeader() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.LabelValueViewHeader = @__ctrl;
            @__ctrl.ID = "LabelValueViewHeader";
            if ((this.ContentTemplates != null)) {
                this.@__Template_LabelValueViewHeader = ((System.Web.UI.ITemplate)(this.ContentTemplates["LabelValueViewHeader"]));
            }
            if ((this.@__Template_LabelValueViewHeader != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_LabelValueViewHeader);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlLabelValueViewContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.LabelValueViewContent = @__ctrl;
            @__ctrl.ID = "LabelValueViewContent";
            if ((this.ContentTemplates != null)) {
                this.@__Template_LabelValueViewContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["LabelValueViewContent"]));
            }
            if ((this.@__Template_LabelValueViewContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_LabelValueViewContent);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Fills Site.Master's TitleContent with the LabelValueViewTitle placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelValueViewTitle());
        }

        /// <summary>
        /// Fills Site.Master's MainContent. The order of the children fixes the indexes used in __RenderContent2:
        /// 0 LabelValueViewHeader, 1 LabelValueViewContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelValueViewHeader());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelValueViewContent());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<h2>");
            // Index 0 is LabelValueViewHeader. The child order in __BuildControlContent2 fixes
            // this, and swapping it would put the body inside the h2.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</h2>\r\n\t");
            // The message a controller passes on after an action (ViewData["ResultMessage"]), when there is one.
            if (!string.IsNullOrEmpty(ViewData["ResultMessage"] as string)) {
                @__w.Write("<div class=\"Alert\">");
                // Only a non-empty string passes the "as string" test above, and it is
                // HTML-encoded here before writing.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(ViewData["ResultMessage"]));
                @__w.Write("</div>\r\n\t");
            }
            // Index 1 is LabelValueViewContent, written after any result message.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_labelvalueview_master @__ctrl) {
            // Nested in Site.Master: the content names are Site.Master's placeholders.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            // These builders run only when Site.Master instantiates its placeholders, so the
            // LabelValueView placeholders are created at that point and not in this method.
            this.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registers both templates with Site.Master during framework initialization, before
            // the master's placeholders are built.
            this.@__BuildControlTree(this);
        }
    }
}
