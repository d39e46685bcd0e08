/*
 * Two LINQ to SQL entity classes, one mapped to the dbo.Location table and one to
 * dbo.WorkOrderStateHistory, whose property setters let a DataContext track edits. Each setter
 * returns early when the value is unchanged; otherwise it raises PropertyChanging, stores the
 * field, then raises PropertyChanged with the property name. One-to-many links are EntitySets
 * whose attach and detach callbacks set or clear the back-reference on the child. Many-to-one
 * links are EntityRefs whose setters move this entity from the old parent's collection to the new
 * one's and copy the parent's Id into the local foreign key field. The foreign key id setters
 * throw once the matching reference is loaded or assigned, so an id and its reference cannot drift
 * apart.
 */
namespace WorkOrderEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	/// <summary>
	/// Row of dbo.Location, keyed by a GUID, holding text fields, GIS data and links to work
	/// orders, contacts and relative locations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public class Location : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The changing event carries no property name, so a single shared instance serves every
		/// change notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private string _Comment;
		
		/// <summary>
		/// Raw varbinary payload; this class stores and compares it but never reads its contents.
		/// </summary>
		private System.Data.Linq.Binary _GISLocation;
		
		/// <summary>
		/// Null maps to a NULL column; a byte limits the zoom to 0 through 255.
		/// </summary>
		private System.Nullable<byte> _GISZoom;
		
		/// <summary>
		/// Work orders whose UnitLocationID equals this Id; loaded and tracked by the DataContext.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderUnitLocation;
		
		private EntitySet<Contact> _ContactLocation;
		
		private EntitySet<RelativeLocation> _RelativeLocationContainingLocation;
		
		/// <summary>
		/// One-to-one partner whose LocationID equals this Id; there is no local key column for it.
		/// </summary>
		private EntityRef<RelativeLocation> _DerivedRelativeLocation;

		#region Constructors

		public Location()
		{
			// The callbacks run whenever a child is added to or removed from the set, so adding a
			// WorkOrder here also sets that order's UnitLocation to this location.
			this._WorkOrderUnitLocation = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderUnitLocation), new Action<WorkOrder>(this.detach_WorkOrderUnitLocation));
			this._ContactLocation = new EntitySet<Contact>(new Action<Contact>(this.attach_ContactLocation), new Action<Contact>(this.detach_ContactLocation));
			this._RelativeLocationContainingLocation = new EntitySet<RelativeLocation>(new Action<RelativeLocation>(this.attach_RelativeLocationContainingLocation), new Action<RelativeLocation>(this.detach_RelativeLocationContainingLocation));
			// A default EntityRef reports HasLoadedOrAssignedValue as false until it is either
			// lazily loaded or explicitly set.
			this._DerivedRelativeLocation = default(EntityRef<RelativeLocation>);
		}
		

		#endregion

		/// <summary>
		/// The mapping does not mark the key as database-generated, so callers supply the GUID
		/// before the row is inserted.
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
				// Skipping equal values keeps the entity from being marked dirty and avoids
				// notifications that carry no change.
				if ((this._Id != value))
				{
					// PropertyChanging must fire before the field is written so a change tracker
					// can still capture the original value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR(MAX)")]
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
		/// The setter does not check the 150-character column limit; only the database sees an
		/// overlong value.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GISLocation", DbType="VARBINARY(MAX)")]
		public System.Data.Linq.Binary GISLocation
		{
			get
			{
				return this._GISLocation;
			}
			set
			{
				if ((this._GISLocation != value))
				{
					this.SendPropertyChanging();
					this._GISLocation = value;
					this.SendPropertyChanged("GISLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GISZoom", DbType="TINYINT")]
		public System.Nullable<byte> GISZoom
		{
			get
			{
				return this._GISZoom;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null versus any number as
				// different, so setting null twice notifies once.
				if ((this._GISZoom != value))
				{
					this.SendPropertyChanging();
					this._GISZoom = value;
					this.SendPropertyChanged("GISZoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_WorkOrder", Storage="_WorkOrderUnitLocation", ThisKey="Id", OtherKey="UnitLocationID")]
		public EntitySet<WorkOrder> WorkOrderUnitLocation
		{
			get
			{
				return this._WorkOrderUnitLocation;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, keeping the attach and detach callbacks wired to this entity.
				this._WorkOrderUnitLocation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Contact", Storage="_ContactLocation", ThisKey="Id", OtherKey="LocationID")]
		public EntitySet<Contact> ContactLocation
		{
			get
			{
				return this._ContactLocation;
			}
			set
			{
				this._ContactLocation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_RelativeLocation", Storage="_RelativeLocationContainingLocation", ThisKey="Id", OtherKey="ContainingLocationID")]
		public EntitySet<RelativeLocation> RelativeLocationContainingLocation
		{
			get
			{
				return this._RelativeLocationContainingLocation;
			}
			set
			{
				this._RelativeLocationContainingLocation.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false means the key lives on the RelativeLocation side, so this setter
		/// maintains only the object links and has no id field to update.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_DerivedRelativeLocation", Storage="_DerivedRelativeLocation", ThisKey="Id", OtherKey="LocationID", IsUnique=true, IsForeignKey=false)]
		public RelativeLocation DerivedRelativeLocation
		{
			get
			{
				return this._DerivedRelativeLocation.Entity;
			}
			set
			{
				RelativeLocation previousValue = this._DerivedRelativeLocation.Entity;
				// The second test forces the assignment even when both sides are null on a fresh
				// entity, which marks the reference as assigned so it will not lazy-load later.
				if (((previousValue != value) 
							|| (this._DerivedRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old partner is told, so a call back
						// into this setter from that side finds the value already null and
						// assigned and stops.
						this._DerivedRelativeLocation.Entity = null;
						previousValue.BaseLocation = null;
					}
					this._DerivedRelativeLocation.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this location, keeping both ends of the
						// one-to-one link consistent in memory.
						value.BaseLocation = this;
					}
					this.SendPropertyChanged("DerivedRelativeLocation");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; virtual so a subclass can hook every change
		/// notification.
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
				// A new args object is built per call because the property name differs each time.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises changing on this location first, then sets the child's reference, which puts the
		/// child in this set and keeps the link symmetric.
		/// </summary>
		private void attach_WorkOrderUnitLocation(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = this;
		}
		
		/// <summary>
		/// Clearing the child's reference on removal keeps the order from still pointing at a
		/// location whose set no longer holds it.
		/// </summary>
		private void detach_WorkOrderUnitLocation(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = null;
		}
		
		private void attach_ContactLocation(Contact entity)
		{
			this.SendPropertyChanging();
			entity.Location = this;
		}
		
		private void detach_ContactLocation(Contact entity)
		{
			this.SendPropertyChanging();
			entity.Location = null;
		}
		
		/// <summary>
		/// Same pattern for RelativeLocation rows whose ContainingLocationID points at this
		/// location, distinct from the one-to-one DerivedRelativeLocation link.
		/// </summary>
		private void attach_RelativeLocationContainingLocation(RelativeLocation entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = this;
		}
		
		private void detach_RelativeLocationContainingLocation(RelativeLocation entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = null;
		}
	}
}
namespace WorkOrderEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	/// <summary>
	/// Row of dbo.WorkOrderStateHistory tying a work order to a work order state with entry and
	/// effective dates, an optional user and status, and a comment.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateHistory")]
	public class WorkOrderStateHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared, property-less changing args, reused for every notification raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// DATETIME only holds dates from 1753 on, so the default DateTime.MinValue must be
		/// replaced before the row is saved.
		/// </summary>
		private System.DateTime _EntryDate;
		
		private System.DateTime _EffectiveDate;
		
		/// <summary>
		/// Null means no user is linked; kept in step with the User reference by that property's
		/// setter.
		/// </summary>
		private System.Nullable<System.Guid> _UserID;
		
		/// <summary>
		/// Stored only; the EffectiveDate setter does not read it, so any restriction it implies is
		/// left to callers.
		/// </summary>
		private bool _EffectiveDateReadonly;
		
		/// <summary>
		/// Required key of the owning work order; the column is declared non-nullable.
		/// </summary>
		private System.Guid _WorkOrderID;
		
		private System.Guid _WorkOrderStateID;
		
		private System.Nullable<System.Guid> _WorkOrderStateHistoryStatusID;
		
		private string _Comment;
		
		/// <summary>
		/// Work orders whose CurrentWorkOrderStateHistoryID equals this Id, that is, the orders for
		/// which this row is the current entry.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderCurrentWorkOrderStateHistory;
		
		private EntityRef<User> _User;
		
		private EntityRef<WorkOrder> _WorkOrder;
		
		private EntityRef<WorkOrderState> _WorkOrderState;
		
		private EntityRef<WorkOrderStateHistoryStatus> _WorkOrderStateHistoryStatus;
		
		#region Constructors
		public WorkOrderStateHistory()
		{
			// Only the collection needs callbacks; the four references start unloaded and are
			// filled by lazy loading or by their setters.
			this._WorkOrderCurrentWorkOrderStateHistory = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderCurrentWorkOrderStateHistory), new Action<WorkOrder>(this.detach_WorkOrderCurrentWorkOrderStateHistory));
			this._User = default(EntityRef<User>);
			this._WorkOrder = default(EntityRef<WorkOrder>);
			this._WorkOrderState = default(EntityRef<WorkOrderState>);
			this._WorkOrderStateHistoryStatus = default(EntityRef<WorkOrderStateHistoryStatus>);
		}
		#endregion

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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// Once User is loaded or assigned, the id can no longer change directly;
					// change it through the User property, which rewrites this field itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectiveDateReadonly", DbType="BIT", CanBeNull=false)]
		public bool EffectiveDateReadonly
		{
			get
			{
				return this._EffectiveDateReadonly;
			}
			set
			{
				if ((this._EffectiveDateReadonly != value))
				{
					this.SendPropertyChanging();
					this._EffectiveDateReadonly = value;
					this.SendPropertyChanged("EffectiveDateReadonly");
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
					// Same guard as UserID: after WorkOrder has a value, setting a different
					// WorkOrderID throws ForeignKeyReferenceAlreadyHasValueException.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderStateID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderStateID
		{
			get
			{
				return this._WorkOrderStateID;
			}
			set
			{
				if ((this._WorkOrderStateID != value))
				{
					// Setting WorkOrderStateID to its current value passes silently, because the
					// equality check runs before the guard.
					if (this._WorkOrderState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkOrderStateID = value;
					this.SendPropertyChanged("WorkOrderStateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderStateHistoryStatusID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> WorkOrderStateHistoryStatusID
		{
			get
			{
				return this._WorkOrderStateHistoryStatusID;
			}
			set
			{
				if ((this._WorkOrderStateHistoryStatusID != value))
				{
					// The nullable status id follows the same rule; assigning null while the
					// reference is assigned still throws.
					if (this._WorkOrderStateHistoryStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkOrderStateHistoryStatusID = value;
					this.SendPropertyChanged("WorkOrderStateHistoryStatusID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderStateHistory_WorkOrder", Storage="_WorkOrderCurrentWorkOrderStateHistory", ThisKey="Id", OtherKey="CurrentWorkOrderStateHistoryID")]
		public EntitySet<WorkOrder> WorkOrderCurrentWorkOrderStateHistory
		{
			get
			{
				return this._WorkOrderCurrentWorkOrderStateHistory;
			}
			set
			{
				this._WorkOrderCurrentWorkOrderStateHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link to User through UserID; the setter keeps the user's
		/// WorkOrderStateHistoryUser collection and the id in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_WorkOrderStateHistory", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// As with the other references, a first assignment of null still runs, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old user's
						// collection means any detach callback that sets User back to null sees
						// nothing left to do.
						this._User.Entity = null;
						previousValue.WorkOrderStateHistoryUser.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateHistoryUser.Add(this);
						// Writes the field directly because the UserID setter would throw now that
						// _User holds a value; for example, assigning a user whose Id is G leaves
						// UserID equal to G.
						this._UserID = value.Id;
					}
					else
					{
						// Nullable key, so unlinking the user stores null.
						this._UserID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Required parent link; moving a row to another work order removes it from the old order's
		/// WorkOrderStateHistoryWorkOrder collection and adds it to the new one's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_WorkOrderStateHistory", Storage="_WorkOrder", ThisKey="WorkOrderID", OtherKey="Id", IsForeignKey=true)]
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
						this._WorkOrder.Entity = null;
						previousValue.WorkOrderStateHistoryWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateHistoryWorkOrder.Add(this);
						// Copies the new order's Id directly into the field, bypassing the
						// WorkOrderID setter and its guard.
						this._WorkOrderID = value.Id;
					}
					else
					{
						// The key is non-nullable, so clearing the reference resets it to the
						// type's default instead of null.
						this._WorkOrderID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrder");
				}
			}
		}
		
		/// <summary>
		/// Required link to a WorkOrderState, maintained with the same remove, add and copy-id
		/// steps as WorkOrder.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderState_WorkOrderStateHistory", Storage="_WorkOrderState", ThisKey="WorkOrderStateID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderState WorkOrderState
		{
			get
			{
				return this._WorkOrderState.Entity;
			}
			set
			{
				WorkOrderState previousValue = this._WorkOrderState.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderState.Entity = null;
						previousValue.WorkOrderStateHistoryWorkOrderState.Remove(this);
					}
					this._WorkOrderState.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateHistoryWorkOrderState.Add(this);
						// Direct field write keeps WorkOrderStateID equal to the state's Id
						// without tripping the guard in its setter.
						this._WorkOrderStateID = value.Id;
					}
					else
					{
						this._WorkOrderStateID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrderState");
				}
			}
		}
		
		/// <summary>
		/// Optional link to a status row; unlike WorkOrder and WorkOrderState, clearing it yields a
		/// null id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderStateHistoryStatus_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryStatus", ThisKey="WorkOrderStateHistoryStatusID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderStateHistoryStatus WorkOrderStateHistoryStatus
		{
			get
			{
				return this._WorkOrderStateHistoryStatus.Entity;
			}
			set
			{
				WorkOrderStateHistoryStatus previousValue = this._WorkOrderStateHistoryStatus.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderStateHistoryStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderStateHistoryStatus.Entity = null;
						previousValue.WorkOrderStateHistoryWorkOrderStateHistoryStatus.Remove(this);
					}
					this._WorkOrderStateHistoryStatus.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateHistoryWorkOrderStateHistoryStatus.Add(this);
						this._WorkOrderStateHistoryStatusID = value.Id;
					}
					else
					{
						this._WorkOrderStateHistoryStatusID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderStateHistoryStatus");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// No-op without subscribers; raised before every field write and by the collection
		/// callbacks.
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
		/// Adding an order to this row's collection makes this row that order's current history
		/// entry.
		/// </summary>
		private void attach_WorkOrderCurrentWorkOrderStateHistory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CurrentWorkOrderStateHistory = this;
		}
		
		/// <summary>
		/// Removing an order from the collection clears its current history entry, keeping both
		/// sides of the link consistent.
		/// </summary>
		private void detach_WorkOrderCurrentWorkOrderStateHistory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CurrentWorkOrderStateHistory = null;
		}
	}
}
#pragma warning restore 1591
