using System;
using System.Linq;
using System.Web.Mvc;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.TypeInfo;
using Dalsavik.Libraries.XAF.Database;
using Dalsavik.MainBoss.Database;
using RequestEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// New requests, made by requestors. A request's number is reserved when its form is opened and
	/// held by the application object until the form is posted.
	/// </summary>
	public class CreateRequestRepository : BaseRepository {
		public CreateRequestRepository()
			: base("Request", NewForm()) {
		}
		/// <summary>
		/// The fields of the request form.
		/// </summary>
		public static FormMap<Request> NewForm() {
			return new FormMap<Request>("Request",
				FormMapping.New(KB.K("Id"), "Id", new IdTypeInfo(false)),
				FormMapping.New(KB.K("Requestor"), "RequestorID", new LinkedTypeInfo(false)),
				FormMapping.New(KB.K("Subject"), new DBI_Path(dsMB.Schema.T.Request.F.Subject)),
				FormMapping.New(KB.K("Description"), "Description", StringTypeInfo.Universe),
				FormMapping.New(KB.K("Priority"), "RequestPriorityID", new LinkedTypeInfo(true)));
		}
		public override void InitializeDataContext() {
			DataContext = new RequestDataContext(Connection.ConnectionString);
		}
		public RequestDataContext DataContext { get; private set; }
		private static MainBossRemoteApplication App {
			get { return (MainBossRemoteApplication)Libraries.Application.Instance; }
		}

		/// <summary>
		/// Gives the new request its Id, which identifies its form, and reserves its number.
		/// </summary>
		public void PrepareForNewRequest(Request request) {
			request.Id = Guid.NewGuid();
			request.Number = NewRequestCounter(request.Id).SequenceCountManager.ReserveSequence();
		}

		public SelectList RequestPriorityPickList(Guid? selected) {
			return new SelectList(DataContext.RequestPriority.OrderBy(p => p.Code).ToList(), "Id", "Code", selected);
		}

		/// <summary>
		/// Saves the request in the New state, under the number reserved for its form (a new one when
		/// the application object holds that reservation no longer).
		/// </summary>
		public void CreateNewRequest(Request request) {
			SequenceCountDataSet counter = App.RecallSequenceCountDataSet(request.Id) ?? NewRequestCounter(request.Id);
			request.Number = counter.SequenceCountManager.ReserveSequence();
			var history = new RequestStateHistory {
				Id = Guid.NewGuid(),
				RequestID = request.Id,
				EffectiveDate = DateTime.Now,
				UserID = App.UserID,
				RequestStateID = DataContext.RequestState.First(s => s.FilterAsNew == true).Id
			};
			request.CurrentRequestStateHistoryID = history.Id;
			// The request and its history refer to each other, so they go in one after the other, in one transaction.
			DataContext.Connection.Open();
			try {
				using (DataContext.Transaction = DataContext.Connection.BeginTransaction()) {
					DataContext.Request.InsertOnSubmit(request);
					DataContext.SubmitChanges();
					DataContext.RequestStateHistory.InsertOnSubmit(history);
					DataContext.SubmitChanges();
					DataContext.Transaction.Commit();
				}
			} finally {
				DataContext.Connection.Close();
			}
			counter.SequenceCountManager.ConsumeReservedSequence();
		}

		private static SequenceCountDataSet NewRequestCounter(Guid form) {
			var counter = new SequenceCountDataSet(new MB3Client(App.GetInterface<ISessionDatabaseFeature>().Session.ClientConnection),
				dsMB.Schema.T.SpoiledRequestSequence, dsMB.Schema.V.RequestSequence, dsMB.Schema.V.RequestSequenceFormat);
			App.RememberSequenceCountDataSet(form, counter);
			return counter;
		}
	}
}
