/*
 * Maps the request tables of the database to LINQ to SQL entity classes, whose private fields back
 * the mapped columns and whose public properties read and write them. Setters in the notifying
 * classes raise PropertyChanging before a real change and PropertyChanged after it, so a
 * DataContext listening to them can track edits. Each foreign key appears twice, as an id property
 * and as an EntityRef or EntitySet association, and the setters keep the two in step: setting the
 * association writes the id, and setting the id once the association is loaded or assigned throws.
 * Request and RequestStateHistory, User and Contact, and Location and RelativeLocation keep their
 * links in both directions, because each side's setter updates the other side.
 */
namespace RequestEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Request")]
	public partial class Request : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument object with an empty property name, reused by every PropertyChanging
		/// event of this class. A listener learns that the entity is about to change, but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Number;
		
		private string _Subject;
		
		private string _Description;
		
		private string _Comment;
		
		/// <summary>
		/// Each key column is kept both as a raw id here and, below, as an EntityRef wrapper. The
		/// ids are the mapped columns, and the wrappers hold the associated objects once loaded or
		/// assigned.
		/// </summary>
		private System.Guid _RequestorID;
		
		/// <summary>
		/// Nullable ids mark optional links: a request may lack a priority, a unit location or an
		/// access code. The requestor and current state history ids are plain Guids and cannot hold
		/// null.
		/// </summary>
		private System.Nullable<System.Guid> _RequestPriorityID;
		
		private System.Nullable<System.Guid> _UnitLocationID;
		
		private System.Nullable<System.Guid> _AccessCodeID;
		
		private System.Guid _CurrentRequestStateHistoryID;
		
		/// <summary>
		/// Each EntityRef's HasLoadedOrAssignedValue flag decides whether the matching id setter
		/// may still run, and it also lets the association setters tell a first assignment from a
		/// repeated one.
		/// </summary>
		private EntityRef<Requestor> _Requestor;
		
		private EntityRef<RequestPriority> _RequestPriority;
		
		private EntityRef<Location> _UnitLocation;
		
		private EntityRef<AccessCode> _AccessCode;
		
		private EntityRef<RequestStateHistory> _CurrentRequestStateHistory;
		
		/// <summary>
		/// The request's state history rows, matched on RequestStateHistory.RequestID. This is
		/// separate from _CurrentRequestStateHistory, which points at one row through this
		/// request's own CurrentRequestStateHistoryID.
		/// </summary>
		private EntitySet<RequestStateHistory> _RequestStateHistoryRequest;
		
		public Request()
		{
			// The set is built with callbacks so that adding a history row to it, or removing one,
			// also sets or clears that row's Request. This keeps both ends of the link in step.
			this._RequestStateHistoryRequest = new EntitySet<RequestStateHistory>(new Action<RequestStateHistory>(this.attach_RequestStateHistoryRequest), new Action<RequestStateHistory>(this.detach_RequestStateHistoryRequest));
			// default(EntityRef<T>) is an empty reference whose HasLoadedOrAssignedValue is false.
			// Until an association is read from a context or assigned, the id properties can
			// therefore be set freely.
			this._Requestor = default(EntityRef<Requestor>);
			this._RequestPriority = default(EntityRef<RequestPriority>);
			this._UnitLocation = default(EntityRef<Location>);
			this._AccessCode = default(EntityRef<AccessCode>);
			this._CurrentRequestStateHistory = default(EntityRef<RequestStateHistory>);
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
				// Because of this check, assigning an equal value raises no events and the change
				// is not seen. Strings compare by value, so assigning an equal copy is also a
				// no-op.
				if ((this._Id != value))
				{
					// PropertyChanging is raised before the field is overwritten, so a listener
					// can still capture the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The DbType length and CanBeNull=false describe the column only. The setter itself checks
		/// neither length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVARCHAR (20)", CanBeNull=false)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVARCHAR (100)", CanBeNull=false)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		/// <summary>
		/// Description and Comment map to NVARCHAR(MAX) without CanBeNull=false, so null is a valid
		/// stored value. XAFExtensions.LabelValueMultiLine with omitIfNull writes no row for such a
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVARCHAR(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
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
		/// Required link to the requestor. The setter refuses a change once Requestor has been
		/// loaded or assigned, so the id and the object cannot disagree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestorID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RequestorID
		{
			get
			{
				return this._RequestorID;
			}
			set
			{
				if ((this._RequestorID != value))
				{
					// Example: after request.Requestor has been read from a context, setting
					// RequestorID to another id throws
					// ForeignKeyReferenceAlreadyHasValueException. Setting Requestor to the other
					// Requestor object works and copies that object's Id.
					if (this._Requestor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestorID = value;
					this.SendPropertyChanged("RequestorID");
				}
			}
		}
		
		/// <summary>
		/// Optional priority, guarded by the same rule as RequestorID. A request with no priority
		/// has a null RequestPriority, which MainBossExtensions.CodeValue renders as an empty cell.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestPriorityID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> RequestPriorityID
		{
			get
			{
				return this._RequestPriorityID;
			}
			set
			{
				if ((this._RequestPriorityID != value))
				{
					if (this._RequestPriority.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestPriorityID = value;
					this.SendPropertyChanged("RequestPriorityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLocationID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> UnitLocationID
		{
			get
			{
				return this._UnitLocationID;
			}
			set
			{
				if ((this._UnitLocationID != value))
				{
					if (this._UnitLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnitLocationID = value;
					this.SendPropertyChanged("UnitLocationID");
				}
			}
		}
		
		/// <summary>
		/// Optional access code, guarded the same way. Once AccessCode has been touched, change the
		/// link through that property instead of this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessCodeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> AccessCodeID
		{
			get
			{
				return this._AccessCodeID;
			}
			set
			{
				if ((this._AccessCodeID != value))
				{
					if (this._AccessCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccessCodeID = value;
					this.SendPropertyChanged("AccessCodeID");
				}
			}
		}
		
		/// <summary>
		/// Required pointer to the one history row treated as current. Nothing in this class
		/// updates it when a row is added to RequestStateHistoryRequest, so adding a row leaves
		/// this id where it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentRequestStateHistoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CurrentRequestStateHistoryID
		{
			get
			{
				return this._CurrentRequestStateHistoryID;
			}
			set
			{
				if ((this._CurrentRequestStateHistoryID != value))
				{
					if (this._CurrentRequestStateHistory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrentRequestStateHistoryID = value;
					this.SendPropertyChanged("CurrentRequestStateHistoryID");
				}
			}
		}
		
		/// <summary>
		/// The getter returns the EntityRef's entity. For an entity attached to a DataContext with
		/// deferred loading, this read is what fetches the requestor row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Requestor_Request", Storage="_Requestor", ThisKey="RequestorID", OtherKey="Id", IsForeignKey=true)]
		public Requestor Requestor
		{
			get
			{
				return this._Requestor.Entity;
			}
			set
			{
				// Reading the previous value may load it, which gives the comparison a real old
				// value.
				Requestor previousValue = this._Requestor.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value. Example: setting Requestor = null on a fresh Request finds both
				// previous and new values null, but the ref was never assigned. The body therefore
				// runs, marks the ref assigned and sets RequestorID to default(Guid).
				if (((previousValue != value) 
							|| (this._Requestor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Requestor keeps no collection of requests, so dropping the old requestor
						// needs no call on it, unlike RequestStateHistory.Request below.
						this._Requestor.Entity = null;
					}
					this._Requestor.Entity = value;
					if ((value != null))
					{
						// The id is written straight into the field, bypassing RequestorID's
						// setter, whose guard would throw now that the ref is assigned. Only the
						// Requestor change event follows, not a RequestorID one.
						this._RequestorID = value.Id;
					}
					else
					{
						// Clearing a required link leaves default(Guid) in the non-nullable id,
						// whereas the optional links below store null.
						this._RequestorID = default(System.Guid);
					}
					this.SendPropertyChanged("Requestor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RequestPriority_Request", Storage="_RequestPriority", ThisKey="RequestPriorityID", OtherKey="Id", IsForeignKey=true)]
		public RequestPriority RequestPriority
		{
			get
			{
				return this._RequestPriority.Entity;
			}
			set
			{
				RequestPriority previousValue = this._RequestPriority.Entity;
				if (((previousValue != value) 
							|| (this._RequestPriority.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RequestPriority.Entity = null;
					}
					this._RequestPriority.Entity = value;
					if ((value != null))
					{
						this._RequestPriorityID = value.Id;
					}
					else
					{
						// An optional link, so clearing it stores null in RequestPriorityID.
						this._RequestPriorityID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("RequestPriority");
				}
			}
		}
		
		/// <summary>
		/// The linked row is a Location joined on UnitLocationID. Its Code and
		/// DerivedRelativeLocation are reachable through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitLocation_Request", Storage="_UnitLocation", ThisKey="UnitLocationID", OtherKey="Id", IsForeignKey=true)]
		public Location UnitLocation
		{
			get
			{
				return this._UnitLocation.Entity;
			}
			set
			{
				Location previousValue = this._UnitLocation.Entity;
				if (((previousValue != value) 
							|| (this._UnitLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitLocation.Entity = null;
					}
					this._UnitLocation.Entity = value;
					if ((value != null))
					{
						this._UnitLocationID = value.Id;
					}
					else
					{
						this._UnitLocationID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("UnitLocation");
				}
			}
		}
		
		/// <summary>
		/// Like RequestPriority, this points at a code table that implements ICodeDesc through
		/// CodeTables.cs. CodeDescLabelValue can show it, printing Code alone when Desc is null or
		/// empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccessCode_Request", Storage="_AccessCode", ThisKey="AccessCodeID", OtherKey="Id", IsForeignKey=true)]
		public AccessCode AccessCode
		{
			get
			{
				return this._AccessCode.Entity;
			}
			set
			{
				AccessCode previousValue = this._AccessCode.Entity;
				if (((previousValue != value) 
							|| (this._AccessCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AccessCode.Entity = null;
					}
					this._AccessCode.Entity = value;
					if ((value != null))
					{
						this._AccessCodeID = value.Id;
					}
					else
					{
						this._AccessCodeID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("AccessCode");
				}
			}
		}
		
		/// <summary>
		/// Unlike RequestStateHistory.Request, this setter leaves the history row and the
		/// RequestStateHistoryRequest set untouched. Pointing a request at a row neither adds the
		/// row to the set nor sets the row's RequestID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurrentRequestStateHistory_Request", Storage="_CurrentRequestStateHistory", ThisKey="CurrentRequestStateHistoryID", OtherKey="Id", IsForeignKey=true)]
		public RequestStateHistory CurrentRequestStateHistory
		{
			get
			{
				return this._CurrentRequestStateHistory.Entity;
			}
			set
			{
				RequestStateHistory previousValue = this._CurrentRequestStateHistory.Entity;
				if (((previousValue != value) 
							|| (this._CurrentRequestStateHistory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CurrentRequestStateHistory.Entity = null;
					}
					this._CurrentRequestStateHistory.Entity = value;
					if ((value != null))
					{
						this._CurrentRequestStateHistoryID = value.Id;
					}
					else
					{
						this._CurrentRequestStateHistoryID = default(System.Guid);
					}
					this.SendPropertyChanged("CurrentRequestStateHistory");
				}
			}
		}
		
		/// <summary>
		/// One-to-many side of Request_RequestStateHistory: it joins this request's Id to the rows'
		/// RequestID and holds no foreign key on this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Request_RequestStateHistory", Storage="_RequestStateHistoryRequest", ThisKey="Id", OtherKey="RequestID")]
		public EntitySet<RequestStateHistory> RequestStateHistoryRequest
		{
			get
			{
				return this._RequestStateHistoryRequest;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks from the constructor stay in place.
				this._RequestStateHistoryRequest.Assign(value);
			}
		}
		
		/// <summary>
		/// The priorities offered on the request form; not a column.
		/// </summary>
		public System.Web.Mvc.SelectList RequestPriorityPickList
		{
			get;
			set;
		}
		
		/// <summary>
		/// Every column setter and association setter raises these two events. The attach and
		/// detach callbacks raise only PropertyChanging on this request.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both senders are protected virtual, so a derived class can change how notifications go
		/// out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built on each call because, unlike the changing event, this one
		/// carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a row is added to the set. Setting the row's Request runs its setter, which
		/// takes the row out of any earlier request's set and copies this request's Id into the
		/// row's RequestID.
		/// </summary>
		private void attach_RequestStateHistoryRequest(RequestStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Request = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set. Setting the row's Request to null clears its RequestID
		/// to default(Guid), since that column cannot be null.
		/// </summary>
		private void detach_RequestStateHistoryRequest(RequestStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Request = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestStateHistory")]
	public partial class RequestStateHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Each history row belongs to exactly one request, so RequestID is a required Guid.
		/// </summary>
		private System.Guid _RequestID;
		
		/// <summary>
		/// A required DATETIME. A row whose date was never set holds default(DateTime) in this
		/// field.
		/// </summary>
		private System.DateTime _EffectiveDate;
		
		/// <summary>
		/// Optional; null is an allowed value for the user on a history row.
		/// </summary>
		private System.Nullable<System.Guid> _UserID;
		
		private System.Guid _RequestStateID;
		
		private System.Nullable<System.Guid> _RequestStateHistoryStatusID;
		
		private string _Comment;
		
		/// <summary>
		/// A second nullable NVARCHAR(MAX) text kept apart from Comment, so each entry can carry
		/// two separate notes.
		/// </summary>
		private string _CommentToRequestor;
		
		private EntityRef<Request> _Request;
		
		private EntityRef<User> _User;
		
		private EntityRef<RequestState> _RequestState;
		
		private EntityRef<RequestStateHistoryStatus> _RequestStateHistoryStatus;
		
		public RequestStateHistory()
		{
			this._Request = default(EntityRef<Request>);
			this._User = default(EntityRef<User>);
			this._RequestState = default(EntityRef<RequestState>);
			this._RequestStateHistoryStatus = default(EntityRef<RequestStateHistoryStatus>);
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
		/// Like the Request id, this guard allows a change only while Request is unloaded and
		/// unassigned. To move the row, set Request instead, which also updates both requests'
		/// sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RequestID
		{
			get
			{
				return this._RequestID;
			}
			set
			{
				if ((this._RequestID != value))
				{
					if (this._Request.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestID = value;
					this.SendPropertyChanged("RequestID");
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
		
		/// <summary>
		/// UserID can change only while User is unloaded and unassigned; after that, change it
		/// through User.
		/// </summary>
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
		
		/// <summary>
		/// Required link to the state code table, guarded like the other foreign-key ids.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestStateID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RequestStateID
		{
			get
			{
				return this._RequestStateID;
			}
			set
			{
				if ((this._RequestStateID != value))
				{
					if (this._RequestState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestStateID = value;
					this.SendPropertyChanged("RequestStateID");
				}
			}
		}
		
		/// <summary>
		/// Optional status code; null means the entry has none, and RequestStateHistoryStatus then
		/// reads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestStateHistoryStatusID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> RequestStateHistoryStatusID
		{
			get
			{
				return this._RequestStateHistoryStatusID;
			}
			set
			{
				if ((this._RequestStateHistoryStatusID != value))
				{
					if (this._RequestStateHistoryStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RequestStateHistoryStatusID = value;
					this.SendPropertyChanged("RequestStateHistoryStatusID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentToRequestor", DbType="NVARCHAR(MAX)")]
		public string CommentToRequestor
		{
			get
			{
				return this._CommentToRequestor;
			}
			set
			{
				if ((this._CommentToRequestor != value))
				{
					this.SendPropertyChanging();
					this._CommentToRequestor = value;
					this.SendPropertyChanged("CommentToRequestor");
				}
			}
		}
		
		/// <summary>
		/// The many side of Request_RequestStateHistory, and one of the two setters in this file,
		/// with Contact.User, that also update the other end's collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Request_RequestStateHistory", Storage="_Request", ThisKey="RequestID", OtherKey="Id", IsForeignKey=true)]
		public Request Request
		{
			get
			{
				return this._Request.Entity;
			}
			set
			{
				// The ref is cleared before Remove and set before Add because the set's callbacks
				// call back into this setter, and the nested call then finds nothing to change.
				// Example: moving h from r1 to r2 clears h's ref and removes h from r1's set,
				// where the callback's h.Request = null is a no-op. It then sets the ref to r2 and
				// adds h to r2's set, where h.Request = r2 is a no-op. Finally it copies r2.Id
				// into RequestID.
				Request previousValue = this._Request.Entity;
				if (((previousValue != value) 
							|| (this._Request.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Request.Entity = null;
						previousValue.RequestStateHistoryRequest.Remove(this);
					}
					this._Request.Entity = value;
					if ((value != null))
					{
						value.RequestStateHistoryRequest.Add(this);
						this._RequestID = value.Id;
					}
					else
					{
						this._RequestID = default(System.Guid);
					}
					this.SendPropertyChanged("Request");
				}
			}
		}
		
		/// <summary>
		/// One-way only: User keeps a set of contacts but none of history rows, so this setter
		/// touches only UserID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_RequestStateHistory", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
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
					if ((previousValue != null))
					{
						this._User.Entity = null;
					}
					this._User.Entity = value;
					if ((value != null))
					{
						this._UserID = value.Id;
					}
					else
					{
						this._UserID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Required state of the entry. The RequestState row also carries the FilterAs flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RequestState_RequestStateHistory", Storage="_RequestState", ThisKey="RequestStateID", OtherKey="Id", IsForeignKey=true)]
		public RequestState RequestState
		{
			get
			{
				return this._RequestState.Entity;
			}
			set
			{
				RequestState previousValue = this._RequestState.Entity;
				if (((previousValue != value) 
							|| (this._RequestState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RequestState.Entity = null;
					}
					this._RequestState.Entity = value;
					if ((value != null))
					{
						this._RequestStateID = value.Id;
					}
					else
					{
						this._RequestStateID = default(System.Guid);
					}
					this.SendPropertyChanged("RequestState");
				}
			}
		}
		
		/// <summary>
		/// Optional status, another code table that implements ICodeDesc through CodeTables.cs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RequestStateHistoryStatus_RequestStateHistory", Storage="_RequestStateHistoryStatus", ThisKey="RequestStateHistoryStatusID", OtherKey="Id", IsForeignKey=true)]
		public RequestStateHistoryStatus RequestStateHistoryStatus
		{
			get
			{
				return this._RequestStateHistoryStatus.Entity;
			}
			set
			{
				RequestStateHistoryStatus previousValue = this._RequestStateHistoryStatus.Entity;
				if (((previousValue != value) 
							|| (this._RequestStateHistoryStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RequestStateHistoryStatus.Entity = null;
					}
					this._RequestStateHistoryStatus.Entity = value;
					if ((value != null))
					{
						this._RequestStateHistoryStatusID = value.Id;
					}
					else
					{
						this._RequestStateHistoryStatusID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("RequestStateHistoryStatus");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestState")]
	public partial class RequestState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		/// <summary>
		/// Three nullable BIT columns, in which null is a third value distinct from false. A test
		/// such as FilterAsNew == true treats null like false.
		/// </summary>
		private System.Nullable<bool> _FilterAsInProgress;
		
		private System.Nullable<bool> _FilterAsNew;
		
		private System.Nullable<bool> _FilterAsClosed;
		
		public RequestState()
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Code is required (CanBeNull=false) and Desc is optional, the pair that ICodeDesc
		/// exposes. CodeDescLabelValue shows "Code - Desc", or Code alone when Desc is null or
		/// empty.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsInProgress", DbType="BIT")]
		public System.Nullable<bool> FilterAsInProgress
		{
			get
			{
				return this._FilterAsInProgress;
			}
			set
			{
				// Nullable comparison treats null and false as different, so changing null to
				// false raises both events.
				if ((this._FilterAsInProgress != value))
				{
					this.SendPropertyChanging();
					this._FilterAsInProgress = value;
					this.SendPropertyChanged("FilterAsInProgress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsNew", DbType="BIT")]
		public System.Nullable<bool> FilterAsNew
		{
			get
			{
				return this._FilterAsNew;
			}
			set
			{
				if ((this._FilterAsNew != value))
				{
					this.SendPropertyChanging();
					this._FilterAsNew = value;
					this.SendPropertyChanged("FilterAsNew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsClosed", DbType="BIT")]
		public System.Nullable<bool> FilterAsClosed
		{
			get
			{
				return this._FilterAsClosed;
			}
			set
			{
				if ((this._FilterAsClosed != value))
				{
					this.SendPropertyChanging();
					this._FilterAsClosed = value;
					this.SendPropertyChanged("FilterAsClosed");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestStateHistoryStatus")]
	public partial class RequestStateHistoryStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public RequestStateHistoryStatus()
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The same Code and Desc pair as RequestState, without the filter flags. CodeTables.cs
		/// makes this class implement ICodeDesc as well.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestPriority")]
	public partial class RequestPriority : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public RequestPriority()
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// MainBossExtensions.CodeValue puts this text in a table cell. Desc is shown only by
		/// CodeDescLabelValue.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessCode")]
	public partial class AccessCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public AccessCode()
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The same shape as RequestPriority. Request points here through its nullable
		/// AccessCodeID.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Requestor")]
	public partial class Requestor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Each requestor wraps exactly one contact, so ContactID is required. The contact holds
		/// the code, phone and e-mail.
		/// </summary>
		private System.Guid _ContactID;
		
		/// <summary>
		/// Hidden is a nullable DATETIME, not a bool, while MainBossExtensions.ContactValue and
		/// LabelActionValue take the hidden state as a bool. A caller must derive a bool from it,
		/// for example by testing for null.
		/// </summary>
		private System.Nullable<System.DateTime> _Hidden;
		
		private EntityRef<Contact> _Contact;
		
		public Requestor()
		{
			this._Contact = default(EntityRef<Contact>);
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
		/// The same guard as the other ids. Once Contact has been read or assigned, change the link
		/// through Contact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					if (this._Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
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
		
		/// <summary>
		/// One-way: Contact keeps no set of requestors, so only ContactID is updated along with the
		/// ref.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_Requestor", Storage="_Contact", ThisKey="ContactID", OtherKey="Id", IsForeignKey=true)]
		public Contact Contact
		{
			get
			{
				return this._Contact.Entity;
			}
			set
			{
				Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
							|| (this._Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Contact.Entity = null;
					}
					this._Contact.Entity = value;
					if ((value != null))
					{
						this._ContactID = value.Id;
					}
					else
					{
						this._ContactID = default(System.Guid);
					}
					this.SendPropertyChanged("Contact");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public partial class Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		/// <summary>
		/// BusinessPhone and Email are optional. With Code, they are the three strings
		/// MainBossExtensions.ContactValue joins with ", ", dropping null and empty ones: Code
		/// "C1", no phone and Email "e" give "C1, e".
		/// </summary>
		private string _BusinessPhone;
		
		private string _Email;
		
		/// <summary>
		/// Optional link to a user. The same link is visible from User.ContactUser, and the User
		/// setter below keeps the two views in step.
		/// </summary>
		private System.Nullable<System.Guid> _UserID;
		
		private EntityRef<User> _User;
		
		public Contact()
		{
			this._User = default(EntityRef<User>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessPhone", DbType="NVARCHAR (50)")]
		public string BusinessPhone
		{
			get
			{
				return this._BusinessPhone;
			}
			set
			{
				if ((this._BusinessPhone != value))
				{
					this.SendPropertyChanging();
					this._BusinessPhone = value;
					this.SendPropertyChanged("BusinessPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVARCHAR (128)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Contact", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				// The same two-way pattern as RequestStateHistory.Request: the ref is cleared
				// before the old user's ContactUser.Remove and set before the new user's Add. The
				// callbacks in User, which set this property again, then find nothing to change.
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.ContactUser.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.ContactUser.Add(this);
						this._UserID = value.Id;
					}
					else
					{
						this._UserID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("User");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public partial class Location : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Unlike the code tables' Code, Location.Code is NVARCHAR(MAX) and nullable.
		/// </summary>
		private string _Code;
		
		private EntityRef<RelativeLocation> _DerivedRelativeLocation;
		
		public Location()
		{
			this._DerivedRelativeLocation = default(EntityRef<RelativeLocation>);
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
		/// The non-key side of a one-to-one link: the key LocationID lives on RelativeLocation
		/// (IsUnique, IsForeignKey=false). This setter writes no id of its own and sets the other
		/// row's BaseLocation, which writes LocationID.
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
				if (((previousValue != value) 
							|| (this._DerivedRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The ref is emptied before the old partner's BaseLocation is cleared. When
					// that setter calls back with DerivedRelativeLocation = null, this setter
					// finds both values null and the ref assigned, and does nothing.
					if ((previousValue != null))
					{
						this._DerivedRelativeLocation.Entity = null;
						previousValue.BaseLocation = null;
					}
					this._DerivedRelativeLocation.Entity = value;
					if ((value != null))
					{
						value.BaseLocation = this;
					}
					this.SendPropertyChanged("DerivedRelativeLocation");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RelativeLocation")]
	public partial class RelativeLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// The same nullable-DATETIME form of Hidden as Requestor and Contact.
		/// </summary>
		private System.Nullable<System.DateTime> _Hidden;
		
		private System.Guid _LocationID;
		
		private EntityRef<Location> _BaseLocation;
		
		public RelativeLocation()
		{
			this._BaseLocation = default(EntityRef<Location>);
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
		
		/// <summary>
		/// Guarded like the other foreign-key ids. Once BaseLocation is loaded or assigned, move
		/// the row by setting BaseLocation, which also updates the Location side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid LocationID
		{
			get
			{
				return this._LocationID;
			}
			set
			{
				if ((this._LocationID != value))
				{
					if (this._BaseLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LocationID = value;
					this.SendPropertyChanged("LocationID");
				}
			}
		}
		
		/// <summary>
		/// The key side of the link. Example: rl.BaseLocation = loc sets rl's ref, then sets
		/// loc.DerivedRelativeLocation = rl. That setter sets loc's ref and calls rl.BaseLocation =
		/// loc again, a no-op because rl's ref already holds loc. Finally LocationID becomes
		/// loc.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseLocation_RelativeLocation", Storage="_BaseLocation", ThisKey="LocationID", OtherKey="Id", IsForeignKey=true)]
		public Location BaseLocation
		{
			get
			{
				return this._BaseLocation.Entity;
			}
			set
			{
				Location previousValue = this._BaseLocation.Entity;
				if (((previousValue != value) 
							|| (this._BaseLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaseLocation.Entity = null;
						previousValue.DerivedRelativeLocation = null;
					}
					this._BaseLocation.Entity = value;
					if ((value != null))
					{
						value.DerivedRelativeLocation = this;
						this._LocationID = value.Id;
					}
					else
					{
						// A cleared link stores default(Guid) because LocationID cannot be null.
						this._LocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseLocation");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public partial class User
	{
		/// <summary>
		/// User implements neither change-notification interface. Its Id setter only stores the
		/// value and raises no events.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<Contact> _ContactUser;
		
		public User()
		{
			// The callbacks keep Contact.User in step when contacts are added to or removed from
			// this set. Unlike Request's callbacks, they raise no change event first, because User
			// has none.
			this._ContactUser = new EntitySet<Contact>(new Action<Contact>(this.attach_ContactUser), new Action<Contact>(this.detach_ContactUser));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Contact", Storage="_ContactUser", ThisKey="Id", OtherKey="UserID")]
		public EntitySet<Contact> ContactUser
		{
			get
			{
				return this._ContactUser;
			}
			set
			{
				this._ContactUser.Assign(value);
			}
		}
		
		/// <summary>
		/// Setting entity.User runs Contact's setter. It drops the contact from any earlier user's
		/// set and copies this user's Id into its UserID.
		/// </summary>
		private void attach_ContactUser(Contact entity)
		{
			entity.User = this;
		}
		
		/// <summary>
		/// Clearing entity.User stores null in the contact's UserID, as that link is optional.
		/// </summary>
		private void detach_ContactUser(Contact entity)
		{
			entity.User = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestAssignee")]
	public partial class RequestAssignee
	{
		/// <summary>
		/// Only columns are mapped here: an assignee is tied to a contact through ContactID, with
		/// no EntityRef to load that contact.
		/// </summary>
		private System.Guid _Id;
		
		private System.Guid _ContactID;
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					this._ContactID = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestAssignment")]
	public partial class RequestAssignment
	{
		private System.Guid _Id;
		
		/// <summary>
		/// An assignment pairs a request with an assignee through two required ids. No association
		/// properties are declared, so reaching the Request or RequestAssignee rows takes a query
		/// on these ids.
		/// </summary>
		private System.Guid _RequestAssigneeID;
		
		private System.Guid _RequestID;
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestAssigneeID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RequestAssigneeID
		{
			get
			{
				return this._RequestAssigneeID;
			}
			set
			{
				if ((this._RequestAssigneeID != value))
				{
					this._RequestAssigneeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RequestID
		{
			get
			{
				return this._RequestID;
			}
			set
			{
				// As in the other non-notifying classes, the equality check only skips a redundant
				// write, and no event follows either way.
				if ((this._RequestID != value))
				{
					this._RequestID = value;
				}
			}
		}
	}
}
