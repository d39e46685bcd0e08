using System;
using System.Linq;
using RequestEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// The requests that the signed-in user works on.
	/// </summary>
	public class RequestRepository : BaseRepository {
		public RequestRepository()
			: base("Request") {
		}
		public override void InitializeDataContext() {
			DataContext = new RequestDataContext(Connection.ConnectionString);
		}
		public RequestDataContext DataContext { get; private set; }

		/// <summary>
		/// The requests in progress that are assigned to the user's contact.
		/// </summary>
		public IQueryable<Request> BrowseAssigned() {
			CheckPermission(ViewRight, BrowseRight);
			Guid? contact = ((MainBossRemoteApplication)Libraries.Application.Instance).ContactID;
			return DataContext.Request.Where(r => r.CurrentRequestStateHistory.RequestState.FilterAsInProgress == true
				&& DataContext.RequestAssignment.Any(a => a.RequestID == r.Id
					&& DataContext.RequestAssignee.Any(e => e.Id == a.RequestAssigneeID && e.ContactID == contact)))
				.OrderBy(r => r.Number);
		}

		public Request View(Guid id) {
			CheckPermission(ViewRight, BrowseRight);
			return DataContext.Request.Single(r => r.Id == id);
		}
	}
}
