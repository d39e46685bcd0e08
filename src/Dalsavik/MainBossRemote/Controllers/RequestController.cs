/*
 * Lists requests assigned to the user, shows a single request, and creates new requests for a
 * requestor. Each action stores its Request in the Model field. GetModelForModelStateErrors
 * returns that model, with its priority pick list filled in, so a rejected form can be shown
 * again.
 */
using System.Linq;
using System.Web.Mvc;
using RequestEntities;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.Translation;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers {
	public class RequestController : BaseControllerWithRulesViolationCheck<Request> {
		private Request Model;
		#region Overrides for the base class (Needed by Input Validation)
		/// <summary>
		/// Model must already be set by the running action. If the action has not built the pick
		/// list, it is loaded here for the model's current priority.
		/// </summary>
		protected override Request GetModelForModelStateErrors() {
			if (Model.RequestPriorityPickList == null)
				Model.RequestPriorityPickList = NewRepository<CreateRequestRepository>().RequestPriorityPickList(Model.RequestPriorityID);
			return Model;
		}
		#endregion

		[MainBossAuthorization]
		public ActionResult Index([Translated] string resultMessage) {
			RequestRepository repository = NewRepository<RequestRepository>();
			IQueryable<Request> result = repository.BrowseAssigned();
			ViewData["ResultMessage"] = resultMessage;
			return View(result);
		}

		[MainBossAuthorization]
		public ActionResult View(System.Guid id, [Translated] string resultMessage) {
			RequestRepository repository = NewRepository<RequestRepository>();
			Model = repository.View(id);
			ViewData["ResultMessage"] = resultMessage;
			return View(Model);
		}

		[MainBossAuthorization(MainBossAuthorized.Requestor)]
		public ActionResult Create(System.Guid requestorID) {
			CreateRequestRepository repository = NewRepository<CreateRequestRepository>();
			Model = new Request {
				RequestorID = requestorID,
			};
			// PrepareForNewRequest runs first so that the pick list is built for whatever priority
			// it left on the model.
			repository.PrepareForNewRequest(Model);
			Model.RequestPriorityPickList = repository.RequestPriorityPickList(Model.RequestPriorityID);
			return View(Model);
		}

		[AcceptVerbs(HttpVerbs.Post)]
		[MainBossAuthorization(MainBossAuthorized.Requestor)]
		public ActionResult Create(FormCollectionWithType collection) {
			CreateRequestRepository repository = NewRepository<CreateRequestRepository>();
			Model = new Request();
			// UpdateFromForm fills the new Model from the posted fields before the repository
			// saves it. After a successful save, the user goes back to the home page.
			repository.CreateNewRequest(UpdateFromForm(Model, collection));
			return RedirectToAction("Index", "Home");
		}
	}
}
