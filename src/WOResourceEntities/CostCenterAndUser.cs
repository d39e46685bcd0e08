#pragma warning disable 1591

namespace WOResourceEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CostCenter")]
	public partial class CostCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification.
		/// Listeners learn only that this entity is about to change, not which member, and no new
		/// args object is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _Id;

		private EntitySet<AccountingTransaction> _AccountingTransactionFromCostCenter;

		private EntitySet<AccountingTransaction> _AccountingTransactionToCostCenter;

		private EntitySet<MiscellaneousWorkOrderCost> _MiscellaneousWorkOrderCostCostCenter;

		private EntitySet<WorkOrderExpenseModelEntry> _WorkOrderExpenseModelEntryCostCenter;

		private EntitySet<LaborInside> _LaborInsideCostCenter;

		private EntitySet<OtherWorkInside> _OtherWorkInsideCostCenter;

		private EntitySet<ActualItemLocation> _ActualItemLocationCostCenter;

		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks do nothing unless another partial part of the class implements them.
		/// OnIdChanging receives the new value before the field changes. OnIdChanged runs after the
		/// change notification has been raised.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		#endregion

		public CostCenter()
		{
			// Each set gets attach and detach callbacks so that adding or removing a child also
			// updates that child's reference back to this cost center. Both sides of the
			// association then stay consistent.
			this._AccountingTransactionFromCostCenter = new EntitySet<AccountingTransaction>(new Action<AccountingTransaction>(this.attach_AccountingTransactionFromCostCenter), new Action<AccountingTransaction>(this.detach_AccountingTransactionFromCostCenter));
			this._AccountingTransactionToCostCenter = new EntitySet<AccountingTransaction>(new Action<AccountingTransaction>(this.attach_AccountingTransactionToCostCenter), new Action<AccountingTransaction>(this.detach_AccountingTransactionToCostCenter));
			this._MiscellaneousWorkOrderCostCostCenter = new EntitySet<MiscellaneousWorkOrderCost>(new Action<MiscellaneousWorkOrderCost>(this.attach_MiscellaneousWorkOrderCostCostCenter), new Action<MiscellaneousWorkOrderCost>(this.detach_MiscellaneousWorkOrderCostCostCenter));
			this._WorkOrderExpenseModelEntryCostCenter = new EntitySet<WorkOrderExpenseModelEntry>(new Action<WorkOrderExpenseModelEntry>(this.attach_WorkOrderExpenseModelEntryCostCenter), new Action<WorkOrderExpenseModelEntry>(this.detach_WorkOrderExpenseModelEntryCostCenter));
			this._LaborInsideCostCenter = new EntitySet<LaborInside>(new Action<LaborInside>(this.attach_LaborInsideCostCenter), new Action<LaborInside>(this.detach_LaborInsideCostCenter));
			this._OtherWorkInsideCostCenter = new EntitySet<OtherWorkInside>(new Action<OtherWorkInside>(this.attach_OtherWorkInsideCostCenter), new Action<OtherWorkInside>(this.detach_OtherWorkInsideCostCenter));
			this._ActualItemLocationCostCenter = new EntitySet<ActualItemLocation>(new Action<ActualItemLocation>(this.attach_ActualItemLocationCostCenter), new Action<ActualItemLocation>(this.detach_ActualItemLocationCostCenter));
			// This runs after every set exists, so a partial OnCreated can use the collections
			// safely.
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
				// An equal value returns early, so setting the same key raises no events and calls
				// no partial hooks.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging must be raised before the field is written, so that a
					// listener still sees the old key value. Raising it after the assignment would
					// hide the original value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FromCostCenter_AccountingTransaction", Storage="_AccountingTransactionFromCostCenter", ThisKey="Id", OtherKey="FromCostCenterID")]
		public EntitySet<AccountingTransaction> AccountingTransactionFromCostCenter
		{
			get
			{
				return this._AccountingTransactionFromCostCenter;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field itself,
				// so the attach and detach callbacks wired in the constructor stay in force.
				this._AccountingTransactionFromCostCenter.Assign(value);
			}
		}

		/// <summary>
		/// This is a second, independent association to the same child type, matched on
		/// ToCostCenterID instead of FromCostCenterID. One transaction can appear in both sets, for
		/// example when it moves cost from one center to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ToCostCenter_AccountingTransaction", Storage="_AccountingTransactionToCostCenter", ThisKey="Id", OtherKey="ToCostCenterID")]
		public EntitySet<AccountingTransaction> AccountingTransactionToCostCenter
		{
			get
			{
				return this._AccountingTransactionToCostCenter;
			}
			set
			{
				this._AccountingTransactionToCostCenter.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_MiscellaneousWorkOrderCost", Storage="_MiscellaneousWorkOrderCostCostCenter", ThisKey="Id", OtherKey="CostCenterID")]
		public EntitySet<MiscellaneousWorkOrderCost> MiscellaneousWorkOrderCostCostCenter
		{
			get
			{
				return this._MiscellaneousWorkOrderCostCostCenter;
			}
			set
			{
				this._MiscellaneousWorkOrderCostCostCenter.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_WorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseModelEntryCostCenter", ThisKey="Id", OtherKey="CostCenterID")]
		public EntitySet<WorkOrderExpenseModelEntry> WorkOrderExpenseModelEntryCostCenter
		{
			get
			{
				return this._WorkOrderExpenseModelEntryCostCenter;
			}
			set
			{
				this._WorkOrderExpenseModelEntryCostCenter.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_LaborInside", Storage="_LaborInsideCostCenter", ThisKey="Id", OtherKey="CostCenterID")]
		public EntitySet<LaborInside> LaborInsideCostCenter
		{
			get
			{
				return this._LaborInsideCostCenter;
			}
			set
			{
				this._LaborInsideCostCenter.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_OtherWorkInside", Storage="_OtherWorkInsideCostCenter", ThisKey="Id", OtherKey="CostCenterID")]
		public EntitySet<OtherWorkInside> OtherWorkInsideCostCenter
		{
			get
			{
				return this._OtherWorkInsideCostCenter;
			}
			set
			{
				this._OtherWorkInsideCostCenter.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CostCenter_ActualItemLocation", Storage="_ActualItemLocationCostCenter", ThisKey="Id", OtherKey="CostCenterID")]
		public EntitySet<ActualItemLocation> ActualItemLocationCostCenter
		{
			get
			{
				return this._ActualItemLocationCostCenter;
			}
			set
			{
				this._ActualItemLocationCostCenter.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, no event is raised and nothing else happens.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed notification carries the property name
				// in new event args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the set when a transaction is added. It raises changing on this cost center
		/// first, then points the transaction's FromCostCenter back here.
		/// </summary>
		private void attach_AccountingTransactionFromCostCenter(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.FromCostCenter = this;
		}

		/// <summary>
		/// Called when a transaction is removed from the set. It clears only FromCostCenter, so any
		/// ToCostCenter link on the same transaction is left as it is.
		/// </summary>
		private void detach_AccountingTransactionFromCostCenter(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.FromCostCenter = null;
		}

		private void attach_AccountingTransactionToCostCenter(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.ToCostCenter = this;
		}

		private void detach_AccountingTransactionToCostCenter(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.ToCostCenter = null;
		}

		private void attach_MiscellaneousWorkOrderCostCostCenter(MiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = this;
		}

		private void detach_MiscellaneousWorkOrderCostCostCenter(MiscellaneousWorkOrderCost entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = null;
		}

		private void attach_WorkOrderExpenseModelEntryCostCenter(WorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = this;
		}

		private void detach_WorkOrderExpenseModelEntryCostCenter(WorkOrderExpenseModelEntry entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = null;
		}

		private void attach_LaborInsideCostCenter(LaborInside entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = this;
		}

		private void detach_LaborInsideCostCenter(LaborInside entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = null;
		}

		private void attach_OtherWorkInsideCostCenter(OtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = this;
		}

		private void detach_OtherWorkInsideCostCenter(OtherWorkInside entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = null;
		}

		private void attach_ActualItemLocationCostCenter(ActualItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = this;
		}

		private void detach_ActualItemLocationCostCenter(ActualItemLocation entity)
		{
			this.SendPropertyChanging();
			entity.CostCenter = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _Id;

		private EntitySet<AccountingTransaction> _AccountingTransactionUser;

		private EntitySet<Contact> _ContactUser;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		#endregion

		public User()
		{
			// These follow the same pattern as in CostCenter: adding or removing a child sets or
			// clears its User reference.
			this._AccountingTransactionUser = new EntitySet<AccountingTransaction>(new Action<AccountingTransaction>(this.attach_AccountingTransactionUser), new Action<AccountingTransaction>(this.detach_AccountingTransactionUser));
			this._ContactUser = new EntitySet<Contact>(new Action<Contact>(this.attach_ContactUser), new Action<Contact>(this.detach_ContactUser));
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
				// An equal value raises no events and calls no hooks, as in CostCenter.Id.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Raised before the field is written, so a listener still sees the old key.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AccountingTransaction", Storage="_AccountingTransactionUser", ThisKey="Id", OtherKey="UserID")]
		public EntitySet<AccountingTransaction> AccountingTransactionUser
		{
			get
			{
				return this._AccountingTransactionUser;
			}
			set
			{
				// The set instance is kept and its callbacks stay in place; only its contents are
				// replaced.
				this._AccountingTransactionUser.Assign(value);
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

		private void attach_AccountingTransactionUser(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}

		private void detach_AccountingTransactionUser(AccountingTransaction entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}

		private void attach_ContactUser(Contact entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}

		private void detach_ContactUser(Contact entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
}
#pragma warning restore 1591
