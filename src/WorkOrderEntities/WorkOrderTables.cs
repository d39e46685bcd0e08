/*
 * Maps SQL Server tables under the dbo schema onto LINQ to SQL entity classes, so a DataContext
 * can load rows into these objects and write changes back. Each mapped column is a property over a
 * private field; its setter compares the old and new value, raises PropertyChanging, stores the
 * value, then raises PropertyChanged. Foreign keys appear twice: the child holds the key column
 * plus an EntityRef, and the parent holds an EntitySet whose attach and detach callbacks point
 * each child back at it. Association setters keep the reference, the key column and the parent's
 * collection in step. Many classes map only an Id primary key, plus at most one collection of
 * children.
 */
namespace WorkOrderEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public partial class Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, immutable argument object with an empty property name serves every
		/// PropertyChanging raised by any Contact, so no setter allocates for it; a listener learns
		/// only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key value, mapped to a UNIQUEIDENTIFIER column.
		/// </summary>
		private System.Guid _Id;
		
		/// <summary>
		/// Mapped as a non-nullable NVARCHAR(50); the 50-character limit is stated only in the
		/// mapping, and the setter accepts a string of any length.
		/// </summary>
		private string _Code;
		
		/// <summary>
		/// Nullable date and time; null is a valid stored value here, distinct from any date.
		/// </summary>
		private System.Nullable<System.DateTime> _Hidden;
		
		private string _BusinessPhone;
		
		private string _Email;
		
		/// <summary>
		/// Foreign key mirrored by _Location: while that reference has been loaded or assigned,
		/// this key may change only through the Location property.
		/// </summary>
		private System.Nullable<System.Guid> _LocationID;
		
		/// <summary>
		/// Foreign key mirrored by _User, under the same rule as _LocationID.
		/// </summary>
		private System.Nullable<System.Guid> _UserID;
		
		/// <summary>
		/// Starts as a default EntityRef, which holds no entity and reports
		/// HasLoadedOrAssignedValue false until it is loaded or a value is assigned.
		/// </summary>
		private EntityRef<Location> _Location;
		
		private EntityRef<User> _User;
		
		/// <summary>
		/// Assignee rows whose ContactID equals this contact's Id; the attach and detach callbacks
		/// keep each assignee's Contact in step as it is added or removed.
		/// </summary>
		private EntitySet<WorkOrderAssignee> _WorkOrderAssigneeContact;
		
		public Contact()
		{
			// The callbacks are bound here, so any WorkOrderAssignee later added to or removed
			// from this set runs attach_ or detach_WorkOrderAssigneeContact.
			this._WorkOrderAssigneeContact = new EntitySet<WorkOrderAssignee>(new Action<WorkOrderAssignee>(this.attach_WorkOrderAssigneeContact), new Action<WorkOrderAssignee>(this.detach_WorkOrderAssigneeContact));
			this._Location = default(EntityRef<Location>);
			this._User = default(EntityRef<User>);
		}
		
		/// <summary>
		/// Setter pattern shared by every notifying column below: an equal value returns at once
		/// without raising any event; otherwise PropertyChanging fires before the field is written
		/// and PropertyChanged fires after.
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
				// String != compares text, not references, so assigning an equal string held in a
				// different instance raises nothing; null and an empty string do count as
				// different.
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
				// Nullable comparison: two nulls are equal, and null against any date is a change,
				// so setting a date over null raises both events.
				if ((this._Hidden != value))
				{
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		/// <summary>
		/// Nullable NVARCHAR(50); null is stored as-is and no format is checked here.
		/// </summary>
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
		
		/// <summary>
		/// Nullable NVARCHAR(128); like the other text columns, the length lives only in the
		/// mapping.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> LocationID
		{
			get
			{
				return this._LocationID;
			}
			set
			{
				if ((this._LocationID != value))
				{
					// Once the Location reference has been loaded or assigned, writing a different
					// raw key throws ForeignKeyReferenceAlreadyHasValueException, since key and
					// reference would then disagree; e.g. after Location = someLocation, setting
					// LocationID to another Guid throws, while setting it to the same Guid returns
					// earlier with no effect.
					if (this._Location.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event comes before the write so that a listener sees the old
					// value still in place.
					this.SendPropertyChanging();
					this._LocationID = value;
					this.SendPropertyChanged("LocationID");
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
		
		/// <summary>
		/// Child side of the Location_Contact link: ThisKey LocationID matches OtherKey
		/// Location.Id, and the setter below also maintains Location.ContactLocation and the
		/// LocationID key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Contact", Storage="_Location", ThisKey="LocationID", OtherKey="Id", IsForeignKey=true)]
		public Location Location
		{
			get
			{
				return this._Location.Entity;
			}
			set
			{
				// Reading Entity may first load the related row when this object came from a
				// DataContext with deferred loading.
				Location previousValue = this._Location.Entity;
				// The second test lets an assignment run even when the value matches, as long as
				// the reference was never loaded or assigned; e.g. setting null on a fresh Contact
				// still marks the reference as assigned and clears LocationID.
				if (((previousValue != value) 
							|| (this._Location.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removal calls back into
						// this setter with null, previousValue is already null, the reference
						// counts as assigned, and the nested call changes nothing.
						this._Location.Entity = null;
						previousValue.ContactLocation.Remove(this);
					}
					// Stored before Add for the same reason: a call back with the same value finds
					// previousValue equal and the reference assigned, so it returns without doing
					// anything.
					this._Location.Entity = value;
					if ((value != null))
					{
						// The new parent's collection gains this contact, then the key is copied
						// from the parent's Id, so LocationID stays equal to Location.Id.
						value.ContactLocation.Add(this);
						this._LocationID = value.Id;
					}
					else
					{
						// Removing the parent also sets the nullable key to null, so the row
						// stores no location.
						this._LocationID = default(System.Nullable<System.Guid>);
					}
					// Only "Location" is reported as changed, although LocationID was rewritten
					// through its field without any event of its own.
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		/// <summary>
		/// Child side of the User_Contact link; follows the same steps as Location, using
		/// User.ContactUser and the UserID key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Contact", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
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
						// Leaves the old user's ContactUser collection; User.attach_ContactUser
						// and detach_ContactUser below set this same property, and the early clear
						// keeps that call back from repeating work.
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
		
		/// <summary>
		/// Parent side of Contact_WorkOrderAssignee: holds the assignees whose ContactID equals
		/// this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_WorkOrderAssignee", Storage="_WorkOrderAssigneeContact", ThisKey="Id", OtherKey="ContactID")]
		public EntitySet<WorkOrderAssignee> WorkOrderAssigneeContact
		{
			get
			{
				return this._WorkOrderAssigneeContact;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the instance built in the constructor, with its callbacks, stays in place.
				this._WorkOrderAssigneeContact.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the change-coming notice with the shared empty-name arguments; with no subscriber
		/// it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments carrying the property name on each call, unlike the shared changing
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an assignee joins WorkOrderAssigneeContact: the changing notice goes out on
		/// this contact, then the assignee's Contact is pointed here so the child side matches.
		/// </summary>
		private void attach_WorkOrderAssigneeContact(WorkOrderAssignee entity)
		{
			this.SendPropertyChanging();
			entity.Contact = this;
		}
		
		/// <summary>
		/// Runs when an assignee leaves the set: the changing notice goes out, then the assignee's
		/// Contact is cleared.
		/// </summary>
		private void detach_WorkOrderAssigneeContact(WorkOrderAssignee entity)
		{
			this.SendPropertyChanging();
			entity.Contact = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Requestor")]
	public partial class Requestor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Requestor rows: each one links to exactly one Contact through a non-nullable key and
		/// owns the work orders that name it as requestor.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Non-nullable foreign key to Contact.Id; when the reference is cleared it falls back to
		/// default(Guid), because the key type cannot hold null.
		/// </summary>
		private System.Guid _ContactID;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		/// <summary>
		/// Reference to the linked Contact; while it is loaded or assigned, ContactID is locked.
		/// </summary>
		private EntityRef<Contact> _Contact;
		
		/// <summary>
		/// Work orders whose RequestorID equals this Id, kept in step through
		/// attach_WorkOrderRequestor and detach_WorkOrderRequestor.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderRequestor;
		
		public Requestor()
		{
			this._WorkOrderRequestor = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderRequestor), new Action<WorkOrder>(this.detach_WorkOrderRequestor));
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
					// Same lock as in Contact: once the Contact reference has been loaded or
					// assigned, a different raw ContactID throws.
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
		/// Contact, as declared above, has no collection of requestors, so this setter only swaps
		/// the reference and copies the key; nothing on the Contact side is added or removed.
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
				// As in Contact.Location, an equal value is still applied while the reference has
				// never been loaded or assigned.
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
						// Keeps ContactID equal to the assigned contact's Id.
						this._ContactID = value.Id;
					}
					else
					{
						// Setting null stores default(Guid) in the non-nullable key instead of
						// null.
						this._ContactID = default(System.Guid);
					}
					this.SendPropertyChanged("Contact");
				}
			}
		}
		
		/// <summary>
		/// Parent side of Requestor_WorkOrder: ThisKey Id matches OtherKey WorkOrder.RequestorID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Requestor_WorkOrder", Storage="_WorkOrderRequestor", ThisKey="Id", OtherKey="RequestorID")]
		public EntitySet<WorkOrder> WorkOrderRequestor
		{
			get
			{
				return this._WorkOrderRequestor;
			}
			set
			{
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
		/// Raises the changing notice on this requestor, then points the added work order's
		/// Requestor here.
		/// </summary>
		private void attach_WorkOrderRequestor(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Requestor = this;
		}
		
		/// <summary>
		/// Raises the changing notice, then clears the removed work order's Requestor.
		/// </summary>
		private void detach_WorkOrderRequestor(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Requestor = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public partial class User
	{
		/// <summary>
		/// User declares no notification interface and maps only its key here; it exists to own the
		/// state-history rows and contacts that point at it.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryUser;
		
		private EntitySet<Contact> _ContactUser;
		
		public User()
		{
			// Both collections are created with their callbacks up front, so adding or removing
			// children keeps each child's User reference in step.
			this._WorkOrderStateHistoryUser = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryUser), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryUser));
			this._ContactUser = new EntitySet<Contact>(new Action<Contact>(this.attach_ContactUser), new Action<Contact>(this.detach_ContactUser));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			// No events are raised, since User has none; an equal value is simply ignored.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Parent side of User_WorkOrderStateHistory: history rows whose UserID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryUser", ThisKey="Id", OtherKey="UserID")]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryUser
		{
			get
			{
				return this._WorkOrderStateHistoryUser;
			}
			set
			{
				this._WorkOrderStateHistoryUser.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of User_Contact; Contact.User adds to and removes from this set when it
		/// changes.
		/// </summary>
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
		/// No changing notice is raised here, unlike the notifying classes, because User has no
		/// event to raise.
		/// </summary>
		private void attach_WorkOrderStateHistoryUser(WorkOrderStateHistory entity)
		{
			entity.User = this;
		}
		
		private void detach_WorkOrderStateHistoryUser(WorkOrderStateHistory entity)
		{
			entity.User = null;
		}
		
		/// <summary>
		/// Points the added contact's User here; that setter finds the reference already equal and
		/// returns, which ends the round trip.
		/// </summary>
		private void attach_ContactUser(Contact entity)
		{
			entity.User = this;
		}
		
		/// <summary>
		/// Clears the removed contact's User, which also sets the contact's UserID to null.
		/// </summary>
		private void detach_ContactUser(Contact entity)
		{
			entity.User = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RelativeLocation")]
	public partial class RelativeLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Relates a location to the location that contains it, through two references to Location:
		/// ContainingLocation, many-to-one and listed in
		/// Location.RelativeLocationContainingLocation, and BaseLocation, one-to-one through
		/// Location.DerivedRelativeLocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		/// <summary>
		/// Non-nullable key of the containing location, locked while ContainingLocation is loaded
		/// or assigned.
		/// </summary>
		private System.Guid _ContainingLocationID;
		
		/// <summary>
		/// Non-nullable key of the base location; it pairs with the BaseLocation reference, not
		/// with a property named Location.
		/// </summary>
		private System.Guid _LocationID;
		
		/// <summary>
		/// Reference for the ContainingLocationID key.
		/// </summary>
		private EntityRef<Location> _ContainingLocation;
		
		/// <summary>
		/// Reference for the LocationID key.
		/// </summary>
		private EntityRef<Location> _BaseLocation;
		
		public RelativeLocation()
		{
			this._ContainingLocation = default(EntityRef<Location>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContainingLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ContainingLocationID
		{
			get
			{
				return this._ContainingLocationID;
			}
			set
			{
				if ((this._ContainingLocationID != value))
				{
					// Throws once ContainingLocation has been loaded or assigned, so key and
					// reference cannot disagree.
					if (this._ContainingLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContainingLocationID = value;
					this.SendPropertyChanged("ContainingLocationID");
				}
			}
		}
		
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
					// The lock checks _BaseLocation, the reference this key belongs to.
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
		/// Many-to-one association: this row is moved from the old container's
		/// RelativeLocationContainingLocation set to the new one's, and its key is copied from the
		/// new container.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_RelativeLocation", Storage="_ContainingLocation", ThisKey="ContainingLocationID", OtherKey="Id", IsForeignKey=true)]
		public Location ContainingLocation
		{
			get
			{
				return this._ContainingLocation.Entity;
			}
			set
			{
				Location previousValue = this._ContainingLocation.Entity;
				if (((previousValue != value) 
							|| (this._ContainingLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that a call back into this setter with null
						// finds nothing left to change.
						this._ContainingLocation.Entity = null;
						previousValue.RelativeLocationContainingLocation.Remove(this);
					}
					this._ContainingLocation.Entity = value;
					if ((value != null))
					{
						value.RelativeLocationContainingLocation.Add(this);
						this._ContainingLocationID = value.Id;
					}
					else
					{
						// The non-nullable key falls back to default(Guid) when the container is
						// removed.
						this._ContainingLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ContainingLocation");
				}
			}
		}
		
		/// <summary>
		/// One-to-one association: on the Location side it is a single DerivedRelativeLocation
		/// property, not a collection, so the setter assigns and clears that property instead of
		/// calling Add and Remove.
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
						// The previous base location stops pointing back at this row before the
						// new one is linked.
						previousValue.DerivedRelativeLocation = null;
					}
					this._BaseLocation.Entity = value;
					if ((value != null))
					{
						// The new base location's single back reference is set to this row, and
						// then LocationID is copied from its Id.
						value.DerivedRelativeLocation = this;
						this._LocationID = value.Id;
					}
					else
					{
						// With no base location, the non-nullable key takes default(Guid).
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateHistoryStatus")]
	public partial class WorkOrderStateHistoryStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Code table for state-history statuses: a key, a required Code and an optional Desc, plus
		/// the history rows that use each status; CodeTables.cs adds the ICodeDesc interface to
		/// this same partial class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		/// <summary>
		/// Optional description, NVARCHAR(150); null is allowed.
		/// </summary>
		private string _Desc;
		
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrderStateHistoryStatus;
		
		public WorkOrderStateHistoryStatus()
		{
			this._WorkOrderStateHistoryWorkOrderStateHistoryStatus = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrderStateHistoryStatus), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrderStateHistoryStatus));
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
		
		/// <summary>
		/// History rows whose WorkOrderStateHistoryStatusID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderStateHistoryStatus_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrderStateHistoryStatus", ThisKey="Id", OtherKey="WorkOrderStateHistoryStatusID")]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrderStateHistoryStatus
		{
			get
			{
				return this._WorkOrderStateHistoryWorkOrderStateHistoryStatus;
			}
			set
			{
				this._WorkOrderStateHistoryWorkOrderStateHistoryStatus.Assign(value);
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
		/// Raises the changing notice, then points the added history row's
		/// WorkOrderStateHistoryStatus here.
		/// </summary>
		private void attach_WorkOrderStateHistoryWorkOrderStateHistoryStatus(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderStateHistoryStatus = this;
		}
		
		/// <summary>
		/// Raises the changing notice, then clears the removed history row's status reference.
		/// </summary>
		private void detach_WorkOrderStateHistoryWorkOrderStateHistoryStatus(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderStateHistoryStatus = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssignment")]
	public partial class WorkOrderAssignment
	{
		/// <summary>
		/// Maps only the key of dbo.WorkOrderAssignment and the rows of WorkOrderAssignmentAll that
		/// reference it; it has no notification events.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<WorkOrderAssignmentAll> _WorkOrderAssignmentAllWorkOrderAssignment;
		
		public WorkOrderAssignment()
		{
			this._WorkOrderAssignmentAllWorkOrderAssignment = new EntitySet<WorkOrderAssignmentAll>(new Action<WorkOrderAssignmentAll>(this.attach_WorkOrderAssignmentAllWorkOrderAssignment), new Action<WorkOrderAssignmentAll>(this.detach_WorkOrderAssignmentAllWorkOrderAssignment));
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
		/// Matches Id against WorkOrderAssignmentAll.WorkOrderAssignmentID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssignment_WorkOrderAssignmentAll", Storage="_WorkOrderAssignmentAllWorkOrderAssignment", ThisKey="Id", OtherKey="WorkOrderAssignmentID")]
		public EntitySet<WorkOrderAssignmentAll> WorkOrderAssignmentAllWorkOrderAssignment
		{
			get
			{
				return this._WorkOrderAssignmentAllWorkOrderAssignment;
			}
			set
			{
				this._WorkOrderAssignmentAllWorkOrderAssignment.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the added row's WorkOrderAssignment here; no changing notice exists to raise.
		/// </summary>
		private void attach_WorkOrderAssignmentAllWorkOrderAssignment(WorkOrderAssignmentAll entity)
		{
			entity.WorkOrderAssignment = this;
		}
		
		private void detach_WorkOrderAssignmentAllWorkOrderAssignment(WorkOrderAssignmentAll entity)
		{
			entity.WorkOrderAssignment = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssigneeStatistics")]
	public partial class WorkOrderAssigneeStatistics
	{
		/// <summary>
		/// Key-only parent of WorkOrderAssignee rows, linked by WorkOrderAssigneeStatisticsID; it
		/// has no notification events.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<WorkOrderAssignee> _WorkOrderAssigneeWorkOrderAssigneeStatistics;
		
		public WorkOrderAssigneeStatistics()
		{
			this._WorkOrderAssigneeWorkOrderAssigneeStatistics = new EntitySet<WorkOrderAssignee>(new Action<WorkOrderAssignee>(this.attach_WorkOrderAssigneeWorkOrderAssigneeStatistics), new Action<WorkOrderAssignee>(this.detach_WorkOrderAssigneeWorkOrderAssigneeStatistics));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssigneeStatistics_WorkOrderAssignee", Storage="_WorkOrderAssigneeWorkOrderAssigneeStatistics", ThisKey="Id", OtherKey="WorkOrderAssigneeStatisticsID")]
		public EntitySet<WorkOrderAssignee> WorkOrderAssigneeWorkOrderAssigneeStatistics
		{
			get
			{
				return this._WorkOrderAssigneeWorkOrderAssigneeStatistics;
			}
			set
			{
				this._WorkOrderAssigneeWorkOrderAssigneeStatistics.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added assignee's WorkOrderAssigneeStatistics to this instance.
		/// </summary>
		private void attach_WorkOrderAssigneeWorkOrderAssigneeStatistics(WorkOrderAssignee entity)
		{
			entity.WorkOrderAssigneeStatistics = this;
		}
		
		private void detach_WorkOrderAssigneeWorkOrderAssigneeStatistics(WorkOrderAssignee entity)
		{
			entity.WorkOrderAssigneeStatistics = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkCategory")]
	public partial class WorkCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Code table of work categories with Code and Desc, listed as ICodeDesc in CodeTables.cs;
		/// its work orders link through WorkCategoryID.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private EntitySet<WorkOrder> _WorkOrderWorkCategory;
		
		public WorkCategory()
		{
			this._WorkOrderWorkCategory = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkCategory), new Action<WorkOrder>(this.detach_WorkOrderWorkCategory));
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
		
		/// <summary>
		/// Work orders whose WorkCategoryID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkCategory_WorkOrder", Storage="_WorkOrderWorkCategory", ThisKey="Id", OtherKey="WorkCategoryID")]
		public EntitySet<WorkOrder> WorkOrderWorkCategory
		{
			get
			{
				return this._WorkOrderWorkCategory;
			}
			set
			{
				this._WorkOrderWorkCategory.Assign(value);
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
		/// Raises the changing notice, then sets the added work order's WorkCategory to this
		/// category.
		/// </summary>
		private void attach_WorkOrderWorkCategory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.WorkCategory = this;
		}
		
		private void detach_WorkOrderWorkCategory(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.WorkCategory = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessCode")]
	public partial class AccessCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Code table of access codes, with the same Code/Desc shape and ICodeDesc listing as
		/// WorkCategory; its work orders link through AccessCodeID.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private EntitySet<WorkOrder> _WorkOrderAccessCode;
		
		public AccessCode()
		{
			this._WorkOrderAccessCode = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderAccessCode), new Action<WorkOrder>(this.detach_WorkOrderAccessCode));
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
		
		/// <summary>
		/// Work orders whose AccessCodeID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccessCode_WorkOrder", Storage="_WorkOrderAccessCode", ThisKey="Id", OtherKey="AccessCodeID")]
		public EntitySet<WorkOrder> WorkOrderAccessCode
		{
			get
			{
				return this._WorkOrderAccessCode;
			}
			set
			{
				this._WorkOrderAccessCode.Assign(value);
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
		/// Raises the changing notice, then sets the added work order's AccessCode to this
		/// instance.
		/// </summary>
		private void attach_WorkOrderAccessCode(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.AccessCode = this;
		}
		
		private void detach_WorkOrderAccessCode(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.AccessCode = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Project")]
	public partial class Project : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Code table of projects with Code and Desc, also listed as ICodeDesc; its work orders
		/// link through ProjectID.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private EntitySet<WorkOrder> _WorkOrderProject;
		
		public Project()
		{
			this._WorkOrderProject = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderProject), new Action<WorkOrder>(this.detach_WorkOrderProject));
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
		
		/// <summary>
		/// Work orders whose ProjectID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Project_WorkOrder", Storage="_WorkOrderProject", ThisKey="Id", OtherKey="ProjectID")]
		public EntitySet<WorkOrder> WorkOrderProject
		{
			get
			{
				return this._WorkOrderProject;
			}
			set
			{
				this._WorkOrderProject.Assign(value);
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
		/// Raises the changing notice, then sets the added work order's Project to this instance.
		/// </summary>
		private void attach_WorkOrderProject(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Project = this;
		}
		
		private void detach_WorkOrderProject(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Project = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderPriority")]
	public partial class WorkOrderPriority : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Code table of work-order priorities with Code and Desc, listed as ICodeDesc; its work
		/// orders link through WorkOrderPriorityID.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private EntitySet<WorkOrder> _WorkOrderWorkOrderPriority;
		
		public WorkOrderPriority()
		{
			this._WorkOrderWorkOrderPriority = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkOrderPriority), new Action<WorkOrder>(this.detach_WorkOrderWorkOrderPriority));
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
		
		/// <summary>
		/// Work orders whose WorkOrderPriorityID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderPriority_WorkOrder", Storage="_WorkOrderWorkOrderPriority", ThisKey="Id", OtherKey="WorkOrderPriorityID")]
		public EntitySet<WorkOrder> WorkOrderWorkOrderPriority
		{
			get
			{
				return this._WorkOrderWorkOrderPriority;
			}
			set
			{
				this._WorkOrderWorkOrderPriority.Assign(value);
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
		/// Raises the changing notice, then sets the added work order's WorkOrderPriority to this
		/// instance.
		/// </summary>
		private void attach_WorkOrderWorkOrderPriority(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderPriority = this;
		}
		
		private void detach_WorkOrderWorkOrderPriority(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderPriority = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CloseCode")]
	public partial class CloseCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Has the same Code/Desc shape as the other code tables, but CodeTables.cs gives no
		/// ICodeDesc declaration for CloseCode; its work orders link through CloseCodeID.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private EntitySet<WorkOrder> _WorkOrderCloseCode;
		
		public CloseCode()
		{
			this._WorkOrderCloseCode = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderCloseCode), new Action<WorkOrder>(this.detach_WorkOrderCloseCode));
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
		
		/// <summary>
		/// Work orders whose CloseCodeID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CloseCode_WorkOrder", Storage="_WorkOrderCloseCode", ThisKey="Id", OtherKey="CloseCodeID")]
		public EntitySet<WorkOrder> WorkOrderCloseCode
		{
			get
			{
				return this._WorkOrderCloseCode;
			}
			set
			{
				this._WorkOrderCloseCode.Assign(value);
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
		/// Raises the changing notice, then sets the added work order's CloseCode to this instance.
		/// </summary>
		private void attach_WorkOrderCloseCode(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CloseCode = this;
		}
		
		/// <summary>
		/// Clears the removed work order's CloseCode after the changing notice.
		/// </summary>
		private void detach_WorkOrderCloseCode(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.CloseCode = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PMGenerationBatch")]
	public partial class PMGenerationBatch
	{
		/// <summary>
		/// Key-only parent of the work orders that carry its Id in PMGenerationBatchID; it has no
		/// notification events.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderPMGenerationBatch;
		
		public PMGenerationBatch()
		{
			this._WorkOrderPMGenerationBatch = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderPMGenerationBatch), new Action<WorkOrder>(this.detach_WorkOrderPMGenerationBatch));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PMGenerationBatch_WorkOrder", Storage="_WorkOrderPMGenerationBatch", ThisKey="Id", OtherKey="PMGenerationBatchID")]
		public EntitySet<WorkOrder> WorkOrderPMGenerationBatch
		{
			get
			{
				return this._WorkOrderPMGenerationBatch;
			}
			set
			{
				this._WorkOrderPMGenerationBatch.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added work order's PMGenerationBatch directly, with no changing notice.
		/// </summary>
		private void attach_WorkOrderPMGenerationBatch(WorkOrder entity)
		{
			entity.PMGenerationBatch = this;
		}
		
		private void detach_WorkOrderPMGenerationBatch(WorkOrder entity)
		{
			entity.PMGenerationBatch = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseModel")]
	public partial class WorkOrderExpenseModel
	{
		/// <summary>
		/// Key-only parent of the work orders linked through WorkOrderExpenseModelID; it has no
		/// notification events.
		/// </summary>
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderWorkOrderExpenseModel;
		
		public WorkOrderExpenseModel()
		{
			this._WorkOrderWorkOrderExpenseModel = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkOrderExpenseModel), new Action<WorkOrder>(this.detach_WorkOrderWorkOrderExpenseModel));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrder", Storage="_WorkOrderWorkOrderExpenseModel", ThisKey="Id", OtherKey="WorkOrderExpenseModelID")]
		public EntitySet<WorkOrder> WorkOrderWorkOrderExpenseModel
		{
			get
			{
				return this._WorkOrderWorkOrderExpenseModel;
			}
			set
			{
				this._WorkOrderWorkOrderExpenseModel.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added work order's WorkOrderExpenseModel to this instance.
		/// </summary>
		private void attach_WorkOrderWorkOrderExpenseModel(WorkOrder entity)
		{
			entity.WorkOrderExpenseModel = this;
		}
		
		private void detach_WorkOrderWorkOrderExpenseModel(WorkOrder entity)
		{
			entity.WorkOrderExpenseModel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActualItemLocation")]
	public partial class ActualItemLocation
	{
		/// <summary>
		/// Maps only the UNIQUEIDENTIFIER primary key of dbo.ActualItemLocation, with no
		/// associations or events.
		/// </summary>
		private System.Guid _Id;
		
		public ActualItemLocation()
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
				// Plain key setter: a different value is stored, and an equal one is ignored.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemLocation")]
	public partial class ItemLocation
	{
		/// <summary>
		/// Key-only mapping of dbo.ItemLocation.
		/// </summary>
		private System.Guid _Id;
		
		public ItemLocation()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemporaryStorage")]
	public partial class TemporaryStorage
	{
		/// <summary>
		/// Key-only mapping of dbo.TemporaryStorage.
		/// </summary>
		private System.Guid _Id;
		
		public TemporaryStorage()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Demand")]
	public partial class Demand
	{
		/// <summary>
		/// Key-only mapping of dbo.Demand.
		/// </summary>
		private System.Guid _Id;
		
		public Demand()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocationContainment")]
	public partial class LocationContainment
	{
		/// <summary>
		/// Key-only mapping of dbo.LocationContainment.
		/// </summary>
		private System.Guid _Id;
		
		public LocationContainment()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostalAddress")]
	public partial class PostalAddress
	{
		/// <summary>
		/// Key-only mapping of dbo.PostalAddress.
		/// </summary>
		private System.Guid _Id;
		
		public PostalAddress()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderTemplate")]
	public partial class WorkOrderTemplate
	{
		/// <summary>
		/// Key-only mapping of dbo.WorkOrderTemplate.
		/// </summary>
		private System.Guid _Id;
		
		public WorkOrderTemplate()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemplateTemporaryStorage")]
	public partial class TemplateTemporaryStorage
	{
		/// <summary>
		/// Key-only mapping of dbo.TemplateTemporaryStorage.
		/// </summary>
		private System.Guid _Id;
		
		public TemplateTemporaryStorage()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Request")]
	public partial class Request
	{
		/// <summary>
		/// Key-only mapping of dbo.Request.
		/// </summary>
		private System.Guid _Id;
		
		public Request()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestStateHistory")]
	public partial class RequestStateHistory
	{
		/// <summary>
		/// Key-only mapping of dbo.RequestStateHistory.
		/// </summary>
		private System.Guid _Id;
		
		public RequestStateHistory()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestState")]
	public partial class RequestState
	{
		/// <summary>
		/// Key-only mapping of dbo.RequestState.
		/// </summary>
		private System.Guid _Id;
		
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestedWorkOrder")]
	public partial class RequestedWorkOrder
	{
		/// <summary>
		/// Key-only mapping of dbo.RequestedWorkOrder.
		/// </summary>
		private System.Guid _Id;
		
		public RequestedWorkOrder()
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
				// As in the other key-only classes, a change raises no event, since this class has
				// none.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
}
