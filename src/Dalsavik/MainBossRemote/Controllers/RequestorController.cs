/*
 * Shows a requestor the remark form for their request, prefilled with the e-mail address from a
 * cookie, and saves the posted remark. Bad values in the posted form throw ValueProviderException,
 * and the base class shows the page again with Model and the errors.
 */
using System;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers {
	/// <summary>
	/// A requestor's remarks on their own request. The requestor gives their e-mail address, which is
	/// remembered in a cookie for the next remark.
	/// </summary>
	public class RequestorController : BaseControllerWithRulesViolationCheck<RequestStateHistoryModel> {
		/// <summary>
		/// Set by both actions before anything can throw, so a page shown again for errors holds
		/// the remark being made.
		/// </summary>
		private RequestStateHistoryModel Model;
		protected override RequestStateHistoryModel GetModelForModelStateErrors() {
			return Model;
		}

		[MainBossAuthorization(MainBossAuthorized.Requestor)]
		public ActionResult AddComment(Guid requestId, Guid currentRequestStateHistoryId) {
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			Model = new RequestStateHistoryModel {
				RequestID = requestId,
				CurrentRequestStateHistoryID = currentRequestStateHistoryId,
				RequestorEmail = Cookies.GetRequestorEmail(Request)
			};
			if (!repository.PrepareToAddRemark(Model))
				return View("CanNoLongerMakeRemarks", Model);
			return View(Model);
		}

		[AcceptVerbs(HttpVerbs.Post)]
		[MainBossAuthorization(MainBossAuthorized.Requestor)]
		public ActionResult AddComment(FormCollectionWithType collection) {
			RequestStateHistoryRepository repository = NewRepository<RequestStateHistoryRepository>();
			Model = new RequestStateHistoryModel();
			if (!repository.AddRemark(UpdateFromForm(Model, collection)))
				return View("CanNoLongerMakeRemarks", Model);
			// Errors found while saving go the same way as errors in the posted values.
			if (repository.Form.HasErrors)
				throw new ValueProviderException(repository.Form);
			// The address is remembered only once the remark is saved.
			Cookies.CreateRequestorEmail(Response, Model.RequestorEmail);
			return RedirectToAction("Index", "Home");
		}
	}
}
