#pragma warning disable 1591

namespace WorkOrderEntities
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssignmentAll")]
	public partial class WorkOrderAssignmentAll : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private global::System.Guid _Id;
		
		private global::System.Nullable<global::System.Guid> _WorkOrderAssignmentID;
		
		private global::System.Guid _WorkOrderAssigneeID;
		
		private global::System.Guid _WorkOrderID;
		
		private EntityRef<WorkOrderAssignment> _WorkOrderAssignment;
		
		private EntityRef<WorkOrderAssignee> _WorkOrderAssignee;
		
		private EntityRef<WorkOrder> _WorkOrder;

		#region Extensibility Method Definitions
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();
		partial void OnWorkOrderAssignmentIDChanging(global::System.Nullable<global::System.Guid> value);
		partial void OnWorkOrderAssignmentIDChanged();
		partial void OnWorkOrderAssigneeIDChanging(global::System.Guid value);
		partial void OnWorkOrderAssigneeIDChanged();
		partial void OnWorkOrderIDChanging(global::System.Guid value);
		partial void OnWorkOrderIDChanged();
		#endregion
		
		
		
		public WorkOrderAssignmentAll()
		{
			this._WorkOrderAssignment = default(EntityRef<WorkOrderAssignment>);
			this._WorkOrderAssignee = default(EntityRef<WorkOrderAssignee>);
			this._WorkOrder = default(EntityRef<WorkOrder>);
		}
		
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderAssignmentID", DbType="UNIQUEIDENTIFIER")]
		public global::System.Nullable<global::System.Guid> WorkOrderAssignmentID
		{
			get
			{
				return this._WorkOrderAssignmentID;
			}
			set
			{
				if ((this._WorkOrderAssignmentID != value))
				{
					if (this._WorkOrderAssignment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderAssignmentIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderAssignmentID = value;
					this.SendPropertyChanged("WorkOrderAssignmentID");
					this.OnWorkOrderAssignmentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderAssigneeID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public global::System.Guid WorkOrderAssigneeID
		{
			get
			{
				return this._WorkOrderAssigneeID;
			}
			set
			{
				if ((this._WorkOrderAssigneeID != value))
				{
					if (this._WorkOrderAssignee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderAssigneeIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderAssigneeID = value;
					this.SendPropertyChanged("WorkOrderAssigneeID");
					this.OnWorkOrderAssigneeIDChanged();
				}
			}
		}
		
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
					this.OnWorkOrderIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderID = value;
					this.SendPropertyChanged("WorkOrderID");
					this.OnWorkOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssignment_WorkOrderAssignmentAll", Storage="_WorkOrderAssignment", ThisKey="WorkOrderAssignmentID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderAssignment WorkOrderAssignment
		{
			get
			{
				return this._WorkOrderAssignment.Entity;
			}
			set
			{
				WorkOrderAssignment previousValue = this._WorkOrderAssignment.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderAssignment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderAssignment.Entity = null;
						previousValue.WorkOrderAssignmentAllWorkOrderAssignment.Remove(this);
					}
					this._WorkOrderAssignment.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAssignmentAllWorkOrderAssignment.Add(this);
						this._WorkOrderAssignmentID = value.Id;
					}
					else
					{
						this._WorkOrderAssignmentID = default(Nullable<global::System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderAssignment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssignee_WorkOrderAssignmentAll", Storage="_WorkOrderAssignee", ThisKey="WorkOrderAssigneeID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderAssignee WorkOrderAssignee
		{
			get
			{
				return this._WorkOrderAssignee.Entity;
			}
			set
			{
				WorkOrderAssignee previousValue = this._WorkOrderAssignee.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderAssignee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderAssignee.Entity = null;
						previousValue.WorkOrderAssignmentAllWorkOrderAssignee.Remove(this);
					}
					this._WorkOrderAssignee.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAssignmentAllWorkOrderAssignee.Add(this);
						this._WorkOrderAssigneeID = value.Id;
					}
					else
					{
						this._WorkOrderAssigneeID = default(global::System.Guid);
					}
					this.SendPropertyChanged("WorkOrderAssignee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_WorkOrderAssignmentAll", Storage="_WorkOrder", ThisKey="WorkOrderID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrder WorkOrder
		{
			get
			{
				return this._WorkOrder.Entity;
			}
			set
			{
				WorkOrder previousValue = this._WorkOrder.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrder.Entity = null;
						previousValue.WorkOrderAssignmentAllWorkOrder.Remove(this);
					}
					this._WorkOrder.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAssignmentAllWorkOrder.Add(this);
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

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssignee")]
	public partial class WorkOrderAssignee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private global::System.Guid _Id;
		
		private global::System.Nullable<global::System.Guid> _WorkOrderAssigneeStatisticsID;
		
		private global::System.Guid _ContactID;
		
		private bool _ReceiveNotification;
		
		private string _Comment;
		
		private EntitySet<WorkOrderAssignmentAll> _WorkOrderAssignmentAllWorkOrderAssignee;
		
		private EntityRef<WorkOrderAssigneeStatistics> _WorkOrderAssigneeStatistics;
		
		private EntityRef<Contact> _Contact;

		#region Extensibility Method Definitions
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();
		partial void OnWorkOrderAssigneeStatisticsIDChanging(global::System.Nullable<global::System.Guid> value);
		partial void OnWorkOrderAssigneeStatisticsIDChanged();
		partial void OnContactIDChanging(global::System.Guid value);
		partial void OnContactIDChanged();
		partial void OnReceiveNotificationChanging(bool value);
		partial void OnReceiveNotificationChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
		
		
		
		public WorkOrderAssignee()
		{
			this._WorkOrderAssignmentAllWorkOrderAssignee = new EntitySet<WorkOrderAssignmentAll>(new Action<WorkOrderAssignmentAll>(this.attach_WorkOrderAssignmentAllWorkOrderAssignee), new Action<WorkOrderAssignmentAll>(this.detach_WorkOrderAssignmentAllWorkOrderAssignee));
			this._WorkOrderAssigneeStatistics = default(EntityRef<WorkOrderAssigneeStatistics>);
			this._Contact = default(EntityRef<Contact>);
		}
		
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderAssigneeStatisticsID", DbType="UNIQUEIDENTIFIER", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.Never)]
		public global::System.Nullable<global::System.Guid> WorkOrderAssigneeStatisticsID
		{
			get
			{
				return this._WorkOrderAssigneeStatisticsID;
			}
			set
			{
				if ((this._WorkOrderAssigneeStatisticsID != value))
				{
					if (this._WorkOrderAssigneeStatistics.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderAssigneeStatisticsIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderAssigneeStatisticsID = value;
					this.SendPropertyChanged("WorkOrderAssigneeStatisticsID");
					this.OnWorkOrderAssigneeStatisticsIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public global::System.Guid ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					if (this._Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIDChanging(value);
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveNotification", DbType="BIT", CanBeNull=false)]
		public bool ReceiveNotification
		{
			get
			{
				return this._ReceiveNotification;
			}
			set
			{
				if ((this._ReceiveNotification != value))
				{
					this.OnReceiveNotificationChanging(value);
					this.SendPropertyChanging();
					this._ReceiveNotification = value;
					this.SendPropertyChanged("ReceiveNotification");
					this.OnReceiveNotificationChanged();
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssignee_WorkOrderAssignmentAll", Storage="_WorkOrderAssignmentAllWorkOrderAssignee", ThisKey="Id", OtherKey="WorkOrderAssigneeID")]
		public EntitySet<WorkOrderAssignmentAll> WorkOrderAssignmentAllWorkOrderAssignee
		{
			get
			{
				return this._WorkOrderAssignmentAllWorkOrderAssignee;
			}
			set
			{
				this._WorkOrderAssignmentAllWorkOrderAssignee.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderAssigneeStatistics_WorkOrderAssignee", Storage="_WorkOrderAssigneeStatistics", ThisKey="WorkOrderAssigneeStatisticsID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderAssigneeStatistics WorkOrderAssigneeStatistics
		{
			get
			{
				return this._WorkOrderAssigneeStatistics.Entity;
			}
			set
			{
				WorkOrderAssigneeStatistics previousValue = this._WorkOrderAssigneeStatistics.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderAssigneeStatistics.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderAssigneeStatistics.Entity = null;
						previousValue.WorkOrderAssigneeWorkOrderAssigneeStatistics.Remove(this);
					}
					this._WorkOrderAssigneeStatistics.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAssigneeWorkOrderAssigneeStatistics.Add(this);
						this._WorkOrderAssigneeStatisticsID = value.Id;
					}
					else
					{
						this._WorkOrderAssigneeStatisticsID = default(Nullable<global::System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderAssigneeStatistics");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_WorkOrderAssignee", Storage="_Contact", ThisKey="ContactID", OtherKey="Id", IsForeignKey=true)]
		public Contact Contact
		{
			get
			{
				return this._Contact.Entity;
			}
			set
			{
				Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
							|| (this._Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Contact.Entity = null;
						previousValue.WorkOrderAssigneeContact.Remove(this);
					}
					this._Contact.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAssigneeContact.Add(this);
						this._ContactID = value.Id;
					}
					else
					{
						this._ContactID = default(global::System.Guid);
					}
					this.SendPropertyChanged("Contact");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_WorkOrderAssignmentAllWorkOrderAssignee(WorkOrderAssignmentAll entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderAssignee = this;
		}
		
		private void detach_WorkOrderAssignmentAllWorkOrderAssignee(WorkOrderAssignmentAll entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderAssignee = null;
		}
	}
}
#pragma warning restore 1591
