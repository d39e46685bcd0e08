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


    /// <summary>
    /// Renders the no-permission page inside Site.Master. The model is the NoPermissionException
    /// being reported, and its Message becomes the page body.
    /// </summary>
    public class views_shared_nopermission_aspx : System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.NoPermissionException>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_nopermission_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Shared/NoPermission.aspx";
            // The static fields are filled once per type and shared by every instance. If two
            // instances start together, both may read the same resource and paths, and the last
            // assignment simply wins with equal values.
            if ((@__initialized == false)) {
                // The string resource read here is what SetStringResourcePointer hands to the base
                // class in FrameworkInitialize. It must be loaded before any instance builds its
                // control tree.
                @__stringResource = this.ReadStringResource();
                // These files are watched together. Editing either the page or the master
                // invalidates this compiled page.
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Shared/NoPermission.aspx",
                        "~/Views/Shared/Site.Master"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t");
            // Translated text is HTML-encoded, so a translation holding < or & shows as text and
            // does not become markup.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("No Permission")));
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <h2>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("No Permission")));
            @__w.Write(" </h2>\r\n    ");
            // Model must be non-null here, otherwise this line throws NullReferenceException. The
            // message is encoded because its wording comes from whoever raised the exception.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.Model.Message));
            @__w.Write("\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_nopermission_aspx @__ctrl) {
            // An empty Title leaves the head title to the master, which puts the TitleContent
            // placeholder after its fixed prefix.
            @__ctrl.Title = "";
            // The master must be assigned before the content templates below are registered. The
            // templates are matched to the master's placeholders by ID.
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            // The culture is set before any template is added, so the T.Text lookups in the render
            // methods use the request's culture.
            this.InitializeCulture();
            // The names "TitleContent" and "MainContent" must match the placeholder IDs declared
            // in Site.Master. A name with no matching placeholder is not rendered.
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // In a content page only the Content templates produce output. These whitespace
            // literals between them are parsed but do not appear in the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Index 0 points into the resource loaded in the constructor. This call has to come
            // before the tree is built.
            base.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Dependencies are attached after the tree, so a change to the listed files causes a
            // rebuild of this page.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type to the framework. Keep it stable for this
            // type, and distinct from the other pages' values.
            return 680194401;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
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


    /// <summary>
    /// Shared frame for every page. It contains the head with stylesheets and scripts, a header
    /// logo with the signed-in-user box, the main content area, and a footer image link.
    /// </summary>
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
            // The placeholder IDs are registered in lower case. Content pages refer to them as
            // TitleContent and MainContent.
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
            this.TitleContent = @__ctrl;
            @__ctrl.ID = "TitleContent";
            // ContentTemplates is null when no content page supplies templates. The placeholder is
            // then left empty instead of failing.
            if ((this.ContentTemplates != null)) {
                this.@__Template_TitleContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["TitleContent"]));
            }
            // A content page that gives no template for this ID leaves the title suffix blank.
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
            // The final title reads "MainBoss Remote -" followed by whatever the content page puts
            // in TitleContent.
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
            // Setting the viewport to the device width keeps phones from rendering the page at
            // desktop width.
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../../Content/MobileSite.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Href = "../../Content/Site.css";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            return __ctrl;
        }

        /// <summary>
        /// The order of the children added here fixes the indexes used in __Render__control2: 0
        /// title, 1 viewport meta, 2 mobile stylesheet, 3 desktop stylesheet. Reordering them
        /// changes which stylesheet each browser gets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Constructing the head with the tag name "head" makes it render as a <head> element.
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
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The scripts are written before the stylesheet links. Url.Content turns each "~/"
            // path into a path under the application root.
            @__w.Write("\r\n\t<script src=\"");
            @__w.Write(Url.Content("~/Scripts/jquery-1.4.1.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\t<script src=\"");
            @__w.Write(Url.Content("~/Scripts/jquery.tablesorter.min.js"));
            @__w.Write("\" type=\"text/javascript\"></script>\r\n\t");
            // Index 0 is the title and index 1 is the viewport meta, as added in
            // __BuildControl__control2.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Mobile browsers get only MobileSite.css, and the early return keeps them from also
            // getting Site.css. Every other browser gets only Site.css.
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
            // The skin is applied before the properties below, so the explicit URL, width and alt
            // text override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "~/Content/logo.gif";
            // Only the width is fixed, at 280 pixels. The height is left to the browser.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AlternateText = "Logo";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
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
            // The footer image is fixed at 100 pixels wide.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// The order of the added children fixes the indexes used in __Render__control1: 0 head, 1
        /// header logo, 2 MainContent, 3 footer image. Adding or moving a child shifts those
        /// indexes.
        /// </summary>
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
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            // The head is rendered right after the doctype and the opening html tag.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n<body>\r\n\t<div class=\"page\">\r\n\t\t<div id=\"header\">\r\n\t\t\t<a href=\"http://www.maker.example\">\r\n\t\t\t\t");
            // The header logo is placed inside the header link.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</a><br /> ");
            // The user box is rendered between the header logo and the main area. It outputs
            // nothing when no user is signed in.
            Html.RenderPartial("LogOnUserControl");
            @__w.Write("\r\n\t\t</div>\r\n\t\t<div id=\"main\">\r\n\t\t\t");
            // Index 2 is the MainContent placeholder, which holds the content page's body.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n\t\t</div>\r\n\t\t<div id=\"footer\">\r\n\t\t<a href=\"http://www.product.example/info/about.shtml?version=3.4\">");
            // Index 3 is the small footer image, which is placed inside the footer link.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("</a>\r\n\t\t</div>\r\n\t</div>\r\n</body>\r\n</html>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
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
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    /// <summary>
    /// Shows the signed-in user, their contact name, user name and database, together with a logout
    /// link. It shows all of this only while a MainBoss user session is active.
    /// </summary>
    public class views_shared_logonusercontrol_ascx : System.Web.Mvc.ViewUserControl {
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_shared_logonusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/Views/Shared/LogOnUserControl.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_shared_logonusercontrol_ascx @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The application object lives in session state under this key. The lookup yields null
            // when the session has no entry. The cast throws if the entry holds some other type.
            Dalsavik.MainBossRemote.MainBossRemoteApplication app = (Dalsavik.MainBossRemote.MainBossRemoteApplication)Page.Session["Dalsavik.Libraries.Application.Instance"];
            // All three checks are needed. With no session object, after logout, or for a
            // non-MainBoss user, the control renders nothing at all.
            if (app != null && !app.IsLoggedOut && app.IsMainBossUser) {
                @__w.Write("\r\n\t\t<table>\r\n\t\t<col align=\"left\" />\r\n\t\t<col align=\"right\" />\r\n\t\t<tr>\r\n        <td>");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Welcome MainBoss user")));
                @__w.Write("&nbsp;<b>");
                // The contact name, user name and database name are encoded, since they come from
                // stored data.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(app.ContactName));
                @__w.Write("&nbsp;(");
                // UserName is read through the Dalsavik.Libraries.Application type. If the derived
                // class declares its own UserName, this still uses the base-class member.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(((Dalsavik.Libraries.Application)app).UserName));
                @__w.Write(" ");
                @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("on")));
                @__w.Write(" ");
                // This assumes Connection and its DBClientConnection are set for a logged-in user.
                // A null here would throw while the header renders.
                @__w.Write(System.Web.HttpUtility.HtmlEncode(app.Connection.DBClientConnection.DBName));
                @__w.Write(")</b></td>\r\n\t\t<td class=\"logout\">");
                // ActionLink already encodes its link text. ToHtmlString is written as-is, so
                // wrapping it in HtmlEncode would show the markup as text. The class is used to
                // style the link.
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Logout"), "Logout", "Home", null, new { @class="StateActionLink" }).ToHtmlString());
                @__w.Write("</td>\r\n\t\t</tr>\r\n\t\t</table>\r\n");
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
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


    /// <summary>
    /// Static about page inside Site.Master. Both its title and body are fixed literal text.
    /// </summary>
    public class views_home_about_aspx : System.Web.Mvc.ViewPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_about_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Home/About.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/About.aspx",
                        "~/Views/Shared/Site.Master"};
                // The page is rebuilt when About.aspx or Site.Master changes.
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    About Us\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    <h2>About</h2>\r\n    <p>\r\n        Put content here.\r\n    </p>\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_about_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            // The template names must match the master's placeholder IDs for the text to appear.
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutTitle)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type to the framework. Keep it stable for this
            // type.
            return 1654561052;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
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


    public partial class views_home_index_aspx : System.Web.Mvc.ViewPage<Dalsavik.MainBossRemote.Models.HomeModel>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__fileDependencies;
        protected void Page_Load(object sender, System.EventArgs e) {
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_index_aspx() {
            // Home page view, typed on HomeModel and placed inside Site.Master.
            this.AppRelativeVirtualPath = "~/Views/Home/Index.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/Index.aspx",
                        "~/Views/Shared/Site.Master"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t");
            // Unlike the other pages, this translated title is written without HTML encoding, so
            // the translation text goes out as markup.
            @__w.Write(Dalsavik.MainBossRemote.T.Text("MainBoss Remote Home"));
            @__w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <h2>");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("MainBoss Remote Home")));
            @__w.Write("</h2>\r\n    ");
            // The links to the user's own work are shown to MainBoss users only.
            if (this.Model.IsMainBossUser) {
                @__w.Write("\r\n    <ul>\r\n        <li>");
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("View Assignment Status"), "Index", "Assignment").ToHtmlString());
                @__w.Write("</li>\r\n        <li>");
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Requests"), "Index", "Request").ToHtmlString());
                @__w.Write("</li>\r\n        <li>");
                @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Work Orders"), "Index", "WorkOrder").ToHtmlString());
                @__w.Write("</li>\r\n    </ul>\r\n    ");
            }
            @__w.Write("\r\n\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_index_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            // TitleContent is filled from the translated home title.
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type to the framework. Keep it stable for this
            // type.
            return 1080846256;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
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


    /// <summary>
    /// Page shown after logout inside Site.Master, with a link back to the home Index action.
    /// </summary>
    public class views_home_logout_aspx : System.Web.Mvc.ViewPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public views_home_logout_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Home/Logout.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Views/Home/Logout.aspx",
                        "~/Views/Shared/Site.Master"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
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

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl("\r\n    Logout\r\n");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaboutContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderaboutContent));
        }
        private void @__RenderaboutContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\t<h3>");
            // Giving only the action name keeps the link on the current controller. The link text
            // is translated and encoded by ActionLink itself.
            @__w.Write(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Return to MainBoss Web Access"), "Index"));
            @__w.Write("</h3>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(views_home_logout_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n");
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.MasterPageFile = "~/Views/Shared/Site.Master";
            this.InitializeCulture();
            // The method names carry "about", but they supply this page's own logout title and
            // body.
            base.AddContentTemplate("TitleContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutTitle)));
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlaboutContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This fixed value identifies the page type to the framework. Keep it stable for this
            // type.
            return -1092596275;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
