using System;
using System.Collections.Generic;
using Dalsavik.Libraries.TypeInfo;
using Dalsavik.Web.Mvc.Html;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// One resource demanded by a work order (an item, inside labor, inside other work or a miscellaneous
	/// cost), as the work order's page lists it for actualization. The quantities are the texts shown.
	/// Serializable: the page posts the list back (LosFormatter) as the values the user saw.
	/// </summary>
	[Serializable]
	public class WOResource {
		/// <summary>The Id of the Demand.</summary>
		public Guid Id { get; set; }
		public WOResourceDescription Description { get; set; }
		public string Quantity { get; set; }
		public string ActualQuantity { get; set; }
		public string RemainingToActualize { get; set; }
		public bool CanBeActualized { get; set; }
		/// <summary>
		/// The type of the quantity that may still be actualized, from nothing up to what remains.
		/// </summary>
		public TypeInfo QuantityType {
			get { return pQuantityType; }
			set { pQuantityType = value; }
		}
		[NonSerialized]
		private TypeInfo pQuantityType;
		public IDictionary<string, object> InputAttributes {
			get { return DalsavikExtensions.HtmlAttributes(QuantityType, null); }
		}
	}
	[Serializable]
	public class WOResourceDescription {
		public string Description { get; set; }
		public bool HiddenDescription { get; set; }
		public string Location { get; set; }
		public bool HiddenLocation { get; set; }
	}
}
