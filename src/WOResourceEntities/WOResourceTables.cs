/*
 * Maps work-order resource tables to LINQ to SQL entity classes, one class per table named in its
 * TableAttribute, and each mapped column is stored in the private field named by its Storage. Four
 * of the demand classes and TemporaryItemLocation raise PropertyChanging before a real change and
 * PropertyChanged after it, so a DataContext can track them by notification; ItemPrice and every
 * class after it raise no events. Each foreign key is a pair: a Guid key column plus an EntityRef
 * holding the referenced entity, and once the reference is loaded or assigned, only the reference
 * setter may move the key. Child collections are EntitySets whose attach and detach callbacks
 * point each added or removed child at its parent, or away from it.
 */
namespace WOResourceEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandItem")]
	public partial class DemandItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every property of this class. The changing event carries an
		/// empty property name, so listeners learn that the object is about to change but not which
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Key half of the BaseDemand association. The BaseDemand setter keeps it equal to the
		/// referenced Demand's Id.
		/// </summary>
		private System.Guid _DemandID;
		
		/// <summary>
		/// Key half of the ItemLocation association. The ItemLocation setter keeps it equal to
		/// ItemLocation.Id.
		/// </summary>
		private System.Guid _ItemLocationID;
		
		private int _Quantity;
		
		/// <summary>
		/// Holds the referenced Demand. A default EntityRef has no deferred source, so on a new
		/// object it reads as null and counts as neither loaded nor assigned until a setter writes
		/// it.
		/// </summary>
		private EntityRef<Demand> _BaseDemand;
		
		private EntityRef<ItemLocation> _ItemLocation;
		
		/// <summary>
		/// Created in the constructor with callbacks, so adding or removing an ActualItem through
		/// this set also rewrites that item's DemandItem reference.
		/// </summary>
		private EntitySet<ActualItem> _ActualItemDemandItem;
		
		public DemandItem()
		{
			// EntitySet takes the add callback first and the remove callback second. The set must
			// exist before anything reads ActualItemDemandItem, because the getter returns it
			// without a null check.
			this._ActualItemDemandItem = new EntitySet<ActualItem>(new Action<ActualItem>(this.attach_ActualItemDemandItem), new Action<ActualItem>(this.detach_ActualItemDemandItem));
			// Both references start unassigned. That is what lets DemandID and ItemLocationID be
			// written directly on a fresh object without the foreign-key exception.
			this._BaseDemand = default(EntityRef<Demand>);
			this._ItemLocation = default(EntityRef<ItemLocation>);
		}
		
		/// <summary>
		/// Because Storage names _Id, rows materialized by LINQ to SQL fill the field directly,
		/// without running this setter or raising events.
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
				// Assigning the current value is a no-op: no event fires and the change tracker
				// sees nothing.
				if ((this._Id != value))
				{
					// Changing has to fire before the field is written. LINQ to SQL's tracker uses
					// this notification to keep the original values it needs for the later update.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Mapped as a non-null INT with no range check here, so zero or negative quantities pass
		/// through unchanged.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandID
		{
			get
			{
				return this._DemandID;
			}
			set
			{
				if ((this._DemandID != value))
				{
					// Once BaseDemand is loaded or assigned, the key may change only through that
					// reference. For example, after BaseDemand = d, writing DemandID = d.Id is
					// skipped by the equality test above, but writing any other Guid throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._BaseDemand.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandID = value;
					this.SendPropertyChanged("DemandID");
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
					// Same rule as DemandID. After ItemLocation has been loaded or assigned, set
					// ItemLocation instead of this key.
					if (this._ItemLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemLocationID = value;
					this.SendPropertyChanged("ItemLocationID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey DemandID on this row matches Id on Demand. IsForeignKey marks this side as the
		/// one holding the key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseDemand_DemandItem", Storage="_BaseDemand", ThisKey="DemandID", OtherKey="Id", IsForeignKey=true)]
		public Demand BaseDemand
		{
			get
			{
				return this._BaseDemand.Entity;
			}
			set
			{
				// On a queried object, reading Entity can run the deferred load, so the comparison
				// below uses the real current Demand.
				Demand previousValue = this._BaseDemand.Entity;
				// The second test lets null be stored on a never-touched reference. On a new
				// object, previousValue and value are both null, yet the body still runs: it marks
				// the reference assigned and sets the key to default(Guid), and from then on the
				// DemandID setter throws for any different key.
				if (((previousValue != value) 
							|| (this._BaseDemand.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is cleared before the new one is stored. Unlike the
					// ItemLocation setter, this setter touches no collection on Demand.
					if ((previousValue != null))
					{
						this._BaseDemand.Entity = null;
					}
					this._BaseDemand.Entity = value;
					if ((value != null))
					{
						// Writes the field rather than DemandID, because the DemandID setter would
						// throw now that the reference is assigned. Only "BaseDemand" is announced
						// in PropertyChanged, so a listener watching DemandID gets no notice of
						// the key change.
						this._DemandID = value.Id;
					}
					else
					{
						// A null demand resets the key to default(Guid) instead of leaving the old
						// key behind.
						this._DemandID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseDemand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ItemLocation_DemandItem", Storage="_ItemLocation", ThisKey="ItemLocationID", OtherKey="Id", IsForeignKey=true)]
		public ItemLocation ItemLocation
		{
			get
			{
				return this._ItemLocation.Entity;
			}
			set
			{
				// As with BaseDemand, reading Entity may load the current location before it is
				// compared.
				ItemLocation previousValue = this._ItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._ItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is nulled before this row leaves the old location's
					// collection. If that collection's remove callback sets ItemLocation back to
					// null, the setter finds null equal to null on an assigned reference and
					// returns without recursing.
					if ((previousValue != null))
					{
						this._ItemLocation.Entity = null;
						previousValue.DemandItemItemLocation.Remove(this);
					}
					// The new location is stored before the Add below for the same reason. An add
					// callback that assigns this same location back meets the equality guard and
					// stops.
					this._ItemLocation.Entity = value;
					if ((value != null))
					{
						value.DemandItemItemLocation.Add(this);
						// The key field is written after the collection update, and again
						// directly, so the ItemLocationID setter's exception is bypassed.
						this._ItemLocationID = value.Id;
					}
					else
					{
						this._ItemLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ItemLocation");
				}
			}
		}
		
		/// <summary>
		/// The children are ActualItem rows whose DemandItemID equals this Id. There is no
		/// IsForeignKey here, because the key lives on the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandItem_ActualItem", Storage="_ActualItemDemandItem", ThisKey="Id", OtherKey="DemandItemID")]
		public EntitySet<ActualItem> ActualItemDemandItem
		{
			get
			{
				return this._ActualItemDemandItem;
			}
			set
			{
				// Assign fills the existing set from the given items instead of replacing the set
				// object, so the callbacks wired in the constructor stay in effect.
				this._ActualItemDemandItem.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args. It is virtual, so a subclass
		/// can add to it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the real property name, unlike the shared changing
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet runs this when an ActualItem is added. The parent first reports a change,
		/// then points the child at itself so both sides of the link agree.
		/// </summary>
		private void attach_ActualItemDemandItem(ActualItem entity)
		{
			this.SendPropertyChanging();
			entity.DemandItem = this;
		}
		
		/// <summary>
		/// The EntitySet runs this on removal. The parent reports a change, then clears the child's
		/// DemandItem reference.
		/// </summary>
		private void detach_ActualItemDemandItem(ActualItem entity)
		{
			this.SendPropertyChanging();
			entity.DemandItem = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandLaborInside")]
	public partial class DemandLaborInside : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _DemandID;
		
		private System.Guid _LaborInsideID;
		
		/// <summary>
		/// Unlike Quantity in DemandItem and DemandOtherWorkInside, this field is a DateTime and
		/// maps to a DATETIME column. Code that handles several demand types alike must not treat
		/// it as a count.
		/// </summary>
		private System.DateTime _Quantity;
		
		private EntityRef<Demand> _BaseDemand;
		
		private EntityRef<LaborInside> _LaborInside;
		
		private EntitySet<ActualLaborInside> _ActualLaborInsideDemandLaborInside;
		
		/// <summary>
		/// The wiring matches DemandItem: the child set is built with its two callbacks, and both
		/// references start unassigned.
		/// </summary>
		public DemandLaborInside()
		{
			this._ActualLaborInsideDemandLaborInside = new EntitySet<ActualLaborInside>(new Action<ActualLaborInside>(this.attach_ActualLaborInsideDemandLaborInside), new Action<ActualLaborInside>(this.detach_ActualLaborInsideDemandLaborInside));
			this._BaseDemand = default(EntityRef<Demand>);
			this._LaborInside = default(EntityRef<LaborInside>);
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
		/// There is no range check. Any DateTime value is accepted and announced as "Quantity".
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandID
		{
			get
			{
				return this._DemandID;
			}
			set
			{
				if ((this._DemandID != value))
				{
					// Once BaseDemand is set or loaded, move this key only through BaseDemand.
					if (this._BaseDemand.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandID = value;
					this.SendPropertyChanged("DemandID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborInsideID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid LaborInsideID
		{
			get
			{
				return this._LaborInsideID;
			}
			set
			{
				if ((this._LaborInsideID != value))
				{
					// The same guard applies to LaborInside. A new key is accepted only while that
					// reference is still untouched.
					if (this._LaborInside.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LaborInsideID = value;
					this.SendPropertyChanged("LaborInsideID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseDemand_DemandLaborInside", Storage="_BaseDemand", ThisKey="DemandID", OtherKey="Id", IsForeignKey=true)]
		public Demand BaseDemand
		{
			get
			{
				return this._BaseDemand.Entity;
			}
			set
			{
				// On a queried object this read may load the current Demand before the comparison.
				Demand previousValue = this._BaseDemand.Entity;
				if (((previousValue != value) 
							|| (this._BaseDemand.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseDemand.Entity = null;
					}
					this._BaseDemand.Entity = value;
					if ((value != null))
					{
						// The key is copied from the new Demand's Id straight into the field, so
						// the DemandID guard does not fire.
						this._DemandID = value.Id;
					}
					else
					{
						this._DemandID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseDemand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LaborInside_DemandLaborInside", Storage="_LaborInside", ThisKey="LaborInsideID", OtherKey="Id", IsForeignKey=true)]
		public LaborInside LaborInside
		{
			get
			{
				return this._LaborInside.Entity;
			}
			set
			{
				LaborInside previousValue = this._LaborInside.Entity;
				if (((previousValue != value) 
							|| (this._LaborInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clear first, then remove from the old LaborInside's
						// DemandLaborInsideLaborInside set, so a remove callback that resets this
						// reference finds it already null.
						this._LaborInside.Entity = null;
						previousValue.DemandLaborInsideLaborInside.Remove(this);
					}
					this._LaborInside.Entity = value;
					if ((value != null))
					{
						// The new reference is already stored when this row joins the new
						// LaborInside's set, so an add callback that assigns it again stops at the
						// equality guard.
						value.DemandLaborInsideLaborInside.Add(this);
						this._LaborInsideID = value.Id;
					}
					else
					{
						this._LaborInsideID = default(System.Guid);
					}
					this.SendPropertyChanged("LaborInside");
				}
			}
		}
		
		/// <summary>
		/// Children are ActualLaborInside rows whose DemandLaborInsideID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandLaborInside_ActualLaborInside", Storage="_ActualLaborInsideDemandLaborInside", ThisKey="Id", OtherKey="DemandLaborInsideID")]
		public EntitySet<ActualLaborInside> ActualLaborInsideDemandLaborInside
		{
			get
			{
				return this._ActualLaborInsideDemandLaborInside;
			}
			set
			{
				// The set object is kept and only its contents change, so the attach and detach
				// callbacks remain attached.
				this._ActualLaborInsideDemandLaborInside.Assign(value);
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
		/// When an ActualLaborInside is added, the parent reports a change, then links the child
		/// back to itself.
		/// </summary>
		private void attach_ActualLaborInsideDemandLaborInside(ActualLaborInside entity)
		{
			this.SendPropertyChanging();
			entity.DemandLaborInside = this;
		}
		
		/// <summary>
		/// When an ActualLaborInside is removed, the parent reports a change and unlinks the child.
		/// </summary>
		private void detach_ActualLaborInsideDemandLaborInside(ActualLaborInside entity)
		{
			this.SendPropertyChanging();
			entity.DemandLaborInside = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandOtherWorkInside")]
	public partial class DemandOtherWorkInside : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _DemandID;
		
		private System.Guid _OtherWorkInsideID;
		
		private int _Quantity;
		
		private EntityRef<Demand> _BaseDemand;
		
		private EntityRef<OtherWorkInside> _OtherWorkInside;
		
		private EntitySet<ActualOtherWorkInside> _ActualOtherWorkInsideDemandOtherWorkInside;
		
		/// <summary>
		/// Same construction order as the other demand classes: the child set with its callbacks,
		/// then two unassigned references.
		/// </summary>
		public DemandOtherWorkInside()
		{
			this._ActualOtherWorkInsideDemandOtherWorkInside = new EntitySet<ActualOtherWorkInside>(new Action<ActualOtherWorkInside>(this.attach_ActualOtherWorkInsideDemandOtherWorkInside), new Action<ActualOtherWorkInside>(this.detach_ActualOtherWorkInsideDemandOtherWorkInside));
			this._BaseDemand = default(EntityRef<Demand>);
			this._OtherWorkInside = default(EntityRef<OtherWorkInside>);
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
		/// A non-null INT quantity, as in DemandItem, with no range check.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandID
		{
			get
			{
				return this._DemandID;
			}
			set
			{
				if ((this._DemandID != value))
				{
					// A direct key write is refused once BaseDemand has a loaded or assigned
					// value.
					if (this._BaseDemand.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandID = value;
					this.SendPropertyChanged("DemandID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherWorkInsideID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid OtherWorkInsideID
		{
			get
			{
				return this._OtherWorkInsideID;
			}
			set
			{
				if ((this._OtherWorkInsideID != value))
				{
					// A direct key write is refused once OtherWorkInside has a loaded or assigned
					// value. Assign the entity instead, and its setter copies the Id.
					if (this._OtherWorkInside.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OtherWorkInsideID = value;
					this.SendPropertyChanged("OtherWorkInsideID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseDemand_DemandOtherWorkInside", Storage="_BaseDemand", ThisKey="DemandID", OtherKey="Id", IsForeignKey=true)]
		public Demand BaseDemand
		{
			get
			{
				return this._BaseDemand.Entity;
			}
			set
			{
				Demand previousValue = this._BaseDemand.Entity;
				// The unassigned-reference clause lets an explicit null mark BaseDemand as
				// assigned even when it already reads null.
				if (((previousValue != value) 
							|| (this._BaseDemand.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseDemand.Entity = null;
					}
					this._BaseDemand.Entity = value;
					if ((value != null))
					{
						this._DemandID = value.Id;
					}
					else
					{
						// A null demand clears the key, which blocks later direct DemandID writes
						// other than default(Guid).
						this._DemandID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseDemand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OtherWorkInside_DemandOtherWorkInside", Storage="_OtherWorkInside", ThisKey="OtherWorkInsideID", OtherKey="Id", IsForeignKey=true)]
		public OtherWorkInside OtherWorkInside
		{
			get
			{
				return this._OtherWorkInside.Entity;
			}
			set
			{
				OtherWorkInside previousValue = this._OtherWorkInside.Entity;
				if (((previousValue != value) 
							|| (this._OtherWorkInside.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before the Remove keeps a remove callback on
						// OtherWorkInside from re-entering this setter with a different old value.
						this._OtherWorkInside.Entity = null;
						previousValue.DemandOtherWorkInsideOtherWorkInside.Remove(this);
					}
					this._OtherWorkInside.Entity = value;
					if ((value != null))
					{
						// The Add comes after the new reference is stored, and the key after the
						// Add. A null value skips both and resets the key.
						value.DemandOtherWorkInsideOtherWorkInside.Add(this);
						this._OtherWorkInsideID = value.Id;
					}
					else
					{
						this._OtherWorkInsideID = default(System.Guid);
					}
					this.SendPropertyChanged("OtherWorkInside");
				}
			}
		}
		
		/// <summary>
		/// Children are ActualOtherWorkInside rows whose DemandOtherWorkInsideID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandOtherWorkInside_ActualOtherWorkInside", Storage="_ActualOtherWorkInsideDemandOtherWorkInside", ThisKey="Id", OtherKey="DemandOtherWorkInsideID")]
		public EntitySet<ActualOtherWorkInside> ActualOtherWorkInsideDemandOtherWorkInside
		{
			get
			{
				return this._ActualOtherWorkInsideDemandOtherWorkInside;
			}
			set
			{
				this._ActualOtherWorkInsideDemandOtherWorkInside.Assign(value);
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
		/// The add callback makes the added child's DemandOtherWorkInside point here.
		/// </summary>
		private void attach_ActualOtherWorkInsideDemandOtherWorkInside(ActualOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.DemandOtherWorkInside = this;
		}
		
		/// <summary>
		/// The remove callback clears the removed child's DemandOtherWorkInside.
		/// </summary>
		private void detach_ActualOtherWorkInsideDemandOtherWorkInside(ActualOtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.DemandOtherWorkInside = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandMiscellaneousWorkOrderCost")]
	public partial class DemandMiscellaneousWorkOrderCost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Unlike the other demand classes with events, no Quantity is mapped here. The row links a
		/// Demand to a MiscellaneousWorkOrderCost and owns the matching actual rows.
		/// </summary>
		private System.Guid _DemandID;
		
		private System.Guid _MiscellaneousWorkOrderCostID;
		
		private EntityRef<Demand> _BaseDemand;
		
		private EntityRef<MiscellaneousWorkOrderCost> _MiscellaneousWorkOrderCost;
		
		private EntitySet<ActualMiscellaneousWorkOrderCost> _ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost;
		
		public DemandMiscellaneousWorkOrderCost()
		{
			// The child set is created first, so
			// ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost is never null on a
			// new object.
			this._ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost = new EntitySet<ActualMiscellaneousWorkOrderCost>(new Action<ActualMiscellaneousWorkOrderCost>(this.attach_ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost), new Action<ActualMiscellaneousWorkOrderCost>(this.detach_ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost));
			this._BaseDemand = default(EntityRef<Demand>);
			this._MiscellaneousWorkOrderCost = default(EntityRef<MiscellaneousWorkOrderCost>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid DemandID
		{
			get
			{
				return this._DemandID;
			}
			set
			{
				if ((this._DemandID != value))
				{
					// A direct key change is rejected once BaseDemand has a value, loaded or
					// assigned.
					if (this._BaseDemand.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DemandID = value;
					this.SendPropertyChanged("DemandID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscellaneousWorkOrderCostID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid MiscellaneousWorkOrderCostID
		{
			get
			{
				return this._MiscellaneousWorkOrderCostID;
			}
			set
			{
				if ((this._MiscellaneousWorkOrderCostID != value))
				{
					// A direct key change is rejected once the MiscellaneousWorkOrderCost
					// reference holds a value. Assign the entity to move it.
					if (this._MiscellaneousWorkOrderCost.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MiscellaneousWorkOrderCostID = value;
					this.SendPropertyChanged("MiscellaneousWorkOrderCostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseDemand_DemandMiscellaneousWorkOrderCost", Storage="_BaseDemand", ThisKey="DemandID", OtherKey="Id", IsForeignKey=true)]
		public Demand BaseDemand
		{
			get
			{
				return this._BaseDemand.Entity;
			}
			set
			{
				Demand previousValue = this._BaseDemand.Entity;
				// A null written to a never-touched reference still runs the body and marks it
				// assigned.
				if (((previousValue != value) 
							|| (this._BaseDemand.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseDemand.Entity = null;
					}
					this._BaseDemand.Entity = value;
					if ((value != null))
					{
						// The field is written directly, bypassing the DemandID guard.
						// PropertyChanged names only "BaseDemand".
						this._DemandID = value.Id;
					}
					else
					{
						this._DemandID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseDemand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MiscellaneousWorkOrderCost_DemandMiscellaneousWorkOrderCost", Storage="_MiscellaneousWorkOrderCost", ThisKey="MiscellaneousWorkOrderCostID", OtherKey="Id", IsForeignKey=true)]
		public MiscellaneousWorkOrderCost MiscellaneousWorkOrderCost
		{
			get
			{
				return this._MiscellaneousWorkOrderCost.Entity;
			}
			set
			{
				MiscellaneousWorkOrderCost previousValue = this._MiscellaneousWorkOrderCost.Entity;
				if (((previousValue != value) 
							|| (this._MiscellaneousWorkOrderCost.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old cost entry loses this row from
						// DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost only after
						// the reference is already null.
						this._MiscellaneousWorkOrderCost.Entity = null;
						previousValue.DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost.Remove(this);
					}
					this._MiscellaneousWorkOrderCost.Entity = value;
					if ((value != null))
					{
						// This row joins the new cost entry's set, and then the key is copied from
						// that entry's Id.
						value.DemandMiscellaneousWorkOrderCostMiscellaneousWorkOrderCost.Add(this);
						this._MiscellaneousWorkOrderCostID = value.Id;
					}
					else
					{
						this._MiscellaneousWorkOrderCostID = default(System.Guid);
					}
					this.SendPropertyChanged("MiscellaneousWorkOrderCost");
				}
			}
		}
		
		/// <summary>
		/// Children are ActualMiscellaneousWorkOrderCost rows whose
		/// DemandMiscellaneousWorkOrderCostID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DemandMiscellaneousWorkOrderCost_ActualMiscellaneousWorkOrderCost", Storage="_ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost", ThisKey="Id", OtherKey="DemandMiscellaneousWorkOrderCostID")]
		public EntitySet<ActualMiscellaneousWorkOrderCost> ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost
		{
			get
			{
				return this._ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost;
			}
			set
			{
				this._ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost.Assign(value);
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
		/// The parent reports a change, then points the added child at itself.
		/// </summary>
		private void attach_ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost(ActualMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.DemandMiscellaneousWorkOrderCost = this;
		}
		
		/// <summary>
		/// The parent reports a change, then unlinks the removed child.
		/// </summary>
		private void detach_ActualMiscellaneousWorkOrderCostDemandMiscellaneousWorkOrderCost(ActualMiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.DemandMiscellaneousWorkOrderCost = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemporaryItemLocation")]
	public partial class TemporaryItemLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Key for BaseActualItemLocation, mapped to the ActualItemLocationID column.
		/// </summary>
		private System.Guid _ActualItemLocationID;
		
		private System.Guid _WorkOrderID;
		
		private EntityRef<ActualItemLocation> _BaseActualItemLocation;
		
		private EntityRef<WorkOrder> _WorkOrder;
		
		/// <summary>
		/// There is no child collection here, so the constructor only leaves both references
		/// unassigned.
		/// </summary>
		public TemporaryItemLocation()
		{
			this._BaseActualItemLocation = default(EntityRef<ActualItemLocation>);
			this._WorkOrder = default(EntityRef<WorkOrder>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualItemLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ActualItemLocationID
		{
			get
			{
				return this._ActualItemLocationID;
			}
			set
			{
				if ((this._ActualItemLocationID != value))
				{
					// A direct write is refused once BaseActualItemLocation is loaded or assigned.
					// Set the reference instead.
					if (this._BaseActualItemLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ActualItemLocationID = value;
					this.SendPropertyChanged("ActualItemLocationID");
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
					// A direct write is refused once WorkOrder is loaded or assigned.
					if (this._WorkOrder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkOrderID = value;
					this.SendPropertyChanged("WorkOrderID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey ActualItemLocationID matches Id on ActualItemLocation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseActualItemLocation_TemporaryItemLocation", Storage="_BaseActualItemLocation", ThisKey="ActualItemLocationID", OtherKey="Id", IsForeignKey=true)]
		public ActualItemLocation BaseActualItemLocation
		{
			get
			{
				return this._BaseActualItemLocation.Entity;
			}
			set
			{
				ActualItemLocation previousValue = this._BaseActualItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._BaseActualItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Only the reference and key change here. No collection on ActualItemLocation
					// is updated by this setter.
					if ((previousValue != null))
					{
						this._BaseActualItemLocation.Entity = null;
					}
					this._BaseActualItemLocation.Entity = value;
					if ((value != null))
					{
						// The key is copied from the new entity straight into the field, and
						// PropertyChanged names only "BaseActualItemLocation".
						this._ActualItemLocationID = value.Id;
					}
					else
					{
						this._ActualItemLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseActualItemLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_TemporaryItemLocation", Storage="_WorkOrder", ThisKey="WorkOrderID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrder WorkOrder
		{
			get
			{
				return this._WorkOrder.Entity;
			}
			set
			{
				WorkOrder previousValue = this._WorkOrder.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before this row leaves the old work order's
						// TemporaryItemLocationWorkOrder set, so a remove callback finds nothing
						// left to change.
						this._WorkOrder.Entity = null;
						previousValue.TemporaryItemLocationWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						// The new work order already holds this row in its reference when the row
						// joins that order's set. Then the key follows.
						value.TemporaryItemLocationWorkOrder.Add(this);
						this._WorkOrderID = value.Id;
					}
					else
					{
						// A null work order resets the key to default(Guid).
						this._WorkOrderID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrder");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemPrice")]
	public partial class ItemPrice
	{
		private System.Guid _Id;
		
		/// <summary>
		/// Locations whose ItemPriceID equals this Id. The callbacks keep each location's ItemPrice
		/// reference in step with membership.
		/// </summary>
		private EntitySet<ItemLocation> _ItemLocationItemPrice;
		
		public ItemPrice()
		{
			// The set is created with its callbacks, so Add and Remove on ItemLocationItemPrice
			// also rewrite ItemLocation.ItemPrice.
			this._ItemLocationItemPrice = new EntitySet<ItemLocation>(new Action<ItemLocation>(this.attach_ItemLocationItemPrice), new Action<ItemLocation>(this.detach_ItemLocationItemPrice));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			// This class does not implement INotifyPropertyChanging, so no events fire. LINQ to
			// SQL finds changes to such classes by comparing them with an original copy it keeps.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// ThisKey Id matches ItemPriceID on ItemLocation. The key lives on the location.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ItemPrice_ItemLocation", Storage="_ItemLocationItemPrice", ThisKey="Id", OtherKey="ItemPriceID")]
		public EntitySet<ItemLocation> ItemLocationItemPrice
		{
			get
			{
				return this._ItemLocationItemPrice;
			}
			set
			{
				// The contents are replaced inside the existing set, so the callbacks from the
				// constructor keep running.
				this._ItemLocationItemPrice.Assign(value);
			}
		}
		
		/// <summary>
		/// There is no change event to raise here. The callback only points the added location at
		/// this price.
		/// </summary>
		private void attach_ItemLocationItemPrice(ItemLocation entity)
		{
			entity.ItemPrice = this;
		}
		
		/// <summary>
		/// The callback only clears the removed location's ItemPrice reference.
		/// </summary>
		private void detach_ItemLocationItemPrice(ItemLocation entity)
		{
			entity.ItemPrice = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateHistory")]
	public partial class WorkOrderStateHistory
	{
		private System.Guid _Id;
		
		/// <summary>
		/// A plain non-null Guid column with no EntityRef beside it, so nothing keeps it in step
		/// with a WorkOrderState object. Callers set the key themselves.
		/// </summary>
		private System.Guid _WorkOrderStateID;
		
		public WorkOrderStateHistory()
		{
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
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderStateID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderStateID
		{
			get
			{
				return this._WorkOrderStateID;
			}
			// The inequality test only skips a redundant write. No event follows either way.
			set
			{
				if ((this._WorkOrderStateID != value))
				{
					this._WorkOrderStateID = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderState")]
	public partial class WorkOrderState
	{
		private System.Guid _Id;
		
		private bool _CanModifyActuals;
		
		public WorkOrderState()
		{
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
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Non-null BIT column read into a bool, so a database NULL is not representable here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyActuals", DbType="BIT", CanBeNull=false)]
		public bool CanModifyActuals
		{
			get
			{
				return this._CanModifyActuals;
			}
			// Plain assignment with no notification, like the other event-free classes.
			set
			{
				if ((this._CanModifyActuals != value))
				{
					this._CanModifyActuals = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandLaborOutside")]
	public partial class DemandLaborOutside
	{
		/// <summary>
		/// This part of the class maps only the key column: no events and no associations.
		/// </summary>
		private System.Guid _Id;
		
		public DemandLaborOutside()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			// The comparison avoids a redundant write. Nothing else happens on set.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DemandOtherWorkOutside")]
	public partial class DemandOtherWorkOutside
	{
		/// <summary>
		/// This part maps only the primary key column.
		/// </summary>
		private System.Guid _Id;
		
		public DemandOtherWorkOutside()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemAdjustment")]
	public partial class ItemAdjustment
	{
		/// <summary>
		/// Identity only. The class carries a Guid key and nothing else in this part.
		/// </summary>
		private System.Guid _Id;
		
		public ItemAdjustment()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemIssue")]
	public partial class ItemIssue
	{
		/// <summary>
		/// This part maps just the UNIQUEIDENTIFIER primary key.
		/// </summary>
		private System.Guid _Id;
		
		public ItemIssue()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReceiveItemPO")]
	public partial class ReceiveItemPO
	{
		/// <summary>
		/// The key is the only mapped member in this part. There is no association to a purchase
		/// order here.
		/// </summary>
		private System.Guid _Id;
		
		public ReceiveItemPO()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReceiveItemNonPO")]
	public partial class ReceiveItemNonPO
	{
		/// <summary>
		/// Only the Guid primary key is mapped in this part.
		/// </summary>
		private System.Guid _Id;
		
		public ReceiveItemNonPO()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemCountValueVoid")]
	public partial class ItemCountValueVoid
	{
		/// <summary>
		/// A key-only mapping, with no change notification.
		/// </summary>
		private System.Guid _Id;
		
		public ItemCountValueVoid()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrder")]
	public partial class PurchaseOrder
	{
		/// <summary>
		/// This part maps just the key. It has no link to PurchaseOrderState or to the line items.
		/// </summary>
		private System.Guid _Id;
		
		public PurchaseOrder()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrderStateHistory")]
	public partial class PurchaseOrderStateHistory
	{
		/// <summary>
		/// Only Id is mapped, and there is no state key column in this part.
		/// </summary>
		private System.Guid _Id;
		
		public PurchaseOrderStateHistory()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrderState")]
	public partial class PurchaseOrderState
	{
		/// <summary>
		/// This part maps the primary key alone.
		/// </summary>
		private System.Guid _Id;
		
		public PurchaseOrderState()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.POLineItem")]
	public partial class POLineItem
	{
		/// <summary>
		/// This part maps the primary key alone.
		/// </summary>
		private System.Guid _Id;
		
		public POLineItem()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemTransfer")]
	public partial class ItemTransfer
	{
		/// <summary>
		/// A key-only entity in this part, with no locations linked.
		/// </summary>
		private System.Guid _Id;
		
		public ItemTransfer()
		{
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemplateItemLocation")]
	public partial class TemplateItemLocation
	{
		/// <summary>
		/// Only Id is mapped. The class is unrelated here to ItemLocation or TemporaryItemLocation.
		/// </summary>
		private System.Guid _Id;
		
		public TemplateItemLocation()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			// As in the other key-only classes, the setter writes the field only when the value
			// differs and raises nothing.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
}
