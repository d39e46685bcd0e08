/*
 * Pairs each page, master page, user control and the application class with a static method that
 * builds a fresh instance through a direct constructor call and returns it typed as object. The
 * class holds no state, so every call returns a new object. For the three request views, that
 * constructor also sets the view path, and on the first call for the type it builds the type's
 * shared file dependencies.
 */
namespace __ASP {
    using System.Web.Compilation;
    using System.Web.SessionState;
    using System.Web.UI;
    
    internal class FastObjectFactory_mainbossremote {
        
        /// <summary>
        /// The private constructor leaves only the static methods usable, so the class is never
        /// instantiated from outside.
        /// </summary>
        private FastObjectFactory_mainbossremote() {
        }
        /// <summary>
        /// Each method is private and static, takes no arguments and returns a new instance typed
        /// as object, so callers must cast it to the page type.
        /// </summary>
        private static object Create_ASP_views_request_index_aspx() {
            return new ASP.views_request_index_aspx();
        }
        
        private static object Create_ASP_views_request_view_aspx() {
            return new ASP.views_request_view_aspx();
        }
        
        /// <summary>
        /// Creates the new-request form; its constructor sets the view path and, on the first call
        /// for the type, the shared dependencies.
        /// </summary>
        private static object Create_ASP_views_request_create_aspx() {
            return new ASP.views_request_create_aspx();
        }
        
        /// <summary>
        /// The application class is built the same way; its constructor only sets a static flag.
        /// </summary>
        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
        
        private static object Create_ASP_default_aspx() {
            return new ASP.default_aspx();
        }
        
        private static object Create_ASP_views_workorder_index_aspx() {
            return new ASP.views_workorder_index_aspx();
        }
        
        private static object Create_ASP_views_workorder_view_aspx() {
            return new ASP.views_workorder_view_aspx();
        }
        
        private static object Create_ASP_views_requeststatehistory_addcomment_aspx() {
            return new ASP.views_requeststatehistory_addcomment_aspx();
        }
        
        private static object Create_ASP_views_requeststatehistory_close_aspx() {
            return new ASP.views_requeststatehistory_close_aspx();
        }
        
        private static object Create_ASP_views_requestor_cannolongermakeremarks_aspx() {
            return new ASP.views_requestor_cannolongermakeremarks_aspx();
        }
        
        private static object Create_ASP_views_requestor_addcomment_aspx() {
            return new ASP.views_requestor_addcomment_aspx();
        }
        
        private static object Create_ASP_views_workorderstatehistory_addcomment_aspx() {
            return new ASP.views_workorderstatehistory_addcomment_aspx();
        }
        
        private static object Create_ASP_views_workorderstatehistory_close_aspx() {
            return new ASP.views_workorderstatehistory_close_aspx();
        }
        
        private static object Create_ASP_views_error_unhandledexception_aspx() {
            return new ASP.views_error_unhandledexception_aspx();
        }
        
        /// <summary>
        /// Master pages are created by the same pattern as pages, with nothing in the factory
        /// telling them apart.
        /// </summary>
        private static object Create_ASP_views_shared_labelvalueview_master() {
            return new ASP.views_shared_labelvalueview_master();
        }
        
        private static object Create_ASP_views_shared_error_aspx() {
            return new ASP.views_shared_error_aspx();
        }
        
        private static object Create_ASP_views_shared_browse_master() {
            return new ASP.views_shared_browse_master();
        }
        
        private static object Create_ASP_views_shared_editform_master() {
            return new ASP.views_shared_editform_master();
        }
        
        private static object Create_ASP_views_shared_nopermission_aspx() {
            return new ASP.views_shared_nopermission_aspx();
        }
        
        private static object Create_ASP_views_shared_site_master() {
            return new ASP.views_shared_site_master();
        }
        
        /// <summary>
        /// The user control is likewise created here with a plain constructor call.
        /// </summary>
        private static object Create_ASP_views_shared_logonusercontrol_ascx() {
            return new ASP.views_shared_logonusercontrol_ascx();
        }
        
        private static object Create_ASP_views_home_about_aspx() {
            return new ASP.views_home_about_aspx();
        }
        
        private static object Create_ASP_views_home_index_aspx() {
            return new ASP.views_home_index_aspx();
        }
        
        private static object Create_ASP_views_home_logout_aspx() {
            return new ASP.views_home_logout_aspx();
        }
        
        private static object Create_ASP_views_assignment_index_aspx() {
            return new ASP.views_assignment_index_aspx();
        }
        
        private static object Create_ASP_views_unit_view_aspx() {
            return new ASP.views_unit_view_aspx();
        }
    }
}
