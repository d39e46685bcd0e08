/*
 * Maps eight tables of the authentication database to classes that LINQ to SQL reads and writes
 * through their Table and Column attributes. Each class keeps one private field per column, and
 * each property's Storage names that field, so LINQ to SQL fills the field directly when it loads
 * a row rather than going through the setter. Every table's key is a Guid Id column. Rows are tied
 * together only by Guid columns whose names point at other tables' Id: contacts and principals
 * carry a UserID, a UserRole pairs a principal with a role, and a Permission gives a role a path
 * pattern.
 */
namespace AuthenticationEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
	public partial class User
	{
		/// <summary>
		/// Key of the row; a new User has Guid.Empty here until a value is assigned.
		/// </summary>
		private System.Guid _Id;
		
		private string _UserName;
		
		private string _ScopeName;
		
		/// <summary>
		/// Null is stored as SQL NULL; the column is nullable because its CLR type is Nullable and
		/// no CanBeNull=false is given.
		/// </summary>
		private System.Nullable<System.DateTime> _Hidden;
		
		public User()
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
				// Assigns only when the value differs; with no change events shown, the comparison
				// only skips redundant writes.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL, but the setter accepts null,
		/// so a null UserName only fails when the row is written. The 50-character limit in DbType
		/// is not checked here either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVARCHAR (50)", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String != compares by content, so assigning an equal but distinct string object
				// is skipped.
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScopeName", DbType="NVARCHAR (50)")]
		public string ScopeName
		{
			get
			{
				return this._ScopeName;
			}
			set
			{
				if ((this._ScopeName != value))
				{
					this._ScopeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public System.Nullable<System.DateTime> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				// Lifted comparison on Nullable: null against null counts as equal, and null
				// against any date counts as different.
				if ((this._Hidden != value))
				{
					this._Hidden = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
	public partial class Contact
	{
		private System.Guid _Id;
		
		private string _Code;
		
		/// <summary>
		/// Nullable, so a contact may exist without a user, unlike Principal.UserID, which is
		/// required.
		/// </summary>
		private System.Nullable<System.Guid> _UserID;
		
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
		
		/// <summary>
		/// Required like UserName; null is only refused by the database when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this._Code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> UserID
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Principal")]
	public partial class Principal
	{
		private System.Guid _Id;
		
		private System.Guid _UserID;
		
		public Principal()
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserRole")]
	public partial class UserRole
	{
		private System.Guid _Id;
		
		/// <summary>
		/// PrincipalID and RoleID are both required, so every UserRole row names exactly one
		/// principal and one role.
		/// </summary>
		private System.Guid _PrincipalID;
		
		private System.Guid _RoleID;
		
		public UserRole()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrincipalID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid PrincipalID
		{
			get
			{
				return this._PrincipalID;
			}
			set
			{
				if ((this._PrincipalID != value))
				{
					this._PrincipalID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				if ((this._RoleID != value))
				{
					this._RoleID = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Permission")]
	public partial class Permission
	{
		private System.Guid _Id;
		
		private System.Guid _RoleID;
		
		/// <summary>
		/// NVARCHAR(MAX) sets no length limit on the pattern, unlike the 50-character name columns.
		/// </summary>
		private string _PermissionPathPattern;
		
		public Permission()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				if ((this._RoleID != value))
				{
					this._RoleID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes the pattern required in the mapping; the setter still accepts
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermissionPathPattern", DbType="NVARCHAR(MAX)", CanBeNull=false)]
		public string PermissionPathPattern
		{
			get
			{
				return this._PermissionPathPattern;
			}
			set
			{
				if ((this._PermissionPathPattern != value))
				{
					this._PermissionPathPattern = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role")]
	public partial class Role
	{
		/// <summary>
		/// Role maps only its key, so the roles that UserRole and Permission point at carry no
		/// other mapped column here.
		/// </summary>
		private System.Guid _Id;
		
		public Role()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Location")]
	public partial class Location
	{
		/// <summary>
		/// Like Role, Location maps only its Id column.
		/// </summary>
		private System.Guid _Id;
		
		public Location()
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Requestor")]
	public partial class Requestor
	{
		/// <summary>
		/// Requestor also maps nothing but its Id column.
		/// </summary>
		private System.Guid _Id;
		
		public Requestor()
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
