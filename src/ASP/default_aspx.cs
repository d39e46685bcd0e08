/*
 * Lets the inherited _Default code-behind handle each request and ties it to the "~/Default.aspx"
 * path. The constructor builds a dependency list once for the whole process. FrameworkInitialize
 * builds a control tree whose only step is InitializeCulture, then attaches that list.
 * ProcessRequest passes straight to the base page.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;


    /// <summary>
    /// The page at "/". It has no markup; its code-behind _Default hands the request to MVC, which
    /// routes it to the Default route (Home/Index).
    /// </summary>
    public class default_aspx : Dalsavik.MainBossRemote._Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance. Only the first constructed instance builds
        /// the dependency list; later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public default_aspx() {
            this.AppRelativeVirtualPath = "~/Default.aspx";
            if ((@__initialized == false)) {
                string[] @__fileDependencyPaths = new string[] {
                        "~/Default.aspx"};
                @__fileDependencies = this.GetWrappedFileDependencies(@__fileDependencyPaths);
                @__initialized = true;
            }
        }

        /// <summary>
        /// This cast throws if the request's profile is not a DefaultProfile.
        /// </summary>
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
        private void @__BuildControlTree(default_aspx @__ctrl) {
            this.InitializeCulture();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the tree is built. The constructor must already
            // have filled the static list, because FrameworkInitialize only attaches it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Each page class in this set returns a different constant, so the value tells these
            // page types apart.
            return 1929406113;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
