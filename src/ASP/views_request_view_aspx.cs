/*
 * Renders one request read-only inside LabelValueView.Master, which sits inside Site.Master. Title
 * and header both show the request number. The content template writes label and value rows for
 * the request's fields, a link to add a comment and, while the current state counts as in
 * progress, a link to close the request. It then lists the history entries newest first and ends
 * with a link back to the list. Each field row comes from a helper given a translated label and a
 * value read from the Request model or its related entities, and dependencies are computed once
 * per type as in the other views.
 */
namespace ASP {
    public class views_request_view_aspx : System.Web.Mvc.ViewPage<RequestEntities.Request>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances; only the first constructor run builds the dependency list.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public views_request_view_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Request/View.aspx";
            if (!__initialized) {
                string[] dependencies = new string[3];
                // The view, its direct master and that master's own master; changing the master
                // chain needs a matching change here.
                dependencies[0] = "~/Views/Request/View.aspx";
                dependencies[1] = "~/Views/Shared/LabelValueView.Master";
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
        /// Fills LabelValueViewTitle; the header template below writes the same text.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t");
            // Number is substituted into the translated format, and the result is HTML-encoded
            // before output.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("View Request {0}", this.Model.Number)));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("View Request {0}", this.Model.Number)));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent3));
        }

        private void __RenderContent3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <div class=\"viewPanel\">\r\n\t<table>\r\n\t\t<tbody>\r\n\t\t\t");
            // Number and Subject rows pass the effective type of their schema fields on Request,
            // with no extra attributes.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Number"), ((Dalsavik.Libraries.XAF.Database.Layout.TypedObject)Dalsavik.MainBoss.Database.dsMB.Schema.T.Request.F.Number).EffectiveType, this.Model.Number, new string[0])));
            __w.Write("\r\n\t\t\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Subject"), ((Dalsavik.Libraries.XAF.Database.Layout.TypedObject)Dalsavik.MainBoss.Database.dsMB.Schema.T.Request.F.Subject).EffectiveType, this.Model.Subject, new string[0])));
            __w.Write("\r\n\t\t\t");
            // State and Status both read from CurrentRequestStateHistory, so a null current
            // history throws NullReferenceException here.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("State"), this.Model.CurrentRequestStateHistory.RequestState)));
            __w.Write("\t\t\t\r\n\t\t\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Status"), this.Model.CurrentRequestStateHistory.RequestStateHistoryStatus)));
            __w.Write("\t\t\t\r\n\t\t\t");
            // ValueIfDefined applies the lambda to the requestor; the contact is marked hidden
            // when either the contact or the requestor has a Hidden value, whatever that value is.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Requestor"),
                Dalsavik.Web.Mvc.Html.XAFExtensions.ValueIfDefined<RequestEntities.Requestor>(this.Html, this.Model.Requestor,
                    m => Dalsavik.Web.Mvc.Html.MainBossExtensions.ContactValue(this.Html, m.Contact.Code, m.Contact.BusinessPhone, m.Contact.Email, m.Contact.Hidden.HasValue || m.Hidden.HasValue)),
                new string[0])));
            __w.Write("\r\n\t\t\t");
            // The Unit row appears only when UnitLocationID has a value; the lambdas supply the
            // location's code, the unit's id for the action and whether the derived relative
            // location is hidden.
            if (this.Model.UnitLocationID.HasValue) {
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.LabelActionValue<RequestEntities.Location>(this.Html, Dalsavik.MainBossRemote.T.Text("Unit"), this.Model.UnitLocation,
                    m => m.Code,
                    m => this.Model.UnitLocationID.Value,
                    m => m.DerivedRelativeLocation.Hidden.HasValue)));
            }
            // Access Code and Request Priority use the same code-and-description helper as State
            // and Status.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Access Code"), this.Model.AccessCode)));
            __w.Write("\r\n\t\t\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.MainBossExtensions.CodeDescLabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Request Priority"), this.Model.RequestPriority)));
            __w.Write("\r\n\t\t\t");
            // Description and Comments are both multi-line rows and differ only in the flag passed
            // last.
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValueMultiLine(this.Html, Dalsavik.MainBossRemote.T.Text("Description"), this.Model.Description, false)));
            __w.Write("\r\n\t\t\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValueMultiLine(this.Html, Dalsavik.MainBossRemote.T.Text("Comments"), this.Model.Comment, true)));
            __w.Write("\r\n\t\t</tbody>\r\n\t</table>\r\n\t</div>\r\n\t<br />\r\n\t");
            // Add Comment is always offered and sends the request Id and current history Id to
            // RequestStateHistory.AddComment.
            __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, Dalsavik.MainBossRemote.T.Text("Add Comment"), "AddComment", "RequestStateHistory", new { requestId = this.Model.Id, currentRequestStateHistoryId = this.Model.CurrentRequestStateHistoryID }, new { @class = "StateActionLink" })));
            __w.Write(" \r\n\t");
            // Close appears only when the current state's FilterAsInProgress is true, whereas the
            // list view offers it on every row.
            if (this.Model.CurrentRequestStateHistory.RequestState.FilterAsInProgress.Value) {
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, Dalsavik.MainBossRemote.T.Text("Close"), "Close", "RequestStateHistory", new { requestId = this.Model.Id, currentRequestStateHistoryId = this.Model.CurrentRequestStateHistoryID }, new { @class = "StateActionLink" })));
            }
            __w.Write("\r\n<!--\t");
            __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, Dalsavik.MainBossRemote.T.Text("Requestor Add Comment"), "AddComment", "Requestor", new { requestId = this.Model.Id, currentRequestStateHistoryId = this.Model.CurrentRequestStateHistoryID }, new { @class = "StateActionLink" })));
            __w.Write(" -->\r\n\t<h2>");
            __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("History")));
            __w.Write("</h2>\r\n\t");
            // OrderByDescending puts the latest EffectiveDate first; it is a stable sort, so
            // entries with the same date keep their collection order.
            foreach (RequestEntities.RequestStateHistory history in System.Linq.Enumerable.OrderByDescending(this.Model.RequestStateHistoryRequest, rsh => rsh.EffectiveDate)) {
                __w.Write("\r\n\t<div class=\"viewHistoryItem\">\r\n\t\t<div class=\"title\">\r\n\t\t");
                // The date goes through HtmlEncode, so its text form is encoded before output.
                __w.Write(System.Web.HttpUtility.HtmlEncode(history.EffectiveDate));
                __w.Write("&nbsp;");
                // The user's code is shown only when the entry has a user with at least one
                // ContactUser, and then only the first one is used.
                if (history.User != null && history.User.ContactUser.Count > 0) {
                    __w.Write(System.Web.HttpUtility.HtmlEncode(System.Linq.Enumerable.First(history.User.ContactUser).Code));
                    __w.Write("&nbsp;");
                }
                __w.Write(System.Web.HttpUtility.HtmlEncode(history.RequestState.Code));
                // A status, when present, is wrapped in an Alert div.
                if (history.RequestStateHistoryStatus != null) {
                    __w.Write("&nbsp;<div class=\"Alert\">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(history.RequestStateHistoryStatus.Code));
                    __w.Write("</div>");
                }
                __w.Write("\r\n\t\t</div>\r\n\t\t<div class=\"body\">\r\n\t\t\t");
                // Each comment block is written only when its text is not null, so an empty string
                // still produces an empty div; the requestor comment comes first.
                if (history.CommentToRequestor != null) {
                    __w.Write("\r\n\t\t\t<div class=\"RequestorComment MultiLine\">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(history.CommentToRequestor));
                    __w.Write("</div>\r\n\t\t\t");
                }
                if (history.Comment != null) {
                    __w.Write("\r\n\t\t\t<div class=\"MultiLine\">");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(history.Comment));
                    __w.Write("</div>\r\n\t\t");
                }
                __w.Write("\r\n\t\t</div>\r\n\t</div>\r\n\t");
            }
            __w.Write("\r\n    <div>\r\n        ");
            // With only an action name given, the link goes to Index on the current controller.
            __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.LinkExtensions.ActionLink(this.Html, Dalsavik.MainBossRemote.T.Text("Back to List"), "Index")));
            __w.Write("\r\n    </div>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(views_request_view_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Views/Shared/LabelValueView.Master";
            this.InitializeCulture();
            // IDs must match placeholders in the LabelValueView.Master chain; all three templates
            // are registered here, in FrameworkInitialize.
            this.AddContentTemplate("LabelValueViewTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("LabelValueViewHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("LabelValueViewContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the tree is built; the shared dependencies are
            // attached last.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type, the same for every instance.
            return 424828738;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public new virtual void ProcessRequest(System.Web.HttpContext context) {
            // Hides the base method with a new virtual one that only forwards to it.
            base.ProcessRequest(context);
        }
    }
}
