/*
 * Gives browse pages a shared frame as a master nested inside Site.Master. The constructor
 * declares three placeholder names, and __BuildControlTree hands Site.Master two templates. One
 * template builds the BrowseTitle placeholder. The other builds BrowseHeader and BrowseContent and
 * installs __RenderContent2 to lay them out. Each placeholder is filled from the content page's
 * template of the same ID when the page supplies one. The layout is the heading in an h2, an
 * optional result message, the content, and then the tablesorter start-up script.
 */
namespace ASP {
    /// <summary>
    /// Frame of the browse pages, nested in Site.Master: BrowseTitle in the window title, BrowseHeader as the
    /// heading, then the result message and BrowseContent; starts the tablesorter on the page's sortable tables.
    /// </summary>
    public class views_shared_browse_master : System.Web.Mvc.ViewMasterPage {
        /// <summary>
        /// Assigned when the placeholder is built inside Site.Master's TitleContent. It stays null
        /// until then, and so do the other two placeholder fields.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @BrowseTitle;
        /// <summary>
        /// Holds the content page's BrowseTitle template, or stays null if the page supplied none.
        /// </summary>
        private System.Web.UI.ITemplate @__Template_BrowseTitle;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @BrowseHeader;
        private System.Web.UI.ITemplate @__Template_BrowseHeader;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @BrowseContent;
        private System.Web.UI.ITemplate @__Template_BrowseContent;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_browse_master() {
            this.AppRelativeVirtualPath = "~/Views/Shared/Browse.Master";
            // Registered in lower case, as Site.Master does.
            ContentPlaceHolders.Add("browsetitle");
            ContentPlaceHolders.Add("browseheader");
            ContentPlaceHolders.Add("browsecontent");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBrowseTitle() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BrowseTitle = @__ctrl;
            @__ctrl.ID = "BrowseTitle";
            // ContentTemplates is null when no content page added templates, and in that case the
            // lookup is skipped.
            if ((this.ContentTemplates != null)) {
                this.@__Template_BrowseTitle = ((System.Web.UI.ITemplate)(this.ContentTemplates["BrowseTitle"]));
            }
            if ((this.@__Template_BrowseTitle != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_BrowseTitle);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBrowseHeader() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BrowseHeader = @__ctrl;
            @__ctrl.ID = "BrowseHeader";
            if ((this.ContentTemplates != null)) {
                this.@__Template_BrowseHeader = ((System.Web.UI.ITemplate)(this.ContentTemplates["BrowseHeader"]));
            }
            if ((this.@__Template_BrowseHeader != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_BrowseHeader);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlBrowseContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.BrowseContent = @__ctrl;
            @__ctrl.ID = "BrowseContent";
            if ((this.ContentTemplates != null)) {
                this.@__Template_BrowseContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["BrowseContent"]));
            }
            if ((this.@__Template_BrowseContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_BrowseContent);
            }
            return @__ctrl;
        }

        /// <summary>
        /// Fills Site.Master's TitleContent with the BrowseTitle placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlBrowseTitle());
        }

        /// <summary>
        /// Fills Site.Master's MainContent. The order of the children fixes the indexes used in __RenderContent2:
        /// 0 BrowseHeader, 1 BrowseContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlBrowseHeader());
            @__parser.AddParsedSubObject(this.@__BuildControlBrowseContent());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<h2>");
            // Index 0 is BrowseHeader. Adding the children in a different order in
            // __BuildControlContent2 would put the body inside the h2.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</h2>\r\n\t");
            // The message a controller passes on after an action (ViewData["ResultMessage"]), when there is one.
            if (!string.IsNullOrEmpty(ViewData["ResultMessage"] as string)) {
                @__w.Write("<div class=\"Alert\">");
                // The "as string" test above skips values that are not strings, so only a
                // non-empty string is encoded and written here.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(ViewData["ResultMessage"]));
                @__w.Write("</div>\r\n\t");
            }
            // Index 1 is BrowseContent, so the page's tables are in the markup before the script
            // that makes them sortable.
            parameterContainer.Controls[1].RenderControl(@__w);
            // Makes every table of class tablesorter sortable by its column headers (Site.Master loads the script).
            @__w.Write("\r\n\t<script type=\"text/javascript\">\r\n\t\t$(document).ready(function() { $(\"table.tablesorter\").tablesorter(); });\r\n\t</script>");
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_browse_master @__ctrl) {
            // Nested in Site.Master: the content names are Site.Master's placeholders.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            // These builders run only when Site.Master instantiates its placeholders. The Browse
            // placeholders are therefore created at that point, not in this method.
            this.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registers both templates with Site.Master during framework initialization, before
            // the master's own placeholders are built.
            this.@__BuildControlTree(this);
        }
    }
}
