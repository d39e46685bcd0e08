#pragma warning disable 1591

namespace Dalsavik.MainBossRemote.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Master")]
	public class RequestDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public RequestDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
		}

		public RequestDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public RequestDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public RequestDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public RequestDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<global::RequestEntities.Request> Request
		{
			get
			{
				return this.GetTable<global::RequestEntities.Request>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestStateHistory> RequestStateHistory
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestStateHistory>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestState> RequestState
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestState>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestStateHistoryStatus> RequestStateHistoryStatus
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestStateHistoryStatus>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestPriority> RequestPriority
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestPriority>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.AccessCode> AccessCode
		{
			get
			{
				return this.GetTable<global::RequestEntities.AccessCode>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.Requestor> Requestor
		{
			get
			{
				return this.GetTable<global::RequestEntities.Requestor>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::RequestEntities.Contact>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.Location> Location
		{
			get
			{
				return this.GetTable<global::RequestEntities.Location>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RelativeLocation> RelativeLocation
		{
			get
			{
				return this.GetTable<global::RequestEntities.RelativeLocation>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.User> User
		{
			get
			{
				return this.GetTable<global::RequestEntities.User>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestAssignee> RequestAssignee
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestAssignee>();
			}
		}

		public System.Data.Linq.Table<global::RequestEntities.RequestAssignment> RequestAssignment
		{
			get
			{
				return this.GetTable<global::RequestEntities.RequestAssignment>();
			}
		}
	}
}
#pragma warning restore 1591
