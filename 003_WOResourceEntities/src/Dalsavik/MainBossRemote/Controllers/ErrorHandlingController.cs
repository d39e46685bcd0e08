using System.Web;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Controllers {
	public abstract class ErrorHandlingController : Controller {
		#region Kludge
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
