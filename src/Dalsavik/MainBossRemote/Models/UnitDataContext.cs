/*
 * A LINQ to SQL data context for the database mapped as "Master": it opens a connection from a
 * connection string, an existing connection or the "Master" configuration entry, and exposes a
 * typed table property for each entity class in the UnitEntities namespace, plus two database
 * functions that return strings. Every table property and function call depends on the mapping
 * source chosen at construction. Warning 1591, for public members without XML documentation
 * comments, is switched off for the whole file and turned back on at the end.
 */
#pragma warning disable 1591

namespace Dalsavik.MainBossRemote.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Master")]
	public class UnitDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance built without an explicit mapping source shares one
		/// attribute-based mapping source. The mapping model is then read from the entity classes'
		/// attributes and reused, instead of being rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the "Master" entry from the application configuration. If that entry is missing,
		/// the indexer returns null and reading ConnectionString throws before the base constructor
		/// runs.
		/// </summary>
		public UnitDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["Master"].ConnectionString, mappingSource)
		{
		}
		
		public UnitDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection the caller already has, so the context works over that connection and
		/// does not open one from a string.
		/// </summary>
		public UnitDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// A caller-supplied mapping source replaces the shared static one, for example an
		/// XmlMappingSource that maps the same entity classes differently.
		/// </summary>
		public UnitDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public UnitDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// GetTable returns the context's table for the entity type. A LINQ query written against
		/// it is translated to SQL and runs only when it is enumerated. Changes to objects taken
		/// from it are tracked until SubmitChanges is called. The table properties that follow all
		/// use this same pattern.
		/// </summary>
		public System.Data.Linq.Table<global::UnitEntities.RelativeLocation> RelativeLocation
		{
			get
			{
				return this.GetTable<global::UnitEntities.RelativeLocation>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Location> Location
		{
			get
			{
				return this.GetTable<global::UnitEntities.Location>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.LocationContainment> LocationContainment
		{
			get
			{
				return this.GetTable<global::UnitEntities.LocationContainment>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.TemporaryStorage> TemporaryStorage
		{
			get
			{
				return this.GetTable<global::UnitEntities.TemporaryStorage>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.WorkOrder> WorkOrder
		{
			get
			{
				return this.GetTable<global::UnitEntities.WorkOrder>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Unit> Unit
		{
			get
			{
				return this.GetTable<global::UnitEntities.Unit>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.UnitCategory> UnitCategory
		{
			get
			{
				return this.GetTable<global::UnitEntities.UnitCategory>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Vendor> Vendor
		{
			get
			{
				return this.GetTable<global::UnitEntities.Vendor>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Ownership> Ownership
		{
			get
			{
				return this.GetTable<global::UnitEntities.Ownership>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.AssetCode> AssetCode
		{
			get
			{
				return this.GetTable<global::UnitEntities.AssetCode>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.SystemCode> SystemCode
		{
			get
			{
				return this.GetTable<global::UnitEntities.SystemCode>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.UnitUsage> UnitUsage
		{
			get
			{
				return this.GetTable<global::UnitEntities.UnitUsage>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Contact> Contact
		{
			get
			{
				return this.GetTable<global::UnitEntities.Contact>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.WorkOrderExpenseModel> WorkOrderExpenseModel
		{
			get
			{
				return this.GetTable<global::UnitEntities.WorkOrderExpenseModel>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.AccessCode> AccessCode
		{
			get
			{
				return this.GetTable<global::UnitEntities.AccessCode>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.User> User
		{
			get
			{
				return this.GetTable<global::UnitEntities.User>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.PostalAddress> PostalAddress
		{
			get
			{
				return this.GetTable<global::UnitEntities.PostalAddress>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.PlainRelativeLocation> PlainRelativeLocation
		{
			get
			{
				return this.GetTable<global::UnitEntities.PlainRelativeLocation>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Specification> Specification
		{
			get
			{
				return this.GetTable<global::UnitEntities.Specification>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.SpecificationForm> SpecificationForm
		{
			get
			{
				return this.GetTable<global::UnitEntities.SpecificationForm>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.SpecificationFormField> SpecificationFormField
		{
			get
			{
				return this.GetTable<global::UnitEntities.SpecificationFormField>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.SpecificationData> SpecificationData
		{
			get
			{
				return this.GetTable<global::UnitEntities.SpecificationData>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.Attachment> Attachment
		{
			get
			{
				return this.GetTable<global::UnitEntities.Attachment>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.WorkOrderTemplate> WorkOrderTemplate
		{
			get
			{
				return this.GetTable<global::UnitEntities.WorkOrderTemplate>();
			}
		}

		public System.Data.Linq.Table<global::UnitEntities.TemplateTemporaryStorage> TemplateTemporaryStorage
		{
			get
			{
				return this.GetTable<global::UnitEntities.TemplateTemporaryStorage>();
			}
		}

		/// <summary>
		/// IsComposable marks this as a scalar-valued function, so it can be used inside a LINQ
		/// query and is translated into that query's SQL. The bracket-quoted name is passed to the
		/// database exactly as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetDBVersion]", IsComposable=true)]
		public string _vgetDBVersion()
		{
			// GetCurrentMethod lets ExecuteMethodCall find this method's FunctionAttribute and its
			// parameters, here none. The function's ReturnValue is cast to string, and a database
			// NULL comes back as null.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[_vgetPhonePrefix]", IsComposable=true)]
		public string _vgetPhonePrefix()
		{
			// This follows the same pattern as the method above, with only the mapped function
			// name changed. Renaming the C# method does not affect the database call, because only
			// the attribute's Name is sent.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
	}
}
#pragma warning restore 1591
