/*
 * Maps two SQL tables to LINQ to SQL entity classes, ActualItem and LaborInside, each with column
 * properties, foreign-key reference properties and a child collection. Column setters write only
 * when the value differs, raising PropertyChanging before the write and PropertyChanged after it,
 * which is the notification LINQ to SQL change tracking listens for. Each foreign key is held
 * twice, as a raw key field and as an EntityRef, and the reference setters keep the two in step.
 * Where the other side exposes a collection, they also add this object to it or remove it. Child
 * collections are EntitySets whose attach and detach callbacks set the child's back-reference, so
 * an edit from either side ends in the same pair of links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WOResourceEntities {
	/// <summary>
	/// ActualItem refers to itself: each row's CorrectionID points at another ActualItem's Id,
	/// giving the Correction reference one way and the ActualItemCorrection set the other.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActualItem")]
	public class ActualItem : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Shared by every changing notification; listeners are never told which property is about
		/// to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _AccountingTransactionID;
		
		private System.Guid _DemandItemID;
		
		private int _Quantity;
		
		private System.Guid _CorrectionID;
		
		private System.Nullable<int> _CorrectedQuantity;
		
		private System.Nullable<decimal> _CorrectedCost;
		
		/// <summary>
		/// Rows whose CorrectionID equals this row's Id, per the Correction_ActualItem association.
		/// </summary>
		private EntitySet<ActualItem> _ActualItemCorrection;
		
		private EntityRef<AccountingTransaction> _BaseAccountingTransaction;
		
		private EntityRef<DemandItem> _DemandItem;
		
		/// <summary>
		/// Same association as the set above, seen from the child side; this pair is what makes the
		/// self-reference two-way.
		/// </summary>
		private EntityRef<ActualItem> _Correction;
		
		/// <summary>
		/// The EntitySet gets the attach and detach callbacks so that adding to or removing from
		/// ActualItemCorrection rewrites the child's Correction. The default EntityRefs start
		/// neither loaded nor assigned, which is what lets the key setters below be used on a new
		/// object.
		/// </summary>
		public ActualItem() {
			this._ActualItemCorrection = new EntitySet<ActualItem>(new Action<ActualItem>(this.attach_ActualItemCorrection), new Action<ActualItem>(this.detach_ActualItemCorrection));
			this._BaseAccountingTransaction = default(EntityRef<AccountingTransaction>);
			this._DemandItem = default(EntityRef<DemandItem>);
			this._Correction = default(EntityRef<ActualItem>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Key setters like this one refuse to change the key once BaseAccountingTransaction has
		/// been loaded or assigned, throwing ForeignKeyReferenceAlreadyHasValueException; after
		/// that point the key is changed only through the reference property, so key and reference
		/// cannot disagree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingTransactionID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid AccountingTransactionID {
			get {
				return this._AccountingTransactionID;
			}
			set {
				if ((this._AccountingTransactionID != value)) {
					if (this._BaseAccountingTransaction.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountingTransactionID = value;
					this.SendPropertyChanged("AccountingTransactionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandItemID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandItemID {
			get {
				return this._DemandItemID;
			}
			set {
				if ((this._DemandItemID != value)) {
					if (this._DemandItem.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandItemID = value;
					this.SendPropertyChanged("DemandItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="INT", CanBeNull=false)]
		public int Quantity {
			get {
				return this._Quantity;
			}
			set {
				if ((this._Quantity != value)) {
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		/// <summary>
		/// Mapped as non-nullable, so a row with no Correction still stores a value here: the
		/// default Guid written by the Correction setter when it is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CorrectionID {
			get {
				return this._CorrectionID;
			}
			set {
				if ((this._CorrectionID != value)) {
					if (this._Correction.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CorrectionID = value;
					this.SendPropertyChanged("CorrectionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedQuantity", DbType="INT")]
		public System.Nullable<int> CorrectedQuantity {
			get {
				return this._CorrectedQuantity;
			}
			set {
				if ((this._CorrectedQuantity != value)) {
					this.SendPropertyChanging();
					this._CorrectedQuantity = value;
					this.SendPropertyChanged("CorrectedQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedCost", DbType="MONEY")]
		public System.Nullable<decimal> CorrectedCost {
			get {
				return this._CorrectedCost;
			}
			set {
				if ((this._CorrectedCost != value)) {
					this.SendPropertyChanging();
					this._CorrectedCost = value;
					this.SendPropertyChanged("CorrectedCost");
				}
			}
		}
		
		/// <summary>
		/// Assigning a sequence replaces the set's contents through Assign rather than swapping the
		/// EntitySet instance, so the attach and detach callbacks still run for each item.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualItem", Storage="_ActualItemCorrection", ThisKey="Id", OtherKey="CorrectionID")]
		public EntitySet<ActualItem> ActualItemCorrection {
			get {
				return this._ActualItemCorrection;
			}
			set {
				this._ActualItemCorrection.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike DemandItem and Correction, this setter touches no collection on the
		/// AccountingTransaction; it only stores the entity and copies its Id into the key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseAccountingTransaction_ActualItem", Storage="_BaseAccountingTransaction", ThisKey="AccountingTransactionID", OtherKey="Id", IsForeignKey=true)]
		public AccountingTransaction BaseAccountingTransaction {
			get {
				return this._BaseAccountingTransaction.Entity;
			}
			set {
				AccountingTransaction previousValue = this._BaseAccountingTransaction.Entity;
				// The second test lets the first assignment go through even when both sides are
				// null, so setting null on a fresh object still marks the reference as assigned
				// and writes the default key.
				if (((previousValue != value) 
							|| (this._BaseAccountingTransaction.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._BaseAccountingTransaction.Entity = null;
					}
					this._BaseAccountingTransaction.Entity = value;
					if ((value != null)) {
						// The key field is written directly, not through AccountingTransactionID,
						// because that setter would throw now that the reference holds a value.
						this._AccountingTransactionID = value.Id;
					}
					else {
						this._AccountingTransactionID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseAccountingTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandItem_ActualItem", Storage="_DemandItem", ThisKey="DemandItemID", OtherKey="Id", IsForeignKey=true)]
		public DemandItem DemandItem {
			get {
				return this._DemandItem.Entity;
			}
			set {
				DemandItem previousValue = this._DemandItem.Entity;
				// Same guard as in BaseAccountingTransaction: a repeat of the current entity is a
				// no-op once the reference has been loaded or assigned.
				if (((previousValue != value) 
							|| (this._DemandItem.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before Remove on purpose. Remove fires the old
						// parent's detach callback, which sets DemandItem back to null here;
						// because the entity is already null and assigned, that nested call sees
						// no change and returns instead of recursing.
						this._DemandItem.Entity = null;
						previousValue.ActualItemDemandItem.Remove(this);
					}
					// Stored before Add for the same reason: Add fires the new parent's attach
					// callback, which assigns this same entity again and is therefore a no-op.
					this._DemandItem.Entity = value;
					if ((value != null)) {
						value.ActualItemDemandItem.Add(this);
						this._DemandItemID = value.Id;
					}
					else {
						this._DemandItemID = default(System.Guid);
					}
					this.SendPropertyChanged("DemandItem");
				}
			}
		}
		
		/// <summary>
		/// Example of a move from correction A to correction B: the entity is cleared,
		/// A.ActualItemCorrection.Remove(this) runs A's detach callback (a no-op here), the entity
		/// becomes B, B.ActualItemCorrection.Add(this) runs B's attach callback (also a no-op), and
		/// CorrectionID ends as B.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualItem", Storage="_Correction", ThisKey="CorrectionID", OtherKey="Id", IsForeignKey=true)]
		public ActualItem Correction {
			get {
				return this._Correction.Entity;
			}
			set {
				ActualItem previousValue = this._Correction.Entity;
				if (((previousValue != value) 
							|| (this._Correction.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Correction.Entity = null;
						previousValue.ActualItemCorrection.Remove(this);
					}
					this._Correction.Entity = value;
					if ((value != null)) {
						value.ActualItemCorrection.Add(this);
						this._CorrectionID = value.Id;
					}
					else {
						this._CorrectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Correction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every write, including the attach and detach callbacks, so listeners see
		/// the object before any field has moved.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built per call because, unlike the changing
		/// notification, this one carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when an item is added to ActualItemCorrection; routing through
		/// the child's Correction setter updates its CorrectionID as well.
		/// </summary>
		private void attach_ActualItemCorrection(ActualItem entity) {
			this.SendPropertyChanging();
			entity.Correction = this;
		}
		
		/// <summary>
		/// Invoked on removal; setting the child's Correction to null also resets its CorrectionID
		/// to the default Guid.
		/// </summary>
		private void detach_ActualItemCorrection(ActualItem entity) {
			this.SendPropertyChanging();
			entity.Correction = null;
		}
	}
	
	/// <summary>
	/// LaborInside rows may name an Employee and a Trade (both keys nullable) and must name a
	/// CostCenter (non-nullable key); DemandLaborInside rows refer back to them through
	/// LaborInsideID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LaborInside")]
	public class LaborInside : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		/// Rows whose LaborInsideID equals this row's Id; kept in step with each child's
		/// LaborInside reference through the callbacks wired in the constructor.
		/// </summary>
		private EntitySet<DemandLaborInside> _DemandLaborInsideLaborInside;
		
		private EntityRef<Employee> _Employee;
		
		private EntityRef<Trade> _Trade;
		
		private EntityRef<CostCenter> _CostCenter;
		
		/// <summary>
		/// As in ActualItem, the default EntityRefs leave the three references unassigned, so the
		/// raw key setters work until a reference is loaded or set.
		/// </summary>
		public LaborInside() {
			this._DemandLaborInsideLaborInside = new EntitySet<DemandLaborInside>(new Action<DemandLaborInside>(this.attach_DemandLaborInsideLaborInside), new Action<DemandLaborInside>(this.detach_DemandLaborInsideLaborInside));
			this._Employee = default(EntityRef<Employee>);
			this._Trade = default(EntityRef<Trade>);
			this._CostCenter = default(EntityRef<CostCenter>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
		public string Code {
			get {
				return this._Code;
			}
			set {
				if ((this._Code != value)) {
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a labor row can exist without an employee; the setter still throws once
		/// Employee is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> EmployeeID {
			get {
				return this._EmployeeID;
			}
			set {
				// Lifted comparison: null to null counts as equal and sends no notifications,
				// while null to a value or a value to null counts as a change.
				if ((this._EmployeeID != value)) {
					if (this._Employee.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TradeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> TradeID {
			get {
				return this._TradeID;
			}
			set {
				if ((this._TradeID != value)) {
					if (this._Trade.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TradeID = value;
					this.SendPropertyChanged("TradeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public System.Nullable<System.DateTime> Hidden {
			get {
				return this._Hidden;
			}
			set {
				if ((this._Hidden != value)) {
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", DbType="NVARCHAR (150)")]
		public string Desc {
			get {
				return this._Desc;
			}
			set {
				if ((this._Desc != value)) {
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVARCHAR(MAX)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable unlike the other two keys; clearing CostCenter therefore writes the default
		/// Guid rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCenterID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CostCenterID {
			get {
				return this._CostCenterID;
			}
			set {
				if ((this._CostCenterID != value)) {
					if (this._CostCenter.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostCenterID = value;
					this.SendPropertyChanged("CostCenterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="MONEY")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				if ((this._Cost != value)) {
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LaborInside_DemandLaborInside", Storage="_DemandLaborInsideLaborInside", ThisKey="Id", OtherKey="LaborInsideID")]
		public EntitySet<DemandLaborInside> DemandLaborInsideLaborInside {
			get {
				return this._DemandLaborInsideLaborInside;
			}
			set {
				this._DemandLaborInsideLaborInside.Assign(value);
			}
		}
		
		/// <summary>
		/// Moving from one employee to another removes this row from the old employee's
		/// LaborInsideEmployee and adds it to the new one's, clearing the reference before Remove
		/// and storing it before Add so the callbacks that fire come back as no-ops.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_LaborInside", Storage="_Employee", ThisKey="EmployeeID", OtherKey="Id", IsForeignKey=true)]
		public Employee Employee {
			get {
				return this._Employee.Entity;
			}
			set {
				Employee previousValue = this._Employee.Entity;
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Employee.Entity = null;
						previousValue.LaborInsideEmployee.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null)) {
						value.LaborInsideEmployee.Add(this);
						this._EmployeeID = value.Id;
					}
					else {
						// For this nullable key the default is null, so clearing Employee leaves
						// EmployeeID with no value.
						this._EmployeeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		/// <summary>
		/// Works like Employee, keeping TradeID and the Trade's LaborInsideTrade collection in
		/// step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Trade_LaborInside", Storage="_Trade", ThisKey="TradeID", OtherKey="Id", IsForeignKey=true)]
		public Trade Trade {
			get {
				return this._Trade.Entity;
			}
			set {
				Trade previousValue = this._Trade.Entity;
				if (((previousValue != value) 
							|| (this._Trade.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Trade.Entity = null;
						previousValue.LaborInsideTrade.Remove(this);
					}
					this._Trade.Entity = value;
					if ((value != null)) {
						value.LaborInsideTrade.Add(this);
						this._TradeID = value.Id;
					}
					else {
						this._TradeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Trade");
				}
			}
		}
		
		/// <summary>
		/// Works like Employee, except the key it writes is non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_LaborInside", Storage="_CostCenter", ThisKey="CostCenterID", OtherKey="Id", IsForeignKey=true)]
		public CostCenter CostCenter {
			get {
				return this._CostCenter.Entity;
			}
			set {
				CostCenter previousValue = this._CostCenter.Entity;
				if (((previousValue != value) 
							|| (this._CostCenter.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._CostCenter.Entity = null;
						previousValue.LaborInsideCostCenter.Remove(this);
					}
					this._CostCenter.Entity = value;
					if ((value != null)) {
						value.LaborInsideCostCenter.Add(this);
						this._CostCenterID = value.Id;
					}
					else {
						// Unlike EmployeeID and TradeID, this key cannot become null, so an unset
						// cost center shows as the default Guid.
						this._CostCenterID = default(System.Guid);
					}
					this.SendPropertyChanged("CostCenter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a DemandLaborInside is added to the set; setting its LaborInside reference is
		/// what gives the child its LaborInsideID.
		/// </summary>
		private void attach_DemandLaborInsideLaborInside(DemandLaborInside entity) {
			this.SendPropertyChanging();
			entity.LaborInside = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the child's LaborInside; the child object itself is left in
		/// place, only its link to this row is removed.
		/// </summary>
		private void detach_DemandLaborInsideLaborInside(DemandLaborInside entity) {
			this.SendPropertyChanging();
			entity.LaborInside = null;
		}
	}
}
