/*
 * Maps three database tables to LINQ to SQL entity classes: Demand,
 * DemandWorkOrderExpenseModelEntry and WorkOrderExpenseCategory. A write to a column property
 * raises PropertyChanging before the write and PropertyChanged after it, and does nothing at all
 * when the value is unchanged, so a DataContext can track edits. Reference properties keep both
 * ends of a relation in step. Assigning a parent on a child adds the child to the parent's
 * collection and copies the parent's Id into the key field, and the parent's EntitySet callbacks
 * set the child's reference back. A foreign key field cannot be set through its property once its
 * reference has been loaded or assigned.
 */
#pragma warning disable 1591

namespace WOResourceEntities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Demand")]
	public partial class Demand : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every Demand and reused for each PropertyChanging event, so no
		/// argument object is allocated per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, mapped to a UNIQUEIDENTIFIER column; the derived one-to-one associations
		/// below join their DemandID to this value.
		/// </summary>
		private System.Guid _Id;
		
		/// <summary>
		/// Key of the owning WorkOrder. It is written both by the WorkOrderID property and directly
		/// by the WorkOrder setter, which bypasses that property's guard and hooks.
		/// </summary>
		private System.Guid _WorkOrderID;
		
		/// <summary>
		/// Stored as TINYINT, so only 0 to 255 fit; the byte type enforces the same range in
		/// memory.
		/// </summary>
		private byte _DemandActualCalculationInitValue;
		
		private System.Guid _WorkOrderExpenseCategoryID;
		
		private System.DateTime _EntryDate;
		
		/// <summary>
		/// The only nullable cost column in Demand; null means no estimate, unlike ActualCost,
		/// which always holds a number.
		/// </summary>
		private System.Nullable<decimal> _CostEstimate;
		
		private decimal _ActualCost;
		
		/// <summary>
		/// Holds the WorkOrder lazily. HasLoadedOrAssignedValue turns true once the entity is
		/// loaded or assigned, and from then on WorkOrderID is locked.
		/// </summary>
		private EntityRef<WorkOrder> _WorkOrder;
		
		private EntityRef<WorkOrderExpenseCategory> _WorkOrderExpenseCategory;

		/// <summary>
		/// One-to-one link whose key lives on the other row (its DemandID), so this class never
		/// stores an ID for it.
		/// </summary>
		private EntityRef<DemandItem> _DerivedDemandItem;

		private EntityRef<DemandLaborInside> _DerivedDemandLaborInside;

		private EntityRef<DemandOtherWorkInside> _DerivedDemandOtherWorkInside;

		private EntityRef<DemandMiscellaneousWorkOrderCost> _DerivedDemandMiscellaneousWorkOrderCost;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: a Changing hook receives the incoming value before the write and a
		/// Changed hook runs after it. Calls to hooks with no implementation are removed by the
		/// compiler, so they cost nothing.
		/// </summary>
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		partial void OnWorkOrderIDChanging(System.Guid value);
		partial void OnWorkOrderIDChanged();
		partial void OnDemandActualCalculationInitValueChanging(byte value);
		partial void OnDemandActualCalculationInitValueChanged();
		partial void OnWorkOrderExpenseCategoryIDChanging(System.Guid value);
		partial void OnWorkOrderExpenseCategoryIDChanged();
		partial void OnEntryDateChanging(System.DateTime value);
		partial void OnEntryDateChanged();
		partial void OnCostEstimateChanging(System.Nullable<decimal> value);
		partial void OnCostEstimateChanged();
		partial void OnActualCostChanging(decimal value);
		partial void OnActualCostChanged();
		#endregion

		/// <summary>
		/// Each EntityRef starts as an empty struct that is neither loaded nor assigned, which
		/// leaves the key fields free to be set through their properties.
		/// </summary>
		public Demand()
		{
			this._WorkOrder = default(EntityRef<WorkOrder>);
			this._WorkOrderExpenseCategory = default(EntityRef<WorkOrderExpenseCategory>);
			this._DerivedDemandItem = default(EntityRef<DemandItem>);
			this._DerivedDemandLaborInside = default(EntityRef<DemandLaborInside>);
			this._DerivedDemandOtherWorkInside = default(EntityRef<DemandOtherWorkInside>);
			this._DerivedDemandMiscellaneousWorkOrderCost = default(EntityRef<DemandMiscellaneousWorkOrderCost>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value returns at once, with no hooks and no events.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Notification comes before the field write so that listeners, such as a
					// change tracker, see the object in its old state.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderID
		{
			get
			{
				return this._WorkOrderID;
			}
			set
			{
				if ((this._WorkOrderID != value))
				{
					// Once WorkOrder has been loaded or assigned, changing the key directly would
					// disagree with the referenced entity, so it throws; assign the WorkOrder
					// property instead, and its setter updates this key.
					if (this._WorkOrder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderID = value;
					this.SendPropertyChanged("WorkOrderID");
					this.OnWorkOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandActualCalculationInitValue", DbType="TINYINT", CanBeNull=false)]
		public byte DemandActualCalculationInitValue
		{
			get
			{
				return this._DemandActualCalculationInitValue;
			}
			set
			{
				if ((this._DemandActualCalculationInitValue != value))
				{
					this.OnDemandActualCalculationInitValueChanging(value);
					this.SendPropertyChanging();
					this._DemandActualCalculationInitValue = value;
					this.SendPropertyChanged("DemandActualCalculationInitValue");
					this.OnDemandActualCalculationInitValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseCategoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderExpenseCategoryID
		{
			get
			{
				return this._WorkOrderExpenseCategoryID;
			}
			set
			{
				if ((this._WorkOrderExpenseCategoryID != value))
				{
					if (this._WorkOrderExpenseCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderExpenseCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderExpenseCategoryID = value;
					this.SendPropertyChanged("WorkOrderExpenseCategoryID");
					this.OnWorkOrderExpenseCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DATETIME", CanBeNull=false)]
		public System.DateTime EntryDate
		{
			get
			{
				return this._EntryDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged and is not stored.
				if ((this._EntryDate != value))
				{
					this.OnEntryDateChanging(value);
					this.SendPropertyChanging();
					this._EntryDate = value;
					this.SendPropertyChanged("EntryDate");
					this.OnEntryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostEstimate", DbType="MONEY")]
		public System.Nullable<decimal> CostEstimate
		{
			get
			{
				return this._CostEstimate;
			}
			set
			{
				// Lifted comparison: null over null is a no-op, while null to 5 or 5 to null
				// counts as a change.
				if ((this._CostEstimate != value))
				{
					this.OnCostEstimateChanging(value);
					this.SendPropertyChanging();
					this._CostEstimate = value;
					this.SendPropertyChanged("CostEstimate");
					this.OnCostEstimateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualCost", DbType="MONEY", CanBeNull=false)]
		public decimal ActualCost
		{
			get
			{
				return this._ActualCost;
			}
			set
			{
				// Decimal equality is numeric, so writing 1.00 over 1.0 is treated as no change
				// and the stored scale stays as it was.
				if ((this._ActualCost != value))
				{
					this.OnActualCostChanging(value);
					this.SendPropertyChanging();
					this._ActualCost = value;
					this.SendPropertyChanged("ActualCost");
					this.OnActualCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Demand is the base side of a one-to-one link; the item row carries DemandID, so this
		/// setter only fixes the item's BaseDemand and copies no key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Demand_DerivedDemandItem", Storage="_DerivedDemandItem", ThisKey="Id", OtherKey="DemandID", IsUnique=true, IsForeignKey=false)]
		public DemandItem DerivedDemandItem
		{
			get
			{
				return this._DerivedDemandItem.Entity;
			}
			set
			{
				DemandItem previousValue = this._DerivedDemandItem.Entity;
				// The second test makes even a same-value assignment go through while the
				// reference was never loaded, so that it becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._DerivedDemandItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old item's BaseDemand is reset, so the
						// old item no longer finds itself attached here while its own setter runs.
						this._DerivedDemandItem.Entity = null;
						previousValue.BaseDemand = null;
					}
					this._DerivedDemandItem.Entity = value;
					if ((value != null))
					{
						value.BaseDemand = this;
					}
					this.SendPropertyChanged("DerivedDemandItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Demand_DerivedDemandLaborInside", Storage="_DerivedDemandLaborInside", ThisKey="Id", OtherKey="DemandID", IsUnique=true, IsForeignKey=false)]
		public DemandLaborInside DerivedDemandLaborInside
		{
			get
			{
				return this._DerivedDemandLaborInside.Entity;
			}
			set
			{
				DemandLaborInside previousValue = this._DerivedDemandLaborInside.Entity;
				if (((previousValue != value) 
							|| (this._DerivedDemandLaborInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedDemandLaborInside.Entity = null;
						previousValue.BaseDemand = null;
					}
					this._DerivedDemandLaborInside.Entity = value;
					if ((value != null))
					{
						value.BaseDemand = this;
					}
					this.SendPropertyChanged("DerivedDemandLaborInside");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Demand_DerivedDemandOtherWorkInside", Storage="_DerivedDemandOtherWorkInside", ThisKey="Id", OtherKey="DemandID", IsUnique=true, IsForeignKey=false)]
		public DemandOtherWorkInside DerivedDemandOtherWorkInside
		{
			get
			{
				return this._DerivedDemandOtherWorkInside.Entity;
			}
			set
			{
				DemandOtherWorkInside previousValue = this._DerivedDemandOtherWorkInside.Entity;
				if (((previousValue != value) 
							|| (this._DerivedDemandOtherWorkInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedDemandOtherWorkInside.Entity = null;
						previousValue.BaseDemand = null;
					}
					this._DerivedDemandOtherWorkInside.Entity = value;
					if ((value != null))
					{
						value.BaseDemand = this;
					}
					this.SendPropertyChanged("DerivedDemandOtherWorkInside");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Demand_DerivedDemandMiscellaneousWorkOrderCost", Storage="_DerivedDemandMiscellaneousWorkOrderCost", ThisKey="Id", OtherKey="DemandID", IsUnique=true, IsForeignKey=false)]
		public DemandMiscellaneousWorkOrderCost DerivedDemandMiscellaneousWorkOrderCost
		{
			get
			{
				return this._DerivedDemandMiscellaneousWorkOrderCost.Entity;
			}
			set
			{
				DemandMiscellaneousWorkOrderCost previousValue = this._DerivedDemandMiscellaneousWorkOrderCost.Entity;
				if (((previousValue != value) 
							|| (this._DerivedDemandMiscellaneousWorkOrderCost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedDemandMiscellaneousWorkOrderCost.Entity = null;
						previousValue.BaseDemand = null;
					}
					this._DerivedDemandMiscellaneousWorkOrderCost.Entity = value;
					if ((value != null))
					{
						value.BaseDemand = this;
					}
					this.SendPropertyChanged("DerivedDemandMiscellaneousWorkOrderCost");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to WorkOrder through WorkOrderID; the WorkOrder's DemandWorkOrder
		/// collection is its other end.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_Demand", Storage="_WorkOrder", ThisKey="WorkOrderID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrder WorkOrder
		{
			get
			{
				return this._WorkOrder.Entity;
			}
			set
			{
				WorkOrder previousValue = this._WorkOrder.Entity;
				// Example: with the reference never loaded, assigning null still enters the block,
				// marks the reference as assigned and resets WorkOrderID to Guid.Empty.
				if (((previousValue != value) 
							|| (this._WorkOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrder.Entity = null;
						// Leaves the old WorkOrder's collection only after this side is cleared,
						// keeping both ends consistent during the move.
						previousValue.DemandWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						value.DemandWorkOrder.Add(this);
						// Copies the key straight into the field; only "WorkOrder" is announced,
						// not "WorkOrderID", and the WorkOrderID hooks do not run.
						this._WorkOrderID = value.Id;
					}
					else
					{
						// A cleared reference leaves Guid.Empty, which the non-null
						// UNIQUEIDENTIFIER column would then receive unless another parent is
						// assigned.
						this._WorkOrderID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseCategory_Demand", Storage="_WorkOrderExpenseCategory", ThisKey="WorkOrderExpenseCategoryID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseCategory WorkOrderExpenseCategory
		{
			get
			{
				return this._WorkOrderExpenseCategory.Entity;
			}
			set
			{
				WorkOrderExpenseCategory previousValue = this._WorkOrderExpenseCategory.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderExpenseCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderExpenseCategory.Entity = null;
						previousValue.DemandWorkOrderExpenseCategory.Remove(this);
					}
					this._WorkOrderExpenseCategory.Entity = value;
					if ((value != null))
					{
						value.DemandWorkOrderExpenseCategory.Add(this);
						this._WorkOrderExpenseCategoryID = value.Id;
					}
					else
					{
						this._WorkOrderExpenseCategoryID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrderExpenseCategory");
				}
			}
		}
		
		/// <summary>
		/// Raised before any property write, always with the shared argument object above.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each change; it does nothing when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds fresh arguments that carry the changed
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandWorkOrderExpenseModelEntry")]
	public partial class DemandWorkOrderExpenseModelEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, reused argument object for every PropertyChanging event of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Nullable key with no association in this class; it changes only through its own
		/// property, with no lock.
		/// </summary>
		private System.Nullable<System.Guid> _DerivedDemandID;
		
		/// <summary>
		/// Nullable foreign key to WorkOrderExpenseModelEntry; null means no entry is linked.
		/// </summary>
		private System.Nullable<System.Guid> _WorkOrderExpenseModelEntryID;

		private EntityRef<WorkOrderExpenseModelEntry> _WorkOrderExpenseModelEntry;

		#region Extensibility Method Definitions
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		partial void OnDerivedDemandIDChanging(System.Nullable<System.Guid> value);
		partial void OnDerivedDemandIDChanged();
		partial void OnWorkOrderExpenseModelEntryIDChanging(System.Nullable<System.Guid> value);
		partial void OnWorkOrderExpenseModelEntryIDChanged();
		#endregion

		public DemandWorkOrderExpenseModelEntry()
		{
			this._WorkOrderExpenseModelEntry = default(EntityRef<WorkOrderExpenseModelEntry>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DerivedDemandID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> DerivedDemandID
		{
			get
			{
				return this._DerivedDemandID;
			}
			set
			{
				if ((this._DerivedDemandID != value))
				{
					this.OnDerivedDemandIDChanging(value);
					this.SendPropertyChanging();
					this._DerivedDemandID = value;
					this.SendPropertyChanged("DerivedDemandID");
					this.OnDerivedDemandIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseModelEntryID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> WorkOrderExpenseModelEntryID
		{
			get
			{
				return this._WorkOrderExpenseModelEntryID;
			}
			set
			{
				if ((this._WorkOrderExpenseModelEntryID != value))
				{
					// Same lock as in Demand: after the entry reference is loaded or assigned,
					// change it through the WorkOrderExpenseModelEntry property, not the key.
					if (this._WorkOrderExpenseModelEntry.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderExpenseModelEntryIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderExpenseModelEntryID = value;
					this.SendPropertyChanged("WorkOrderExpenseModelEntryID");
					this.OnWorkOrderExpenseModelEntryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModelEntry_DemandWorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseModelEntry", ThisKey="WorkOrderExpenseModelEntryID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseModelEntry WorkOrderExpenseModelEntry
		{
			get
			{
				return this._WorkOrderExpenseModelEntry.Entity;
			}
			set
			{
				WorkOrderExpenseModelEntry previousValue = this._WorkOrderExpenseModelEntry.Entity;
				// Never-loaded references always enter this block, even for null over null, so
				// that the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._WorkOrderExpenseModelEntry.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderExpenseModelEntry.Entity = null;
						previousValue.DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry.Remove(this);
					}
					this._WorkOrderExpenseModelEntry.Entity = value;
					if ((value != null))
					{
						value.DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry.Add(this);
						// Mirrors Demand.WorkOrder: the key comes from the entry's Id and no
						// WorkOrderExpenseModelEntryID event is raised.
						this._WorkOrderExpenseModelEntryID = value.Id;
					}
					else
					{
						// Clearing the reference sets the nullable key to null here, not to
						// Guid.Empty as in Demand.
						this._WorkOrderExpenseModelEntryID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderExpenseModelEntry");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseCategory")]
	public partial class WorkOrderExpenseCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Child collections. Their attach and detach callbacks fire when items are added or
		/// removed and set each child's reference to this category.
		/// </summary>
		private EntitySet<Demand> _DemandWorkOrderExpenseCategory;
		
		private EntitySet<WorkOrderExpenseModelEntry> _WorkOrderExpenseModelEntryWorkOrderExpenseCategory;

		#region Extensibility Method Definitions
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		#endregion

		public WorkOrderExpenseCategory()
		{
			// The callbacks must be wired before any item enters the sets, which is why the sets
			// are built here, not on first access.
			this._DemandWorkOrderExpenseCategory = new EntitySet<Demand>(new Action<Demand>(this.attach_DemandWorkOrderExpenseCategory), new Action<Demand>(this.detach_DemandWorkOrderExpenseCategory));
			this._WorkOrderExpenseModelEntryWorkOrderExpenseCategory = new EntitySet<WorkOrderExpenseModelEntry>(new Action<WorkOrderExpenseModelEntry>(this.attach_WorkOrderExpenseModelEntryWorkOrderExpenseCategory), new Action<WorkOrderExpenseModelEntry>(this.detach_WorkOrderExpenseModelEntryWorkOrderExpenseCategory));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link matched on Demand.WorkOrderExpenseCategoryID; the same relation as
		/// Demand.WorkOrderExpenseCategory, seen from the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseCategory_Demand", Storage="_DemandWorkOrderExpenseCategory", ThisKey="Id", OtherKey="WorkOrderExpenseCategoryID")]
		public EntitySet<Demand> DemandWorkOrderExpenseCategory
		{
			get
			{
				return this._DemandWorkOrderExpenseCategory;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks stay wired.
				this._DemandWorkOrderExpenseCategory.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseCategory_WorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseModelEntryWorkOrderExpenseCategory", ThisKey="Id", OtherKey="WorkOrderExpenseCategoryID")]
		public EntitySet<WorkOrderExpenseModelEntry> WorkOrderExpenseModelEntryWorkOrderExpenseCategory
		{
			get
			{
				return this._WorkOrderExpenseModelEntryWorkOrderExpenseCategory;
			}
			set
			{
				this._WorkOrderExpenseModelEntryWorkOrderExpenseCategory.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a Demand enters the set. It notifies for this category first, then points the
		/// Demand here, and that Demand setter also copies this Id into WorkOrderExpenseCategoryID.
		/// </summary>
		private void attach_DemandWorkOrderExpenseCategory(Demand entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseCategory = this;
		}
		
		/// <summary>
		/// Runs on removal. Setting the Demand's reference to null resets its
		/// WorkOrderExpenseCategoryID to Guid.Empty.
		/// </summary>
		private void detach_DemandWorkOrderExpenseCategory(Demand entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseCategory = null;
		}
		
		/// <summary>
		/// Same pattern for model entries: it announces a change on this category, then sets the
		/// entry's WorkOrderExpenseCategory to this.
		/// </summary>
		private void attach_WorkOrderExpenseModelEntryWorkOrderExpenseCategory(WorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseCategory = this;
		}
		
		/// <summary>
		/// Removing an entry from the set clears its WorkOrderExpenseCategory reference through the
		/// entry's own setter.
		/// </summary>
		private void detach_WorkOrderExpenseModelEntryWorkOrderExpenseCategory(WorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseCategory = null;
		}
	}
}
#pragma warning restore 1591
