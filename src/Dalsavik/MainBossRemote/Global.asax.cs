using System;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dalsavik.MainBossRemote {
	/// <summary>
	/// The web application: registers the routes and gives each session its own <see cref="MainBossRemoteApplication"/>,
	/// which is the <see cref="Dalsavik.Libraries.Application.Instance"/> while a request of that session runs.
	/// </summary>
	public class MvcApplication : HttpApplication {
		// LogOnUserControl reads the session's application object under this key.
		private const string ApplicationInstanceKey = "Dalsavik.Libraries.Application.Instance";

		public static void RegisterRoutes(RouteCollection routes) {
			routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
			routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
		}

		protected void Application_Start() {
			RegisterRoutes(RouteTable.Routes);
		}

		protected void Application_PostAcquireRequestState(object sender, EventArgs e) {
			// Only pages and MVC requests have a session; the error page needs no application object,
			// so that a refused setup can still be shown.
			if (Context.Session == null || IsErrorPage)
				return;
			var application = (MainBossRemoteApplication)Session[ApplicationInstanceKey];
			if (application == null) {
				application = MainBossRemoteApplication.CreateNewApplicationObject(CultureInfo.CurrentCulture, User.Identity.Name, Request.UserHostName);
				// The setup reads Application.Instance; the session keeps the object only once it is set up.
				Dalsavik.Libraries.Application.Instance = application;
				application.SetupApplication();
				Session[ApplicationInstanceKey] = application;
			}
			Dalsavik.Libraries.Application.Instance = application;
		}

		protected void Session_End(object sender, EventArgs e) {
			var application = (MainBossRemoteApplication)Session[ApplicationInstanceKey];
			if (application != null) {
				// The teardown reads Application.Instance too.
				Dalsavik.Libraries.Application.Instance = application;
				application.TeardownApplication(null);
			}
		}

		private bool IsErrorPage {
			get { return Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/Error/", StringComparison.OrdinalIgnoreCase); }
		}

		protected void Application_Error(object sender, EventArgs e) {
			// Without a session, or when the error page itself fails, ASP.NET reports the error.
			if (Context.Session == null || IsErrorPage)
				return;
			Exception exception = Server.GetLastError();
			Session["Exception"] = exception is HttpUnhandledException ? exception.InnerException : exception;
			Server.ClearError();
			Response.Redirect("~/Error/UnHandledException");
		}
	}
}
