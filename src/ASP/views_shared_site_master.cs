/*
 * Lays out each page that uses this master: a head with the title, a viewport meta tag, two
 * scripts and one of two stylesheets, then a body holding a logo link, the logon partial, the main
 * content area and a footer link. FrameworkInitialize calls __BuildControlTree, which builds the
 * head, two images and the MainContent placeholder in a fixed order. __Render__control1 then
 * writes literal markup around those children and reaches each one by its index. The content page
 * supplies the templates that fill the TitleContent and MainContent placeholders.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    public class views_shared_site_master : System.Web.Mvc.ViewMasterPage {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @TitleContent;
        private System.Web.UI.ITemplate @__Template_TitleContent;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder @MainContent;
        private System.Web.UI.ITemplate @__Template_MainContent;
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_site_master() {
            this.AppRelativeVirtualPath = "~/Views/Shared/Site.Master";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
            // These are the placeholder names a content page may fill. They are lower case to
            // match how ASP.NET compares content IDs.
            ContentPlaceHolders.Add("titlecontent");
            ContentPlaceHolders.Add("maincontent");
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

        /// <summary>
        /// __BuildControlTitleContent overwrites this backing field from ContentTemplates whenever
        /// that dictionary is non-null. A value set here beforehand is then replaced by whatever
        /// the dictionary holds for TitleContent.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.Mvc.ViewMasterPage))]
        public virtual System.Web.UI.ITemplate Template_TitleContent {
            get {
                return (@__Template_TitleContent);
            }
            set {
                @__Template_TitleContent = value;
            }
        }

        /// <summary>
        /// Same pattern as Template_TitleContent: __BuildControlMainContent replaces this value
        /// from ContentTemplates when that dictionary exists.
        /// </summary>
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.Mvc.ViewMasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_MainContent {
            get {
                return (@__Template_MainContent);
            }
            set {
                @__Template_MainContent = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlTitleContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // The protected TitleContent field is set so page code can reach the placeholder once
            // the tree is built.
            this.TitleContent = @__ctrl;
            @__ctrl.ID = "TitleContent";
            // ContentTemplates is null when no content page supplied templates. The placeholder
            // then stays empty.
            if ((this.ContentTemplates != null)) {
                this.@__Template_TitleContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["TitleContent"]));
            }
            // InstantiateInContentPlaceHolder builds the content page's controls into the
            // placeholder. With no template, the title is just the fixed prefix.
            if ((this.@__Template_TitleContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_TitleContent);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.LiteralControl @__ctrl1;
            // The title is assembled from three children in order: this fixed prefix, the
            // TitleContent placeholder and a trailing newline.
            __ctrl1 = new System.Web.UI.LiteralControl("MainBoss Remote -\r\n\t\t");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2;
            @__ctrl2 = this.@__BuildControlTitleContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl("\r\n\t");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The relative Href resolves against this master's folder, ~/Views/Shared/. So
            // ../../Content/MobileSite.css names ~/Content/MobileSite.css.
            __ctrl.Href = "../../Content/MobileSite.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Resolves the same way to ~/Content/Site.css. Only one of the two stylesheets is
            // written per request, and __Render__control2 makes that choice.
            __ctrl.Href = "../../Content/Site.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head gets four children in a fixed order: title (0), viewport meta (1), mobile
            // stylesheet (2) and desktop stylesheet (3). __Render__control2 depends on those
            // indexes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Once a render delegate is set, the head no longer renders its children by itself.
            // __Render__control2 decides which of them appear and in what order.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<script src=\"");
            // Url.Content turns the ~ path into a path rooted at the application, so the scripts
            // load whatever URL the page was reached by.
            @__w.Write(Url.Content("~/Scripts/jquery-1.4.1.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\t<script src=\"");
            @__w.Write(Url.Content("~/Scripts/jquery.tablesorter.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\t");
            // The title and viewport meta are always written, after the two script tags.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // A request whose browser capabilities mark it as a mobile device gets only
            // MobileSite.css and returns early; any other request gets only Site.css. Reordering
            // the head's children would swap or break this choice.
            if (Request.Browser.IsMobileDevice) {
                parameterContainer.Controls[2].RenderControl(@__w);
                return;
            }
            parameterContainer.Controls[3].RenderControl(@__w);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // The page's stylesheet-theme skin, if any, is applied first, so the URL, width and
            // alternate text set below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "~/Content/logo.gif";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AlternateText = "Logo";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // MainContent is filled the same way as TitleContent, from the content page's template
            // under that ID. With no template, the main area is empty.
            this.MainContent = @__ctrl;
            @__ctrl.ID = "MainContent";
            if ((this.ContentTemplates != null)) {
                this.@__Template_MainContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            if ((this.@__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_MainContent);
            }
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control8() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "~/Content/mb_dalsavik.gif";
            @__ctrl.AlternateText = "Dalsavik Logo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_site_master @__ctrl) {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl4;
            @__ctrl4 = this.@__BuildControlMainContent();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Image @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The doctype and the opening html tag are literal text written before the head child.
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n\t<div class=\"page\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<a href=\"http://www.maker.example\">\r\n\t\t\t\t");
            // Index 1, the logo image, is rendered inside the header's anchor.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</a><br /> ");
            // Renders the LogOnUserControl view in place inside the header div. That view writes
            // nothing when the session has no logged-in user.
            Html.RenderPartial("LogOnUserControl");
            @__w.Write("\r\n\t\t</div>\r\n\t\t<div id=\"main\">\r\n\t\t\t");
            // Index 2, the MainContent placeholder, carries the content page's body.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t\t</div>\r\n\t\t<div id=\"footer\">\r\n\t\t<a href=\"http://www.product.example/info/about.shtml?version=3.4\">");
            // Index 3, the second image, is rendered inside the footer's link.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</a>\r\n\t\t</div>\r\n\t</div>\r\n</body>\r\n</html>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The tree must exist before rendering, because both render delegates index into
            // Controls and would fail on a missing child.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
