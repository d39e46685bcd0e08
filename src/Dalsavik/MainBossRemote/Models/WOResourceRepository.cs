using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dalsavik.Libraries;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.TypeInfo;
using WOResourceEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// The resources a work order demands (items, inside labor, inside other work, miscellaneous costs)
	/// and their actualization.
	/// </summary>
	public class WOResourceRepository : BaseRepository {
		/// <summary>
		/// SQL Server's datetime zero: labor quantities are lengths of time stored as a datetime past it.
		/// </summary>
		private static readonly DateTime IntervalZero = new DateTime(1900, 1, 1);

		public WOResourceRepository()
			: base("Demand", new FormMap("WOResource")) {
		}
		public override void InitializeDataContext() {
			DataContext = new WOResourceDataContext(Connection.ConnectionString);
		}
		public WOResourceDataContext DataContext { get; private set; }

		public List<WOResource> Resources(Guid workOrderId) {
			CheckPermission(ViewRight, BrowseRight);
			return Demands(workOrderId).Select(d => d.Resource).ToList();
		}

		/// <summary>
		/// Actualizes the resources checked on the posted form (CheckBox_&lt;Id&gt;) with the quantity entered
		/// (Input_&lt;Id&gt;); a quantity left as proposed in <paramref name="original"/> (the list the page
		/// showed) is whatever remains now. Each gets its Actual* row and an AccountingTransaction moving its
		/// cost from the resource's cost center to the one the work order's expense model names for the
		/// demand's expense category, and the demand's ActualCost grows by that cost.
		/// A quantity that doesn't parse or is out of range, or a work order whose state allows no actuals,
		/// is a rule violation in <see cref="Repository.Form"/>, and then nothing is recorded.
		/// Returns the message for the user.
		/// </summary>
		public string Actualize(Guid workOrderId, List<WOResource> original, FormCollectionWithType collection) {
			CheckPermission(ViewRight, BrowseRight);
			List<Demanded> demands = Demands(workOrderId);
			foreach (Demanded d in demands)
				Form.Collection.Add(InputName(d.Resource.Id), FormMapping.New(KB.K("Quantity"), InputName(d.Resource.Id), d.Resource.QuantityType));
			collection.SetTypeMapping(Form);
			if (!CanModifyActuals(workOrderId))
				Form.AddError(string.Empty, new GeneralException(KB.K("The state of this work order does not allow actuals")));
			Guid user = ((MainBossRemoteApplication)Libraries.Application.Instance).UserID.Value;
			int count = 0;
			foreach (Demanded d in demands) {
				string input = InputName(d.Resource.Id);
				string[] check = collection.GetValues("CheckBox_" + d.Resource.Id);
				if (!d.Resource.CanBeActualized || check == null || !check.Contains("true"))
					continue;
				WOResource seen = original == null ? null : original.Find(r => r.Id == d.Resource.Id);
				object quantity = seen != null && collection[input] == seen.RemainingToActualize ? d.Remaining : ((object[])collection.GetValue(input).RawValue)[0];
				if (Form.HasErrors)
					continue;
				decimal cost = d.Cost(quantity);
				var transaction = new AccountingTransaction {
					Id = Guid.NewGuid(),
					EntryDate = DateTime.Now,
					EffectiveDate = DateTime.Now,
					UserID = user,
					Cost = cost,
					FromCostCenterID = d.FromCostCenterID,
					ToCostCenterID = DataContext.DemandWorkOrderExpenseModelEntry.Where(e => e.DerivedDemandID == d.Demand.Id).Select(e => e.WorkOrderExpenseModelEntry.CostCenterID).Single()
				};
				DataContext.AccountingTransaction.InsertOnSubmit(transaction);
				d.Record(quantity, transaction.Id, Guid.NewGuid());
				d.Demand.ActualCost += cost;
				count++;
			}
			if (Form.HasErrors)
				return null;
			DataContext.SubmitChanges();
			return T.Text("Resources actualized: {0}", count);
		}

		private static string InputName(Guid id) {
			return "Input_" + id;
		}

		private bool CanModifyActuals(Guid workOrderId) {
			return (from w in DataContext.WorkOrder
					join h in DataContext.WorkOrderStateHistory on w.CurrentWorkOrderStateHistoryID equals h.Id
					join s in DataContext.WorkOrderState on h.WorkOrderStateID equals s.Id
					where w.Id == workOrderId
					select s.CanModifyActuals).Single();
		}

		/// <summary>
		/// A demand with what its actualization needs: the remaining quantity, the cost of a quantity, the
		/// cost center it comes from, and how to record its Actual* row (quantity, transaction, row Id).
		/// </summary>
		private class Demanded {
			public Demand Demand;
			public WOResource Resource;
			public object Remaining;
			public Guid FromCostCenterID;
			public Func<object, decimal> Cost;
			public Action<object, Guid, Guid> Record;
		}

		/// <summary>
		/// The work order's demands of the kinds actualized here, in the order they were entered.
		/// </summary>
		private List<Demanded> Demands(Guid workOrderId) {
			bool canModifyActuals = CanModifyActuals(workOrderId);
			var result = new List<Demanded>();
			foreach (Demand demand in DataContext.Demand.Where(d => d.WorkOrderID == workOrderId).OrderBy(d => d.EntryDate)) {
				Demanded d;
				TypeInfo type;
				object quantity, actual;
				bool remains;
				if (demand.DerivedDemandItem != null) {
					DemandItem derived = demand.DerivedDemandItem;
					ActualItemLocation location = derived.ItemLocation.DerivedActualItemLocation;
					int done = derived.ActualItemDemandItem.Sum(a => a.Quantity), left = Math.Max(0, derived.Quantity - done);
					d = new Demanded {
						Remaining = left,
						FromCostCenterID = location.CostCenterID,
						Cost = q => (location.UnitCost ?? 0) * (int)q,
						Record = (q, transaction, id) => DataContext.ActualItem.InsertOnSubmit(new ActualItem { Id = id, AccountingTransactionID = transaction, DemandItemID = derived.Id, Quantity = (int)q, CorrectionID = id })
					};
					d.Resource = NewResource(derived.ItemLocation.Item.Code, derived.ItemLocation.Item.Hidden, derived.ItemLocation.Location.Code, derived.ItemLocation.Hidden);
					type = new IntegralTypeInfo(false, 0, left);
					quantity = derived.Quantity;
					actual = done;
					remains = left > 0;
				}
				else if (demand.DerivedDemandLaborInside != null) {
					DemandLaborInside derived = demand.DerivedDemandLaborInside;
					TimeSpan done = new TimeSpan(derived.ActualLaborInsideDemandLaborInside.Sum(a => (a.Quantity - IntervalZero).Ticks)), demanded = derived.Quantity - IntervalZero;
					TimeSpan left = demanded > done ? demanded - done : TimeSpan.Zero;
					d = new Demanded {
						Remaining = left,
						FromCostCenterID = derived.LaborInside.CostCenterID,
						Cost = q => (derived.LaborInside.Cost ?? 0) * (decimal)((TimeSpan)q).TotalHours,
						Record = (q, transaction, id) => DataContext.ActualLaborInside.InsertOnSubmit(new ActualLaborInside { Id = id, AccountingTransactionID = transaction, DemandLaborInsideID = derived.Id, Quantity = IntervalZero + (TimeSpan)q, CorrectionID = id })
					};
					d.Resource = NewResource(derived.LaborInside.Code, derived.LaborInside.Hidden, null, null);
					type = new IntervalTypeInfo(false, TimeSpan.Zero, left);
					quantity = demanded;
					actual = done;
					remains = left > TimeSpan.Zero;
				}
				else if (demand.DerivedDemandOtherWorkInside != null) {
					DemandOtherWorkInside derived = demand.DerivedDemandOtherWorkInside;
					int done = derived.ActualOtherWorkInsideDemandOtherWorkInside.Sum(a => a.Quantity), left = Math.Max(0, derived.Quantity - done);
					d = new Demanded {
						Remaining = left,
						FromCostCenterID = derived.OtherWorkInside.CostCenterID,
						Cost = q => (derived.OtherWorkInside.Cost ?? 0) * (int)q,
						Record = (q, transaction, id) => DataContext.ActualOtherWorkInside.InsertOnSubmit(new ActualOtherWorkInside { Id = id, AccountingTransactionID = transaction, DemandOtherWorkInsideID = derived.Id, Quantity = (int)q, CorrectionID = id })
					};
					d.Resource = NewResource(derived.OtherWorkInside.Code, derived.OtherWorkInside.Hidden, null, null);
					type = new IntegralTypeInfo(false, 0, left);
					quantity = derived.Quantity;
					actual = done;
					remains = left > 0;
				}
				else if (demand.DerivedDemandMiscellaneousWorkOrderCost != null) {
					// A cost alone: what is demanded is the estimate, what is actual the cost so far.
					DemandMiscellaneousWorkOrderCost derived = demand.DerivedDemandMiscellaneousWorkOrderCost;
					decimal demanded = demand.CostEstimate ?? 0, left = Math.Max(0, demanded - demand.ActualCost);
					d = new Demanded {
						Remaining = left,
						FromCostCenterID = derived.MiscellaneousWorkOrderCost.CostCenterID,
						Cost = q => (decimal)q,
						Record = (q, transaction, id) => DataContext.ActualMiscellaneousWorkOrderCost.InsertOnSubmit(new ActualMiscellaneousWorkOrderCost { Id = id, AccountingTransactionID = transaction, DemandMiscellaneousWorkOrderCostID = derived.Id, CorrectionID = id })
					};
					d.Resource = NewResource(derived.MiscellaneousWorkOrderCost.Code, derived.MiscellaneousWorkOrderCost.Hidden, null, null);
					type = new CurrencyTypeInfo(false, 0, left);
					quantity = demanded;
					actual = demand.ActualCost;
					remains = left > 0;
				}
				else
					continue;
				TypeFormatter format = type.GetTypeFormatter(CultureInfo.CurrentCulture);
				d.Demand = demand;
				d.Resource.Id = demand.Id;
				d.Resource.QuantityType = type;
				d.Resource.Quantity = format.Format(quantity);
				d.Resource.ActualQuantity = format.Format(actual);
				d.Resource.RemainingToActualize = format.Format(d.Remaining);
				d.Resource.CanBeActualized = canModifyActuals && remains;
				result.Add(d);
			}
			return result;
		}

		private static WOResource NewResource(string description, DateTime? hidden, string location, DateTime? locationHidden) {
			return new WOResource {
				Description = new WOResourceDescription { Description = description, HiddenDescription = hidden.HasValue, Location = location, HiddenLocation = locationHidden.HasValue }
			};
		}
	}
}
