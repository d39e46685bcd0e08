/*
 * Maps rows of dbo.ActualOtherWorkInside and dbo.MiscellaneousWorkOrderCost to LINQ to SQL entity
 * objects, with one property per column and association properties for related rows. Every scalar
 * setter skips a value equal to the current one; otherwise it calls its partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls its Changed hook, so
 * a DataContext can track edits. Each foreign-key column shares its backing field with a reference
 * property: assigning the reference rewrites the key, and writing the key directly throws once the
 * reference is loaded or assigned. Collection sides keep the child's reference in step through
 * attach and detach callbacks.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WOResourceEntities
{
	/// <summary>
	/// This class maps one row of dbo.ActualOtherWorkInside. Correction points to another row of
	/// the same table, and ActualOtherWorkInsideCorrection holds the rows whose CorrectionID
	/// equals this Id.
	/// </summary>
	[Table(Name="dbo.ActualOtherWorkInside")]
	public partial class ActualOtherWorkInside : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, reused for every PropertyChanging raise, with an empty property name, so
		/// listeners learn only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _AccountingTransactionID;
		
		private System.Guid _DemandOtherWorkInsideID;
		
		private int _Quantity;
		
		private System.Guid _CorrectionID;
		
		private System.Nullable<int> _CorrectedQuantity;
		
		private System.Nullable<decimal> _CorrectedCost;
		
		/// <summary>
		/// Children whose CorrectionID points at this row; its attach and detach callbacks set the
		/// child's Correction, so adding to or removing from this set also updates the child's key.
		/// </summary>
		private EntitySet<ActualOtherWorkInside> _ActualOtherWorkInsideCorrection;
		
		/// <summary>
		/// Holds the loaded or assigned AccountingTransaction; its HasLoadedOrAssignedValue flag
		/// decides whether AccountingTransactionID may still be written directly.
		/// </summary>
		private EntityRef<AccountingTransaction> _BaseAccountingTransaction;
		
		private EntityRef<DemandOtherWorkInside> _DemandOtherWorkInside;
		
		private EntityRef<ActualOtherWorkInside> _Correction;

    #region Extensibility Method Definitions
    /// <summary>
    /// Under C# partial-method rules, a hook with no body elsewhere in the partial class is dropped
    /// along with its calls, so these cost nothing unless implemented. No member here calls
    /// OnLoaded or OnValidate.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnAccountingTransactionIDChanging(System.Guid value);
    partial void OnAccountingTransactionIDChanged();
    partial void OnDemandOtherWorkInsideIDChanging(System.Guid value);
    partial void OnDemandOtherWorkInsideIDChanged();
    partial void OnQuantityChanging(int value);
    partial void OnQuantityChanged();
    partial void OnCorrectionIDChanging(System.Guid value);
    partial void OnCorrectionIDChanged();
    partial void OnCorrectedQuantityChanging(System.Nullable<int> value);
    partial void OnCorrectedQuantityChanged();
    partial void OnCorrectedCostChanging(System.Nullable<decimal> value);
    partial void OnCorrectedCostChanged();
    #endregion


		/// <summary>
		/// The EntitySet is built with the attach and detach callbacks so that changes to the
		/// collection are mirrored on each child; the three EntityRefs start empty, which is what
		/// lets the foreign-key ID setters work on a new object.
		/// </summary>
		public ActualOtherWorkInside()
		{
			this._ActualOtherWorkInsideCorrection = new EntitySet<ActualOtherWorkInside>(new Action<ActualOtherWorkInside>(this.attach_ActualOtherWorkInsideCorrection), new Action<ActualOtherWorkInside>(this.detach_ActualOtherWorkInsideCorrection));
			this._BaseAccountingTransaction = default(EntityRef<AccountingTransaction>);
			this._DemandOtherWorkInside = default(EntityRef<DemandOtherWorkInside>);
			this._Correction = default(EntityRef<ActualOtherWorkInside>);
			// Runs last, so an OnCreated implementation sees the associations already initialised.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key; its setter has no reference guard, unlike the foreign-key IDs below.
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
				// Guid equality compares values, so assigning the same Id raises no events and
				// calls no hooks.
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
					// Once BaseAccountingTransaction has been loaded or assigned, the key must be
					// changed through that reference instead; writing the ID here would let key
					// and reference disagree, so it throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._BaseAccountingTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order of steps matters: the partial hook sees the new value before the
					// store, PropertyChanging fires while the old value is still readable, and the
					// Changed hook runs after listeners are told.
					this.OnAccountingTransactionIDChanging(value);
					this.SendPropertyChanging();
					this._AccountingTransactionID = value;
					this.SendPropertyChanged("AccountingTransactionID");
					this.OnAccountingTransactionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandOtherWorkInsideID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandOtherWorkInsideID
		{
			get
			{
				return this._DemandOtherWorkInsideID;
			}
			set
			{
				if ((this._DemandOtherWorkInsideID != value))
				{
					// Same guard as for AccountingTransactionID, tied to the DemandOtherWorkInside
					// reference.
					if (this._DemandOtherWorkInside.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDemandOtherWorkInsideIDChanging(value);
					this.SendPropertyChanging();
					this._DemandOtherWorkInsideID = value;
					this.SendPropertyChanged("DemandOtherWorkInsideID");
					this.OnDemandOtherWorkInsideIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="INT", CanBeNull=false)]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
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
					// Guards the self-referencing key: after Correction is loaded or assigned,
					// change the key by setting Correction.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedQuantity", DbType="INT")]
		public System.Nullable<int> CorrectedQuantity
		{
			get
			{
				return this._CorrectedQuantity;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null to 5 or 5 to null counts as a change.
				if ((this._CorrectedQuantity != value))
				{
					this.OnCorrectedQuantityChanging(value);
					this.SendPropertyChanging();
					this._CorrectedQuantity = value;
					this.SendPropertyChanged("CorrectedQuantity");
					this.OnCorrectedQuantityChanged();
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
				// Decimal equality is numeric, so setting 1.00 when 1.0 is stored counts as equal;
				// nothing is stored and the old scale stays.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualOtherWorkInside", Storage="_ActualOtherWorkInsideCorrection", ThisKey="Id", OtherKey="CorrectionID")]
		public EntitySet<ActualOtherWorkInside> ActualOtherWorkInsideCorrection
		{
			get
			{
				return this._ActualOtherWorkInsideCorrection;
			}
			set
			{
				// Assign replaces the set's contents, and each child removed or added goes through
				// the detach or attach callback, which rewrites that child's Correction and
				// CorrectionID.
				this._ActualOtherWorkInsideCorrection.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseAccountingTransaction_ActualOtherWorkInside", Storage="_BaseAccountingTransaction", ThisKey="AccountingTransactionID", OtherKey="Id", IsForeignKey=true)]
		public AccountingTransaction BaseAccountingTransaction
		{
			get
			{
				return this._BaseAccountingTransaction.Entity;
			}
			set
			{
				AccountingTransaction previousValue = this._BaseAccountingTransaction.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current Entity (for example null to null), which marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._BaseAccountingTransaction.HasLoadedOrAssignedValue == false)))
				{
					// Only PropertyChanging is raised here and no partial hooks are called,
					// although the backing AccountingTransactionID may change below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseAccountingTransaction.Entity = null;
					}
					this._BaseAccountingTransaction.Entity = value;
					if ((value != null))
					{
						// The key is copied from the new entity at assignment time; a later change
						// to value.Id is not carried over.
						this._AccountingTransactionID = value.Id;
					}
					else
					{
						// The key type is not nullable, so clearing the reference stores
						// default(Guid) in the key field instead of null.
						this._AccountingTransactionID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseAccountingTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandOtherWorkInside_ActualOtherWorkInside", Storage="_DemandOtherWorkInside", ThisKey="DemandOtherWorkInsideID", OtherKey="Id", IsForeignKey=true)]
		public DemandOtherWorkInside DemandOtherWorkInside
		{
			get
			{
				return this._DemandOtherWorkInside.Entity;
			}
			set
			{
				DemandOtherWorkInside previousValue = this._DemandOtherWorkInside.Entity;
				if (((previousValue != value) 
							|| (this._DemandOtherWorkInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DemandOtherWorkInside.Entity = null;
						// Removes this row from the old parent's collection so the two ends stay
						// consistent; Entity is cleared first so the parent's detach callback,
						// which sets this reference to null, finds it already null.
						previousValue.ActualOtherWorkInsideDemandOtherWorkInside.Remove(this);
					}
					this._DemandOtherWorkInside.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection after Entity is set, so the
						// parent's attach callback, which assigns this reference again, sees the
						// same value.
						value.ActualOtherWorkInsideDemandOtherWorkInside.Add(this);
						this._DemandOtherWorkInsideID = value.Id;
					}
					else
					{
						this._DemandOtherWorkInsideID = default(System.Guid);
					}
					this.SendPropertyChanged("DemandOtherWorkInside");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correction_ActualOtherWorkInside", Storage="_Correction", ThisKey="CorrectionID", OtherKey="Id", IsForeignKey=true)]
		public ActualOtherWorkInside Correction
		{
			get
			{
				return this._Correction.Entity;
			}
			set
			{
				// Example: moving a row from correction A to B removes it from
				// A.ActualOtherWorkInsideCorrection, adds it to B.ActualOtherWorkInsideCorrection
				// and sets CorrectionID to B.Id; setting null leaves it in no collection.
				ActualOtherWorkInside previousValue = this._Correction.Entity;
				if (((previousValue != value) 
							|| (this._Correction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Correction.Entity = null;
						previousValue.ActualOtherWorkInsideCorrection.Remove(this);
					}
					this._Correction.Entity = value;
					if ((value != null))
					{
						value.ActualOtherWorkInsideCorrection.Add(this);
						this._CorrectionID = value.Id;
					}
					else
					{
						this._CorrectionID = default(System.Guid);
					}
					this.SendPropertyChanged("Correction");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every raise passes the shared args with an empty property name; no separate
				// PropertyChanging is raised per property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on each raise so listeners receive the
				// exact property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; setting the child's Correction to this
		/// row also sets the child's CorrectionID to this Id.
		/// </summary>
		private void attach_ActualOtherWorkInsideCorrection(ActualOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.Correction = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed; clearing the child's Correction also
		/// resets its CorrectionID to default(Guid).
		/// </summary>
		private void detach_ActualOtherWorkInsideCorrection(ActualOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.Correction = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MiscellaneousWorkOrderCost")]
	public partial class MiscellaneousWorkOrderCost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise of this class; the empty name says only that some
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		private string _Desc;
		
		private string _Comment;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Guid _CostCenterID;
		
		/// <summary>
		/// Kept in step with each child's MiscellaneousWorkOrderCost reference through the attach
		/// and detach callbacks set up in the constructor.
		/// </summary>
		private EntitySet<DemandMiscellaneousWorkOrderCost> _DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost;
		
		/// <summary>
		/// Starts empty, so CostCenterID can be written directly until CostCenter is loaded or
		/// assigned.
		/// </summary>
		private EntityRef<CostCenter> _CostCenter;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnCodeChanging(string value);
    partial void OnCodeChanged();
    partial void OnHiddenChanging(System.Nullable<System.DateTime> value);
    partial void OnHiddenChanged();
    partial void OnDescChanging(string value);
    partial void OnDescChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnCostChanging(System.Nullable<decimal> value);
    partial void OnCostChanged();
    partial void OnCostCenterIDChanging(System.Guid value);
    partial void OnCostCenterIDChanged();
    #endregion


		public MiscellaneousWorkOrderCost()
		{
			// The callbacks must be wired before any child is added, or children added to the set
			// would not get their reference and key updated.
			this._DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost = new EntitySet<DemandMiscellaneousWorkOrderCost>(new Action<DemandMiscellaneousWorkOrderCost>(this.attach_DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost), new Action<DemandMiscellaneousWorkOrderCost>(this.detach_DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost));
			this._CostCenter = default(EntityRef<CostCenter>);
			OnCreated();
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
		/// CanBeNull=false is a mapping rule only; the setter itself accepts null.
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
				// String inequality compares text ordinally and case-sensitively, so "abc" to
				// "ABC" counts as a change and raises both events.
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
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
					this.OnHiddenChanging(value);
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
					this.OnHiddenChanged();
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
					this.OnDescChanging(value);
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
					this.OnDescChanged();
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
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
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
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
					// Same rule as the other foreign keys: once CostCenter is loaded or assigned,
					// set the reference to change the key.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MiscellaneousWorkOrderCost_DemandMiscellaneousWorkOrderCost", Storage="_DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost", ThisKey="Id", OtherKey="MiscellaneousWorkOrderCostID")]
		public EntitySet<DemandMiscellaneousWorkOrderCost> DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost
		{
			get
			{
				return this._DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost;
			}
			set
			{
				// Replacing the contents triggers the detach and attach callbacks for each child
				// that leaves or joins the set.
				this._DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_MiscellaneousWorkOrderCost", Storage="_CostCenter", ThisKey="CostCenterID", OtherKey="Id", IsForeignKey=true)]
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
						// The row is removed from the old cost center's collection after Entity is
						// cleared, so that collection's detach callback finds nothing left to
						// undo.
						previousValue.MiscellaneousWorkOrderCostCostCenter.Remove(this);
					}
					this._CostCenter.Entity = value;
					if ((value != null))
					{
						// Joins the new cost center's collection, then copies its Id into
						// CostCenterID; the ID setter is bypassed, so its guard does not throw
						// here.
						value.MiscellaneousWorkOrderCostCostCenter.Add(this);
						this._CostCenterID = value.Id;
					}
					else
					{
						// Clearing CostCenter stores default(Guid) in the non-nullable key field.
						this._CostCenterID = default(System.Guid);
					}
					this.SendPropertyChanged("CostCenter");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Listeners get the shared empty-name args, so they cannot tell which property is
				// about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each raise allocates new args carrying the property name or association name
				// given by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a demand row is added to the set; assigning its MiscellaneousWorkOrderCost to
		/// this row also updates that row's key.
		/// </summary>
		private void attach_DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost(DemandMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.MiscellaneousWorkOrderCost = this;
		}
		
		/// <summary>
		/// Runs when a demand row leaves the set; clearing its MiscellaneousWorkOrderCost also
		/// resets that row's key.
		/// </summary>
		private void detach_DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost(DemandMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.MiscellaneousWorkOrderCost = null;
		}
	}
}
#pragma warning restore 1591
