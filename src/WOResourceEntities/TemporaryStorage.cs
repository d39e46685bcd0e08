/*
 * Maps dbo.TemporaryStorage rows to entities that tie a WorkOrder to two Location rows, a base
 * location and a containing location, through three required Guid key columns. Each key has an
 * EntityRef association whose setter stores the related entity, copies its Id into the key field
 * and raises change events, and each raw key setter throws once its association has been loaded or
 * assigned. The ContainingLocation and WorkOrder setters also move this object between the related
 * entities' collections, while BaseLocation updates only this side.
 */
using System.ComponentModel;
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Collections.Generic;
namespace WOResourceEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemporaryStorage")]
	public class TemporaryStorage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private global::System.Guid _Id;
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
					// Throws ForeignKeyReferenceAlreadyHasValueException once BaseLocation is
					// loaded or assigned, so the key cannot be edited apart from the reference;
					// set BaseLocation instead.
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
		
		private global::System.Guid _WorkOrderID;
		/// <summary>
		/// Each temporary storage row must name a work order: the column is declared non-null, and
		/// the WorkOrder association below fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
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
		
		private EntityRef<Location> _BaseLocation;
		
		private EntityRef<Location> _ContainingLocation;
		
		private EntityRef<WorkOrder> _WorkOrder;
		
		/// <summary>
		/// Starting each EntityRef at its default leaves it empty and unassigned, so the first
		/// association assignment always passes the change test in its setter.
		/// </summary>
		public TemporaryStorage()
		{
			this._BaseLocation = default(EntityRef<Location>);
			this._ContainingLocation = default(EntityRef<Location>);
			this._WorkOrder = default(EntityRef<WorkOrder>);
		}
		
		/// <summary>
		/// Unlike the other two associations, this setter adds or removes nothing on the Location,
		/// so the Location side is not updated by the assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseLocation_TemporaryStorage", Storage="_BaseLocation", ThisKey="LocationID", OtherKey="Id", IsForeignKey=true)]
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
					}
					this._BaseLocation.Entity = value;
					if ((value != null))
					{
						// Assigning a Location with Id G sets LocationID to G without going
						// through its throwing setter, and null resets the key to the default
						// Guid.
						this._LocationID = value.Id;
					}
					else
					{
						this._LocationID = default(global::System.Guid);
					}
					// Only BaseLocation is announced, though LocationID changed too.
					this.SendPropertyChanged("BaseLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ContainingLocation_TemporaryStorage", Storage="_ContainingLocation", ThisKey="ContainingLocationID", OtherKey="Id", IsForeignKey=true)]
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
						// The object is removed from the old Location's
						// TemporaryStorageContainingLocation collection before it is added to the
						// new one, so moving it from location A to B takes it out of A's list and
						// then puts it in B's.
						previousValue.TemporaryStorageContainingLocation.Remove(this);
					}
					this._ContainingLocation.Entity = value;
					if ((value != null))
					{
						value.TemporaryStorageContainingLocation.Add(this);
						this._ContainingLocationID = value.Id;
					}
					else
					{
						this._ContainingLocationID = default(global::System.Guid);
					}
					this.SendPropertyChanged("ContainingLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_TemporaryStorage", Storage="_WorkOrder", ThisKey="WorkOrderID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrder WorkOrder
		{
			get
			{
				return this._WorkOrder.Entity;
			}
			set
			{
				WorkOrder previousValue = this._WorkOrder.Entity;
				// As in the other setters, the HasLoadedOrAssignedValue test lets the first
				// assignment run even when the new work order equals the stored one, such as null
				// on a fresh object.
				if (((previousValue != value) 
							|| (this._WorkOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old WorkOrder's collection drops
						// this object, so anything reading WorkOrder during that removal already
						// sees null.
						this._WorkOrder.Entity = null;
						previousValue.TemporaryStorageWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						value.TemporaryStorageWorkOrder.Add(this);
						// Joins the new WorkOrder's TemporaryStorageWorkOrder collection and
						// copies its Id into the key field directly, because WorkOrderID's own
						// setter would now throw.
						this._WorkOrderID = value.Id;
					}
					else
					{
						this._WorkOrderID = default(global::System.Guid);
					}
					this.SendPropertyChanged("WorkOrder");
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
