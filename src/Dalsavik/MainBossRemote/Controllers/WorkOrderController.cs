using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Controllers;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.MainBossRemote.Models;
using WorkOrderEntities;

namespace Dalsavik.MainBossRemote.Controllers {
	/// <summary>
	/// The signed-in user's work orders, one work order with its resources, and their actualization.
	/// </summary>
	[HandleError]
	public class WorkOrderController : BaseController<WorkOrder> {
		[MainBossAuthorization]
		public ActionResult Index([Translated] string resultMessage) {
			WorkOrderRepository repository = NewRepository<WorkOrderRepository>();
			ViewData["ResultMessage"] = resultMessage;
			return View(repository.BrowseAssigned());
		}

		[MainBossAuthorization]
		public ActionResult View(Guid workorderId, [Translated] string resultMessage) {
			ViewData["ResultMessage"] = resultMessage;
			return ViewWorkOrder(workorderId);
		}

		/// <summary>
		/// Actualizes the resources checked on the work order's page, then shows the work order with the
		/// result; a quantity in error shows the page again with the errors.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		[MainBossAuthorization]
		public ActionResult Actualize(FormCollectionWithType collection) {
			Guid workorderId = new Guid(collection["WorkOrderID"]);
			WOResourceRepository repository = NewRepository<WOResourceRepository>();
			ResultMessage = repository.Actualize(workorderId, (List<WOResource>)SerializationUtils.DeSerialize(collection["OriginalValuesModel"]), collection);
			if (repository.Form.HasErrors) {
				ModelState.AddRuleViolations(repository.Form.GetRuleViolations());
				return ViewWorkOrder(workorderId);
			}
			return RedirectToAction("View", new { workorderId, resultMessage = ResultMessage });
		}

		private ActionResult ViewWorkOrder(Guid workorderId) {
			WorkOrder model = NewRepository<WorkOrderRepository>().View(workorderId);
			model.Resources = NewRepository<WOResourceRepository>().Resources(workorderId);
			ViewData["WorkOrderID"] = workorderId;
			return View("View", model);
		}
	}
}
