/*
 * Defines two LINQ to SQL entity classes, each mapped to a database table, whose properties read
 * and write private backing fields and raise change notifications that a DataContext can use for
 * change tracking. Foreign keys appear twice: as a raw ID column property and as a navigation
 * property backed by an EntityRef, and the setters keep the two in step. One-to-many links are
 * held in EntitySet collections whose attach and detach callbacks set the child's navigation
 * property, so changing either end updates the other. ActualLaborInside also links to itself
 * through CorrectionID, giving each row a Correction parent and a collection of rows that point to
 * it.
 */
namespace WOResourceEntities
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	/// <summary>
	/// Entity for the dbo.ActualLaborInside table; it references an AccountingTransaction, a
	/// DemandLaborInside and, through the self-association named Correction_ActualLaborInside,
	/// another ActualLaborInside row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ActualLaborInside")]
	public class ActualLaborInside : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _Id;
 
		private System.Guid _AccountingTransactionID;
 
		private System.Guid _DemandLaborInsideID;
 
		private System.DateTime _Quantity;
 
		private System.Guid _CorrectionID;
 
		private System.Nullable<System.DateTime> _CorrectedQuantity;
 
		private System.Nullable<decimal> _CorrectedCost;
 
		/// <summary>
		/// Many side of the self-association: the rows whose CorrectionID equals this row's Id.
		/// </summary>
		private EntitySet<ActualLaborInside> _ActualLaborInsideCorrection;
 
		private EntityRef<AccountingTransaction> _BaseAccountingTransaction;
 
		private EntityRef<DemandLaborInside> _DemandLaborInside;
 
		/// <summary>
		/// One side of the same self-association, resolved through CorrectionID;
		/// _ActualLaborInsideCorrection is its inverse on the parent row.
		/// </summary>
		private EntityRef<ActualLaborInside> _Correction;
 
    public ActualLaborInside()
		{
			// The attach and detach callbacks run whenever an item enters or leaves this
			// collection, and they set that item's Correction property so both ends of the
			// association agree.
			this._ActualLaborInsideCorrection = new EntitySet<ActualLaborInside>(new Action<ActualLaborInside>(this.attach_ActualLaborInsideCorrection), new Action<ActualLaborInside>(this.detach_ActualLaborInsideCorrection));
			// The default EntityRef holds no entity and is not marked as loaded or assigned, which
			// the foreign-key ID setters below rely on.
			this._BaseAccountingTransaction = default(EntityRef<AccountingTransaction>);
			this._DemandLaborInside = default(EntityRef<DemandLaborInside>);
			this._Correction = default(EntityRef<ActualLaborInside>);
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
				// Each setter in this class follows the same order: it returns silently when the
				// value is unchanged, raises PropertyChanging before the field is written, then
				// raises PropertyChanged with the property name.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once the navigation property has been loaded or assigned, the raw ID is
					// locked. For example, after BaseAccountingTransaction is set, assigning a
					// different AccountingTransactionID throws, and the key can then be changed
					// only by assigning a new BaseAccountingTransaction.
					if (this._BaseAccountingTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountingTransactionID = value;
					this.SendPropertyChanged("AccountingTransactionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandLaborInsideID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandLaborInsideID
		{
			get
			{
				return this._DemandLaborInsideID;
			}
			set
			{
				if ((this._DemandLaborInsideID != value))
				{
					if (this._DemandLaborInside.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandLaborInsideID = value;
					this.SendPropertyChanged("DemandLaborInsideID");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a non-null DATETIME column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="DATETIME", CanBeNull=false)]
		public System.DateTime Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		/// <summary>
		/// The column is non-null, so clearing Correction stores default(Guid) here rather than
		/// null.
		/// </summary>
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
					if (this._Correction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CorrectionID = value;
					this.SendPropertyChanged("CorrectionID");
				}
			}
		}
		
		/// <summary>
		/// Nullable DATETIME column, unlike Quantity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedQuantity", DbType="DATETIME")]
		public System.Nullable<System.DateTime> CorrectedQuantity
		{
			get
			{
				return this._CorrectedQuantity;
			}
			set
			{
				if ((this._CorrectedQuantity != value))
				{
					this.SendPropertyChanging();
					this._CorrectedQuantity = value;
					this.SendPropertyChanged("CorrectedQuantity");
				}
			}
		}
		
		/// <summary>
		/// Nullable MONEY column mapped to decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedCost", DbType="MONEY")]
		public System.Nullable<decimal> CorrectedCost
		{
			get
			{
				return this._CorrectedCost;
			}
			set
			{
				if ((this._CorrectedCost != value))
				{
					this.SendPropertyChanging();
					this._CorrectedCost = value;
					this.SendPropertyChanged("CorrectedCost");
				}
			}
		}
		
		/// <summary>
		/// ThisKey Id and OtherKey CorrectionID, so this collection lists the rows that name this
		/// row as their Correction.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualLaborInside", Storage="_ActualLaborInsideCorrection", ThisKey="Id", OtherKey="CorrectionID")]
		public EntitySet<ActualLaborInside> ActualLaborInsideCorrection
		{
			get
			{
				return this._ActualLaborInsideCorrection;
			}
			set
			{
				// Assign replaces the collection's contents; items that are removed or added pass
				// through the detach and attach callbacks, which rewrite each item's Correction.
				this._ActualLaborInsideCorrection.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseAccountingTransaction_ActualLaborInside", Storage="_BaseAccountingTransaction", ThisKey="AccountingTransactionID", OtherKey="Id", IsForeignKey=true)]
		public AccountingTransaction BaseAccountingTransaction
		{
			get
			{
				return this._BaseAccountingTransaction.Entity;
			}
			set
			{
				AccountingTransaction previousValue = this._BaseAccountingTransaction.Entity;
				// The second condition lets even a first assignment of null run, so the reference
				// becomes marked as assigned and the ID setter guard starts to apply.
				if (((previousValue != value) 
							|| (this._BaseAccountingTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the new entity is stored, so the old
						// value is released before the key is rewritten.
						this._BaseAccountingTransaction.Entity = null;
					}
					// Only this side is updated here; this setter changes no collection on
					// AccountingTransaction.
					this._BaseAccountingTransaction.Entity = value;
					if ((value != null))
					{
						// The raw key is copied from the new entity's Id, so
						// AccountingTransactionID always follows the navigation property.
						this._AccountingTransactionID = value.Id;
					}
					else
					{
						// With no entity the non-null key falls back to default(Guid).
						this._AccountingTransactionID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseAccountingTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandLaborInside_ActualLaborInside", Storage="_DemandLaborInside", ThisKey="DemandLaborInsideID", OtherKey="Id", IsForeignKey=true)]
		public DemandLaborInside DemandLaborInside
		{
			get
			{
				return this._DemandLaborInside.Entity;
			}
			set
			{
				DemandLaborInside previousValue = this._DemandLaborInside.Entity;
				// Equal values with an already-assigned reference skip the whole body, which stops
				// the mutual calls between this setter and the collection callbacks from
				// repeating.
				if (((previousValue != value) 
							|| (this._DemandLaborInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before the row is removed from the old parent's
						// collection. Removal can call back into this setter with null; because
						// previousValue is then null and the reference is marked assigned, that
						// nested call does nothing.
						this._DemandLaborInside.Entity = null;
						previousValue.ActualLaborInsideDemandLaborInside.Remove(this);
					}
					this._DemandLaborInside.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection can likewise call back and set
						// this property to the same value; the equality check at the top turns
						// that call into a no-op.
						value.ActualLaborInsideDemandLaborInside.Add(this);
						// The key is written after the collection update and always mirrors the
						// new entity's Id.
						this._DemandLaborInsideID = value.Id;
					}
					else
					{
						this._DemandLaborInsideID = default(System.Guid);
					}
					this.SendPropertyChanged("DemandLaborInside");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualLaborInside", Storage="_Correction", ThisKey="CorrectionID", OtherKey="Id", IsForeignKey=true)]
		public ActualLaborInside Correction
		{
			get
			{
				return this._Correction.Entity;
			}
			set
			{
				ActualLaborInside previousValue = this._Correction.Entity;
				// Same guard as the other navigation setters; a call with the current value and an
				// assigned reference changes nothing.
				if (((previousValue != value) 
							|| (this._Correction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Correction.Entity = null;
						// Removes this row from the old parent's collection only after the
						// reference is cleared. The parent's detach callback then sets Correction
						// to null again, which is a no-op here.
						previousValue.ActualLaborInsideCorrection.Remove(this);
					}
					this._Correction.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection; the parent's attach
						// callback sets Correction back to that parent, already equal, so nothing
						// repeats.
						value.ActualLaborInsideCorrection.Add(this);
						this._CorrectionID = value.Id;
					}
					else
					{
						// CorrectionID cannot be null, so removing the parent leaves default(Guid)
						// in the key.
						this._CorrectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Correction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, so listeners such as a change tracker see the object
		/// while it still holds its old values; it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every property change passes the same shared argument object, so no name is
				// given to handlers here.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object carrying the property name is created for each change.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Collection callback run when a row is added to ActualLaborInsideCorrection; it raises
		/// PropertyChanging on this parent, then points the child at it through the Correction
		/// setter.
		/// </summary>
		private void attach_ActualLaborInsideCorrection(ActualLaborInside entity)
		{
			this.SendPropertyChanging();
			entity.Correction = this;
		}
		
		/// <summary>
		/// Collection callback run when a row leaves ActualLaborInsideCorrection; it clears the
		/// child's Correction, which also resets that child's CorrectionID.
		/// </summary>
		private void detach_ActualLaborInsideCorrection(ActualLaborInside entity)
		{
			this.SendPropertyChanging();
			entity.Correction = null;
		}

		/// <summary>
		/// Shared by every instance of this class and reused for each PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	/// <summary>
	/// Entity for the dbo.OtherWorkInside table, with optional links to Employee and Trade, a
	/// required link to CostCenter, and a collection of DemandOtherWorkInside rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OtherWorkInside")]
	public class OtherWorkInside : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _Id;
 
		private string _Code;
 
		private System.Nullable<System.Guid> _EmployeeID;
 
		private System.Nullable<System.Guid> _TradeID;
 
		private System.Nullable<System.DateTime> _Hidden;
 
		private string _Desc;
 
		private string _Comment;
 
		private System.Guid _CostCenterID;
 
		private System.Nullable<decimal> _Cost;
 
		/// <summary>
		/// Rows whose OtherWorkInsideID equals this Id; the callbacks keep each item's
		/// OtherWorkInside property in step.
		/// </summary>
		private EntitySet<DemandOtherWorkInside> _DemandOtherWorkInsideOtherWorkInside;
 
		private EntityRef<Employee> _Employee;
 
		private EntityRef<Trade> _Trade;
 
		private EntityRef<CostCenter> _CostCenter;
 
    public OtherWorkInside()
		{
			// As in ActualLaborInside, the EntityRef fields start empty and unassigned, so the raw
			// ID setters accept values until a navigation property is set or loaded.
			this._DemandOtherWorkInsideOtherWorkInside = new EntitySet<DemandOtherWorkInside>(new Action<DemandOtherWorkInside>(this.attach_DemandOtherWorkInsideOtherWorkInside), new Action<DemandOtherWorkInside>(this.detach_DemandOtherWorkInsideOtherWorkInside));
			this._Employee = default(EntityRef<Employee>);
			this._Trade = default(EntityRef<Trade>);
			this._CostCenter = default(EntityRef<CostCenter>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Non-null NVARCHAR(50) column; the model does not check the length, so longer values are
		/// left for the database to reject.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Nullable key, so a row can exist with no Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					// Throws once Employee is loaded or assigned; after that the key changes only
					// through the Employee property.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TradeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> TradeID
		{
			get
			{
				return this._TradeID;
			}
			set
			{
				if ((this._TradeID != value))
				{
					if (this._Trade.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TradeID = value;
					this.SendPropertyChanged("TradeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public System.Nullable<System.DateTime> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				if ((this._Hidden != value))
				{
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", DbType="NVARCHAR (150)")]
		public string Desc
		{
			get
			{
				return this._Desc;
			}
			set
			{
				if ((this._Desc != value))
				{
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVARCHAR(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// Required key; unlike EmployeeID and TradeID it has no null state.
		/// </summary>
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
					if (this._CostCenter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostCenterID = value;
					this.SendPropertyChanged("CostCenterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="MONEY")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		/// <summary>
		/// ThisKey Id with OtherKey OtherWorkInsideID on DemandOtherWorkInside.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OtherWorkInside_DemandOtherWorkInside", Storage="_DemandOtherWorkInsideOtherWorkInside", ThisKey="Id", OtherKey="OtherWorkInsideID")]
		public EntitySet<DemandOtherWorkInside> DemandOtherWorkInsideOtherWorkInside
		{
			get
			{
				return this._DemandOtherWorkInsideOtherWorkInside;
			}
			set
			{
				this._DemandOtherWorkInsideOtherWorkInside.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_OtherWorkInside", Storage="_Employee", ThisKey="EmployeeID", OtherKey="Id", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// Runs on a real change, or on the first assignment even when it is null, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						// The reference is cleared first, so any callback from the Employee
						// collection that sets this property to null finds nothing left to change.
						previousValue.OtherWorkInsideEmployee.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.OtherWorkInsideEmployee.Add(this);
						this._EmployeeID = value.Id;
					}
					else
					{
						// For the nullable key, removing the Employee stores null.
						this._EmployeeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Trade_OtherWorkInside", Storage="_Trade", ThisKey="TradeID", OtherKey="Id", IsForeignKey=true)]
		public Trade Trade
		{
			get
			{
				return this._Trade.Entity;
			}
			set
			{
				Trade previousValue = this._Trade.Entity;
				if (((previousValue != value) 
							|| (this._Trade.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Trade.Entity = null;
						previousValue.OtherWorkInsideTrade.Remove(this);
					}
					this._Trade.Entity = value;
					if ((value != null))
					{
						value.OtherWorkInsideTrade.Add(this);
						this._TradeID = value.Id;
					}
					else
					{
						// Clearing Trade stores a null TradeID.
						this._TradeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Trade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_OtherWorkInside", Storage="_CostCenter", ThisKey="CostCenterID", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.OtherWorkInsideCostCenter.Remove(this);
					}
					this._CostCenter.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new CostCenter's collection keeps that side in
						// step before the key is copied.
						value.OtherWorkInsideCostCenter.Add(this);
						this._CostCenterID = value.Id;
					}
					else
					{
						// CostCenterID is non-null, so clearing CostCenter writes default(Guid)
						// instead of null.
						this._CostCenterID = default(System.Guid);
					}
					this.SendPropertyChanged("CostCenter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification order as in ActualLaborInside; it is virtual, so a subclass can change
		/// how changes are reported.
		/// </summary>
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
		/// Runs when a DemandOtherWorkInside is added to this row's collection; it points the item
		/// back at this row.
		/// </summary>
		private void attach_DemandOtherWorkInsideOtherWorkInside(DemandOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.OtherWorkInside = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the collection; it clears the item's OtherWorkInside reference.
		/// </summary>
		private void detach_DemandOtherWorkInsideOtherWorkInside(DemandOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.OtherWorkInside = null;
		}

		/// <summary>
		/// A single shared argument instance for every PropertyChanging raise in this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
