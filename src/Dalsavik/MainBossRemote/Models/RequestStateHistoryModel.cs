using System;
using System.Web.Mvc;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// A state history entry to add to a request: a comment, the closing, or a requestor's remark.
	/// </summary>
	public class RequestStateHistoryModel {
		public Guid RequestID { get; set; }
		/// <summary>
		/// The request's current state history when the form was opened.
		/// </summary>
		public Guid CurrentRequestStateHistoryID { get; set; }
		public DateTime EffectiveDate { get; set; }
		public Guid? RequestStateHistoryStatusID { get; set; }
		public string Comment { get; set; }
		public string CommentToRequestor { get; set; }
		/// <summary>
		/// Identifies the requestor who makes a remark.
		/// </summary>
		public string RequestorEmail { get; set; }
		public string RequestNumber { get; set; }
		public SelectList RequestStateHistoryStatusPickList { get; set; }
	}
}
