/*
 * Maps one row of the dbo.AccountingTransaction table for LINQ to SQL: a Guid key, two dates, a
 * MONEY cost, an external transaction identifier, and keys to a user and to a from and a to cost
 * center. Each column setter skips equal values and brackets the write with PropertyChanging and
 * PropertyChanged, which is how a change tracker learns what to update. Reference properties keep
 * both ends of a link consistent in memory. The foreign-key side also rewrites the matching key
 * field, the four Derived links set the other entity's BaseAccountingTransaction, and the set of
 * inventory deltas points each added member back here through callbacks registered in the
 * constructor.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WOResourceEntities
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccountingTransaction")]
    public class AccountingTransaction : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event. Listeners learn that something is about to change but not which property, whereas
        /// PropertyChanged names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key. The column is not marked database-generated, so whatever value is held here
        /// at insert is the key written.
        /// </summary>
        private System.Guid _Id;
        
        private System.DateTime _EntryDate;
        
        private System.DateTime _EffectiveDate;
        
        /// <summary>
        /// Key of the linked User. The User setter keeps it in step with _User, and the UserID
        /// setter refuses changes once _User holds a value.
        /// </summary>
        private System.Guid _UserID;
        
        private decimal _Cost;
        
        private System.Guid _FromCostCenterID;
        
        private System.Guid _ToCostCenterID;
        
        /// <summary>
        /// Unlike the other non-key columns, it is mapped without CanBeNull=false, so it may hold
        /// null.
        /// </summary>
        private string _AccountingSystemTransactionID;
        
        /// <summary>
        /// Rows of RationalizedInventoryActivityDeltas whose AccountingTransactionID equals this
        /// Id. The set is created once in the constructor and never replaced.
        /// </summary>
        private EntitySet<RationalizedInventoryActivityDeltas> _RationalizedInventoryActivityDeltasAccountingTransaction;
        
        /// <summary>
        /// Each EntityRef holds the linked entity for one association. Until a value is loaded
        /// through the context or assigned, HasLoadedOrAssignedValue is false, which the setters
        /// below test.
        /// </summary>
        private EntityRef<User> _User;
        
        private EntityRef<CostCenter> _FromCostCenter;
        
        private EntityRef<CostCenter> _ToCostCenter;

        /// <summary>
        /// The four Derived references are one-to-one links whose key, AccountingTransactionID,
        /// lives on the other entity, so this class stores no key column for them.
        /// </summary>
        private EntityRef<ActualItem> _DerivedActualItem;

        private EntityRef<ActualLaborInside> _DerivedActualLaborInside;

        private EntityRef<ActualOtherWorkInside> _DerivedActualOtherWorkInside;

        private EntityRef<ActualMiscellaneousWorkOrderCost> _DerivedActualMiscellaneousWorkOrderCost;

        public AccountingTransaction()
        {
            // The callbacks run when an entity is added to or removed from the set, which is what
            // makes adding a delta also set its AccountingTransaction to this instance.
            this._RationalizedInventoryActivityDeltasAccountingTransaction = new EntitySet<RationalizedInventoryActivityDeltas>(new Action<RationalizedInventoryActivityDeltas>(this.attach_RationalizedInventoryActivityDeltasAccountingTransaction), new Action<RationalizedInventoryActivityDeltas>(this.detach_RationalizedInventoryActivityDeltasAccountingTransaction));
            // A default EntityRef is empty with no loaded or assigned value, so the first
            // assignment through a setter goes through even when the value assigned is null.
            this._User = default(EntityRef<User>);
            this._FromCostCenter = default(EntityRef<CostCenter>);
            this._ToCostCenter = default(EntityRef<CostCenter>);
            this._DerivedActualItem = default(EntityRef<ActualItem>);
            this._DerivedActualLaborInside = default(EntityRef<ActualLaborInside>);
            this._DerivedActualOtherWorkInside = default(EntityRef<ActualOtherWorkInside>);
            this._DerivedActualMiscellaneousWorkOrderCost = default(EntityRef<ActualMiscellaneousWorkOrderCost>);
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
                // The equality test keeps an assignment of the current value from raising events
                // or marking the entity as changed.
                if ((this._Id != value))
                {
                    // Changing is raised before the field is overwritten so a tracker can still
                    // read the old value; Changed follows with the property name.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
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
                if ((this._EntryDate != value))
                {
                    this.SendPropertyChanging();
                    this._EntryDate = value;
                    this.SendPropertyChanged("EntryDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveDate", DbType="DATETIME", CanBeNull=false)]
        public System.DateTime EffectiveDate
        {
            get
            {
                return this._EffectiveDate;
            }
            set
            {
                if ((this._EffectiveDate != value))
                {
                    this.SendPropertyChanging();
                    this._EffectiveDate = value;
                    this.SendPropertyChanged("EffectiveDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if ((this._UserID != value))
                {
                    // Once the User reference is loaded or assigned, a different raw key would
                    // disagree with the referenced User, so the setter throws
                    // ForeignKeyReferenceAlreadyHasValueException. Change the User property
                    // instead. Assigning the unchanged value still passes, because the guard sits
                    // inside the inequality check.
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserID = value;
                    this.SendPropertyChanged("UserID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="MONEY", CanBeNull=false)]
        public decimal Cost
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCostCenterID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid FromCostCenterID
        {
            get
            {
                return this._FromCostCenterID;
            }
            set
            {
                if ((this._FromCostCenterID != value))
                {
                    // Same guard as UserID: once FromCostCenter is loaded or assigned, only the
                    // reference property may change this key.
                    if (this._FromCostCenter.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._FromCostCenterID = value;
                    this.SendPropertyChanged("FromCostCenterID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCostCenterID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid ToCostCenterID
        {
            get
            {
                return this._ToCostCenterID;
            }
            set
            {
                if ((this._ToCostCenterID != value))
                {
                    // Guarded like FromCostCenterID, but against the ToCostCenter reference.
                    if (this._ToCostCenter.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ToCostCenterID = value;
                    this.SendPropertyChanged("ToCostCenterID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingSystemTransactionID", DbType="NVARCHAR(MAX)")]
        public string AccountingSystemTransactionID
        {
            get
            {
                return this._AccountingSystemTransactionID;
            }
            set
            {
                if ((this._AccountingSystemTransactionID != value))
                {
                    this.SendPropertyChanging();
                    this._AccountingSystemTransactionID = value;
                    this.SendPropertyChanged("AccountingSystemTransactionID");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link whose key sits on ActualOtherWorkInside. IsForeignKey=false with
        /// OtherKey means the other row's AccountingTransactionID equals this Id, and IsUnique
        /// means at most one such row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_DerivedActualOtherWorkInside", Storage="_DerivedActualOtherWorkInside", ThisKey="Id", OtherKey="AccountingTransactionID", IsUnique=true, IsForeignKey=false)]
        public ActualOtherWorkInside DerivedActualOtherWorkInside
        {
            get
            {
                return this._DerivedActualOtherWorkInside.Entity;
            }
            set
            {
                ActualOtherWorkInside previousValue = this._DerivedActualOtherWorkInside.Entity;
                // Runs when the value differs or the reference was never loaded or assigned. For
                // example, on a new instance, assigning null still passes and marks the reference
                // as assigned.
                if (((previousValue != value) 
                            || (this._DerivedActualOtherWorkInside.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is emptied first, then the old partner's
                        // BaseAccountingTransaction is set to null. No key is written here because
                        // this side holds none.
                        this._DerivedActualOtherWorkInside.Entity = null;
                        previousValue.BaseAccountingTransaction = null;
                    }
                    this._DerivedActualOtherWorkInside.Entity = value;
                    if ((value != null))
                    {
                        // The new partner's BaseAccountingTransaction is set to this instance in
                        // the same call, with no save or reload.
                        value.BaseAccountingTransaction = this;
                    }
                    this.SendPropertyChanged("DerivedActualOtherWorkInside");
                }
            }
        }
        
        /// <summary>
        /// Same one-to-one pattern as DerivedActualOtherWorkInside, applied to ActualItem.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_DerivedActualItem", Storage="_DerivedActualItem", ThisKey="Id", OtherKey="AccountingTransactionID", IsUnique=true, IsForeignKey=false)]
        public ActualItem DerivedActualItem
        {
            get
            {
                return this._DerivedActualItem.Entity;
            }
            set
            {
                ActualItem previousValue = this._DerivedActualItem.Entity;
                if (((previousValue != value) 
                            || (this._DerivedActualItem.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DerivedActualItem.Entity = null;
                        previousValue.BaseAccountingTransaction = null;
                    }
                    this._DerivedActualItem.Entity = value;
                    if ((value != null))
                    {
                        value.BaseAccountingTransaction = this;
                    }
                    this.SendPropertyChanged("DerivedActualItem");
                }
            }
        }

        /// <summary>
        /// Same pattern again, applied to ActualLaborInside.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_DerivedActualLaborInside", Storage="_DerivedActualLaborInside", ThisKey="Id", OtherKey="AccountingTransactionID", IsUnique=true, IsForeignKey=false)]
        public ActualLaborInside DerivedActualLaborInside
        {
            get
            {
                return this._DerivedActualLaborInside.Entity;
            }
            set
            {
                ActualLaborInside previousValue = this._DerivedActualLaborInside.Entity;
                if (((previousValue != value) 
                            || (this._DerivedActualLaborInside.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DerivedActualLaborInside.Entity = null;
                        previousValue.BaseAccountingTransaction = null;
                    }
                    this._DerivedActualLaborInside.Entity = value;
                    if ((value != null))
                    {
                        value.BaseAccountingTransaction = this;
                    }
                    this.SendPropertyChanged("DerivedActualLaborInside");
                }
            }
        }

        /// <summary>
        /// Same pattern again, applied to ActualMiscellaneousWorkOrderCost.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_DerivedActualMiscellaneousWorkOrderCost", Storage="_DerivedActualMiscellaneousWorkOrderCost", ThisKey="Id", OtherKey="AccountingTransactionID", IsUnique=true, IsForeignKey=false)]
        public ActualMiscellaneousWorkOrderCost DerivedActualMiscellaneousWorkOrderCost
        {
            get
            {
                return this._DerivedActualMiscellaneousWorkOrderCost.Entity;
            }
            set
            {
                ActualMiscellaneousWorkOrderCost previousValue = this._DerivedActualMiscellaneousWorkOrderCost.Entity;
                if (((previousValue != value) 
                            || (this._DerivedActualMiscellaneousWorkOrderCost.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DerivedActualMiscellaneousWorkOrderCost.Entity = null;
                        previousValue.BaseAccountingTransaction = null;
                    }
                    this._DerivedActualMiscellaneousWorkOrderCost.Entity = value;
                    if ((value != null))
                    {
                        value.BaseAccountingTransaction = this;
                    }
                    this.SendPropertyChanged("DerivedActualMiscellaneousWorkOrderCost");
                }
            }
        }
        
        /// <summary>
        /// One-to-many link to every RationalizedInventoryActivityDeltas row whose
        /// AccountingTransactionID equals this Id. It is not marked IsForeignKey because the key is
        /// on the other side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_RationalizedInventoryActivityDeltas", Storage="_RationalizedInventoryActivityDeltasAccountingTransaction", ThisKey="Id", OtherKey="AccountingTransactionID")]
        public EntitySet<RationalizedInventoryActivityDeltas> RationalizedInventoryActivityDeltasAccountingTransaction
        {
            get
            {
                return this._RationalizedInventoryActivityDeltasAccountingTransaction;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of the field itself, so
                // the attach and detach callbacks set up in the constructor stay registered.
                this._RationalizedInventoryActivityDeltasAccountingTransaction.Assign(value);
            }
        }
        
        /// <summary>
        /// Foreign-key side of the link: this entity's UserID matches the Id of a User row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AccountingTransaction", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
        public User User
        {
            get
            {
                return this._User.Entity;
            }
            set
            {
                User previousValue = this._User.Entity;
                if (((previousValue != value) 
                            || (this._User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old User's AccountingTransactionUser collection drops this instance and
                    // the new User's gains it, keeping both sides consistent in memory.
                    if ((previousValue != null))
                    {
                        this._User.Entity = null;
                        previousValue.AccountingTransactionUser.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.AccountingTransactionUser.Add(this);
                        // The key field is written directly rather than through UserID, whose
                        // guard would throw here because _User now holds a value. For example,
                        // with User A loaded, assigning User B removes this from A's collection,
                        // adds it to B's, sets _UserID to B.Id, and raises Changed for User only.
                        this._UserID = value.Id;
                    }
                    else
                    {
                        // Clearing the reference resets the key to Guid.Empty.
                        this._UserID = default(System.Guid);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FromCostCenter_AccountingTransaction", Storage="_FromCostCenter", ThisKey="FromCostCenterID", OtherKey="Id", IsForeignKey=true)]
        public CostCenter FromCostCenter
        {
            get
            {
                return this._FromCostCenter.Entity;
            }
            set
            {
                CostCenter previousValue = this._FromCostCenter.Entity;
                if (((previousValue != value) 
                            || (this._FromCostCenter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._FromCostCenter.Entity = null;
                        // Same two-sided update as User, on CostCenter's from collection; the to
                        // link below uses a separate collection.
                        previousValue.AccountingTransactionFromCostCenter.Remove(this);
                    }
                    this._FromCostCenter.Entity = value;
                    if ((value != null))
                    {
                        value.AccountingTransactionFromCostCenter.Add(this);
                        this._FromCostCenterID = value.Id;
                    }
                    else
                    {
                        // Clearing the reference leaves FromCostCenterID at Guid.Empty.
                        this._FromCostCenterID = default(System.Guid);
                    }
                    this.SendPropertyChanged("FromCostCenter");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ToCostCenter_AccountingTransaction", Storage="_ToCostCenter", ThisKey="ToCostCenterID", OtherKey="Id", IsForeignKey=true)]
        public CostCenter ToCostCenter
        {
            get
            {
                return this._ToCostCenter.Entity;
            }
            set
            {
                CostCenter previousValue = this._ToCostCenter.Entity;
                if (((previousValue != value) 
                            || (this._ToCostCenter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ToCostCenter.Entity = null;
                        previousValue.AccountingTransactionToCostCenter.Remove(this);
                    }
                    this._ToCostCenter.Entity = value;
                    if ((value != null))
                    {
                        value.AccountingTransactionToCostCenter.Add(this);
                        // The key is written directly for the same reason as _UserID above.
                        this._ToCostCenterID = value.Id;
                    }
                    else
                    {
                        this._ToCostCenterID = default(System.Guid);
                    }
                    this.SendPropertyChanged("ToCostCenter");
                }
            }
        }
        
        /// <summary>
        /// Every setter and both set callbacks raise this event through SendPropertyChanging,
        /// before any field changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can add behavior; the null check skips raising when nothing has
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is built per call. It carries the name passed by the
        /// setter as a string literal, which must be kept in step if a property is renamed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by the entity set when a delta is added. Changing is raised because this
        /// transaction's set is changing, then the delta's reference is pointed here.
        /// </summary>
        private void attach_RationalizedInventoryActivityDeltasAccountingTransaction(RationalizedInventoryActivityDeltas entity)
        {
            this.SendPropertyChanging();
            entity.AccountingTransaction = this;
        }
        
        /// <summary>
        /// Called when a delta is removed. The delta's AccountingTransaction is set to null, so
        /// removing it from the set also unlinks it on the other side.
        /// </summary>
        private void detach_RationalizedInventoryActivityDeltasAccountingTransaction(RationalizedInventoryActivityDeltas entity)
        {
            this.SendPropertyChanging();
            entity.AccountingTransaction = null;
        }
    }
}
