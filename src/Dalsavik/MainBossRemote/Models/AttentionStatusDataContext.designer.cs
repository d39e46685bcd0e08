#pragma warning disable 1591

namespace Dalsavik.MainBossRemote.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Master")]
	public class AttentionStatusDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public AttentionStatusDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
		}

		public AttentionStatusDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public AttentionStatusDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public AttentionStatusDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public AttentionStatusDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.AttentionStatus> AttentionStatus
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.AttentionStatus>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.User> User
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.User>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.Contact>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.RequestAssignee> RequestAssignee
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.RequestAssignee>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.RequestAssigneeStatistics> RequestAssigneeStatistics
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.RequestAssigneeStatistics>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.WorkOrderAssignee> WorkOrderAssignee
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.WorkOrderAssignee>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.WorkOrderAssigneeStatistics> WorkOrderAssigneeStatistics
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.WorkOrderAssigneeStatistics>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.PurchaseOrderAssignee> PurchaseOrderAssignee
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.PurchaseOrderAssignee>();
			}
		}

		public System.Data.Linq.Table<global::AttentionStatusEntities.PurchaseOrderAssigneeStatistics> PurchaseOrderAssigneeStatistics
		{
			get
			{
				return this.GetTable<global::AttentionStatusEntities.PurchaseOrderAssigneeStatistics>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetDBVersion]", IsComposable=true)]
		public string _vgetDBVersion()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
	}
}
namespace AttentionStatusEntities {
	using System.Data.Linq;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AttentionStatus")]
	public class AttentionStatus
	{
		
		private System.Guid _Id;
		
		private System.Guid _UserID;
		
		private System.Nullable<int> _NumNewRequests;
		
		private System.Nullable<int> _NumInProgressRequests;
		
		private System.Nullable<int> _NumNewWorkOrders;
		
		private System.Nullable<int> _NumInProgressWorkOrders;
		
		private System.Nullable<int> _NumNewPurchaseOrders;
		
		private System.Nullable<int> _NumInProgressPurchaseOrders;
		
		private EntityRef<User> _User;
		
		public AttentionStatus()
		{
			this._User = default(EntityRef<User>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this._UserID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumNewRequests", DbType="INT")]
		public System.Nullable<int> NumNewRequests
		{
			get
			{
				return this._NumNewRequests;
			}
			set
			{
				if ((this._NumNewRequests != value))
				{
					this._NumNewRequests = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumInProgressRequests", DbType="INT")]
		public System.Nullable<int> NumInProgressRequests
		{
			get
			{
				return this._NumInProgressRequests;
			}
			set
			{
				if ((this._NumInProgressRequests != value))
				{
					this._NumInProgressRequests = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumNewWorkOrders", DbType="INT")]
		public System.Nullable<int> NumNewWorkOrders
		{
			get
			{
				return this._NumNewWorkOrders;
			}
			set
			{
				if ((this._NumNewWorkOrders != value))
				{
					this._NumNewWorkOrders = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumInProgressWorkOrders", DbType="INT")]
		public System.Nullable<int> NumInProgressWorkOrders
		{
			get
			{
				return this._NumInProgressWorkOrders;
			}
			set
			{
				if ((this._NumInProgressWorkOrders != value))
				{
					this._NumInProgressWorkOrders = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumNewPurchaseOrders", DbType="INT")]
		public System.Nullable<int> NumNewPurchaseOrders
		{
			get
			{
				return this._NumNewPurchaseOrders;
			}
			set
			{
				if ((this._NumNewPurchaseOrders != value))
				{
					this._NumNewPurchaseOrders = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumInProgressPurchaseOrders", DbType="INT")]
		public System.Nullable<int> NumInProgressPurchaseOrders
		{
			get
			{
				return this._NumInProgressPurchaseOrders;
			}
			set
			{
				if ((this._NumInProgressPurchaseOrders != value))
				{
					this._NumInProgressPurchaseOrders = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AttentionStatus", Storage="_User", ThisKey="UserID", OtherKey="Id", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.AttentionStatusUser.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AttentionStatusUser.Add(this);
						this._UserID = value.Id;
					}
					else
					{
						this._UserID = default(System.Guid);
					}
				}
			}
		}
	}
}
namespace AttentionStatusEntities {
	using System.Data.Linq;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public class User
	{
		
		private System.Guid _Id;
		
		private EntitySet<AttentionStatus> _AttentionStatusUser;
		
		public User()
		{
			this._AttentionStatusUser = new EntitySet<AttentionStatus>(new Action<AttentionStatus>(this.attach_AttentionStatusUser), new Action<AttentionStatus>(this.detach_AttentionStatusUser));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AttentionStatus", Storage="_AttentionStatusUser", ThisKey="Id", OtherKey="UserID")]
		public EntitySet<AttentionStatus> AttentionStatusUser
		{
			get
			{
				return this._AttentionStatusUser;
			}
			set
			{
				this._AttentionStatusUser.Assign(value);
			}
		}
		
		private void attach_AttentionStatusUser(AttentionStatus entity)
		{
			entity.User = this;
		}
		
		private void detach_AttentionStatusUser(AttentionStatus entity)
		{
			entity.User = null;
		}
	}
}
namespace AttentionStatusEntities {
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public class Contact
	{
		
		private System.Guid _Id;
		
		public Contact()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestAssignee")]
	public class RequestAssignee
	{
		
		private System.Guid _Id;
		
		public RequestAssignee()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RequestAssigneeStatistics")]
	public class RequestAssigneeStatistics
	{
		
		private System.Guid _Id;
		
		public RequestAssigneeStatistics()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssignee")]
	public class WorkOrderAssignee
	{
		
		private System.Guid _Id;
		
		public WorkOrderAssignee()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderAssigneeStatistics")]
	public class WorkOrderAssigneeStatistics
	{
		
		private System.Guid _Id;
		
		public WorkOrderAssigneeStatistics()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrderAssignee")]
	public class PurchaseOrderAssignee
	{
		
		private System.Guid _Id;
		
		public PurchaseOrderAssignee()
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
namespace AttentionStatusEntities {

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PurchaseOrderAssigneeStatistics")]
	public class PurchaseOrderAssigneeStatistics
	{
		
		private System.Guid _Id;
		
		public PurchaseOrderAssigneeStatistics()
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
#pragma warning restore 1591
