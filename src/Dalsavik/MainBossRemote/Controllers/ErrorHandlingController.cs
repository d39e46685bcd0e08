using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Controllers {
	public abstract class ErrorHandlingController : Controller {
		#region Kludge
		/// <summary>
		/// MVC 3 runs the exception filters last to first, so [HandleError] would answer before the controller's
		/// own OnException (the form shown again, NoPermission, the concurrency redirect); this runs them first
		/// to last, the controller first.
		/// </summary>
		protected override IActionInvoker CreateActionInvoker() {
			return new ControllerFirstActionInvoker();
		}
		private class ControllerFirstActionInvoker : ControllerActionInvoker {
			protected override ExceptionContext InvokeExceptionFilters(ControllerContext controllerContext, IList<IExceptionFilter> filters, Exception exception) {
				return base.InvokeExceptionFilters(controllerContext, filters.Reverse().ToList(), exception);
			}
		}
		protected override void OnException(ExceptionContext filterContext) {
			base.OnException(filterContext);
			if (filterContext.ExceptionHandled)
				return;
		}
		#endregion
		#region Kludge to allow returning messages
		public string ResultMessage {
			get;
			set;
		}
		#endregion
	}
}
