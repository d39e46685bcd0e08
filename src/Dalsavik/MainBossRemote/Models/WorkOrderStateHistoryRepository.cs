using System;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using WorkOrderEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// Comments on a work order and its closing, each a new state history entry that becomes the work
	/// order's current one. Both refuse (DBConcurrencyException) when the work order's current entry is no
	/// longer the one the form was opened on.
	/// </summary>
	public class WorkOrderStateHistoryRepository : BaseRepository {
		public WorkOrderStateHistoryRepository()
			: base("WorkOrderStateHistory", new FormMap<WorkOrderStateHistoryModel>("WorkOrderStateHistory")) {
		}
		public override void InitializeDataContext() {
			DataContext = new WorkOrderDataContext(Connection.ConnectionString);
		}
		public WorkOrderDataContext DataContext { get; private set; }

		public SelectList CloseCodePickList(Guid? selected) {
			return new SelectList(DataContext.CloseCode.OrderBy(c => c.Code).ToList(), "Id", "Code", selected);
		}
		public SelectList WorkOrderStateHistoryStatusPickList(Guid? selected) {
			return new SelectList(DataContext.WorkOrderStateHistoryStatus.OrderBy(s => s.Code).ToList(), "Id", "Code", selected);
		}

		/// <summary>
		/// Fills in the work order's number and its current status.
		/// </summary>
		public void PrepareToAddComment(WorkOrderStateHistoryModel model) {
			Prepare(model);
		}
		/// <summary>
		/// Fills in the work order's number, its current status and its close code.
		/// </summary>
		public void PrepareToClose(WorkOrderStateHistoryModel model) {
			model.CloseCodeID = Prepare(model).CloseCodeID;
		}

		/// <summary>
		/// Adds the comment with its status, the work order staying in its state.
		/// </summary>
		public void AddComment(WorkOrderStateHistoryModel model) {
			CheckPermission(ViewRight, BrowseRight);
			WorkOrder w = Current(model.WorkOrderID, model.CurrentWorkOrderStateHistoryID);
			AddHistory(w, w.CurrentWorkOrderStateHistory.WorkOrderStateID, model);
		}

		/// <summary>
		/// Closes the work order opened as <paramref name="original"/>: it moves by the first transition from
		/// its state to a closed state, with the close code, the status and the comment of <paramref name="model"/>.
		/// </summary>
		public void Close(WorkOrderStateHistoryModel original, WorkOrderStateHistoryModel model) {
			CheckPermission(ViewRight, BrowseRight);
			WorkOrder w = Current(original.WorkOrderID, original.CurrentWorkOrderStateHistoryID);
			Guid state = w.CurrentWorkOrderStateHistory.WorkOrderStateID;
			WorkOrderStateTransition close = DataContext.WorkOrderStateTransition.Where(t => t.FromStateID == state && t.ToState.FilterAsClosed == true).OrderBy(t => t.Rank).First();
			w.CloseCodeID = model.CloseCodeID;
			AddHistory(w, close.ToStateID.Value, model);
		}

		private WorkOrder Prepare(WorkOrderStateHistoryModel model) {
			CheckPermission(ViewRight, BrowseRight);
			WorkOrder w = Current(model.WorkOrderID, model.CurrentWorkOrderStateHistoryID);
			model.WorkOrderNumber = w.Number;
			model.WorkOrderStateHistoryStatusID = w.CurrentWorkOrderStateHistory.WorkOrderStateHistoryStatusID;
			return w;
		}

		private WorkOrder Current(Guid workOrderId, Guid currentWorkOrderStateHistoryId) {
			WorkOrder w = DataContext.WorkOrder.SingleOrDefault(x => x.Id == workOrderId);
			if (w == null || w.CurrentWorkOrderStateHistoryID != currentWorkOrderStateHistoryId)
				throw new DBConcurrencyException(KB.K("The work order has changed since it was shown").Translate());
			return w;
		}

		private void AddHistory(WorkOrder w, Guid stateId, WorkOrderStateHistoryModel model) {
			var history = new WorkOrderStateHistory {
				Id = Guid.NewGuid(),
				EntryDate = DateTime.Now,
				EffectiveDate = DateTime.Now,
				UserID = ((MainBossRemoteApplication)Libraries.Application.Instance).UserID,
				WorkOrderID = w.Id,
				WorkOrderStateID = stateId,
				WorkOrderStateHistoryStatusID = model.WorkOrderStateHistoryStatusID,
				Comment = model.Comment
			};
			DataContext.WorkOrderStateHistory.InsertOnSubmit(history);
			w.CurrentWorkOrderStateHistory = history;
			DataContext.SubmitChanges();
		}
	}
}
