/*
 * Maps two SQL Server tables, dbo.ActualMiscellaneousWorkOrderCost and dbo.ActualItemLocation, to
 * LINQ to SQL entity classes that report each change through INotifyPropertyChanging and
 * INotifyPropertyChanged, so a DataContext can track edits. Scalar properties hold column values.
 * Association properties keep an EntityRef or EntitySet and its matching key field in step. Where
 * the other side keeps a collection, the setters also add this row to it or remove it. Each setter
 * runs in a fixed order: the partial OnXChanging hook, SendPropertyChanging, the store,
 * SendPropertyChanged, then the OnXChanged hook.
 */
#pragma warning disable 1591

namespace WOResourceEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActualMiscellaneousWorkOrderCost")]
	public partial class ActualMiscellaneousWorkOrderCost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _Id;
		
		private System.Guid _AccountingTransactionID;
		
		private System.Guid _DemandMiscellaneousWorkOrderCostID;
		
		private System.Guid _CorrectionID;
		
		private System.Nullable<decimal> _CorrectedCost;
		
		/// <summary>
		/// Holds the rows whose CorrectionID equals this row's Id, so a row can be both a
		/// correction target and a corrector in the same self-association.
		/// </summary>
		private EntitySet<ActualMiscellaneousWorkOrderCost> _ActualMiscellaneousWorkOrderCostCorrection;
		
		private EntityRef<AccountingTransaction> _BaseAccountingTransaction;
		
		private EntityRef<DemandMiscellaneousWorkOrderCost> _DemandMiscellaneousWorkOrderCost;
		
		private EntityRef<ActualMiscellaneousWorkOrderCost> _Correction;
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event: the empty name signals that
		/// some property is about to change, and it avoids allocating on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Optional hooks for another part of this partial class; calls to any hook left unimplemented
    /// compile away. A Changing hook runs before SendPropertyChanging, so throwing from it aborts
    /// the set before anything changes.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnAccountingTransactionIDChanging(System.Guid value);
    partial void OnAccountingTransactionIDChanged();
    partial void OnDemandMiscellaneousWorkOrderCostIDChanging(System.Guid value);
    partial void OnDemandMiscellaneousWorkOrderCostIDChanged();
    partial void OnCorrectionIDChanging(System.Guid value);
    partial void OnCorrectionIDChanged();
    partial void OnCorrectedCostChanging(System.Nullable<decimal> value);
    partial void OnCorrectedCostChanged();
    #endregion
				
		/// <summary>
		/// The EntitySet is wired to attach and detach callbacks, so adding a row to or removing it
		/// from ActualMiscellaneousWorkOrderCostCorrection also sets or clears that row's
		/// Correction. OnCreated runs last, after all storage exists.
		/// </summary>
		public ActualMiscellaneousWorkOrderCost()
		{
			this._ActualMiscellaneousWorkOrderCostCorrection = new EntitySet<ActualMiscellaneousWorkOrderCost>(new Action<ActualMiscellaneousWorkOrderCost>(this.attach_ActualMiscellaneousWorkOrderCostCorrection), new Action<ActualMiscellaneousWorkOrderCost>(this.detach_ActualMiscellaneousWorkOrderCostCorrection));
			this._BaseAccountingTransaction = default(EntityRef<AccountingTransaction>);
			this._DemandMiscellaneousWorkOrderCost = default(EntityRef<DemandMiscellaneousWorkOrderCost>);
			this._Correction = default(EntityRef<ActualMiscellaneousWorkOrderCost>);
			this.OnCreated();
		}
		
		/// <summary>
		/// Primary key: the setter has no foreign-key guard, and changing it does not rewrite
		/// CorrectionID on rows already in ActualMiscellaneousWorkOrderCostCorrection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value is a no-op, so no events fire and the change tracker
				// sees no edit.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingTransactionID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid AccountingTransactionID
		{
			get
			{
				return this._AccountingTransactionID;
			}
			set
			{
				if ((this._AccountingTransactionID != value))
				{
					// Once BaseAccountingTransaction has been loaded or assigned, the raw key is
					// locked, and it must be changed through the reference so the two cannot
					// disagree.
					if (this._BaseAccountingTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountingTransactionIDChanging(value);
					this.SendPropertyChanging();
					this._AccountingTransactionID = value;
					this.SendPropertyChanged("AccountingTransactionID");
					this.OnAccountingTransactionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandMiscellaneousWorkOrderCostID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandMiscellaneousWorkOrderCostID
		{
			get
			{
				return this._DemandMiscellaneousWorkOrderCostID;
			}
			set
			{
				if ((this._DemandMiscellaneousWorkOrderCostID != value))
				{
					// Same lock as above: after DemandMiscellaneousWorkOrderCost is loaded or
					// assigned, change it through that reference.
					if (this._DemandMiscellaneousWorkOrderCost.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDemandMiscellaneousWorkOrderCostIDChanging(value);
					this.SendPropertyChanging();
					this._DemandMiscellaneousWorkOrderCostID = value;
					this.SendPropertyChanged("DemandMiscellaneousWorkOrderCostID");
					this.OnDemandMiscellaneousWorkOrderCostIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CorrectionID
		{
			get
			{
				return this._CorrectionID;
			}
			set
			{
				if ((this._CorrectionID != value))
				{
					// Applies the lock to the self-reference: after Correction is set, changing
					// CorrectionID directly throws.
					if (this._Correction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCorrectionIDChanging(value);
					this.SendPropertyChanging();
					this._CorrectionID = value;
					this.SendPropertyChanged("CorrectionID");
					this.OnCorrectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedCost", DbType="MONEY")]
		public System.Nullable<decimal> CorrectedCost
		{
			get
			{
				return this._CorrectedCost;
			}
			set
			{
				// Lifted comparison of nullable values: null to null is equal and skips the
				// events, while null to 0 counts as a change.
				if ((this._CorrectedCost != value))
				{
					this.OnCorrectedCostChanging(value);
					this.SendPropertyChanging();
					this._CorrectedCost = value;
					this.SendPropertyChanged("CorrectedCost");
					this.OnCorrectedCostChanged();
				}
			}
		}
		
		/// <summary>
		/// The other side of the Correction association. Id here matches CorrectionID on the rows
		/// in this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualMiscellaneousWorkOrderCost", Storage="_ActualMiscellaneousWorkOrderCostCorrection", ThisKey="Id", OtherKey="CorrectionID")]
		public EntitySet<ActualMiscellaneousWorkOrderCost> ActualMiscellaneousWorkOrderCostCorrection
		{
			get
			{
				return this._ActualMiscellaneousWorkOrderCostCorrection;
			}
			set
			{
				// Assign replaces the contents, so the detach and attach callbacks run for the
				// rows taken out and put in, and each row's Correction is updated.
				this._ActualMiscellaneousWorkOrderCostCorrection.Assign(value);
			}
		}
		
		/// <summary>
		/// The key field is set here, but no collection on AccountingTransaction is touched, unlike
		/// the two associations below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseAccountingTransaction_ActualMiscellaneousWorkOrderCost", Storage="_BaseAccountingTransaction", ThisKey="AccountingTransactionID", OtherKey="Id", IsForeignKey=true)]
		public AccountingTransaction BaseAccountingTransaction
		{
			get
			{
				return this._BaseAccountingTransaction.Entity;
			}
			set
			{
				AccountingTransaction previousValue = this._BaseAccountingTransaction.Entity;
				// The second test lets an assignment through even when it matches: on a new
				// object, setting null sees previous null and value null but nothing assigned, so
				// the set still runs and marks the reference as assigned, which locks
				// AccountingTransactionID.
				if (((previousValue != value) 
							|| (this._BaseAccountingTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseAccountingTransaction.Entity = null;
					}
					this._BaseAccountingTransaction.Entity = value;
					if ((value != null))
					{
						// Copies the key from the entity, so AccountingTransactionID matches the
						// reference without its own guarded setter.
						this._AccountingTransactionID = value.Id;
					}
					else
					{
						// With no entity, the non-nullable key column falls back to default(Guid).
						this._AccountingTransactionID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseAccountingTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandMiscellaneousWorkOrderCost_ActualMiscellaneousWorkOrderCost", Storage="_DemandMiscellaneousWorkOrderCost", ThisKey="DemandMiscellaneousWorkOrderCostID", OtherKey="Id", IsForeignKey=true)]
		public DemandMiscellaneousWorkOrderCost DemandMiscellaneousWorkOrderCost
		{
			get
			{
				return this._DemandMiscellaneousWorkOrderCost.Entity;
			}
			set
			{
				DemandMiscellaneousWorkOrderCost previousValue = this._DemandMiscellaneousWorkOrderCost.Entity;
				if (((previousValue != value) 
							|| (this._DemandMiscellaneousWorkOrderCost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any reverse callback that
						// sets this property to null finds previous and new both null and already
						// assigned, and returns without recursing.
						this._DemandMiscellaneousWorkOrderCost.Entity = null;
						previousValue.ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost.Remove(this);
					}
					this._DemandMiscellaneousWorkOrderCost.Entity = value;
					if ((value != null))
					{
						// The reference is stored before Add for the same reason: a callback that
						// assigns it back sees the same value and stops.
						value.ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost.Add(this);
						this._DemandMiscellaneousWorkOrderCostID = value.Id;
					}
					else
					{
						this._DemandMiscellaneousWorkOrderCostID = default(System.Guid);
					}
					this.SendPropertyChanged("DemandMiscellaneousWorkOrderCost");
				}
			}
		}
		
		/// <summary>
		/// Self-reference: this row points at another row of the same table through CorrectionID,
		/// and the setter keeps that row's ActualMiscellaneousWorkOrderCostCorrection set in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualMiscellaneousWorkOrderCost", Storage="_Correction", ThisKey="CorrectionID", OtherKey="Id", IsForeignKey=true)]
		public ActualMiscellaneousWorkOrderCost Correction
		{
			get
			{
				return this._Correction.Entity;
			}
			set
			{
				ActualMiscellaneousWorkOrderCost previousValue = this._Correction.Entity;
				if (((previousValue != value) 
							|| (this._Correction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Correction.Entity = null;
						// Remove runs detach_ActualMiscellaneousWorkOrderCostCorrection on
						// previousValue, which sets this.Correction = null. Because _Correction
						// already holds null and counts as assigned, that nested call changes
						// nothing.
						previousValue.ActualMiscellaneousWorkOrderCostCorrection.Remove(this);
					}
					this._Correction.Entity = value;
					if ((value != null))
					{
						// Add runs attach_ActualMiscellaneousWorkOrderCostCorrection, which sets
						// this.Correction = value. Because _Correction.Entity already equals
						// value, the nested call exits at the guard, so the update happens once.
						value.ActualMiscellaneousWorkOrderCostCorrection.Add(this);
						this._CorrectionID = value.Id;
					}
					else
					{
						// Clearing the reference leaves CorrectionID at default(Guid), because the
						// column is mapped as non-nullable.
						this._CorrectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Correction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each store. The DataContext uses this moment to capture original values,
		/// so it must come before the field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new event args with the property name. Association setters pass the
		/// association's name, not the key field's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet add callback: points the added row back at this one. Its Correction setter
		/// also updates the key and removes the row from any previous owner's set.
		/// </summary>
		private void attach_ActualMiscellaneousWorkOrderCostCorrection(ActualMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.Correction = this;
		}
		
		/// <summary>
		/// EntitySet remove callback: clears the row's Correction, which resets its CorrectionID to
		/// default(Guid).
		/// </summary>
		private void detach_ActualMiscellaneousWorkOrderCostCorrection(ActualMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.Correction = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActualItemLocation")]
	public partial class ActualItemLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _Id;
		
		private System.Guid _ItemLocationID;
		
		private System.Guid _CostCenterID;
		
		/// <summary>
		/// No code here ties EffectiveMinimum to EffectiveMaximum or keeps any count non-negative,
		/// so any int is accepted.
		/// </summary>
		private int _EffectiveMinimum;
		
		private int _EffectiveMaximum;
		
		private int _OnHand;
		
		private int _OnOrder;
		
		private int _OnReserve;
		
		private int _Available;
		
		private int _Shortage;
		
		private System.Nullable<decimal> _UnitCost;
		
		private decimal _TotalCost;
		
		private EntityRef<ItemLocation> _BaseItemLocation;
		
		private EntityRef<CostCenter> _CostCenter;
		
		/// <summary>
		/// The permanent and temporary derived rows reference this row by their own
		/// ActualItemLocationID, so this row holds no key for them.
		/// </summary>
		private EntityRef<PermanentItemLocation> _DerivedPermanentItemLocation;
		
		private EntityRef<TemporaryItemLocation> _DerivedTemporaryItemLocation;
		
		/// <summary>
		/// Same shared empty-name argument as in the other class, reused for every PropertyChanging
		/// event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnItemLocationIDChanging(System.Guid value);
    partial void OnItemLocationIDChanged();
    partial void OnCostCenterIDChanging(System.Guid value);
    partial void OnCostCenterIDChanged();
    partial void OnEffectiveMinimumChanging(int value);
    partial void OnEffectiveMinimumChanged();
    partial void OnEffectiveMaximumChanging(int value);
    partial void OnEffectiveMaximumChanged();
    partial void OnOnHandChanging(int value);
    partial void OnOnHandChanged();
    partial void OnOnOrderChanging(int value);
    partial void OnOnOrderChanged();
    partial void OnOnReserveChanging(int value);
    partial void OnOnReserveChanged();
    partial void OnAvailableChanging(int value);
    partial void OnAvailableChanged();
    partial void OnShortageChanging(int value);
    partial void OnShortageChanged();
    partial void OnUnitCostChanging(System.Nullable<decimal> value);
    partial void OnUnitCostChanged();
    partial void OnTotalCostChanging(decimal value);
    partial void OnTotalCostChanged();
    #endregion
				
		/// <summary>
		/// Only EntityRef fields are set up here, since this class has no collection associations.
		/// </summary>
		public ActualItemLocation()
		{
			this._BaseItemLocation = default(EntityRef<ItemLocation>);
			this._CostCenter = default(EntityRef<CostCenter>);
			this._DerivedPermanentItemLocation = default(EntityRef<PermanentItemLocation>);
			this._DerivedTemporaryItemLocation = default(EntityRef<TemporaryItemLocation>);
			this.OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ItemLocationID
		{
			get
			{
				return this._ItemLocationID;
			}
			set
			{
				if ((this._ItemLocationID != value))
				{
					// After BaseItemLocation is loaded or assigned, ItemLocationID cannot be set
					// directly.
					if (this._BaseItemLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnItemLocationIDChanging(value);
					this.SendPropertyChanging();
					this._ItemLocationID = value;
					this.SendPropertyChanged("ItemLocationID");
					this.OnItemLocationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCenterID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CostCenterID
		{
			get
			{
				return this._CostCenterID;
			}
			set
			{
				if ((this._CostCenterID != value))
				{
					// Same lock for CostCenterID once the CostCenter reference exists.
					if (this._CostCenter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostCenterIDChanging(value);
					this.SendPropertyChanging();
					this._CostCenterID = value;
					this.SendPropertyChanged("CostCenterID");
					this.OnCostCenterIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveMinimum", DbType="INT", CanBeNull=false)]
		public int EffectiveMinimum
		{
			get
			{
				return this._EffectiveMinimum;
			}
			set
			{
				if ((this._EffectiveMinimum != value))
				{
					this.OnEffectiveMinimumChanging(value);
					this.SendPropertyChanging();
					this._EffectiveMinimum = value;
					this.SendPropertyChanged("EffectiveMinimum");
					this.OnEffectiveMinimumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveMaximum", DbType="INT", CanBeNull=false)]
		public int EffectiveMaximum
		{
			get
			{
				return this._EffectiveMaximum;
			}
			set
			{
				if ((this._EffectiveMaximum != value))
				{
					this.OnEffectiveMaximumChanging(value);
					this.SendPropertyChanging();
					this._EffectiveMaximum = value;
					this.SendPropertyChanged("EffectiveMaximum");
					this.OnEffectiveMaximumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHand", DbType="INT", CanBeNull=false)]
		public int OnHand
		{
			get
			{
				return this._OnHand;
			}
			set
			{
				if ((this._OnHand != value))
				{
					this.OnOnHandChanging(value);
					this.SendPropertyChanging();
					this._OnHand = value;
					this.SendPropertyChanged("OnHand");
					this.OnOnHandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnOrder", DbType="INT", CanBeNull=false)]
		public int OnOrder
		{
			get
			{
				return this._OnOrder;
			}
			set
			{
				if ((this._OnOrder != value))
				{
					this.OnOnOrderChanging(value);
					this.SendPropertyChanging();
					this._OnOrder = value;
					this.SendPropertyChanged("OnOrder");
					this.OnOnOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnReserve", DbType="INT", CanBeNull=false)]
		public int OnReserve
		{
			get
			{
				return this._OnReserve;
			}
			set
			{
				if ((this._OnReserve != value))
				{
					this.OnOnReserveChanging(value);
					this.SendPropertyChanging();
					this._OnReserve = value;
					this.SendPropertyChanged("OnReserve");
					this.OnOnReserveChanged();
				}
			}
		}
		
		/// <summary>
		/// Database-computed: LINQ to SQL leaves it out of INSERT and UPDATE statements, reads it
		/// back after each submit (AutoSync.Always), and skips it in optimistic concurrency checks.
		/// A value set in code is overwritten on the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Available", DbType="INT", CanBeNull=false, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public int Available
		{
			get
			{
				return this._Available;
			}
			set
			{
				if ((this._Available != value))
				{
					this.OnAvailableChanging(value);
					this.SendPropertyChanging();
					this._Available = value;
					this.SendPropertyChanged("Available");
					this.OnAvailableChanged();
				}
			}
		}
		
		/// <summary>
		/// Same database-computed handling as Available: read back after each insert and update,
		/// and never checked for conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shortage", DbType="INT", CanBeNull=false, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public int Shortage
		{
			get
			{
				return this._Shortage;
			}
			set
			{
				if ((this._Shortage != value))
				{
					this.OnShortageChanging(value);
					this.SendPropertyChanging();
					this._Shortage = value;
					this.SendPropertyChanged("Shortage");
					this.OnShortageChanged();
				}
			}
		}
		
		/// <summary>
		/// Also database-computed and read back after submits, but nullable, so it can be null when
		/// the database supplies no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCost", DbType="MONEY", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> UnitCost
		{
			get
			{
				return this._UnitCost;
			}
			set
			{
				if ((this._UnitCost != value))
				{
					this.OnUnitCostChanging(value);
					this.SendPropertyChanging();
					this._UnitCost = value;
					this.SendPropertyChanged("UnitCost");
					this.OnUnitCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike UnitCost, this is an ordinary column written from the client and used in
		/// concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCost", DbType="MONEY", CanBeNull=false)]
		public decimal TotalCost
		{
			get
			{
				return this._TotalCost;
			}
			set
			{
				if ((this._TotalCost != value))
				{
					this.OnTotalCostChanging(value);
					this.SendPropertyChanging();
					this._TotalCost = value;
					this.SendPropertyChanged("TotalCost");
					this.OnTotalCostChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one, with IsForeignKey=false, so the key sits on TemporaryItemLocation. The
		/// setter changes no local key and only points the derived row's BaseActualItemLocation at
		/// this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActualItemLocation_DerivedTemporaryItemLocation", Storage="_DerivedTemporaryItemLocation", ThisKey="Id", OtherKey="ActualItemLocationID", IsUnique=true, IsForeignKey=false)]
		public TemporaryItemLocation DerivedTemporaryItemLocation
		{
			get
			{
				return this._DerivedTemporaryItemLocation.Entity;
			}
			set
			{
				TemporaryItemLocation previousValue = this._DerivedTemporaryItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._DerivedTemporaryItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared first, so if the derived row's setter
						// assigns back to this property, it finds nothing to change.
						this._DerivedTemporaryItemLocation.Entity = null;
						previousValue.BaseActualItemLocation = null;
					}
					this._DerivedTemporaryItemLocation.Entity = value;
					if ((value != null))
					{
						// Hands this row to the derived row, whose setter keeps its own
						// ActualItemLocationID.
						value.BaseActualItemLocation = this;
					}
					this.SendPropertyChanged("DerivedTemporaryItemLocation");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as DerivedTemporaryItemLocation, with the key held on
		/// PermanentItemLocation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActualItemLocation_DerivedPermanentItemLocation", Storage="_DerivedPermanentItemLocation", ThisKey="Id", OtherKey="ActualItemLocationID", IsUnique=true, IsForeignKey=false)]
		public PermanentItemLocation DerivedPermanentItemLocation
		{
			get
			{
				return this._DerivedPermanentItemLocation.Entity;
			}
			set
			{
				PermanentItemLocation previousValue = this._DerivedPermanentItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._DerivedPermanentItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedPermanentItemLocation.Entity = null;
						previousValue.BaseActualItemLocation = null;
					}
					this._DerivedPermanentItemLocation.Entity = value;
					if ((value != null))
					{
						value.BaseActualItemLocation = this;
					}
					this.SendPropertyChanged("DerivedPermanentItemLocation");
				}
			}
		}
		
		/// <summary>
		/// Sets ItemLocationID from the assigned entity, or to default(Guid) when it is null. No
		/// collection on ItemLocation is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseItemLocation_ActualItemLocation", Storage="_BaseItemLocation", ThisKey="ItemLocationID", OtherKey="Id", IsForeignKey=true)]
		public ItemLocation BaseItemLocation
		{
			get
			{
				return this._BaseItemLocation.Entity;
			}
			set
			{
				ItemLocation previousValue = this._BaseItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._BaseItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseItemLocation.Entity = null;
					}
					this._BaseItemLocation.Entity = value;
					if ((value != null))
					{
						this._ItemLocationID = value.Id;
					}
					else
					{
						this._ItemLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseItemLocation");
				}
			}
		}
		
		/// <summary>
		/// Keeps CostCenterID and the CostCenter's ActualItemLocationCostCenter collection in step
		/// with the reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_ActualItemLocation", Storage="_CostCenter", ThisKey="CostCenterID", OtherKey="Id", IsForeignKey=true)]
		public CostCenter CostCenter
		{
			get
			{
				return this._CostCenter.Entity;
			}
			set
			{
				CostCenter previousValue = this._CostCenter.Entity;
				if (((previousValue != value) 
							|| (this._CostCenter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CostCenter.Entity = null;
						// The reference is cleared before removal from the old cost center's
						// collection, so any callback assigning null back here is a no-op.
						previousValue.ActualItemLocationCostCenter.Remove(this);
					}
					this._CostCenter.Entity = value;
					if ((value != null))
					{
						// The reference is already stored, so a callback that sets CostCenter to
						// value stops at the equality guard.
						value.ActualItemLocationCostCenter.Add(this);
						this._CostCenterID = value.Id;
					}
					else
					{
						this._CostCenterID = default(System.Guid);
					}
					this.SendPropertyChanged("CostCenter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each store in this class, giving the change tracker the chance to record
		/// original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Notifies listeners after the store, passing the property or association name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
