#pragma warning disable 1591

namespace Dalsavik.MainBossRemote.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;

	/// <summary>
	/// The mapping uses this Name as the database name when the connection does not supply one;
	/// otherwise the connection string decides which database is opened.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Master")]
	public class WOResourceDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and created once per process, so every instance built by the first three
		/// constructors reuses the same mapping source. That source reads TableAttribute,
		/// ColumnAttribute and AssociationAttribute from entity types such as AccountingTransaction
		/// rather than from an external mapping file.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// Reads the connection string named Master from the application configuration. If no entry by
    /// that name exists, the indexer yields null and dereferencing ConnectionString throws a
    /// NullReferenceException before the base constructor runs.
    /// </summary>
    public WOResourceDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// Takes a raw connection string or file path, which the base class opens on demand, with
		/// the shared attribute mapping.
		/// </summary>
		public WOResourceDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection object the caller has already built, for example one shared with other
		/// ADO.NET code, with the shared attribute mapping.
		/// </summary>
		public WOResourceDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The two overloads taking a MappingSource let a caller replace the static attribute
		/// mapping, for instance with an XML mapping. The parameter hides the static field of the
		/// same name, so the caller's mapping is the one passed on.
		/// </summary>
		public WOResourceDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as the overload above, but with a ready connection object instead of a string.
		/// </summary>
		public WOResourceDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Every table property below follows one pattern: a read-only getter that asks the base
		/// class for the Table&lt;T&gt; of one entity type. The property holds no state, so adding
		/// one only needs a mapped entity class.
		/// </summary>
		public System.Data.Linq.Table<global::WOResourceEntities.AccountingTransaction> AccountingTransaction
		{
			get
			{
				// GetTable builds no query and touches no database. LINQ operators applied to the
				// returned table become SQL when the result is enumerated, and InsertOnSubmit or
				// DeleteOnSubmit on it queue changes for SubmitChanges.
				return this.GetTable<global::WOResourceEntities.AccountingTransaction>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.CostCenter> CostCenter
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.CostCenter>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.User> User
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.User>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Demand> Demand
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Demand>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandWorkOrderExpenseModelEntry> DemandWorkOrderExpenseModelEntry
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandWorkOrderExpenseModelEntry>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderExpenseCategory> WorkOrderExpenseCategory
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderExpenseCategory>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderExpenseModelEntry> WorkOrderExpenseModelEntry
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderExpenseModelEntry>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrder> WorkOrder
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrder>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandItem> DemandItem
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandItem>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandLaborInside> DemandLaborInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandLaborInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandOtherWorkInside> DemandOtherWorkInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandOtherWorkInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandLaborOutside> DemandLaborOutside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandLaborOutside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandOtherWorkOutside> DemandOtherWorkOutside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandOtherWorkOutside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.DemandMiscellaneousWorkOrderCost> DemandMiscellaneousWorkOrderCost
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.DemandMiscellaneousWorkOrderCost>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemLocation> ItemLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ActualItem> ActualItem
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ActualItem>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.LaborInside> LaborInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.LaborInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ActualLaborInside> ActualLaborInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ActualLaborInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.OtherWorkInside> OtherWorkInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.OtherWorkInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ActualOtherWorkInside> ActualOtherWorkInside
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ActualOtherWorkInside>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.MiscellaneousWorkOrderCost> MiscellaneousWorkOrderCost
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.MiscellaneousWorkOrderCost>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ActualMiscellaneousWorkOrderCost> ActualMiscellaneousWorkOrderCost
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ActualMiscellaneousWorkOrderCost>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ActualItemLocation> ActualItemLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ActualItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PermanentItemLocation> PermanentItemLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PermanentItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemCountValue> ItemCountValue
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemCountValue>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderExpenseModel> WorkOrderExpenseModel
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderExpenseModel>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Employee> Employee
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Employee>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Trade> Trade
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Trade>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Contact>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Location> Location
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Location>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.LocationContainment> LocationContainment
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.LocationContainment>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PostalAddress> PostalAddress
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PostalAddress>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.RelativeLocation> RelativeLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.RelativeLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.TemporaryStorage> TemporaryStorage
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.TemporaryStorage>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderTemplate> WorkOrderTemplate
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderTemplate>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.TemplateTemporaryStorage> TemplateTemporaryStorage
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.TemplateTemporaryStorage>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PlainRelativeLocation> PlainRelativeLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PlainRelativeLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PermanentStorage> PermanentStorage
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PermanentStorage>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.Item> Item
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.Item>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemPrice> ItemPrice
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemPrice>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemAdjustment> ItemAdjustment
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemAdjustment>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemIssue> ItemIssue
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemIssue>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ReceiveItemPO> ReceiveItemPO
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ReceiveItemPO>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ReceiveItemNonPO> ReceiveItemNonPO
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ReceiveItemNonPO>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemCountValueVoid> ItemCountValueVoid
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemCountValueVoid>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderStateHistory> WorkOrderStateHistory
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderStateHistory>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.WorkOrderState> WorkOrderState
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.WorkOrderState>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PurchaseOrder> PurchaseOrder
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PurchaseOrder>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PurchaseOrderStateHistory> PurchaseOrderStateHistory
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PurchaseOrderStateHistory>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.PurchaseOrderState> PurchaseOrderState
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.PurchaseOrderState>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.POLineItem> POLineItem
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.POLineItem>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemTransfer> ItemTransfer
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemTransfer>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.TemporaryItemLocation> TemporaryItemLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.TemporaryItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.TemplateItemLocation> TemplateItemLocation
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.TemplateItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.RationalizedInventoryActivityDeltas> RationalizedInventoryActivityDeltas
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.RationalizedInventoryActivityDeltas>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.ItemCategory> ItemCategory
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.ItemCategory>();
			}
		}
		
		public System.Data.Linq.Table<global::WOResourceEntities.UnitOfMeasure> UnitOfMeasure
		{
			get
			{
				return this.GetTable<global::WOResourceEntities.UnitOfMeasure>();
			}
		}

		/// <summary>
		/// Maps the method to the database function dbo.[_vgetPhonePrefix]. IsComposable lets the
		/// call appear inside a LINQ query, where it is translated into SQL instead of being
		/// executed in .NET.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetPhonePrefix]", IsComposable=true)]
		public string _vgetPhonePrefix()
		{
			// Called directly, GetCurrentMethod hands the reflected method, with its
			// FunctionAttribute, to ExecuteMethodCall. That runs the function as its own query
			// with no arguments, and the ReturnValue of the result is cast to string.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
	}
}

#pragma warning restore 1591
