/*
 * Renders the form for entering a new request, placed inside EditForm.Master, which itself sits
 * inside Site.Master. FrameworkInitialize builds the control tree by setting the master page and
 * registering three content templates, each of whose builders attaches a render delegate, so the
 * title, header and form body are written only when the master renders those placeholders. The
 * form body takes a FormMap from CreateRequestRepository for some labels and the Subject box,
 * reads the other values from the Request model, and posts back to the same URL. File dependencies
 * are computed once per type by the first instance and attached to every instance.
 */
namespace ASP {
    public partial class views_request_create_aspx : System.Web.Mvc.ViewPage<RequestEntities.Request>, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call builds the
        /// dependency list and later instances reuse it.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped dependencies on this view and both master pages in its chain;
        /// FrameworkInitialize attaches this same object to each page instance.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public views_request_create_aspx() {
            this.AppRelativeVirtualPath = "~/Views/Request/Create.aspx";
            if (!__initialized) {
                // Lists the view, its direct master and that master's own master; a change to the
                // master chain needs a matching entry here.
                string[] dependencies = new string[3];
                dependencies[0] = "~/Views/Request/Create.aspx";
                dependencies[1] = "~/Views/Shared/EditForm.Master";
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
        /// Casts the running application to global_asax; an application of any other type throws
        /// InvalidCastException here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
        }

        /// <summary>
        /// Fills the EditFormTitle placeholder; the translated text is written without HTML
        /// encoding, and EditFormHeader below writes the same text.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            __w.Write(Dalsavik.MainBossRemote.T.Text("New Request"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent3));
        }

        private void __RenderContent3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            __w.Write(Dalsavik.MainBossRemote.T.Text("New Request"));
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }

        /// <summary>
        /// Fills "EditFormContent" with the request form. Besides the fields the requestor fills, it posts
        /// the request's Id, which names the number reserved for this form, the requestor and the number.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The form map drives only the three labels and the Subject textbox; the hidden
            // fields, the description area and the drop-down read the model directly.
            Dalsavik.Libraries.MVC.Models.FormMap<RequestEntities.Request> form = Dalsavik.MainBossRemote.Models.CreateRequestRepository.NewForm();
            __w.Write("\r\n\t");
            // ValidationSummary yields nothing while ModelState holds no errors, so the message
            // shows only when a posted form is redisplayed with errors.
            __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.ValidationExtensions.ValidationSummary(this.Html, Dalsavik.MainBossRemote.T.Text("The request was not created. Please correct the errors and try again."))));
            __w.Write("\r\n\t");
            // With no arguments BeginForm posts back to the current URL; disposing it at the end
            // of the using block writes the closing form tag.
            using (System.Web.Mvc.Html.FormExtensions.BeginForm(this.Html)) {
                __w.Write("\r\n\t<fieldset>\r\n\t\t");
                // These three hidden inputs send the model's Id, RequestorID and Number back with
                // the post, so values the requestor cannot edit survive the round trip.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "Id", this.Model.Id)));
                __w.Write("\r\n\t\t");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "RequestorID", this.Model.RequestorID)));
                __w.Write("\r\n\t\t");
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.InputExtensions.Hidden(this.Html, "Number", this.Model.Number)));
                __w.Write("\r\n\t\t<div class=\"viewPanel\">\r\n\t\t<table>\r\n\t\t\t<tbody>\r\n\t\t\t");
                // Number is also shown read-only as a label and value row, typed by the schema's
                // Request.Number field, with no extra attributes.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.XAFExtensions.LabelValue(this.Html, Dalsavik.MainBossRemote.T.Text("Number"), ((Dalsavik.Libraries.XAF.Database.Layout.TypedObject)Dalsavik.MainBoss.Database.dsMB.Schema.T.Request.F.Number).EffectiveType, this.Model.Number, new string[0])));
                __w.Write("\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.Subject)));
                __w.Write("</th>\r\n\t\t\t\t<td>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.DalsavikExpressionInputExtensions.TextBoxFor(this.Html, form, m => m.Subject)));
                // Shows an asterisk next to the box when ModelState holds an error under the key
                // Subject.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.ValidationExtensions.ValidationMessage(this.Html, "Subject", "*")));
                __w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.Description)));
                __w.Write("</th>\r\n\t\t\t\t<td>");
                // Description uses a plain TextArea named Description and filled from the model
                // rather than the form map.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.TextAreaExtensions.TextArea(this.Html, "Description", this.Model.Description)));
                __w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<th>");
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.Web.Mvc.Html.DalsavikExtensions.LabelFor(this.Html, form, m => m.RequestPriorityID)));
                __w.Write("</th>\r\n\t\t\t\t<td>");
                // The empty first choice posts no priority.
                __w.Write(System.Web.HttpUtility.HtmlEncode(System.Web.Mvc.Html.SelectExtensions.DropDownList(this.Html, "RequestPriorityID", this.Model.RequestPriorityPickList, "")));
                __w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t</tbody>\r\n\t\t</table>\r\n\t\t</div>\r\n\t\t<p>\r\n\t\t\t<input type=\"submit\" value=\"");
                // The caption is translated and HTML-encoded, so quotes in the translation cannot
                // break the value attribute it lands in.
                __w.Write(System.Web.HttpUtility.HtmlEncode(Dalsavik.MainBossRemote.T.Text("Create")));
                __w.Write("\" />\r\n\t\t</p>\r\n\t</fieldset>\r\n\t");
            }
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(views_request_create_aspx __ctrl) {
            // Sets an empty title and chooses EditForm.Master before any content template is
            // added.
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/Views/Shared/EditForm.Master";
            this.InitializeCulture();
            // Each placeholder ID must match a ContentPlaceHolder in the master chain;
            // EditFormContent receives the form written by __RenderContent1.
            this.AddContentTemplate("EditFormTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("EditFormHeader", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("EditFormContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the tree is built; the dependencies computed in the
            // constructor are attached last.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -435085795;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public new virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
