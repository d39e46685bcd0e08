using System;
using System.Web;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Controllers {
	[HandleError(View = "Error")]
	public class ErrorController : Controller {
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UnHandledException() {
			Exception exception = (Exception)Session["Exception"];
			// The exception is removed before it is checked, so a refresh does not show it again;
			// with none stored, the user goes home.
			Session.Remove("Exception");
			// Redirect to homepage if Session doesn't contain either a Exception instance
			if (exception == null) {
				return RedirectToAction("Index", "Home");
			}
			// Display the exception within standard Error View;
			return View(new HandleErrorInfo(exception, "ErrorController", "UnHandledException"));
		}
	}
}
