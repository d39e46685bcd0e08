/*
 * Maps database tables to LINQ to SQL entity classes centred on Unit, which links to one
 * RelativeLocation and optionally to a UnitUsage, UnitCategory and SystemCode row. In the
 * notifying classes, each column setter raises PropertyChanging before it stores a changed value
 * and PropertyChanged after, so a subscribed DataContext can record the old state first.
 * Foreign-key ID setters throw once their association has been loaded or assigned, and association
 * setters copy the related entity's Id into the key. The Attachment, Contact and
 * LocationContainment association setters also add or remove the entity in the Location's matching
 * collection. Unit reads its location's stored geography bytes to offer a point string and a map
 * link, and the classes from TemporaryStorage on map only a key and raise no events.
 */
namespace UnitEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Unit")]
	public partial class Unit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance is passed on every PropertyChanging raise, so no allocation
		/// happens per change; its property name is String.Empty, so listeners learn only that some
		/// property of this Unit is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		/// <summary>
		/// Non-nullable key, so every Unit must refer to a RelativeLocation row; the optional links
		/// below use Nullable&lt;Guid&gt;, where null means the Unit has no usage, category or
		/// system code.
		/// </summary>
		private System.Guid _RelativeLocationID;
		
		private string _Make;
		
		private string _Model;
		
		private string _Serial;
		
		private string _Drawing;
		
		private System.Nullable<System.Guid> _UnitUsageID;
		
		private System.Nullable<System.Guid> _UnitCategoryID;
		
		private System.Nullable<System.Guid> _SystemCodeID;
		
		/// <summary>
		/// Each EntityRef holds the related entity once it has been loaded or assigned; its
		/// HasLoadedOrAssignedValue flag decides whether the matching raw ID setter may still run.
		/// </summary>
		private EntityRef<RelativeLocation> _BaseRelativeLocation;
		
		private EntityRef<UnitUsage> _UnitUsage;
		
		private EntityRef<UnitCategory> _UnitCategory;
		
		private EntityRef<SystemCode> _SystemCode;
		
		public Unit()
		{
			// default(EntityRef<T>) starts as neither loaded nor assigned, so the ID setters stay
			// usable until an association is touched.
			this._BaseRelativeLocation = default(EntityRef<RelativeLocation>);
			this._UnitUsage = default(EntityRef<UnitUsage>);
			this._UnitCategory = default(EntityRef<UnitCategory>);
			this._SystemCode = default(EntityRef<SystemCode>);
		}
		
		/// <summary>
		/// Primary key. The setter only raises events when the value actually differs, which keeps
		/// no-op assignments from marking the entity as changed.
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
					// PropertyChanging must fire before the field is written so that a listener
					// that snapshots the entity still sees the old Id.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelativeLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RelativeLocationID
		{
			get
			{
				return this._RelativeLocationID;
			}
			set
			{
				if ((this._RelativeLocationID != value))
				{
					// Once BaseRelativeLocation has been loaded or assigned, the raw key can no
					// longer be changed, because the key and the held entity would then disagree;
					// change the association instead, which rewrites the key itself.
					if (this._BaseRelativeLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RelativeLocationID = value;
					this.SendPropertyChanged("RelativeLocationID");
				}
			}
		}
		
		/// <summary>
		/// The 50-character size exists only in the mapping; this setter accepts a string of any
		/// length, and null is allowed because CanBeNull is not set to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Make", DbType="NVARCHAR (50)")]
		public string Make
		{
			get
			{
				return this._Make;
			}
			set
			{
				// String != compares contents, so assigning an equal string that is a different
				// instance raises no events.
				if ((this._Make != value))
				{
					this.SendPropertyChanging();
					this._Make = value;
					this.SendPropertyChanged("Make");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="NVARCHAR (50)")]
		public string Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				if ((this._Model != value))
				{
					this.SendPropertyChanging();
					this._Model = value;
					this.SendPropertyChanged("Model");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVARCHAR (50)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Drawing", DbType="NVARCHAR (50)")]
		public string Drawing
		{
			get
			{
				return this._Drawing;
			}
			set
			{
				if ((this._Drawing != value))
				{
					this.SendPropertyChanging();
					this._Drawing = value;
					this.SendPropertyChanged("Drawing");
				}
			}
		}
		
		/// <summary>
		/// Optional foreign key. Nullable != treats two nulls as equal, so clearing an already null
		/// key raises nothing, while null against a Guid counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitUsageID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> UnitUsageID
		{
			get
			{
				return this._UnitUsageID;
			}
			set
			{
				if ((this._UnitUsageID != value))
				{
					// Same guard as RelativeLocationID: after UnitUsage has been read or set, only
					// the UnitUsage property may change this key.
					if (this._UnitUsage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnitUsageID = value;
					this.SendPropertyChanged("UnitUsageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCategoryID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> UnitCategoryID
		{
			get
			{
				return this._UnitCategoryID;
			}
			set
			{
				if ((this._UnitCategoryID != value))
				{
					if (this._UnitCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnitCategoryID = value;
					this.SendPropertyChanged("UnitCategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCodeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> SystemCodeID
		{
			get
			{
				return this._SystemCodeID;
			}
			set
			{
				if ((this._SystemCodeID != value))
				{
					if (this._SystemCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SystemCodeID = value;
					this.SendPropertyChanged("SystemCodeID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey/OtherKey tie RelativeLocationID to RelativeLocation.Id; unlike the Location
		/// associations further down, no collection on the other side is updated here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseRelativeLocation_Unit", Storage="_BaseRelativeLocation", ThisKey="RelativeLocationID", OtherKey="Id", IsForeignKey=true)]
		public RelativeLocation BaseRelativeLocation
		{
			get
			{
				return this._BaseRelativeLocation.Entity;
			}
			set
			{
				RelativeLocation previousValue = this._BaseRelativeLocation.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value. For example, a new Unit given BaseRelativeLocation = null has
				// previousValue null, but the flag is false, so the block runs, marks the
				// reference assigned and resets the key.
				if (((previousValue != value) 
							|| (this._BaseRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old entity is detached before the new one is stored; in the
						// two-sided associations below, this is the point where the entity also
						// leaves the old side's collection.
						this._BaseRelativeLocation.Entity = null;
					}
					this._BaseRelativeLocation.Entity = value;
					if ((value != null))
					{
						// The key follows the entity's Id at assignment time; if that Id is
						// changed later, this key is not updated again.
						this._RelativeLocationID = value.Id;
					}
					else
					{
						// RelativeLocationID cannot hold null, so clearing the reference resets it
						// to the Guid default instead.
						this._RelativeLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseRelativeLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitUsage_Unit", Storage="_UnitUsage", ThisKey="UnitUsageID", OtherKey="Id", IsForeignKey=true)]
		public UnitUsage UnitUsage
		{
			get
			{
				return this._UnitUsage.Entity;
			}
			set
			{
				UnitUsage previousValue = this._UnitUsage.Entity;
				if (((previousValue != value) 
							|| (this._UnitUsage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitUsage.Entity = null;
					}
					this._UnitUsage.Entity = value;
					if ((value != null))
					{
						this._UnitUsageID = value.Id;
					}
					else
					{
						// For the optional links, clearing the reference sets the key back to
						// null, which matches a Unit with no usage.
						this._UnitUsageID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("UnitUsage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitCategory_Unit", Storage="_UnitCategory", ThisKey="UnitCategoryID", OtherKey="Id", IsForeignKey=true)]
		public UnitCategory UnitCategory
		{
			get
			{
				return this._UnitCategory.Entity;
			}
			set
			{
				UnitCategory previousValue = this._UnitCategory.Entity;
				if (((previousValue != value) 
							|| (this._UnitCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitCategory.Entity = null;
					}
					this._UnitCategory.Entity = value;
					if ((value != null))
					{
						this._UnitCategoryID = value.Id;
					}
					else
					{
						this._UnitCategoryID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("UnitCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemCode_Unit", Storage="_SystemCode", ThisKey="SystemCodeID", OtherKey="Id", IsForeignKey=true)]
		public SystemCode SystemCode
		{
			get
			{
				return this._SystemCode.Entity;
			}
			set
			{
				SystemCode previousValue = this._SystemCode.Entity;
				if (((previousValue != value) 
							|| (this._SystemCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SystemCode.Entity = null;
					}
					this._SystemCode.Entity = value;
					if ((value != null))
					{
						this._SystemCodeID = value.Id;
					}
					else
					{
						this._SystemCodeID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("SystemCode");
				}
			}
		}
		
		/// <summary>
		/// The unit's map point as "latitude, longitude", or null when its location has none. GISLocation
		/// holds a SQL Server geography point: SRID (4 bytes), version, flags (0x08 = single point), then
		/// latitude and longitude as little-endian doubles.
		/// </summary>
		public string UnitGISLocation
		{
			// InvariantCulture forces a dot as the decimal separator. For example, 45.5 and -73.6
			// give "45.5, -73.6" even under a culture that writes 45,5, which would otherwise make
			// the comma-separated pair ambiguous.
			get
			{
				double[] point = this.GISPoint();
				return point == null ? null : String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}, {1}", point[0], point[1]);
			}
		}
		
		/// <summary>
		/// A map link centred on UnitGISLocation at the location's GISZoom, or null without a point.
		/// </summary>
		public string UnitGISLocationURL
		{
			get
			{
				double[] point = this.GISPoint();
				// BaseRelativeLocation.BaseLocation is read here without null checks; GISPoint
				// returns a point only when both of them were non-null. {0} and {1} each appear
				// twice. A null GISZoom falls back to 15, so the point 45.5, -73.6 gives
				// mlat=45.5&mlon=-73.6#map=15/45.5/-73.6.
				return point == null ? null : String.Format(System.Globalization.CultureInfo.InvariantCulture, "https://www.openstreetmap.org/?mlat={0}&mlon={1}#map={2}/{0}/{1}", point[0], point[1], this.BaseRelativeLocation.BaseLocation.GISZoom ?? 15);
			}
		}
		
		/// <summary>
		/// Returns the decoded latitude and longitude, or null when the relative location, its base
		/// location or its stored bytes are missing, or when the bytes are not the single-point
		/// layout. Both computed properties above call this on every get, so the bytes are decoded
		/// each time.
		/// </summary>
		private double[] GISPoint()
		{
			Location location = this.BaseRelativeLocation == null ? null : this.BaseRelativeLocation.BaseLocation;
			byte[] b = location == null || location.GISLocation == null ? null : location.GISLocation.ToArray();
			// With the layout in the summary above, a single point occupies 4 + 1 + 1 + 8 + 8 = 22
			// bytes, and byte 5 is the flags byte. Any other length, or a flags byte without 0x08,
			// yields null instead of a misread coordinate.
			if (b == null || b.Length != 22 || (b[5] & 0x08) == 0)
				return null;
			// Latitude starts right after the 6 header bytes, and longitude 8 bytes later at 14.
			// BitConverter reads in the machine's byte order. Element 0 is latitude and element 1
			// is longitude, the order both callers format.
			return new double[] { BitConverter.ToDouble(b, 6), BitConverter.ToDouble(b, 14) };
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a derived class can hook the notification; the null check means nothing
		/// is raised when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each raise allocates new args that carry the property's name,
		/// for example "Make".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Attachment")]
	public partial class Attachment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Attachment rows belong to one Location through a required key and carry a required Code
		/// and Path; the Path column is NVARCHAR(MAX), so it has no length limit in the mapping.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _UnitLocationID;
		
		private string _Code;
		
		private string _Path;
		
		private EntityRef<Location> _UnitLocation;
		
		public Attachment()
		{
			this._UnitLocation = default(EntityRef<Location>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid UnitLocationID
		{
			get
			{
				return this._UnitLocationID;
			}
			set
			{
				if ((this._UnitLocationID != value))
				{
					// After UnitLocation has been read or set, changing the raw key throws; move
					// the attachment by assigning UnitLocation.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="NVARCHAR(MAX)", CanBeNull=false)]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this.SendPropertyChanging();
					this._Path = value;
					this.SendPropertyChanged("Path");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Attachment", Storage="_UnitLocation", ThisKey="UnitLocationID", OtherKey="Id", IsForeignKey=true)]
		public Location UnitLocation
		{
			get
			{
				return this._UnitLocation.Entity;
			}
			set
			{
				Location previousValue = this._UnitLocation.Entity;
				// Runs on a real change, or on the first assignment even of an equal value, so
				// that a fresh Attachment given null becomes assigned with a reset key.
				if (((previousValue != value) 
							|| (this._UnitLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the removal calls back into
						// this setter with null, it then finds previousValue null, an assigned
						// reference and nothing to do.
						this._UnitLocation.Entity = null;
						previousValue.AttachmentUnitLocation.Remove(this);
					}
					this._UnitLocation.Entity = value;
					if ((value != null))
					{
						// Adding to the new Location's AttachmentUnitLocation keeps that
						// collection consistent with this reference. A callback that assigns the
						// same Location again stops at the equality test, because the reference is
						// already set.
						value.AttachmentUnitLocation.Add(this);
						this._UnitLocationID = value.Id;
					}
					else
					{
						// The key cannot be null, so detaching an attachment leaves it at the Guid
						// default rather than unset.
						this._UnitLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("UnitLocation");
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
		/// <summary>
		/// A Contact may have no Location, because LocationID is nullable; its association keeps
		/// Location.ContactLocation in step.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Nullable<System.Guid> _LocationID;
		
		private EntityRef<Location> _Location;
		
		public Contact()
		{
			this._Location = default(EntityRef<Location>);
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
					// Once Location is loaded or assigned, only the Location property may change
					// this key.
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
				if (((previousValue != value) 
							|| (this._Location.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Location.Entity = null;
						// The same order as in Attachment: clear the reference, then leave the old
						// Location's ContactLocation collection, then join the new one.
						previousValue.ContactLocation.Remove(this);
					}
					this._Location.Entity = value;
					if ((value != null))
					{
						value.ContactLocation.Add(this);
						this._LocationID = value.Id;
					}
					else
					{
						// Clearing the Location makes LocationID null, so the contact is stored
						// with no location at all.
						this._LocationID = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Location");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocationContainment")]
	public partial class LocationContainment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A LocationContainment row links two Location rows, a contained one and a containing one,
		/// with both keys required.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _ContainedLocationID;
		
		private System.Guid _ContainingLocationID;
		
		private EntityRef<Location> _ContainedLocation;
		
		private EntityRef<Location> _ContainingLocation;
		
		public LocationContainment()
		{
			this._ContainedLocation = default(EntityRef<Location>);
			this._ContainingLocation = default(EntityRef<Location>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContainedLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ContainedLocationID
		{
			get
			{
				return this._ContainedLocationID;
			}
			set
			{
				if ((this._ContainedLocationID != value))
				{
					// Each key has its own guard, so ContainedLocationID stays editable even after
					// ContainingLocation has been loaded.
					if (this._ContainedLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContainedLocationID = value;
					this.SendPropertyChanged("ContainedLocationID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ContainedLocation_LocationContainment", Storage="_ContainedLocation", ThisKey="ContainedLocationID", OtherKey="Id", IsForeignKey=true)]
		public Location ContainedLocation
		{
			get
			{
				return this._ContainedLocation.Entity;
			}
			set
			{
				Location previousValue = this._ContainedLocation.Entity;
				if (((previousValue != value) 
							|| (this._ContainedLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ContainedLocation.Entity = null;
						// The contained side updates
						// Location.LocationContainmentContainedLocation, and the containing side
						// updates LocationContainmentContainingLocation. Both collections live on
						// the same Location type, so one Location can appear in either role.
						previousValue.LocationContainmentContainedLocation.Remove(this);
					}
					this._ContainedLocation.Entity = value;
					if ((value != null))
					{
						value.LocationContainmentContainedLocation.Add(this);
						this._ContainedLocationID = value.Id;
					}
					else
					{
						// Detaching either side resets only that side's key; the other reference
						// and key are left as they were.
						this._ContainedLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ContainedLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ContainingLocation_LocationContainment", Storage="_ContainingLocation", ThisKey="ContainingLocationID", OtherKey="Id", IsForeignKey=true)]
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
						this._ContainingLocation.Entity = null;
						previousValue.LocationContainmentContainingLocation.Remove(this);
					}
					this._ContainingLocation.Entity = value;
					if ((value != null))
					{
						// Joining the new containing Location's collection happens before the key
						// copy, the same order as the contained side.
						value.LocationContainmentContainingLocation.Add(this);
						this._ContainingLocationID = value.Id;
					}
					else
					{
						this._ContainingLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ContainingLocation");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitUsage")]
	public partial class UnitUsage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A code table row with a required Code and an optional Desc of up to 150 characters. Unit
		/// refers to it through UnitUsageID, but no collection of Units is kept here, so assigning
		/// Unit.UnitUsage changes nothing on this side.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public UnitUsage()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Code is required by the mapping (CanBeNull=false), yet this setter accepts null;
				// the mapping flag does not add a check to the setter.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitCategory")]
	public partial class UnitCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Same shape as UnitUsage; Unit.UnitCategoryID refers to its Id, and again the link is
		/// one-way.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public UnitCategory()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SystemCode")]
	public partial class SystemCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Same shape as the other two code tables; Unit.SystemCodeID refers to its Id, and the
		/// link is again one-way.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		public SystemCode()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemporaryStorage")]
	public partial class TemporaryStorage
	{
		/// <summary>
		/// From here on, each class maps only its key and implements no notification interface.
		/// LINQ to SQL has to keep a copy of each loaded instance to detect changes, and nothing
		/// here links to Unit or Location.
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
					// The inequality test only skips an identical write; with no events, setting a
					// different Id has no other effect in this class.
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrder")]
	public partial class WorkOrder
	{
		/// <summary>
		/// Key-only mapping of dbo.WorkOrder, with the same plain setter as TemporaryStorage.
		/// </summary>
		private System.Guid _Id;
		
		public WorkOrder()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendor")]
	public partial class Vendor
	{
		private System.Guid _Id;
		
		public Vendor()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ownership")]
	public partial class Ownership
	{
		/// <summary>
		/// Key-only mapping of dbo.Ownership; no property here refers to another table.
		/// </summary>
		private System.Guid _Id;
		
		public Ownership()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssetCode")]
	public partial class AssetCode
	{
		private System.Guid _Id;
		
		public AssetCode()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseModel")]
	public partial class WorkOrderExpenseModel
	{
		private System.Guid _Id;
		
		public WorkOrderExpenseModel()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessCode")]
	public partial class AccessCode
	{
		/// <summary>
		/// Key-only mapping of dbo.AccessCode; unlike the three code tables above, it has no Code
		/// or Desc column mapped.
		/// </summary>
		private System.Guid _Id;
		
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
					this._Id = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public partial class User
	{
		private System.Guid _Id;
		
		public User()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SpecificationData")]
	public partial class SpecificationData
	{
		private System.Guid _Id;
		
		public SpecificationData()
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
		/// Key-only mapping of dbo.TemplateTemporaryStorage, the last class here; like the others
		/// since TemporaryStorage, it raises no change events.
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
}
