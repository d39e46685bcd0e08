/*
 * Maps three SQL tables to LINQ to SQL entity objects that report their own edits, and keeps the
 * object links between them consistent from both ends. Every column setter follows one pattern:
 * skip equal values, raise PropertyChanging, store the field, then raise PropertyChanged with the
 * property name. Child collections are EntitySets built in each constructor with attach and detach
 * callbacks; adding or removing a child runs a callback that points the child's back-reference at
 * this object or clears it. Contact is the many side of the Location link: its Location setter
 * updates both the Location's ContactLocation set and the LocationID key, and LocationID itself
 * cannot be changed once that reference has been loaded or assigned.
 */
namespace WOResourceEntities
{
	/// <summary>
	/// Row object for dbo.Trade; it is the one side of two one-to-many links, to LaborInside and
	/// OtherWorkInside rows whose TradeID equals this Id, and it holds no foreign key of its own.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Trade")]
	public class Trade : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so raising PropertyChanging allocates
		/// nothing; listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private global::System.Nullable<System.DateTime> _Hidden;
		
		private string _Desc;
		
		private string _Comment;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the LaborInsideTrade setter
		/// copies into this set rather than swapping it, which keeps the attach and detach
		/// callbacks wired.
		/// </summary>
		private global::System.Data.Linq.EntitySet<LaborInside> _LaborInsideTrade;
		
		private global::System.Data.Linq.EntitySet<OtherWorkInside> _OtherWorkInsideTrade;
		
		public Trade()
		{
			// The callbacks run whenever a child enters or leaves a set, so each child's Trade
			// reference follows set membership without extra code at the call site.
			this._LaborInsideTrade = new global::System.Data.Linq.EntitySet<LaborInside>(new global::System.Action<LaborInside>(this.attach_LaborInsideTrade), new global::System.Action<LaborInside>(this.detach_LaborInsideTrade));
			this._OtherWorkInsideTrade = new global::System.Data.Linq.EntitySet<OtherWorkInside>(new global::System.Action<OtherWorkInside>(this.attach_OtherWorkInsideTrade), new global::System.Action<OtherWorkInside>(this.detach_OtherWorkInsideTrade));
		}
		
		/// <summary>
		/// Primary key column; changing it on an object that is already stored changes its
		/// identity, so set it before the object is saved.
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
				// Assigning the value already held is a no-op and raises no events, so listeners
				// only ever see real changes.
				if ((this._Id != value))
				{
					// PropertyChanging fires before the field is overwritten so a listener can
					// still read and record the old value; PropertyChanged fires after, once the
					// new value is visible.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Marked CanBeNull=false, so a Trade whose Code is still null is expected to fail when it
		/// is written; at most 50 characters fit the column.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public global::System.Nullable<System.DateTime> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				// Lifted comparison on a nullable: null to null counts as equal and raises
				// nothing, while null to any date, or one date to another, counts as a change.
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
		/// Links this Trade's Id to the TradeID column of LaborInside rows, so the set holds
		/// exactly the labor rows that point back at this trade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Trade_LaborInside", Storage="_LaborInsideTrade", ThisKey="Id", OtherKey="TradeID")]
		public global::System.Data.Linq.EntitySet<LaborInside> LaborInsideTrade
		{
			get
			{
				return this._LaborInsideTrade;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence instead of replacing
				// the set object, so the callbacks from the constructor fire for the children that
				// come and go.
				this._LaborInsideTrade.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Trade_OtherWorkInside", Storage="_OtherWorkInsideTrade", ThisKey="Id", OtherKey="TradeID")]
		public global::System.Data.Linq.EntitySet<OtherWorkInside> OtherWorkInsideTrade
		{
			get
			{
				return this._OtherWorkInsideTrade;
			}
			set
			{
				this._OtherWorkInsideTrade.Assign(value);
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can hook every pending change in one place; every setter and
		/// every attach or detach callback calls it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds fresh arguments each time so the property name
		/// reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when a LaborInside is added; it announces a change on this Trade and
		/// then points the child at it, which is how the child's own link and key are brought into
		/// line.
		/// </summary>
		private void attach_LaborInsideTrade(LaborInside entity)
		{
			this.SendPropertyChanging();
			entity.Trade = this;
		}
		
		/// <summary>
		/// Called when a LaborInside leaves the set; clearing its Trade drops the child's side of
		/// the link.
		/// </summary>
		private void detach_LaborInsideTrade(LaborInside entity)
		{
			this.SendPropertyChanging();
			entity.Trade = null;
		}
		
		private void attach_OtherWorkInsideTrade(OtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.Trade = this;
		}
		
		private void detach_OtherWorkInsideTrade(OtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.Trade = null;
		}
	}

	/// <summary>
	/// Row object for dbo.Contact; it owns two foreign keys, LocationID and UserID, each paired
	/// with a reference, and is the one side of a link to Employee rows through ContactID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public class Contact : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private global::System.Nullable<System.DateTime> _Hidden;
		
		private string _Comment;
		
		private string _BusinessPhone;
		
		private string _FaxPhone;
		
		private string _HomePhone;
		
		private string _PagerPhone;
		
		private string _MobilePhone;
		
		private string _Email;
		
		private string _WebURL;
		
		/// <summary>
		/// Raw key for the Location link; it is kept equal to _Location's Id by the Location setter
		/// and is null when no location is set.
		/// </summary>
		private global::System.Nullable<System.Guid> _LocationID;
		
		private global::System.Nullable<System.Guid> _UserID;
		
		private string _CultureInfo;
		
		private global::System.Data.Linq.EntitySet<Employee> _EmployeeContact;
		
		/// <summary>
		/// Holds the related Location and also records whether it has been loaded or assigned,
		/// which is what blocks later direct edits of LocationID.
		/// </summary>
		private global::System.Data.Linq.EntityRef<Location> _Location;
		
		private global::System.Data.Linq.EntityRef<User> _User;
		
		public Contact()
		{
			this._EmployeeContact = new global::System.Data.Linq.EntitySet<Employee>(new global::System.Action<Employee>(this.attach_EmployeeContact), new global::System.Action<Employee>(this.detach_EmployeeContact));
			// A default EntityRef starts with no entity and HasLoadedOrAssignedValue false, so a
			// new Contact may set LocationID or UserID freely until a reference is assigned.
			this._Location = default(global::System.Data.Linq.EntityRef<Location>);
			this._User = default(global::System.Data.Linq.EntityRef<User>);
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
		public global::System.Nullable<System.DateTime> Hidden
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxPhone", DbType="NVARCHAR (50)")]
		public string FaxPhone
		{
			get
			{
				return this._FaxPhone;
			}
			set
			{
				if ((this._FaxPhone != value))
				{
					this.SendPropertyChanging();
					this._FaxPhone = value;
					this.SendPropertyChanged("FaxPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomePhone", DbType="NVARCHAR (50)")]
		public string HomePhone
		{
			get
			{
				return this._HomePhone;
			}
			set
			{
				if ((this._HomePhone != value))
				{
					this.SendPropertyChanging();
					this._HomePhone = value;
					this.SendPropertyChanged("HomePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PagerPhone", DbType="NVARCHAR (50)")]
		public string PagerPhone
		{
			get
			{
				return this._PagerPhone;
			}
			set
			{
				if ((this._PagerPhone != value))
				{
					this.SendPropertyChanging();
					this._PagerPhone = value;
					this.SendPropertyChanged("PagerPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhone", DbType="NVARCHAR (50)")]
		public string MobilePhone
		{
			get
			{
				return this._MobilePhone;
			}
			set
			{
				if ((this._MobilePhone != value))
				{
					this.SendPropertyChanging();
					this._MobilePhone = value;
					this.SendPropertyChanged("MobilePhone");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebURL", DbType="NVARCHAR(MAX)")]
		public string WebURL
		{
			get
			{
				return this._WebURL;
			}
			set
			{
				if ((this._WebURL != value))
				{
					this.SendPropertyChanging();
					this._WebURL = value;
					this.SendPropertyChanged("WebURL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="UNIQUEIDENTIFIER")]
		public global::System.Nullable<System.Guid> LocationID
		{
			get
			{
				return this._LocationID;
			}
			set
			{
				// Only a differing value is checked, so writing back the key already held never
				// throws even when Location is loaded.
				if ((this._LocationID != value))
				{
					// Once Location has been loaded or assigned, the key and the object would
					// disagree if only the key changed; for example, after c.Location = loc,
					// setting c.LocationID to another Guid throws, and the change must go through
					// Location instead.
					if (this._Location.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LocationID = value;
					this.SendPropertyChanged("LocationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UNIQUEIDENTIFIER")]
		public global::System.Nullable<System.Guid> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				// Same rule as LocationID, applied to the User reference.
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
		/// The column holds at most four characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CultureInfo", DbType="NVARCHAR (4)")]
		public string CultureInfo
		{
			get
			{
				return this._CultureInfo;
			}
			set
			{
				if ((this._CultureInfo != value))
				{
					this.SendPropertyChanging();
					this._CultureInfo = value;
					this.SendPropertyChanged("CultureInfo");
				}
			}
		}
		
		/// <summary>
		/// Links this Contact's Id to Employee.ContactID; the callbacks below keep each Employee's
		/// Contact reference in step with membership.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_Employee", Storage="_EmployeeContact", ThisKey="Id", OtherKey="ContactID")]
		public global::System.Data.Linq.EntitySet<Employee> EmployeeContact
		{
			get
			{
				return this._EmployeeContact;
			}
			set
			{
				this._EmployeeContact.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=true marks Contact as the side that stores the key; the reference is
		/// resolved through LocationID against Location.Id.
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
				Location previousValue = this._Location.Entity;
				// The second test lets the first assignment through even when the value matches
				// what the empty reference reads, such as setting null on a new Contact, so the
				// reference becomes marked as assigned and LocationID is locked from then on.
				if (((previousValue != value) 
							|| (this._Location.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old Location's set, so
						// when that set's detach callback sets this Contact's Location to null the
						// setter finds nothing to change and returns.
						this._Location.Entity = null;
						previousValue.ContactLocation.Remove(this);
					}
					// Stored before adding to the new set for the same reason: the attach callback
					// then reassigns the same Location and the equality check stops it from
					// running this block again.
					this._Location.Entity = value;
					if ((value != null))
					{
						value.ContactLocation.Add(this);
						// Written to the field directly, because the LocationID setter would throw
						// now that the reference is assigned; no separate LocationID change event
						// is raised, only the one for Location.
						this._LocationID = value.Id;
					}
					else
					{
						// Clearing the reference also clears the key, so a Contact with no
						// Location stores null in the LocationID column.
						this._LocationID = default(global::System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Location");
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
				// Mirrors the Location setter for the User link: clear and detach from the old
				// User, store the new one, add to its ContactUser set, then copy its Id into
				// UserID or null it.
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
						this._UserID = default(global::System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an Employee is added to EmployeeContact; it points that Employee's Contact at
		/// this object so both sides agree.
		/// </summary>
		private void attach_EmployeeContact(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Contact = this;
		}
		
		/// <summary>
		/// Runs when an Employee leaves the set; clearing its Contact breaks the link from the
		/// Employee's side too.
		/// </summary>
		private void detach_EmployeeContact(Employee entity)
		{
			this.SendPropertyChanging();
			entity.Contact = null;
		}
	}

	/// <summary>
	/// Row object for dbo.Location; it is the parent side of four one-to-many links and of two
	/// one-to-one links to a RelativeLocation and a TemporaryStorage whose LocationID is this Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public class Location : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private string _Comment;
		
		/// <summary>
		/// Raw bytes from a VARBINARY(MAX) column; this class stores and compares them but never
		/// reads their contents.
		/// </summary>
		private global::System.Data.Linq.Binary _GISLocation;
		
		/// <summary>
		/// Maps to TINYINT, so any value is 0 to 255, or null when unset.
		/// </summary>
		private global::System.Nullable<byte> _GISZoom;
		
		private global::System.Data.Linq.EntitySet<RelativeLocation> _RelativeLocationContainingLocation;
		
		private global::System.Data.Linq.EntitySet<TemporaryStorage> _TemporaryStorageContainingLocation;
		
		private global::System.Data.Linq.EntitySet<ItemLocation> _ItemLocationLocation;
		
		private global::System.Data.Linq.EntitySet<Contact> _ContactLocation;
		
		/// <summary>
		/// One-to-one reference where the other row holds the key; this side only mirrors which
		/// RelativeLocation points back at this Location.
		/// </summary>
		private global::System.Data.Linq.EntityRef<RelativeLocation> _DerivedRelativeLocation;
		
		private global::System.Data.Linq.EntityRef<TemporaryStorage> _DerivedTemporaryStorage;
		
		public Location()
		{
			// Each set's callbacks point the child's matching reference at this Location on add
			// and clear it on remove.
			this._RelativeLocationContainingLocation = new global::System.Data.Linq.EntitySet<RelativeLocation>(new global::System.Action<RelativeLocation>(this.attach_RelativeLocationContainingLocation), new global::System.Action<RelativeLocation>(this.detach_RelativeLocationContainingLocation));
			this._TemporaryStorageContainingLocation = new global::System.Data.Linq.EntitySet<TemporaryStorage>(new global::System.Action<TemporaryStorage>(this.attach_TemporaryStorageContainingLocation), new global::System.Action<TemporaryStorage>(this.detach_TemporaryStorageContainingLocation));
			this._ItemLocationLocation = new global::System.Data.Linq.EntitySet<ItemLocation>(new global::System.Action<ItemLocation>(this.attach_ItemLocationLocation), new global::System.Action<ItemLocation>(this.detach_ItemLocationLocation));
			this._ContactLocation = new global::System.Data.Linq.EntitySet<Contact>(new global::System.Action<Contact>(this.attach_ContactLocation), new global::System.Action<Contact>(this.detach_ContactLocation));
			this._DerivedRelativeLocation = default(global::System.Data.Linq.EntityRef<RelativeLocation>);
			this._DerivedTemporaryStorage = default(global::System.Data.Linq.EntityRef<TemporaryStorage>);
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
		/// Unlike Code on Trade and Contact, this column is not marked non-null and has no length
		/// bound.
		/// </summary>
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
		public global::System.Data.Linq.Binary GISLocation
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
		public global::System.Nullable<byte> GISZoom
		{
			get
			{
				return this._GISZoom;
			}
			set
			{
				if ((this._GISZoom != value))
				{
					this.SendPropertyChanging();
					this._GISZoom = value;
					this.SendPropertyChanged("GISZoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_RelativeLocation", Storage="_RelativeLocationContainingLocation", ThisKey="Id", OtherKey="ContainingLocationID")]
		public global::System.Data.Linq.EntitySet<RelativeLocation> RelativeLocationContainingLocation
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
		/// IsUnique with IsForeignKey=false: at most one RelativeLocation has LocationID equal to
		/// this Id, and the key lives on that row, so this setter changes the other object rather
		/// than a field here.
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
					if ((previousValue != null))
					{
						// Cleared here first so that when the old RelativeLocation's BaseLocation
						// setter calls back into this property, it sees no change and stops.
						this._DerivedRelativeLocation.Entity = null;
						// The old object drops its link back, which is where its LocationID key is
						// held.
						previousValue.BaseLocation = null;
					}
					this._DerivedRelativeLocation.Entity = value;
					if ((value != null))
					{
						// The new object's BaseLocation is pointed at this Location, so its key
						// side follows the change made here.
						value.BaseLocation = this;
					}
					this.SendPropertyChanged("DerivedRelativeLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_DerivedTemporaryStorage", Storage="_DerivedTemporaryStorage", ThisKey="Id", OtherKey="LocationID", IsUnique=true, IsForeignKey=false)]
		public TemporaryStorage DerivedTemporaryStorage
		{
			get
			{
				return this._DerivedTemporaryStorage.Entity;
			}
			set
			{
				TemporaryStorage previousValue = this._DerivedTemporaryStorage.Entity;
				// Same pattern as DerivedRelativeLocation, for the single TemporaryStorage whose
				// LocationID equals this Id.
				if (((previousValue != value) 
							|| (this._DerivedTemporaryStorage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedTemporaryStorage.Entity = null;
						previousValue.BaseLocation = null;
					}
					this._DerivedTemporaryStorage.Entity = value;
					if ((value != null))
					{
						value.BaseLocation = this;
					}
					this.SendPropertyChanged("DerivedTemporaryStorage");
				}
			}
		}
		
		/// <summary>
		/// Links to TemporaryStorage rows through ContainingLocationID, a separate link from the
		/// one-to-one DerivedTemporaryStorage, which matches on LocationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_TemporaryStorage", Storage="_TemporaryStorageContainingLocation", ThisKey="Id", OtherKey="ContainingLocationID")]
		public global::System.Data.Linq.EntitySet<TemporaryStorage> TemporaryStorageContainingLocation
		{
			get
			{
				return this._TemporaryStorageContainingLocation;
			}
			set
			{
				this._TemporaryStorageContainingLocation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_ItemLocation", Storage="_ItemLocationLocation", ThisKey="Id", OtherKey="LocationID")]
		public global::System.Data.Linq.EntitySet<ItemLocation> ItemLocationLocation
		{
			get
			{
				return this._ItemLocationLocation;
			}
			set
			{
				this._ItemLocationLocation.Assign(value);
			}
		}
		
		/// <summary>
		/// The other end of Contact.Location, sharing the association name Location_Contact;
		/// membership here and Contact.Location are kept in step by the callbacks and that setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Contact", Storage="_ContactLocation", ThisKey="Id", OtherKey="LocationID")]
		public global::System.Data.Linq.EntitySet<Contact> ContactLocation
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
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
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
		
		private void attach_TemporaryStorageContainingLocation(TemporaryStorage entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = this;
		}
		
		private void detach_TemporaryStorageContainingLocation(TemporaryStorage entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = null;
		}
		
		/// <summary>
		/// Runs when an ItemLocation is added; it sets that item's Location to this object.
		/// </summary>
		private void attach_ItemLocationLocation(ItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.Location = this;
		}
		
		private void detach_ItemLocationLocation(ItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.Location = null;
		}
		
		/// <summary>
		/// Adding a Contact here runs Contact.Location's setter, which both stores the reference
		/// and copies this Id into the Contact's LocationID.
		/// </summary>
		private void attach_ContactLocation(Contact entity)
		{
			this.SendPropertyChanging();
			entity.Location = this;
		}
		
		/// <summary>
		/// Removing a Contact clears its Location, which through that setter also sets its
		/// LocationID to null.
		/// </summary>
		private void detach_ContactLocation(Contact entity)
		{
			this.SendPropertyChanging();
			entity.Location = null;
		}
	}
}
