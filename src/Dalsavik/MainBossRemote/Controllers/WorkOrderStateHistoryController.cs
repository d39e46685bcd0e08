/*
 * Drives the web forms that close a work order or add a comment to its state history, and hands
 * the actual work to WorkOrderStateHistoryRepository. Each action sets the shared Model field.
 * Each action also sets DBConcurrencyExceptionView, which OnException uses to send the user back
 * to the work order after a concurrency or column error. OriginalValuesModel is restored before
 * every action, from the posted form, then TempData, then a fresh instance. It is saved back to
 * TempData whenever a result redirects, so it carries across the redirect.
 */
using System;
using System.Data;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.DBAccess;
using Dalsavik.MainBossRemote.Models;

namespace Dalsavik.MainBossRemote.Controllers
{
    [HandleError]
    public class WorkOrderStateHistoryController : BaseControllerWithRulesViolationCheck<WorkOrderStateHistoryModel>
    {
        /// <summary>
        /// The model built by the current action; GetModelForModelStateErrors returns it, so each
        /// action assigns it before calling the repository.
        /// </summary>
        private WorkOrderStateHistoryModel Model;
        /// <summary>
        /// The values as first loaded; the Close post passes it to the repository together with the
        /// edited model.
        /// </summary>
        public WorkOrderStateHistoryModel OriginalValuesModel;
        /// <summary>
        /// Set by each action before its repository call, because OnException invokes it for
        /// handled database exceptions.
        /// </summary>
        private BaseController.OnExceptionView DBConcurrencyExceptionView;

        #region protected methods

        /// <summary>
        /// Pick lists are loaded only when still null, so a model whose lists the GET action
        /// already filled keeps them when the form is shown again with errors.
        /// </summary>
        protected override WorkOrderStateHistoryModel GetModelForModelStateErrors()
        {
            if (Model.CloseCodePickList == null)
                Model.CloseCodePickList = NewRepository<WorkOrderStateHistoryRepository>().CloseCodePickList(Model.CloseCodeID);

            if (Model.WorkOrderStateHistoryStatusPickList == null)
                Model.WorkOrderStateHistoryStatusPickList = NewRepository<WorkOrderStateHistoryRepository>().WorkOrderStateHistoryStatusPickList(Model.WorkOrderStateHistoryStatusID);

            return Model;
        }

        protected override void OnException(ExceptionContext filterContext)
        {
            base.OnException(filterContext);
            // Both exception types get the same handling: they are marked handled so the base
            // error view does not run, and the action's chosen redirect to the work order runs
            // instead.
            if (filterContext.Exception is DBConcurrencyException || filterContext.Exception is ColumnRelatedDBException)
            {
                filterContext.ExceptionHandled = true;
                DBConcurrencyExceptionView().ExecuteResult(ControllerContext);
            }
        }

        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            base.OnActionExecuting(filterContext);
            // The serialized hidden form field wins over TempData; the as cast yields null if
            // TempData holds some other type.
            OriginalValuesModel = (SerializationUtils.DeSerialize<WorkOrderStateHistoryModel>(Request.Form["OriginalValuesModel"]) ??
                TempData["OriginalValuesModel"] ?? new WorkOrderStateHistoryModel()) as WorkOrderStateHistoryModel;
        }

        protected override void OnResultExecuted(ResultExecutedContext filterContext)
        {
            base.OnResultExecuted(filterContext);

            // if this action redirects to other action then restore OriginalValuesModel
            if (filterContext.Result is RedirectToRouteResult)
                TempData["OriginalValuesModel"] = OriginalValuesModel;
        }

        #endregion protected methods

        #region public actions

        #region Close
        // Close action
        [MainBossAuthorization]
        public ActionResult Close(Guid workorderId, Guid currentWorkOrderStateHistoryId)
        {
            var repository = NewRepository<WorkOrderStateHistoryRepository>();

            // One instance is assigned to both fields, so PrepareToClose fills both and the view
            // renders the same object as Model.
            OriginalValuesModel = (Model = NewModel(workorderId, currentWorkOrderStateHistoryId));
            DBConcurrencyExceptionView = delegate()
            {
                return ToWorkOrderView(workorderId);
            };

            repository.PrepareToClose(OriginalValuesModel);

            // Pick lists are built after PrepareToClose, so they use the CloseCodeID and status ID
            // the model holds after that call.
            Model.CloseCodePickList = repository.CloseCodePickList(Model.CloseCodeID);
            Model.WorkOrderStateHistoryStatusPickList = repository.WorkOrderStateHistoryStatusPickList(Model.WorkOrderStateHistoryStatusID);

            ViewData["WorkOrderNumber"] = OriginalValuesModel.WorkOrderNumber;

            return View(OriginalValuesModel);
        }


        // Close action in post
        [ValidateInput(false)]
        [MainBossAuthorization]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Close(FormCollectionWithType collection)
        {
            var repository = NewRepository<WorkOrderStateHistoryRepository>();

            DBConcurrencyExceptionView = delegate()
            {
                // The form field is read only when the delegate runs, that is, only after an
                // exception.
                return ToWorkOrderView(new Guid(collection["WorkOrderID"]));
            };
            Model = new WorkOrderStateHistoryModel();
            // The repository receives the restored original values and a fresh model filled from
            // the form.
            repository.Close(OriginalValuesModel, UpdateFromForm(Model, collection));

            return ToWorkOrderIndex();
        }
        #endregion Close
        #region AddComment
        // AddComment action
        [MainBossAuthorization]
        public ActionResult AddComment(Guid workorderId, Guid currentWorkOrderStateHistoryId)
        {
            var repository = NewRepository<WorkOrderStateHistoryRepository>();

            // Unlike Close, this leaves OriginalValuesModel as restored by OnActionExecuting, and
            // it loads no close code list.
            Model = NewModel(workorderId, currentWorkOrderStateHistoryId);
            DBConcurrencyExceptionView = delegate()
            {
                return ToWorkOrderView(workorderId);
            };

            repository.PrepareToAddComment(Model);

            Model.WorkOrderStateHistoryStatusPickList = repository.WorkOrderStateHistoryStatusPickList(Model.WorkOrderStateHistoryStatusID);

            ViewData["WorkOrderNumber"] = Model.WorkOrderNumber;

            return View(Model);
        }

        // AddComment action in post
        [MainBossAuthorization]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AddComment(FormCollectionWithType collection)
        {
            // Parsed before any repository call; a missing or malformed WorkOrderID throws here,
            // not in the database layer.
            Guid workorderId = new Guid(collection["WorkOrderID"]);
            var repository = NewRepository<WorkOrderStateHistoryRepository>();

            DBConcurrencyExceptionView = delegate()
            {
                return ToWorkOrderView(workorderId);
            };

            Model = new WorkOrderStateHistoryModel();
            repository.AddComment(UpdateFromForm(Model, collection));

            return ToWorkOrderView(workorderId);
        }
        #endregion AddComment

        #endregion public actions

        #region private methods

        private ActionResult ToWorkOrderIndex()
        {
            // ResultMessage travels to the work order index as a route value.
            return RedirectToAction("../WorkOrder/Index", new { resultMessage = ResultMessage });
        }

        private ActionResult ToWorkOrderView(Guid workorderId)
        {
            return RedirectToAction("../WorkOrder/View", new { workorderId, resultMessage = ResultMessage });
        }

        private WorkOrderStateHistoryModel NewModel(Guid workorderId, Guid currentWorkOrderStateHistoryId)
        {
            // EffectiveDate starts as the server's local current time.
            return new WorkOrderStateHistoryModel()
            {
                WorkOrderID = workorderId,
                CurrentWorkOrderStateHistoryID = currentWorkOrderStateHistoryId,
                EffectiveDate = DateTime.Now
            };
        }
        #endregion private methods
    }
}
