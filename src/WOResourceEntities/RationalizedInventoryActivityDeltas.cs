#pragma warning disable 1591

namespace WOResourceEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RationalizedInventoryActivityDeltas")]
	public partial class RationalizedInventoryActivityDeltas : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _AccountingTransactionID;
		
		private System.Guid _ItemLocationID;
		
		private System.DateTime _EffectiveDate;
		
		private System.Nullable<int> _Quantity;
		
		private System.Nullable<decimal> _Cost;
		
		private EntityRef<AccountingTransaction> _AccountingTransaction;
		
		private EntityRef<ItemLocation> _ItemLocation;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    partial void OnAccountingTransactionIDChanging(System.Guid value);
    partial void OnAccountingTransactionIDChanged();
    partial void OnItemLocationIDChanging(System.Guid value);
    partial void OnItemLocationIDChanged();
    partial void OnEffectiveDateChanging(System.DateTime value);
    partial void OnEffectiveDateChanged();
    partial void OnQuantityChanging(System.Nullable<int> value);
    partial void OnQuantityChanged();
    partial void OnCostChanging(System.Nullable<decimal> value);
    partial void OnCostChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public RationalizedInventoryActivityDeltas()
		{
			this._AccountingTransaction = default(EntityRef<AccountingTransaction>);
			this._ItemLocation = default(EntityRef<ItemLocation>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingTransactionID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid AccountingTransactionID
		{
			get
			{
				return this._AccountingTransactionID;
			}
			set
			{
				if ((this._AccountingTransactionID != value))
				{
					if (this._AccountingTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountingTransactionIDChanging(value);
					this.SendPropertyChanging();
					this._AccountingTransactionID = value;
					this.SendPropertyChanged("AccountingTransactionID");
					this.OnAccountingTransactionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ItemLocationID
		{
			get
			{
				return this._ItemLocationID;
			}
			set
			{
				if ((this._ItemLocationID != value))
				{
					if (this._ItemLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnItemLocationIDChanging(value);
					this.SendPropertyChanging();
					this._ItemLocationID = value;
					this.SendPropertyChanged("ItemLocationID");
					this.OnItemLocationIDChanged();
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
					this.OnEffectiveDateChanging(value);
					this.SendPropertyChanging();
					this._EffectiveDate = value;
					this.SendPropertyChanged("EffectiveDate");
					this.OnEffectiveDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="INT")]
		public System.Nullable<int> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="MONEY")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
				[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountingTransaction_RationalizedInventoryActivityDeltas", Storage="_AccountingTransaction", ThisKey="AccountingTransactionID", OtherKey="Id", IsForeignKey=true)]
		public AccountingTransaction AccountingTransaction
		{
			get
			{
				return this._AccountingTransaction.Entity;
			}
			set
			{
				AccountingTransaction previousValue = this._AccountingTransaction.Entity;
				if (((previousValue != value) 
							|| (this._AccountingTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AccountingTransaction.Entity = null;
						previousValue.RationalizedInventoryActivityDeltasAccountingTransaction.Remove(this);
					}
					this._AccountingTransaction.Entity = value;
					if ((value != null))
					{
						value.RationalizedInventoryActivityDeltasAccountingTransaction.Add(this);
						this._AccountingTransactionID = value.Id;
					}
					else
					{
						this._AccountingTransactionID = default(System.Guid);
					}
					this.SendPropertyChanged("AccountingTransaction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ItemLocation_RationalizedInventoryActivityDeltas", Storage="_ItemLocation", ThisKey="ItemLocationID", OtherKey="Id", IsForeignKey=true)]
		public ItemLocation ItemLocation
		{
			get
			{
				return this._ItemLocation.Entity;
			}
			set
			{
				ItemLocation previousValue = this._ItemLocation.Entity;
				if (((previousValue != value) 
							|| (this._ItemLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ItemLocation.Entity = null;
						previousValue.RationalizedInventoryActivityDeltasItemLocation.Remove(this);
					}
					this._ItemLocation.Entity = value;
					if ((value != null))
					{
						value.RationalizedInventoryActivityDeltasItemLocation.Add(this);
						this._ItemLocationID = value.Id;
					}
					else
					{
						this._ItemLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("ItemLocation");
				}
			}
		}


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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemCategory")]
	public partial class ItemCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private EntitySet<Item> _ItemItemCategory;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public ItemCategory()
		{
			this._ItemItemCategory = new EntitySet<Item>(new Action<Item>(this.attach_ItemItemCategory), new Action<Item>(this.detach_ItemItemCategory));
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ItemCategory_Item", Storage="_ItemItemCategory", ThisKey="Id", OtherKey="ItemCategoryID")]
		public EntitySet<Item> ItemItemCategory
		{
			get
			{
				return this._ItemItemCategory;
			}
			set
			{
				this._ItemItemCategory.Assign(value);
			}
		}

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

		private void attach_ItemItemCategory(Item entity)
		{
			this.SendPropertyChanging();
			entity.ItemCategory = this;
		}
		
		private void detach_ItemItemCategory(Item entity)
		{
			this.SendPropertyChanging();
			entity.ItemCategory = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitOfMeasure")]
	public partial class UnitOfMeasure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private EntitySet<Item> _ItemUnitOfMeasure;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(System.Guid value);
    partial void OnIdChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public UnitOfMeasure()
		{
			this._ItemUnitOfMeasure = new EntitySet<Item>(new Action<Item>(this.attach_ItemUnitOfMeasure), new Action<Item>(this.detach_ItemUnitOfMeasure));
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitOfMeasure_Item", Storage="_ItemUnitOfMeasure", ThisKey="Id", OtherKey="UnitOfMeasureID")]
		public EntitySet<Item> ItemUnitOfMeasure
		{
			get
			{
				return this._ItemUnitOfMeasure;
			}
			set
			{
				this._ItemUnitOfMeasure.Assign(value);
			}
		}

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
		
		private void attach_ItemUnitOfMeasure(Item entity)
		{
			this.SendPropertyChanging();
			entity.UnitOfMeasure = this;
		}
		
		private void detach_ItemUnitOfMeasure(Item entity)
		{
			this.SendPropertyChanging();
			entity.UnitOfMeasure = null;
		}
	}
}
#pragma warning restore 1591
