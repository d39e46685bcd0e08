/*
 * LINQ to SQL entity classes for the Location, WorkOrderStateHistory and Requestor tables, which
 * can also be sent through DataContractSerializer. Each column setter does nothing when the value
 * is unchanged; otherwise it raises PropertyChanging before writing the field and PropertyChanged
 * after. This lets a DataContext that listens to these events snapshot original values and track
 * edits. Collections of related WorkOrder rows are EntitySets built in Initialize, whose attach
 * and detach callbacks set the back reference on each WorkOrder. WorkOrderStateHistory also holds
 * EntityRef references whose setters keep the foreign-key ID field and the other side's collection
 * in step. Initialize must run both in the constructor and before deserialization, and the
 * OnSerializing/OnSerialized pair brackets a flag that keeps unloaded collections out of the
 * serialized output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkOrderCloseEntities
{
	/// <summary>
	/// Maps dbo.Location, but only its primary key and the set of WorkOrder rows whose
	/// UnitLocationID equals that key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Location : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private global::System.Guid _Id;
		
		/// <summary>
		/// Created in Initialize and never replaced afterwards; the WorkOrderUnitLocation setter
		/// fills this instance rather than swapping it.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderUnitLocation;
		
		/// <summary>
		/// Default constructor for when Location is constructed by the data access layer
		/// </summary>
		public Location()
		{
			// Builds the WorkOrder set; without this call the collection getter and setter would
			// hit a null field.
			this.Initialize();
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public global::System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Setting the same Guid again raises no events, so the change tracker sees no
				// edit.
				if ((this._Id != value))
				{
					// PropertyChanging fires before the write so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// No IsForeignKey here: WorkOrder.UnitLocationID holds the key, and this side only lists
		/// the rows that point at Location.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_WorkOrder", Storage="_WorkOrderUnitLocation", ThisKey="Id", OtherKey="UnitLocationID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
		public EntitySet<WorkOrder> WorkOrderUnitLocation
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is returned as null;
				// with EmitDefaultValue=false the member is then left out instead of being
				// enumerated, which for a deferred set could query the database.
				if (_Serializing && !_WorkOrderUnitLocation.HasLoadedOrAssignedValues)
				{
					return null;
				}

				return this._WorkOrderUnitLocation;
			}
			set
			{
				// Assign refills the existing EntitySet, so the attach and detach callbacks set up
				// in Initialize stay in force.
				this._WorkOrderUnitLocation.Assign(value);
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
		
		/// <summary>
		/// Unlike PropertyChanging, each call builds new args carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Attach callback for WorkOrderUnitLocation: when a WorkOrder joins the set, its
		/// UnitLocation is pointed at this Location so both sides agree, and this entity is first
		/// reported as changing.
		/// </summary>
		private void attach_WorkOrderUnitLocation(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = this;
		}
		
		/// <summary>
		/// Detach callback: a WorkOrder removed from the set has its UnitLocation cleared.
		/// </summary>
		private void detach_WorkOrderUnitLocation(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = null;
		}

		private void Initialize()
		{
			// Both callbacks are bound to this instance, so each Location's set updates only its
			// own work orders.
			_WorkOrderUnitLocation = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderUnitLocation), new Action<WorkOrder>(this.detach_WorkOrderUnitLocation));
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so Initialize is called here;
		/// otherwise the EntitySet field would be null after deserialization.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized; read by the collection getter.
		/// </summary>
		private bool _Serializing;
		
		[global::System.Runtime.Serialization.OnSerializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = false;
		}
	}
	/// <summary>
	/// Maps dbo.WorkOrderStateHistory: a row that always names a WorkOrder and a WorkOrderState and
	/// may name a User and a status. It also exposes the set of WorkOrder rows whose
	/// CurrentWorkOrderStateHistoryID points back at it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateHistory")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class WorkOrderStateHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private global::System.Guid _Id;
		
		private global::System.DateTime _EntryDate;
		
		private global::System.DateTime _EffectiveDate;
		
		/// <summary>
		/// Nullable because the column has no CanBeNull=false; a history row may have no user.
		/// </summary>
		private global::System.Nullable<global::System.Guid> _UserID;
		
		private bool _EffectiveDateReadonly;
		
		private global::System.Guid _WorkOrderID;
		
		private global::System.Guid _WorkOrderStateID;
		
		private global::System.Nullable<global::System.Guid> _WorkOrderStateHistoryStatusID;
		
		private string _Comment;
		
		/// <summary>
		/// Reverse side of WorkOrder.CurrentWorkOrderStateHistoryID, separate from the WorkOrder
		/// reference this row belongs to.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderCurrentWorkOrderStateHistory;
		
		/// <summary>
		/// Each EntityRef holds the related entity once loaded or assigned, and pairs with the
		/// matching ID field; the two are kept consistent by the setters below.
		/// </summary>
		private EntityRef<User> _User;
		
		private EntityRef<WorkOrder> _WorkOrder;
		
		private EntityRef<WorkOrderState> _WorkOrderState;
		
		private EntityRef<WorkOrderStateHistoryStatus> _WorkOrderStateHistoryStatus;
		
		/// <summary>
		/// Default constructor for when WorkOrderStateHistory is constructed by the data access layer
		/// </summary>
		public WorkOrderStateHistory()
		{
			this.Initialize();
		}
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public global::System.Guid Id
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
		/// CanBeNull=false, and as a DateTime it always has a value: default(DateTime) if never
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DATETIME", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public global::System.DateTime EntryDate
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public global::System.DateTime EffectiveDate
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public global::System.Nullable<global::System.Guid> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// Once the User reference is loaded or assigned, changing UserID directly
					// throws ForeignKeyReferenceAlreadyHasValueException, so the ID and the
					// reference cannot disagree; change the User property instead. Assigning the
					// current value again does not throw, because the outer check fails first.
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public global::System.Guid WorkOrderID
		{
			get
			{
				return this._WorkOrderID;
			}
			set
			{
				if ((this._WorkOrderID != value))
				{
					// Same rule as UserID: after the WorkOrder reference is loaded or assigned,
					// the ID can only change through the WorkOrder property.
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public global::System.Guid WorkOrderStateID
		{
			get
			{
				return this._WorkOrderStateID;
			}
			set
			{
				if ((this._WorkOrderStateID != value))
				{
					// Same rule, tied to the WorkOrderState reference.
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public global::System.Nullable<global::System.Guid> WorkOrderStateHistoryStatusID
		{
			get
			{
				return this._WorkOrderStateHistoryStatusID;
			}
			set
			{
				if ((this._WorkOrderStateHistoryStatusID != value))
				{
					// Same rule, tied to the WorkOrderStateHistoryStatus reference.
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
		
		/// <summary>
		/// NVARCHAR(MAX) and nullable; string != compares text, so assigning equal text raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVARCHAR(MAX)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// Example: Comment "a" set to a new string "a" is equal, so nothing is raised; set
				// to null it differs, so both events fire.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from Id to WorkOrder.CurrentWorkOrderStateHistoryID, treated on
		/// serialization like the Location collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderStateHistory_WorkOrder", Storage="_WorkOrderCurrentWorkOrderStateHistory", ThisKey="Id", OtherKey="CurrentWorkOrderStateHistoryID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
		public EntitySet<WorkOrder> WorkOrderCurrentWorkOrderStateHistory
		{
			get
			{
				// Unloaded during serialization, so this returns null and the member is omitted.
				if (_Serializing && !_WorkOrderCurrentWorkOrderStateHistory.HasLoadedOrAssignedValues)
				{
					return null;
				}

				return this._WorkOrderCurrentWorkOrderStateHistory;
			}
			set
			{
				this._WorkOrderCurrentWorkOrderStateHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the User link; it has no DataMember attribute, so only UserID is
		/// serialized, not the User object.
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
				// The second test lets the body run even when the value matches, if the reference
				// was never loaded or assigned. Example: on a new row, setting User = null has
				// previousValue null and HasLoadedOrAssignedValue false, so it still enters, sets
				// _UserID to null and marks the reference assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old user's collection is touched.
						// Any reentrant User = null then finds previousValue null and an assigned
						// reference, and so does nothing.
						this._User.Entity = null;
						previousValue.WorkOrderStateHistoryUser.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// The new user's collection gains this row, and its Id is written straight
						// to _UserID. The UserID setter would throw here, since the reference is
						// now assigned.
						value.WorkOrderStateHistoryUser.Add(this);
						this._UserID = value.Id;
					}
					else
					{
						// Clearing the reference also clears the nullable foreign key.
						this._UserID = default(Nullable<global::System.Guid>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the WorkOrder link, not serialized; only WorkOrderID travels.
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
					// Same unlink-then-relink order as User, using the work order's
					// WorkOrderStateHistoryWorkOrder collection.
					if ((previousValue != null))
					{
						this._WorkOrder.Entity = null;
						previousValue.WorkOrderStateHistoryWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateHistoryWorkOrder.Add(this);
						this._WorkOrderID = value.Id;
					}
					else
					{
						// WorkOrderID is not nullable, so clearing the reference writes
						// default(Guid) rather than null.
						this._WorkOrderID = default(global::System.Guid);
					}
					this.SendPropertyChanged("WorkOrder");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the WorkOrderState link; same pattern as WorkOrder, including
		/// default(Guid) on null.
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
						this._WorkOrderStateID = value.Id;
					}
					else
					{
						this._WorkOrderStateID = default(global::System.Guid);
					}
					this.SendPropertyChanged("WorkOrderState");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the optional status link; same pattern as User, with a nullable ID
		/// cleared to null.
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
						this._WorkOrderStateHistoryStatusID = default(Nullable<global::System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderStateHistoryStatus");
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
		
		/// <summary>
		/// Attach callback for the set: a WorkOrder added here gets CurrentWorkOrderStateHistory
		/// set to this row.
		/// </summary>
		private void attach_WorkOrderCurrentWorkOrderStateHistory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CurrentWorkOrderStateHistory = this;
		}
		
		/// <summary>
		/// Detach callback: a WorkOrder removed from the set has CurrentWorkOrderStateHistory
		/// cleared.
		/// </summary>
		private void detach_WorkOrderCurrentWorkOrderStateHistory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CurrentWorkOrderStateHistory = null;
		}
		
		private void Initialize()
		{
			// The set is built with its callbacks. The four EntityRefs are reset to default, which
			// counts as neither loaded nor assigned, so after deserialization the ID fields alone
			// carry the links.
			this._WorkOrderCurrentWorkOrderStateHistory = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderCurrentWorkOrderStateHistory), new Action<WorkOrder>(this.detach_WorkOrderCurrentWorkOrderStateHistory));
			this._User = default(EntityRef<User>);
			this._WorkOrder = default(EntityRef<WorkOrder>);
			this._WorkOrderState = default(EntityRef<WorkOrderState>);
			this._WorkOrderStateHistoryStatus = default(EntityRef<WorkOrderStateHistoryStatus>);
		}
		
		/// <summary>
		/// Runs Initialize because DataContractSerializer skips constructors; without it the
		/// EntitySet field would be null.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Set only between OnSerializing and OnSerialized; read by the collection getter.
		/// </summary>
		private bool _Serializing;
		
		[global::System.Runtime.Serialization.OnSerializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = false;
		}
	}
	/// <summary>
	/// Maps dbo.Requestor: its key plus the set of WorkOrder rows whose RequestorID equals it,
	/// built the same way as Location.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Requestor")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Requestor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private global::System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderRequestor;
		
		/// <summary>
		/// Default constructor for when Requestor is constructed by the data access layer
		/// </summary>
		public Requestor()
		{
			this.Initialize();
		}
		/// <summary>
		/// Change-notifying key setter; an unchanged Guid raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public global::System.Guid Id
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
		/// One-to-many link from Requestor.Id to WorkOrder.RequestorID; this side holds no foreign
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Requestor_WorkOrder", Storage="_WorkOrderRequestor", ThisKey="Id", OtherKey="RequestorID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
		public EntitySet<WorkOrder> WorkOrderRequestor
		{
			get
			{
				// Returns null for an unloaded set only while serializing, so
				// EmitDefaultValue=false drops the member.
				if (_Serializing && !_WorkOrderRequestor.HasLoadedOrAssignedValues)
				{
					return null;
				}

				return this._WorkOrderRequestor;
			}
			set
			{
				// Assign refills the existing set, keeping the attach and detach callbacks.
				this._WorkOrderRequestor.Assign(value);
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
		/// Attach callback: a WorkOrder added to the set gets its Requestor pointed at this
		/// instance.
		/// </summary>
		private void attach_WorkOrderRequestor(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Requestor = this;
		}
		
		/// <summary>
		/// Detach callback: a WorkOrder removed from the set has its Requestor cleared.
		/// </summary>
		private void detach_WorkOrderRequestor(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Requestor = null;
		}

		private void Initialize()
		{
			// Both callbacks are bound to this Requestor instance.
			this._WorkOrderRequestor = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderRequestor), new Action<WorkOrder>(this.detach_WorkOrderRequestor));
		}
		
		/// <summary>
		/// Rebuilds the set before deserialized data is filled in, because constructors are
		/// skipped.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// True only while this instance is being serialized.
		/// </summary>
		private bool _Serializing;
		
		[global::System.Runtime.Serialization.OnSerializing(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized(), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			_Serializing = false;
		}
	}
}
#pragma warning restore 1591
