/*
 * Renders the signed-in user's assigned work orders as an HTML table inside the Browse.Master
 * layout, with the page model being the sequence of work orders to list. The first construction
 * records the view and both master pages as file dependencies in static fields, and every later
 * instance reuses them. FrameworkInitialize then builds the control tree, which registers three
 * named content templates. Each template's builder does not add child controls; it hands a render
 * delegate to its container, so the title, header and table markup are written straight to the
 * output writer at render time. The table layout changes for mobile browsers, which get the
 * subject on a second row.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web.Mvc.Html;
    using Dalsavik.Web.Mvc.Html;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class views_workorder_index_aspx : System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<WorkOrderEntities.WorkOrder>>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden

        /// <summary>
        /// Static, so it is shared by every instance; it is set only after the dependency object is
        /// stored, so later constructions skip rebuilding it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the three virtual paths below, attached to each instance again in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public views_workorder_index_aspx()
        {
            this.AppRelativeVirtualPath = "~/Views/WorkOrder/Index.aspx";
            if ((global::ASP.views_workorder_index_aspx.@__initialized == false))
            {
                // The view itself plus the two master pages it is nested in: Browse.Master
                // directly and Site.Master above it.
                string[] @__dependencies = new string[3];
                @__dependencies[0] = "~/Views/WorkOrder/Index.aspx";
                @__dependencies[1] = "~/Views/Shared/Browse.Master";
                @__dependencies[2] = "~/Views/Shared/Site.Master";
                global::ASP.views_workorder_index_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                global::ASP.views_workorder_index_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application instance is not
                // global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Rendering is deferred: the container calls __RenderContent1 when it renders, instead
            // of holding child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line default

            @__w.Write("\r\n\t");

            #line 2 "..\..\Views\WorkOrder\Index.aspx"
            // The same translated text appears both as the title and, in __RenderContent2, as the visible
            // header.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Assigned WorkOrders")));

            #line default

            @__w.Write("\r\n");


            #line 1 "..\..\Views\WorkOrder\Index.aspx"
            
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }

        #line default

        #line 3 "..\..\Views\WorkOrder\Index.aspx"
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line default

            @__w.Write("\r\n\t");

            #line 5 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Assigned WorkOrders")));

            #line default

            @__w.Write("\r\n");


            #line 3 "..\..\Views\WorkOrder\Index.aspx"
            
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        private void @__RenderContent3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line default

            // Opens the browse panel and table; the first header cell is blank because each row's
            // first cell holds the Close link.
            @__w.Write("\r\n\t<div id=\"browsePanel\">\r\n\t<table class=\"tablesorter\">\r\n\t<thead>\r\n\t\t<t" +
                "r>\r\n\t\t\t<th>\r\n\t\t\t    &nbsp;\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");

            #line 16 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Number")));

            #line default

            @__w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");

            #line 19 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Priority")));

            #line default

            @__w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");

            #line 22 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Status")));

            #line default

            // The comment markers always pair up around the server-side test. On a desktop the
            // output is "<!-- -->", the Subject header, then another "<!-- -->". On a mobile
            // device only one empty "<!-- -->" is written and the Subject header is dropped.
            @__w.Write("\r\n\t\t\t</th>\t\t\t\r\n<!--\t\t\t");

            #line 25 "..\..\Views\WorkOrder\Index.aspx"
             if (!Request.Browser.IsMobileDevice) {

            #line default

            @__w.Write(" -->\r\n\t\t\t<th class=\"Subject\">\r\n\t\t\t\t");

            #line 28 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Subject")));

            #line default

            @__w.Write("\r\n\t\t\t</th>\r\n<!--\t\t\t");

            #line 31 "..\..\Views\WorkOrder\Index.aspx"
            }

            #line default

            @__w.Write(" -->\r\n\t\t</tr>\r\n\t\t</thead>\r\n\t\t<tbody>\r\n\t\t");

            #line 34 "..\..\Views\WorkOrder\Index.aspx"
             // Model must not be null, because foreach on null throws NullReferenceException; an
             // empty sequence leaves tbody with no rows.
             foreach (var item in Model) {

            #line default

            @__w.Write("\r\n\t\t<tr class=\"Info\">\r\n\t\t\t<td>");

            #line 36 "..\..\Views\WorkOrder\Index.aspx"
            // Links to the Close action of WorkOrderStateHistory, passing both the work order id
            // and its current state history id as route values.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Html.ActionLink(Dalsavik.MainBossRemote.T.Text("Close"), "Close", "WorkOrderStateHistory", new { workorderId = item.Id, currentWorkOrderStateHistoryId = item.CurrentWorkOrderStateHistoryID }, new { @class = "StateActionLink" })));

            #line default

            @__w.Write(" </td>\r\n\t\t\t<td>");

            #line 37 "..\..\Views\WorkOrder\Index.aspx"
            // No controller is named, so the View link resolves against the current route's
            // controller; menuKey is sent as an empty string.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Html.ActionLink(item.Number, "View", new { workorderId = item.Id, menuKey = "" })));

            #line default

            @__w.Write("</td>\r\n\t\t\t");

            #line 38 "..\..\Views\WorkOrder\Index.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Html.CodeValue(item.WorkOrderPriority)));

            #line default

            @__w.Write("\r\n\t\t\t");

            #line 39 "..\..\Views\WorkOrder\Index.aspx"
            // Dereferences CurrentWorkOrderStateHistory, so a work order without a current state
            // history throws here.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(Html.CodeValue(item.CurrentWorkOrderStateHistory.WorkOrderStateHistoryStatus)));

            #line default

            @__w.Write("\r\n\t\t\t\r\n\t    ");

            #line 41 "..\..\Views\WorkOrder\Index.aspx"
             // On mobile this closes the Info row and opens a Subject row with a blank first cell,
             // so the subject sits on its own line below the number. On a desktop the subject cell
             // stays in the same row under the Subject header.
             if (Request.Browser.IsMobileDevice) {

            #line default

            @__w.Write("\r\n\t\t</tr>\r\n\t\t<tr class=\"Subject\">\r\n\t\t\t<td>&nbsp;</td>\r\n\t\t");

            #line 44 "..\..\Views\WorkOrder\Index.aspx"
            }

            #line default

            @__w.Write("\r\n\t\t\t<td class=\"Subject\" colspan=\"2\">");

            #line 46 "..\..\Views\WorkOrder\Index.aspx"
            // The subject is plain text and is HTML-encoded before it is written.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(item.Subject));

            #line default

            @__w.Write(" </td>\r\n\t\t</tr>\r\n\t\t");

            #line 48 "..\..\Views\WorkOrder\Index.aspx"
            }

            #line default

            @__w.Write("\r\n\t</tbody>\r\n\t</table>\r\n\t</div>\r\n\t<br />\r\n");


            #line 1 "..\..\Views\WorkOrder\Index.aspx"
            
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.views_workorder_index_aspx @__ctrl) {
            // The master page must be set here, before the content templates are added and before
            // the page is initialized.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Views/Shared/Browse.Master";
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in the master page; ASP.NET rejects
            // content aimed at a placeholder that does not exist.
            this.AddContentTemplate("BrowseTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BrowseHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("BrowseContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These newline literals become the page's own child controls, between the three
            // content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        #line default

        #line 1 "..\..\Views\WorkOrder\Index.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, and only then are the shared file
            // dependencies attached, which relies on the constructor having filled them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.views_workorder_index_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value for this page type, returned the same on every call.
            return 1652216465;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page pipeline, which runs
            // FrameworkInitialize and then renders the templates above.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
