using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// A new state history entry of a work order (a comment, or its closing), as the forms edit it. The data
	/// members travel with the Close form (OriginalValuesModel); the pick lists don't.
	/// </summary>
	[DataContract]
	public class WorkOrderStateHistoryModel {
		[DataMember]
		public Guid WorkOrderID { get; set; }
		/// <summary>
		/// The state history that was current when the form was opened.
		/// </summary>
		[DataMember]
		public Guid CurrentWorkOrderStateHistoryID { get; set; }
		[DataMember]
		public DateTime EffectiveDate { get; set; }
		[DataMember]
		public string WorkOrderNumber { get; set; }
		[DataMember]
		public Guid? CloseCodeID { get; set; }
		[DataMember]
		public Guid? WorkOrderStateHistoryStatusID { get; set; }
		[DataMember]
		public string Comment { get; set; }
		public SelectList CloseCodePickList { get; set; }
		public SelectList WorkOrderStateHistoryStatusPickList { get; set; }
	}
}
