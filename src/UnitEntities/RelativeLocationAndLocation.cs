namespace UnitEntities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps dbo.RelativeLocation. It holds two required keys to Location (ContainingLocationID and
	/// LocationID). It is also the key target of at most one Unit and one PlainRelativeLocation.
	/// Every setter raises PropertyChanging before a write and PropertyChanged after it, so LINQ to
	/// SQL can track changes without keeping a copy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RelativeLocation")]
	public class RelativeLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging is always raised with an empty property name, so one shared args object
		/// serves every setter of every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _Id;
		
		private string _Code;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		private string _ExternalTag;
		
		private System.Guid _ContainingLocationID;
		
		private System.Guid _LocationID;
		
		private EntityRef<Location> _ContainingLocation;
		
		private EntityRef<Location> _BaseLocation;
		
		private EntityRef<Unit> _DerivedUnit;
		
		private EntityRef<PlainRelativeLocation> _DerivedPlainRelativeLocation;

		
		public RelativeLocation()
		{
			// A default EntityRef has nothing loaded or assigned. HasLoadedOrAssignedValue stays
			// false until a reference is set or loaded, and until then the ID setters accept raw
			// key values.
			this._ContainingLocation = default(EntityRef<Location>);
			this._BaseLocation = default(EntityRef<Location>);
			this._DerivedUnit = default(EntityRef<Unit>);
			this._DerivedPlainRelativeLocation = default(EntityRef<PlainRelativeLocation>);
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
				// Assigning an equal value raises no events, so nothing is marked changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares at most 50 characters and no null. The setter accepts any string.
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
		public System.Nullable<System.DateTime> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				// This is a lifted comparison, so two nulls count as equal and clearing an already
				// null Hidden raises nothing.
				if ((this._Hidden != value))
				{
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalTag", DbType="NVARCHAR (50)")]
		public string ExternalTag
		{
			get
			{
				return this._ExternalTag;
			}
			set
			{
				if ((this._ExternalTag != value))
				{
					this.SendPropertyChanging();
					this._ExternalTag = value;
					this.SendPropertyChanged("ExternalTag");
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
					// Once ContainingLocation has been loaded or assigned, the key can change only
					// through that reference. This keeps the key and the object from disagreeing.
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
					// The same rule applies to LocationID once BaseLocation has been loaded or
					// assigned.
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
		/// The key lives on Unit.RelativeLocationID, so this side writes no ID. IsUnique allows at
		/// most one Unit per RelativeLocation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RelativeLocation_DerivedUnit", Storage="_DerivedUnit", ThisKey="Id", OtherKey="RelativeLocationID", IsUnique=true, IsForeignKey=false)]
		public Unit DerivedUnit
		{
			get
			{
				return this._DerivedUnit.Entity;
			}
			set
			{
				Unit previousValue = this._DerivedUnit.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the unloaded default. This way, assigning null still marks the reference
				// as assigned.
				if (((previousValue != value) 
							|| (this._DerivedUnit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is dropped here before the previous Unit is told about it.
						this._DerivedUnit.Entity = null;
						// Unit.BaseRelativeLocation writes no back-reference. Links made through
						// this setter update both ends, but links made from the Unit side leave
						// DerivedUnit as it was.
						previousValue.BaseRelativeLocation = null;
					}
					this._DerivedUnit.Entity = value;
					if ((value != null))
					{
						value.BaseRelativeLocation = this;
					}
					this.SendPropertyChanged("DerivedUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RelativeLocation_DerivedPlainRelativeLocation", Storage="_DerivedPlainRelativeLocation", ThisKey="Id", OtherKey="RelativeLocationID", IsUnique=true, IsForeignKey=false)]
		public PlainRelativeLocation DerivedPlainRelativeLocation
		{
			get
			{
				return this._DerivedPlainRelativeLocation.Entity;
			}
			set
			{
				// This follows the same pattern as DerivedUnit, with PlainRelativeLocation holding
				// the key.
				PlainRelativeLocation previousValue = this._DerivedPlainRelativeLocation.Entity;
				if (((previousValue != value) 
							|| (this._DerivedPlainRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedPlainRelativeLocation.Entity = null;
						previousValue.BaseRelativeLocation = null;
					}
					this._DerivedPlainRelativeLocation.Entity = value;
					if ((value != null))
					{
						value.BaseRelativeLocation = this;
					}
					this.SendPropertyChanged("DerivedPlainRelativeLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ContainingLocation_RelativeLocation", Storage="_ContainingLocation", ThisKey="ContainingLocationID", OtherKey="Id", IsForeignKey=true)]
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
						// Entity is updated before Remove and Add run. Location's detach and
						// attach callbacks assign ContainingLocation back, find it already holding
						// that value and assigned, and return without recursing.
						this._ContainingLocation.Entity = null;
						previousValue.RelativeLocationContainingLocation.Remove(this);
					}
					this._ContainingLocation.Entity = value;
					if ((value != null))
					{
						value.RelativeLocationContainingLocation.Add(this);
						// The key field is written directly, bypassing the ContainingLocationID
						// setter, which would throw now that the reference is assigned. No
						// separate ContainingLocationID event is raised.
						this._ContainingLocationID = value.Id;
					}
					else
					{
						// Clearing the reference leaves Guid.Empty in a non-null key column.
						this._ContainingLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ContainingLocation");
				}
			}
		}
		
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
				// This setter and Location.DerivedRelativeLocation each set the other, and
				// recursion stops because each side stores its Entity first. With r.BaseLocation =
				// l, r stores l, then l.DerivedRelativeLocation = r stores r. The nested
				// r.BaseLocation = l then sees an equal, assigned value and returns.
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
						// The key is written directly, as in ContainingLocation.
						this._LocationID = value.Id;
					}
					else
					{
						this._LocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseLocation");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every write, always without a property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args that carry the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.Location. Child rows reference it through EntitySets that the attach and detach
	/// callbacks keep in step with each child's own reference. Unit reads GISLocation and GISZoom
	/// from here to build its map point and link.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public class Location : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Guid _Id;
		
		private string _Code;
		
		private string _Desc;
		
		private string _Comment;
		
		private System.Data.Linq.Binary _GISLocation;
		
		private System.Nullable<byte> _GISZoom;
		
		private EntitySet<RelativeLocation> _RelativeLocationContainingLocation;
		
		private EntitySet<Contact> _ContactLocation;
		
		private EntitySet<Specification> _SpecificationUnitLocation;
		
		private EntitySet<Attachment> _AttachmentUnitLocation;
		
		private EntitySet<LocationContainment> _LocationContainmentContainedLocation;
		
		private EntitySet<LocationContainment> _LocationContainmentContainingLocation;
		
		private EntityRef<RelativeLocation> _DerivedRelativeLocation;
		
		private EntityRef<PostalAddress> _DerivedPostalAddress;

		
		public Location()
		{
			// Each EntitySet calls its attach callback when an item is added and its detach
			// callback when one is removed. The child's reference, and with it the child's key,
			// therefore follows the collection.
			this._RelativeLocationContainingLocation = new EntitySet<RelativeLocation>(new Action<RelativeLocation>(this.attach_RelativeLocationContainingLocation), new Action<RelativeLocation>(this.detach_RelativeLocationContainingLocation));
			this._ContactLocation = new EntitySet<Contact>(new Action<Contact>(this.attach_ContactLocation), new Action<Contact>(this.detach_ContactLocation));
			this._SpecificationUnitLocation = new EntitySet<Specification>(new Action<Specification>(this.attach_SpecificationUnitLocation), new Action<Specification>(this.detach_SpecificationUnitLocation));
			this._AttachmentUnitLocation = new EntitySet<Attachment>(new Action<Attachment>(this.attach_AttachmentUnitLocation), new Action<Attachment>(this.detach_AttachmentUnitLocation));
			this._LocationContainmentContainedLocation = new EntitySet<LocationContainment>(new Action<LocationContainment>(this.attach_LocationContainmentContainedLocation), new Action<LocationContainment>(this.detach_LocationContainmentContainedLocation));
			this._LocationContainmentContainingLocation = new EntitySet<LocationContainment>(new Action<LocationContainment>(this.attach_LocationContainmentContainingLocation), new Action<LocationContainment>(this.detach_LocationContainmentContainingLocation));
			this._DerivedRelativeLocation = default(EntityRef<RelativeLocation>);
			this._DerivedPostalAddress = default(EntityRef<PostalAddress>);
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
		/// Unlike RelativeLocation.Code, this column is unbounded and nullable.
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
		
		/// <summary>
		/// This holds the raw bytes of the stored geography value. Unit.GISPoint accepts only
		/// 22-byte single points from it.
		/// </summary>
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
		
		/// <summary>
		/// TINYINT gives 0 to 255. Unit uses 15 when this is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GISZoom", DbType="TINYINT")]
		public System.Nullable<byte> GISZoom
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
		public EntitySet<RelativeLocation> RelativeLocationContainingLocation
		{
			get
			{
				return this._RelativeLocationContainingLocation;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set object itself, so
				// the attach and detach callbacks stay wired.
				this._RelativeLocationContainingLocation.Assign(value);
			}
		}
		
		/// <summary>
		/// The key is RelativeLocation.LocationID, so at most one RelativeLocation derives from
		/// each Location.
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
				// This mirrors RelativeLocation.BaseLocation. Storing Entity before touching the
				// other side is what ends the mutual calls.
				RelativeLocation previousValue = this._DerivedRelativeLocation.Entity;
				if (((previousValue != value) 
							|| (this._DerivedRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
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
		
		/// <summary>
		/// PostalAddress holds the key (LocationID), allowing at most one per Location.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_DerivedPostalAddress", Storage="_DerivedPostalAddress", ThisKey="Id", OtherKey="LocationID", IsUnique=true, IsForeignKey=false)]
		public PostalAddress DerivedPostalAddress
		{
			get
			{
				return this._DerivedPostalAddress.Entity;
			}
			set
			{
				PostalAddress previousValue = this._DerivedPostalAddress.Entity;
				if (((previousValue != value) 
							|| (this._DerivedPostalAddress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedPostalAddress.Entity = null;
						previousValue.BaseLocation = null;
					}
					this._DerivedPostalAddress.Entity = value;
					if ((value != null))
					{
						value.BaseLocation = this;
					}
					this.SendPropertyChanged("DerivedPostalAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Specification", Storage="_SpecificationUnitLocation", ThisKey="Id", OtherKey="UnitLocationID")]
		public EntitySet<Specification> SpecificationUnitLocation
		{
			get
			{
				return this._SpecificationUnitLocation;
			}
			set
			{
				this._SpecificationUnitLocation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_Attachment", Storage="_AttachmentUnitLocation", ThisKey="Id", OtherKey="UnitLocationID")]
		public EntitySet<Attachment> AttachmentUnitLocation
		{
			get
			{
				return this._AttachmentUnitLocation;
			}
			set
			{
				this._AttachmentUnitLocation.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_LocationContainment", Storage="_LocationContainmentContainedLocation", ThisKey="Id", OtherKey="ContainedLocationID")]
		public EntitySet<LocationContainment> LocationContainmentContainedLocation
		{
			get
			{
				return this._LocationContainmentContainedLocation;
			}
			set
			{
				this._LocationContainmentContainedLocation.Assign(value);
			}
		}
		
		/// <summary>
		/// Both containment sets hold LocationContainment rows. One set matches ContainedLocationID
		/// and the other ContainingLocationID. A row whose two keys are equal appears in both sets
		/// of the same Location.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Location_LocationContainment", Storage="_LocationContainmentContainingLocation", ThisKey="Id", OtherKey="ContainingLocationID")]
		public EntitySet<LocationContainment> LocationContainmentContainingLocation
		{
			get
			{
				return this._LocationContainmentContainingLocation;
			}
			set
			{
				this._LocationContainmentContainingLocation.Assign(value);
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
		
		private void attach_RelativeLocationContainingLocation(RelativeLocation entity)
		{
			// The parent announces a change before the child's reference moves, so the collection
			// edit is tracked on this Location as well.
			this.SendPropertyChanging();
			entity.ContainingLocation = this;
		}
		
		private void detach_RelativeLocationContainingLocation(RelativeLocation entity)
		{
			this.SendPropertyChanging();
			// Removing a child from the set clears its reference, which leaves Guid.Empty in its
			// ContainingLocationID.
			entity.ContainingLocation = null;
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
		
		private void attach_SpecificationUnitLocation(Specification entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = this;
		}
		
		private void detach_SpecificationUnitLocation(Specification entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = null;
		}
		
		private void attach_AttachmentUnitLocation(Attachment entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = this;
		}
		
		private void detach_AttachmentUnitLocation(Attachment entity)
		{
			this.SendPropertyChanging();
			entity.UnitLocation = null;
		}
		
		private void attach_LocationContainmentContainedLocation(LocationContainment entity)
		{
			this.SendPropertyChanging();
			entity.ContainedLocation = this;
		}
		
		private void detach_LocationContainmentContainedLocation(LocationContainment entity)
		{
			this.SendPropertyChanging();
			entity.ContainedLocation = null;
		}
		
		private void attach_LocationContainmentContainingLocation(LocationContainment entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = this;
		}
		
		private void detach_LocationContainmentContainingLocation(LocationContainment entity)
		{
			this.SendPropertyChanging();
			entity.ContainingLocation = null;
		}
	}
}
