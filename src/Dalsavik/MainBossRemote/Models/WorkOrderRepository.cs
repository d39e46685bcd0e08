using System;
using System.Linq;
using WorkOrderEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// The work orders of the signed-in user.
	/// </summary>
	public class WorkOrderRepository : BaseRepository {
		public WorkOrderRepository()
			: base("WorkOrder") {
		}
		public override void InitializeDataContext() {
			DataContext = new WorkOrderDataContext(Connection.ConnectionString);
		}
		public WorkOrderDataContext DataContext { get; private set; }

		/// <summary>
		/// The open work orders assigned to the signed-in user's contact, by number.
		/// </summary>
		public IQueryable<WorkOrder> BrowseAssigned() {
			CheckPermission(ViewRight, BrowseRight);
			Guid? contact = ((MainBossRemoteApplication)Libraries.Application.Instance).ContactID;
			return DataContext.WorkOrder.Where(w => w.WorkOrderAssignmentAllWorkOrder.Any(a => a.WorkOrderAssignee.ContactID == contact)
				&& w.CurrentWorkOrderStateHistory.WorkOrderState.FilterAsOpen == true).OrderBy(w => w.Number);
		}

		public WorkOrder View(Guid id) {
			CheckPermission(ViewRight, BrowseRight);
			return DataContext.WorkOrder.Single(w => w.Id == id);
		}
	}
}
