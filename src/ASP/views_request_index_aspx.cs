/*
 * Renders the list of assigned requests inside Browse.Master, which sits inside Site.Master.
 * FrameworkInitialize registers three content templates; the third writes a sortable table with
 * one row per request in the model, each holding a Close link to the RequestStateHistory
 * controller, a Number link to the View action, priority and status values, and the subject. The
 * Subject column header is emitted only for browsers not reported as mobile devices, by toggling
 * HTML comment markers around that markup. Dependencies are computed once per type and reused by
 * every instance.
 */
namespace ASP {
    public class views_request_index_aspx : System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<RequestEntities.Request>>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances; the first constructor run fills __fileDependencies with the
        /// view and both masters, and later runs skip it.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public views_request_index_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Request/Index.aspx";
            if (!__initialized) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/Views/Request/Index.aspx";
                dependencies[1] = "~/Views/Shared/Browse.Master";
                dependencies[2] = "~/Views/Shared/Site.Master";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application to global_asax; any other application type throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Fills BrowseTitle; BrowseHeader below writes the same text, and neither is HTML-encoded.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t");
            __w.Write(Dalsavik.MainBossRemote.T.Text("Assigned Requests"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t");
            __w.Write(Dalsavik.MainBossRemote.T.Text("Assigned Requests"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent3));
        }

        private void __RenderContent3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The first header cell is blank because the first column of each row holds the Close
            // link.
            __w.Write("\r\n\t<div id=\"browsePanel\">\r\n\t<table class=\"tablesorter\">\r\n\t<thead>\r\n\t\t<tr>\r\n\t\t\t<th>\r\n\t\t\t    &nbsp;\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
            __w.Write(Dalsavik.MainBossRemote.T.Text("Number"));
            __w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
            __w.Write(Dalsavik.MainBossRemote.T.Text("Priority"));
            __w.Write("\r\n\t\t\t</th>\r\n\t\t\t<th>\r\n\t\t\t\t");
            __w.Write(Dalsavik.MainBossRemote.T.Text("Status"));
            // The Subject header sits between comment markers: for a non-mobile browser the
            // closing marker is written first, then the cell, then a new opening marker, so the
            // cell is live; on a mobile device the markers enclose only whitespace and no Subject
            // header appears.
            __w.Write("\r\n\t\t\t</th>\t\t\t\r\n<!--\t\t\t");
            if (!this.Request.Browser.IsMobileDevice) {
                __w.Write(" -->\r\n\t\t\t<th class=\"Subject\">\r\n\t\t\t\t");
                __w.Write(Dalsavik.MainBossRemote.T.Text("Subject"));
                __w.Write("\r\n\t\t\t</th>\r\n<!--\t\t\t");
            }
            __w.Write(" -->\r\n\t\t</tr>\r\n\t\t</thead>\r\n\t\t<tbody>\r\n\t\t");
            // An empty model still yields the header row with an empty tbody.
            foreach (RequestEntities.Request request in this.Model) {
                __w.Write("\r\n\t\t<tr class=\"Info\">\r\n\t\t\t<td>");
                // Close targets RequestStateHistory.Close with the request Id and its current
                // state history Id, passed as requestId and currentRequestStateHistoryId.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, Dalsavik.MainBossRemote.T.Text("Close"), "Close", "RequestStateHistory", new { requestId = request.Id, currentRequestStateHistoryId = request.CurrentRequestStateHistoryID }, new { @class = "StateActionLink" })));
                __w.Write(" </td>\r\n\t\t\t<td>");
                // The number text links to this controller's View action, with resultMessage
                // passed as an empty string.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, request.Number, "View", new { id = request.Id, resultMessage = "" })));
                __w.Write("</td>\r\n\t\t\t");
                // No td is written around priority and status here; whatever markup CodeValue
                // returns goes straight between the cells.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeValue(this.Html, request.RequestPriority)));
                __w.Write("\r\n\t\t\t");
                // Reads through CurrentRequestStateHistory, so a request whose current history is
                // null throws NullReferenceException here.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeValue(this.Html, request.CurrentRequestStateHistory.RequestStateHistoryStatus)));
                __w.Write("\r\n\r\n\t\t\t\r\n<!--\t    ");
                if (this.Request.Browser.IsMobileDevice) {
                    __w.Write("\r\n\t\t</tr>\r\n\t\t<tr class=\"Subject\">\r\n\t\t\t<td>&nbsp;</td>\r\n\t\t");
                }
                __w.Write("\r\n-->\r\n\t\t\t<td class=\"Subject\" colspan=\"2\">");
                // The subject is HTML-encoded before output and spans two columns.
                __w.Write(System.Web.HttpUtility.HtmlEncode(request.Subject));
                __w.Write(" </td>\r\n\t\t</tr>\r\n\t\t");
            }
            __w.Write("\r\n\t\t</tbody>\r\n\t</table>\r\n\t</div>\r\n\t<br />\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(views_request_index_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Views/Shared/Browse.Master";
            this.InitializeCulture();
            // These IDs must match ContentPlaceHolders in the Browse.Master chain.
            this.AddContentTemplate("BrowseTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("BrowseHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("BrowseContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return 1652216465;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public new virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
