#pragma warning disable 1591

namespace Dalsavik.MainBossRemote.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Master")]
	public class AuthenticationDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public AuthenticationDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
		}

		public AuthenticationDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public AuthenticationDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public AuthenticationDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public AuthenticationDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Role> Role
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Role>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Principal> Principal
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Principal>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Contact>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Location> Location
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Location>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.User> User
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.User>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.UserRole> UserRole
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.UserRole>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Permission> Permission
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Permission>();
			}
		}

		public System.Data.Linq.Table<global::AuthenticationEntities.Requestor> Requestor
		{
			get
			{
				return this.GetTable<global::AuthenticationEntities.Requestor>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetDBVersion]", IsComposable=true)]
		public string _vgetDBVersion()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetDBServerVersion]", IsComposable=true)]
		public string _vgetDBServerVersion()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetPhonePrefix]", IsComposable=true)]
		public string _vgetPhonePrefix()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetManageServerSecurity]", IsComposable=true)]
		public bool _vgetManageServerSecurity()
		{
			return ((bool)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())))).ReturnValue);
		}
	}
}
#pragma warning restore 1591
