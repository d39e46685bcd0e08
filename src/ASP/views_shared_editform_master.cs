/*
 * Gives edit forms a shared frame as a master nested inside Site.Master. The constructor declares
 * three placeholder names, and __BuildControlTree hands Site.Master two templates. One template
 * builds the EditFormTitle placeholder. The other builds EditFormHeader and EditFormContent and
 * installs __RenderContent2, which writes the heading in an h2 followed by the content. Each
 * placeholder takes the content page's template of the same ID, for example the three blocks of
 * the close-request page.
 */
namespace ASP {
    /// <summary>
    /// Frame of the edit forms, nested in Site.Master: EditFormTitle in the window title, EditFormHeader as the
    /// heading, then EditFormContent.
    /// </summary>
    public class views_shared_editform_master : System.Web.Mvc.ViewMasterPage {
        /// <summary>
        /// Assigned when the placeholder is built inside Site.Master's TitleContent. Until then it
        /// is null, like the other placeholder fields.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @EditFormTitle;
        /// <summary>
        /// The content page's EditFormTitle template, or null if the page supplied none.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_EditFormTitle;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @EditFormHeader;
        private System.Web.UI.ITemplate @__Template_EditFormHeader;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @EditFormContent;
        private System.Web.UI.ITemplate @__Template_EditFormContent;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_editform_master() {
            this.AppRelativeVirtualPath = "~/Views/Shared/EditForm.Master";
            // Registered in lower case, as Site.Master does.
            ContentPlaceHolders.Add("editformtitle");
            ContentPlaceHolders.Add("editformheader");
            ContentPlaceHolders.Add("editformcontent");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlEditFormTitle() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.EditFormTitle = @__ctrl;
            @__ctrl.ID = "EditFormTitle";
            // The lookup is skipped when no content page has added any templates and
            // ContentTemplates is null.
            if ((this.ContentTemplates != null)) {
                this.@__Template_EditFormTitle = ((System.Web.UI.ITemplate)(this.ContentTemplates["EditFormTitle"]));
            }
            if ((this.@__Template_EditFormTitle != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_EditFormTitle);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlEditFormHeader() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.EditFormHeader = @__ctrl;
            @__ctrl.ID = "EditFormHeader";
            if ((this.ContentTemplates != null)) {
                this.@__Template_EditFormHeader = ((System.Web.UI.ITemplate)(this.ContentTemplates["EditFormHeader"]));
            }
            if ((this.@__Template_EditFormHeader != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_EditFormHeader);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlEditFormContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.EditFormContent = @__ctrl;
            @__ctrl.ID = "EditFormContent";
            if ((this.ContentTemplates != null)) {
                this.@__Template_EditFormContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["EditFormContent"]));
            }
            if ((this.@__Template_EditFormContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_EditFormContent);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Fills Site.Master's TitleContent with the EditFormTitle placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlEditFormTitle());
        }

        /// <summary>
        /// Fills Site.Master's MainContent. The order of the children fixes the indexes used in __RenderContent2:
        /// 0 EditFormHeader, 1 EditFormContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlEditFormHeader());
            @__parser.AddParsedSubObject(this.@__BuildControlEditFormContent());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<h2>");
            // Index 0 is EditFormHeader. Reordering the children in __BuildControlContent2 would
            // swap the heading and the body.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</h2>\r\n\t");
            // Index 1 is EditFormContent, written straight after the heading with no result
            // message between them.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_editform_master @__ctrl) {
            // Nested in Site.Master: the content names are Site.Master's placeholders.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            // These builders run when Site.Master instantiates its placeholders, so the EditForm
            // placeholders are created at that point.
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
