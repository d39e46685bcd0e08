namespace WOResourceEntities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseModelEntry")]
	public class WorkOrderExpenseModelEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _WorkOrderExpenseModelID;
		
		private System.Guid _WorkOrderExpenseCategoryID;
		
		private System.Guid _CostCenterID;
		
		private EntitySet<DemandWorkOrderExpenseModelEntry> _DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry;
		
		private EntityRef<WorkOrderExpenseModel> _WorkOrderExpenseModel;
		
		private EntityRef<WorkOrderExpenseCategory> _WorkOrderExpenseCategory;
		
		private EntityRef<CostCenter> _CostCenter;

		public WorkOrderExpenseModelEntry()
		{
			this._DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry = new EntitySet<DemandWorkOrderExpenseModelEntry>(new Action<DemandWorkOrderExpenseModelEntry>(this.attach_DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry), new Action<DemandWorkOrderExpenseModelEntry>(this.detach_DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry));
			this._WorkOrderExpenseModel = default(EntityRef<WorkOrderExpenseModel>);
			this._WorkOrderExpenseCategory = default(EntityRef<WorkOrderExpenseCategory>);
			this._CostCenter = default(EntityRef<CostCenter>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseModelID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderExpenseModelID
		{
			get
			{
				return this._WorkOrderExpenseModelID;
			}
			set
			{
				if ((this._WorkOrderExpenseModelID != value))
				{
					if (this._WorkOrderExpenseModel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkOrderExpenseModelID = value;
					this.SendPropertyChanged("WorkOrderExpenseModelID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseCategoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderExpenseCategoryID
		{
			get
			{
				return this._WorkOrderExpenseCategoryID;
			}
			set
			{
				if ((this._WorkOrderExpenseCategoryID != value))
				{
					if (this._WorkOrderExpenseCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._WorkOrderExpenseCategoryID = value;
					this.SendPropertyChanged("WorkOrderExpenseCategoryID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCenterID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CostCenterID
		{
			get
			{
				return this._CostCenterID;
			}
			set
			{
				if ((this._CostCenterID != value))
				{
					if (this._CostCenter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostCenterID = value;
					this.SendPropertyChanged("CostCenterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModelEntry_DemandWorkOrderExpenseModelEntry", Storage="_DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry", ThisKey="Id", OtherKey="WorkOrderExpenseModelEntryID")]
		public EntitySet<DemandWorkOrderExpenseModelEntry> DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry
		{
			get
			{
				return this._DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry;
			}
			set
			{
				this._DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseModel", ThisKey="WorkOrderExpenseModelID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseModel WorkOrderExpenseModel
		{
			get
			{
				return this._WorkOrderExpenseModel.Entity;
			}
			set
			{
				WorkOrderExpenseModel previousValue = this._WorkOrderExpenseModel.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderExpenseModel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderExpenseModel.Entity = null;
						previousValue.WorkOrderExpenseModelEntryWorkOrderExpenseModel.Remove(this);
					}
					this._WorkOrderExpenseModel.Entity = value;
					if ((value != null))
					{
						value.WorkOrderExpenseModelEntryWorkOrderExpenseModel.Add(this);
						this._WorkOrderExpenseModelID = value.Id;
					}
					else
					{
                        this._WorkOrderExpenseModelID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrderExpenseModel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseCategory_WorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseCategory", ThisKey="WorkOrderExpenseCategoryID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseCategory WorkOrderExpenseCategory
		{
			get
			{
				return this._WorkOrderExpenseCategory.Entity;
			}
			set
			{
				WorkOrderExpenseCategory previousValue = this._WorkOrderExpenseCategory.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderExpenseCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderExpenseCategory.Entity = null;
						previousValue.WorkOrderExpenseModelEntryWorkOrderExpenseCategory.Remove(this);
					}
					this._WorkOrderExpenseCategory.Entity = value;
					if ((value != null))
					{
						value.WorkOrderExpenseModelEntryWorkOrderExpenseCategory.Add(this);
						this._WorkOrderExpenseCategoryID = value.Id;
					}
					else
					{
						this._WorkOrderExpenseCategoryID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrderExpenseCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_WorkOrderExpenseModelEntry", Storage="_CostCenter", ThisKey="CostCenterID", OtherKey="Id", IsForeignKey=true)]
		public CostCenter CostCenter
		{
			get
			{
				return this._CostCenter.Entity;
			}
			set
			{
				CostCenter previousValue = this._CostCenter.Entity;
				if (((previousValue != value) 
							|| (this._CostCenter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CostCenter.Entity = null;
						previousValue.WorkOrderExpenseModelEntryCostCenter.Remove(this);
					}
					this._CostCenter.Entity = value;
					if ((value != null))
					{
						value.WorkOrderExpenseModelEntryCostCenter.Add(this);
						this._CostCenterID = value.Id;
					}
					else
					{
                        this._CostCenterID = default(System.Guid);
					}
					this.SendPropertyChanged("CostCenter");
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
		
		private void attach_DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry(DemandWorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseModelEntry = this;
		}
		
		private void detach_DemandWorkOrderExpenseModelEntryWorkOrderExpenseModelEntry(DemandWorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderExpenseModelEntry = null;
		}
	}
}
