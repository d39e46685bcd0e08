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
	public partial class WorkOrderDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public WorkOrderDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public WorkOrderDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public WorkOrderDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public WorkOrderDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public WorkOrderDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderStateTransition> WorkOrderStateTransition
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderStateTransition>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderState> WorkOrderState
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderState>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderAssignmentAll> WorkOrderAssignmentAll
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderAssignmentAll>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderAssignee> WorkOrderAssignee
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderAssignee>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrder> WorkOrder
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrder>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderAssignment> WorkOrderAssignment
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderAssignment>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Contact>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderAssigneeStatistics> WorkOrderAssigneeStatistics
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderAssigneeStatistics>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Location> Location
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Location>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderStateHistory> WorkOrderStateHistory
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderStateHistory>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Requestor> Requestor
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Requestor>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkCategory> WorkCategory
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkCategory>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderExpenseModel> WorkOrderExpenseModel
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderExpenseModel>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.AccessCode> AccessCode
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.AccessCode>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Project> Project
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Project>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderPriority> WorkOrderPriority
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderPriority>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.CloseCode> CloseCode
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.CloseCode>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.PMGenerationBatch> PMGenerationBatch
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.PMGenerationBatch>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.ActualItemLocation> ActualItemLocation
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.ActualItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.ItemLocation> ItemLocation
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.ItemLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.TemporaryStorage> TemporaryStorage
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.TemporaryStorage>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Demand> Demand
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Demand>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.LocationContainment> LocationContainment
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.LocationContainment>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.PostalAddress> PostalAddress
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.PostalAddress>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.RelativeLocation> RelativeLocation
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.RelativeLocation>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderTemplate> WorkOrderTemplate
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderTemplate>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.TemplateTemporaryStorage> TemplateTemporaryStorage
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.TemplateTemporaryStorage>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.User> User
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.User>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.WorkOrderStateHistoryStatus> WorkOrderStateHistoryStatus
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.WorkOrderStateHistoryStatus>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.Request> Request
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.Request>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.RequestStateHistory> RequestStateHistory
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.RequestStateHistory>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.RequestState> RequestState
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.RequestState>();
			}
		}
		
		public System.Data.Linq.Table<global::WorkOrderEntities.RequestedWorkOrder> RequestedWorkOrder
		{
			get
			{
				return this.GetTable<global::WorkOrderEntities.RequestedWorkOrder>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetDBVersion]", IsComposable=true)]
		public string _vgetDBVersion()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetWOSequence]", IsComposable=true)]
		public long _vgetWOSequence()
		{
			return ((long)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetWOSequenceFormat]", IsComposable=true)]
		public string _vgetWOSequenceFormat()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetWODefaultDuration]", IsComposable=true)]
		public System.Nullable<System.DateTime> _vgetWODefaultDuration()
		{
			return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetPhonePrefix]", IsComposable=true)]
		public string _vgetPhonePrefix()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetManageRequestStates]", IsComposable=true)]
		public bool _vgetManageRequestStates()
		{
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetCommentToRequestorWhenNewRequestedWorkOrder]", IsComposable=true)]
		public string _vgetCommentToRequestorWhenNewRequestedWorkOrder()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetCommentToRequestorWhenWorkOrderCloses]", IsComposable=true)]
		public string _vgetCommentToRequestorWhenWorkOrderCloses()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
	}
}
#pragma warning restore 1591
