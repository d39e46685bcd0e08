using System;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.TypeInfo;
using RequestEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// Adds to a request's state history: the staff's comments and closing, and the requestor's remarks.
	/// </summary>
	public class RequestStateHistoryRepository : BaseRepository {
		public RequestStateHistoryRepository()
			: base("RequestStateHistory", NewForm()) {
		}
		/// <summary>
		/// The fields of the state history forms.
		/// </summary>
		public static FormMap<RequestStateHistoryModel> NewForm() {
			return new FormMap<RequestStateHistoryModel>("RequestStateHistory",
				FormMapping.New(KB.K("Request"), "RequestID", new LinkedTypeInfo(false)),
				FormMapping.New(KB.K("Current State History"), "CurrentRequestStateHistoryID", new LinkedTypeInfo(false)),
				FormMapping.New(KB.K("Effective Date"), "EffectiveDate", new DateTimeTypeInfo(false)),
				FormMapping.New(KB.K("Status"), "RequestStateHistoryStatusID", new LinkedTypeInfo(true)),
				FormMapping.New(KB.K("Comment"), "Comment", StringTypeInfo.Universe),
				FormMapping.New(KB.K("Comment to Requestor"), "CommentToRequestor", StringTypeInfo.Universe),
				FormMapping.New(KB.K("Your E-mail Address"), "RequestorEmail", new StringTypeInfo(128, false, true, true)));
		}
		public override void InitializeDataContext() {
			DataContext = new RequestDataContext(Connection.ConnectionString);
		}
		public RequestDataContext DataContext { get; private set; }

		public SelectList RequestStateHistoryStatusPickList(Guid? selected) {
			return new SelectList(DataContext.RequestStateHistoryStatus.OrderBy(s => s.Code).ToList(), "Id", "Code", selected);
		}

		public void PrepareToAddComment(RequestStateHistoryModel model) {
			Prepare(model);
		}
		public void PrepareToClose(RequestStateHistoryModel model) {
			Prepare(model);
		}
		public void AddComment(RequestStateHistoryModel model) {
			Request request = Current(model);
			Add(request, model, request.CurrentRequestStateHistory.RequestStateID);
		}
		/// <summary>
		/// Moves the request to the closed state. A request has no original values to compare with
		/// (<paramref name="original"/>): its current state history tells whether it changed.
		/// </summary>
		public void Close(RequestStateHistoryModel original, RequestStateHistoryModel model) {
			Add(Current(model), model, DataContext.RequestState.First(s => s.FilterAsClosed == true).Id);
		}

		/// <summary>
		/// Fills the request number; false when the request is closed and takes no more remarks.
		/// </summary>
		public bool PrepareToAddRemark(RequestStateHistoryModel model) {
			return !IsClosed(Load(model));
		}
		/// <summary>
		/// Adds the requestor's remark as a comment in the request's current state and status; false when
		/// the request is closed. An e-mail address other than the requestor's is a rule violation.
		/// </summary>
		public bool AddRemark(RequestStateHistoryModel model) {
			Request request = Load(model);
			if (IsClosed(request))
				return false;
			if (!string.Equals(request.Requestor.Contact.Email, model.RequestorEmail, StringComparison.OrdinalIgnoreCase)) {
				Form.AddError("RequestorEmail", new ArgumentException(T.Text("This is not the e-mail address of the requestor of request {0}", request.Number)));
				return true;
			}
			model.EffectiveDate = DateTime.Now;
			model.RequestStateHistoryStatusID = request.CurrentRequestStateHistory.RequestStateHistoryStatusID;
			Add(request, model, request.CurrentRequestStateHistory.RequestStateID);
			return true;
		}

		private Request Load(RequestStateHistoryModel model) {
			Request request = DataContext.Request.Single(r => r.Id == model.RequestID);
			model.RequestNumber = request.Number;
			return request;
		}
		private static bool IsClosed(Request request) {
			return request.CurrentRequestStateHistory.RequestState.FilterAsClosed == true;
		}
		/// <summary>
		/// The model's request, for a user with the rights; DBConcurrencyException when its current state
		/// history is no longer the one the form was opened on.
		/// </summary>
		private Request Current(RequestStateHistoryModel model) {
			CheckPermission(ViewRight, BrowseRight);
			Request request = Load(model);
			if (request.CurrentRequestStateHistoryID != model.CurrentRequestStateHistoryID)
				throw new DBConcurrencyException(T.Text("Request {0} has been changed since the form was opened", request.Number));
			return request;
		}
		private void Prepare(RequestStateHistoryModel model) {
			model.RequestStateHistoryStatusID = Current(model).CurrentRequestStateHistory.RequestStateHistoryStatusID;
		}
		/// <summary>
		/// Adds the model's entry in the given state and makes it the request's current one.
		/// </summary>
		private void Add(Request request, RequestStateHistoryModel model, Guid state) {
			var history = new RequestStateHistory {
				Id = Guid.NewGuid(),
				RequestID = request.Id,
				EffectiveDate = model.EffectiveDate,
				UserID = ((MainBossRemoteApplication)Libraries.Application.Instance).UserID,
				RequestStateID = state,
				RequestStateHistoryStatusID = model.RequestStateHistoryStatusID,
				Comment = model.Comment,
				CommentToRequestor = model.CommentToRequestor
			};
			DataContext.RequestStateHistory.InsertOnSubmit(history);
			request.CurrentRequestStateHistory = history;
			DataContext.SubmitChanges();
		}
	}
}
