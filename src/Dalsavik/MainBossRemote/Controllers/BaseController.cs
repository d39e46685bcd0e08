/*
 * Base for the site's controllers. It keeps the repository that the current action created,
 * renders a NoPermissionException as the NoPermission view, and refreshes the MainBoss user's
 * details once authorization passes.
 */
using System;
using System.Web.Mvc;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers {
	public abstract class BaseController : ErrorHandlingController {
		protected delegate ActionResult OnExceptionView();

		/// <summary>
		/// Each call replaces Repository with a new instance, so Repository refers to the
		/// repository this controller made most recently.
		/// </summary>
		protected T NewRepository<T>() where T : BaseRepository, new() {
			Repository = new T();
			return (T)Repository;
		}

		protected BaseRepository Repository {
			get;
			private set;
		}

		protected class ValueProviderException : Exception {
			public readonly RuleViolationCollector RulesViolated;
			public ValueProviderException(RuleViolationCollector rulesViolated) {
				RulesViolated = rulesViolated;
			}
		}

		/// <summary>
		/// Only an exception the base handler left unhandled is considered. A NoPermissionException
		/// is rendered here directly, and any other exception passes on to the remaining filters.
		/// </summary>
		protected override void OnException(ExceptionContext filterContext) {
			base.OnException(filterContext);
			if (filterContext.ExceptionHandled)
				return;
			if (filterContext.Exception is NoPermissionException) {
				filterContext.ExceptionHandled = true;
				View("NoPermission", filterContext.Exception).ExecuteResult(ControllerContext);
			}
		}

		protected override void OnAuthorization(AuthorizationContext filterContext) {
			base.OnAuthorization(filterContext);
			if (filterContext.Result == null) {
				// Successfully passed authorization.
				// Get/Refresh User information
				MainBossRemoteApplication a = (MainBossRemoteApplication)Libraries.Application.Instance;
				a.ReAuthenticateMainBossUser();
			}
		}
	}

	public abstract class BaseController<TModel> : BaseController where TModel : class, new() {
	}
}
