namespace WOResourceEntities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrder")]
	public class WorkOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _CurrentWorkOrderStateHistoryID;
		
		private EntitySet<Demand> _DemandWorkOrder;
		
		private EntitySet<TemporaryStorage> _TemporaryStorageWorkOrder;
		
		private EntitySet<TemporaryItemLocation> _TemporaryItemLocationWorkOrder;

		public WorkOrder()
		{
			this._DemandWorkOrder = new EntitySet<Demand>(new Action<Demand>(this.attach_DemandWorkOrder), new Action<Demand>(this.detach_DemandWorkOrder));
            this._TemporaryStorageWorkOrder = new EntitySet<TemporaryStorage>(new Action<TemporaryStorage>(this.attach_TemporaryStorageWorkOrder), new Action<TemporaryStorage>(this.detach_TemporaryStorageWorkOrder));
            this._TemporaryItemLocationWorkOrder = new EntitySet<TemporaryItemLocation>(new Action<TemporaryItemLocation>(this.attach_TemporaryItemLocationWorkOrder), new Action<TemporaryItemLocation>(this.detach_TemporaryItemLocationWorkOrder));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentWorkOrderStateHistoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CurrentWorkOrderStateHistoryID
		{
			get
			{
				return this._CurrentWorkOrderStateHistoryID;
			}
			set
			{
				if ((this._CurrentWorkOrderStateHistoryID != value))
				{
					this.SendPropertyChanging();
					this._CurrentWorkOrderStateHistoryID = value;
					this.SendPropertyChanged("CurrentWorkOrderStateHistoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_Demand", Storage="_DemandWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		public EntitySet<Demand> DemandWorkOrder
		{
			get
			{
				return this._DemandWorkOrder;
			}
			set
			{
				this._DemandWorkOrder.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_TemporaryStorage", Storage="_TemporaryStorageWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		public EntitySet<TemporaryStorage> TemporaryStorageWorkOrder
		{
			get
			{
				return this._TemporaryStorageWorkOrder;
			}
			set
			{
				this._TemporaryStorageWorkOrder.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_TemporaryItemLocation", Storage="_TemporaryItemLocationWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		public EntitySet<TemporaryItemLocation> TemporaryItemLocationWorkOrder
		{
			get
			{
				return this._TemporaryItemLocationWorkOrder;
			}
			set
			{
				this._TemporaryItemLocationWorkOrder.Assign(value);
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
		
		private void attach_DemandWorkOrder(Demand entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = this;
		}
		
		private void detach_DemandWorkOrder(Demand entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = null;
		}

        private void attach_TemporaryStorageWorkOrder(TemporaryStorage entity)
        {
            this.SendPropertyChanging();
            entity.WorkOrder = this;
        }

        private void detach_TemporaryStorageWorkOrder(TemporaryStorage entity)
        {
            this.SendPropertyChanging();
            entity.WorkOrder = null;
        }

        private void attach_TemporaryItemLocationWorkOrder(TemporaryItemLocation entity)
        {
            this.SendPropertyChanging();
            entity.WorkOrder = this;
        }

        private void detach_TemporaryItemLocationWorkOrder(TemporaryItemLocation entity)
        {
            this.SendPropertyChanging();
            entity.WorkOrder = null;
        }
    }
}
