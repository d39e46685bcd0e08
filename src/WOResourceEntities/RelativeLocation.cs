/*
 * Maps dbo.RelativeLocation rows to entities with a required code, an optional hidden timestamp
 * and external tag, and two required Guid keys to Location rows, one for the containing location
 * and one for the base location. Each key has a matching EntityRef association whose setter keeps
 * both sides in step, moving this object between Location collections or one-to-one properties and
 * copying the Location's Id into the key field. Two more one-to-one associations point the other
 * way, to PlainRelativeLocation and PermanentStorage rows whose RelativeLocationID equals this Id.
 */
using System.ComponentModel;
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Collections.Generic;
namespace WOResourceEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RelativeLocation")]
	public class RelativeLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public RelativeLocation()
		{
			// A default EntityRef holds no entity and reports nothing loaded or assigned, which
			// lets the first assignment through each association setter below run even when the
			// value is null.
			this._ContainingLocation = default(EntityRef<Location>);
			this._BaseLocation = default(EntityRef<Location>);
			this._DerivedPlainRelativeLocation = default(EntityRef<PlainRelativeLocation>);
			this._DerivedPermanentStorage = default(EntityRef<PermanentStorage>);
		}
		private global::System.Guid _Id;
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes _Id directly when
		/// loading or saving, skipping this setter and its events.
		/// </summary>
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
		
		private string _Code;
		/// <summary>
		/// CanBeNull=false makes Code a required column, while ExternalTag below leaves nullability
		/// at its default and may be null.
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
		
		private global::System.Nullable<global::System.DateTime> _Hidden;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public global::System.Nullable<global::System.DateTime> Hidden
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
		
		private string _ExternalTag;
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
		
		private global::System.Guid _ContainingLocationID;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContainingLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public global::System.Guid ContainingLocationID
		{
			get
			{
				return this._ContainingLocationID;
			}
			set
			{
				if ((this._ContainingLocationID != value))
				{
					// Once ContainingLocation has been loaded or assigned, the raw key is locked
					// and changing it throws; change it through the ContainingLocation property,
					// which rewrites this field itself.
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
		
		private global::System.Guid _LocationID;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public global::System.Guid LocationID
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
		
		private EntityRef<Location> _ContainingLocation;
		
		private EntityRef<Location> _BaseLocation;
		
		private EntityRef<PlainRelativeLocation> _DerivedPlainRelativeLocation;
		
		private EntityRef<PermanentStorage> _DerivedPermanentStorage;
		
		/// <summary>
		/// One-to-one link held by the other side: with IsForeignKey=false and OtherKey
		/// RelativeLocationID, the PlainRelativeLocation row stores this Id, so no key field here
		/// changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RelativeLocation_DerivedPlainRelativeLocation", Storage="_DerivedPlainRelativeLocation", ThisKey="Id", OtherKey="RelativeLocationID", IsUnique=true, IsForeignKey=false)]
		public PlainRelativeLocation DerivedPlainRelativeLocation
		{
			get
			{
				return this._DerivedPlainRelativeLocation.Entity;
			}
			set
			{
				PlainRelativeLocation previousValue = this._DerivedPlainRelativeLocation.Entity;
				// The second test lets a first assignment through even when the value equals the
				// current one; for example, setting null on a fresh object still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._DerivedPlainRelativeLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing this side before detaching the old partner means any call back into
					// this setter from the next line finds null already stored on an assigned
					// reference and returns without doing anything.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RelativeLocation_DerivedPermanentStorage", Storage="_DerivedPermanentStorage", ThisKey="Id", OtherKey="RelativeLocationID", IsUnique=true, IsForeignKey=false)]
		public PermanentStorage DerivedPermanentStorage
		{
			get
			{
				return this._DerivedPermanentStorage.Entity;
			}
			set
			{
				PermanentStorage previousValue = this._DerivedPermanentStorage.Entity;
				if (((previousValue != value) 
							|| (this._DerivedPermanentStorage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DerivedPermanentStorage.Entity = null;
						previousValue.BaseRelativeLocation = null;
					}
					this._DerivedPermanentStorage.Entity = value;
					if ((value != null))
					{
						value.BaseRelativeLocation = this;
					}
					this.SendPropertyChanged("DerivedPermanentStorage");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to the containing Location: this row holds the key, and the Location
		/// keeps a RelativeLocationContainingLocation collection of such rows.
		/// </summary>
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
						this._ContainingLocation.Entity = null;
						// The object leaves the old Location's collection before it joins the new
						// one, so a move takes it out of one collection and then adds it to the
						// other.
						previousValue.RelativeLocationContainingLocation.Remove(this);
					}
					this._ContainingLocation.Entity = value;
					if ((value != null))
					{
						value.RelativeLocationContainingLocation.Add(this);
						// Writes the field rather than ContainingLocationID, whose setter would
						// throw now that the reference is assigned; for a Location with Id G the
						// key becomes G, and clearing the reference resets it to the default Guid.
						this._ContainingLocationID = value.Id;
					}
					else
					{
						this._ContainingLocationID = default(global::System.Guid);
					}
					// Only the association name is announced, so listeners on ContainingLocationID
					// get no separate event even though its value changed.
					this.SendPropertyChanged("ContainingLocation");
				}
			}
		}
		
		/// <summary>
		/// Base location link: this row holds LocationID, and the Location side takes this object
		/// in its one-to-one DerivedRelativeLocation property rather than in a collection.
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
					// The old and the new location's DerivedRelativeLocation follow the reference, as
					// the key does.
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
						this._LocationID = default(global::System.Guid);
					}
					this.SendPropertyChanged("BaseLocation");
				}
			}
		}

#region Notify property changing support
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			System.ComponentModel.PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
#endregion
		
#region Notify property changed support
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
#endregion
	}
}
