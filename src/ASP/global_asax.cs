/*
 * Extends MvcApplication with two small additions: the constructor sets a static flag the first
 * time it runs, and Profile casts the current context's profile to DefaultProfile, throwing if it
 * is another type.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dalsavik.MainBossRemote;

namespace ASP {
    public class global_asax : Dalsavik.MainBossRemote.MvcApplication {
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode]
        public global_asax() {
            if (!__initialized) {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}
