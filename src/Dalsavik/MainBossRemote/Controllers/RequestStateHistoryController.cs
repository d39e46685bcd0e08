/*
 * Closes a request or adds a comment to it. Each operation has a GET that prepares a
 * RequestStateHistoryModel and a POST that saves the posted form. Every action sets
 * DBConcurrencyExceptionView to a redirect back to the request. OnException runs that redirect
 * when a DBConcurrencyException or ColumnRelatedDBException escapes, so the user returns to the
 * request page rather than an error page.
 */
using System;
using System.Data;
using System.Web.Mvc;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.MVC;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers {
	/// <summary>
	/// Controller for RequestStateHistory
	/// </summary>
	[HandleError]
	public class RequestStateHistoryController : BaseControllerWithRulesViolationCheck<RequestStateHistoryModel> {
		private RequestStateHistoryModel Model;
		/// <summary>
		/// Must be assigned before any repository call that can raise those exceptions, because
		/// OnException invokes it directly.
		/// </summary>
		private OnExceptionView DBConcurrencyExceptionView;

		#region Overrides for the base class (Needed by Input Validation)
		protected override RequestStateHistoryModel GetModelForModelStateErrors() {
			if (Model.RequestStateHistoryStatusPickList == null)
				Model.RequestStateHistoryStatusPickList = NewRepository<RequestStateHistoryRepository>().RequestStateHistoryStatusPickList(Model.RequestStateHistoryStatusID);
			return Model;
		}
		#endregion
		#region Kludge to call Executeresult here even when the exception isn't thrown in an actionresult call
		/// <summary>
		/// After the base handlers run, the two database exception types are marked handled and the
		/// stored redirect is executed at once. The exception may come from a repository call
		/// rather than from an ActionResult.
		/// </summary>
		protected override void OnException(ExceptionContext filterContext) {
			base.OnException(filterContext);
			if (filterContext.Exception is DBConcurrencyException
				|| filterContext.Exception is ColumnRelatedDBException) {
				filterContext.ExceptionHandled = true;
				DBConcurrencyExceptionView().ExecuteResult(ControllerContext);
			}
		}
		#endregion
		#region Close
		[MainBossAuthorization]
		public ActionResult Close(Guid requestId, Guid currentRequestStateHistoryId) {
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			Model = NewModel(requestId, currentRequestStateHistoryId);
			DBConcurrencyExceptionView = delegate { return ToRequestView(requestId); };

			repository.PrepareToClose(Model);
			Model.RequestStateHistoryStatusPickList = repository.RequestStateHistoryStatusPickList(Model.RequestStateHistoryStatusID);
			ViewData["RequestNumber"] = Model.RequestNumber;
			return View(Model);
		}


		[MainBossAuthorization]
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Close(FormCollectionWithType collection) {
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			// The request id comes from the posted RequestID field. new Guid throws if that field
			// is missing or malformed.
			DBConcurrencyExceptionView = delegate { return ToRequestView(new Guid(collection["RequestID"])); };

			Model = new RequestStateHistoryModel();
			// The first argument to Close is passed as null. On success the user goes to the
			// request list.
			repository.Close(null, UpdateFromForm(Model, collection));
			return ToRequestIndex();
		}
		#endregion
		#region AddComment
		[MainBossAuthorization]
		public ActionResult AddComment(Guid requestId, Guid currentRequestStateHistoryId) {
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			Model = NewModel(requestId, currentRequestStateHistoryId);
			DBConcurrencyExceptionView = delegate { return ToRequestView(requestId); };

			repository.PrepareToAddComment(Model);
			Model.RequestStateHistoryStatusPickList = repository.RequestStateHistoryStatusPickList(Model.RequestStateHistoryStatusID);
			ViewData["RequestNumber"] = Model.RequestNumber;
			return View(Model);
		}

		[AcceptVerbs(HttpVerbs.Post)]
		[MainBossAuthorization]
		public ActionResult AddComment(FormCollectionWithType collection) {
			// The id is parsed first so that the error redirect and the success redirect both use
			// the same request.
			Guid requestId = new Guid(collection["RequestID"]);
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			DBConcurrencyExceptionView = delegate { return ToRequestView(requestId); };

			Model = new RequestStateHistoryModel();
			repository.AddComment(UpdateFromForm(Model, collection));
			return ToRequestView(requestId);
		}
		#endregion

		/// <summary>
		/// Both helpers pass the controller's ResultMessage as the resultMessage value that
		/// RequestController's Index and View actions read.
		/// </summary>
		private ActionResult ToRequestIndex() {
			return RedirectToAction("../Request/Index", new { resultMessage = ResultMessage });
		}

		private ActionResult ToRequestView(Guid requestId) {
			return RedirectToAction("../Request/View", new { id = requestId, resultMessage = ResultMessage });
		}

		/// <summary>
		/// EffectiveDate starts at the server's current local time before the Prepare methods see
		/// the model.
		/// </summary>
		private RequestStateHistoryModel NewModel(Guid requestId, Guid currentRequestStateHistoryId) {
			return new RequestStateHistoryModel {
				RequestID = requestId,
				CurrentRequestStateHistoryID = currentRequestStateHistoryId,
				EffectiveDate = DateTime.Now
			};
		}
	}
}
