/*
 * Maps eight lookup tables through LINQ to SQL attributes. Each class is keyed by a
 * UNIQUEIDENTIFIER Id and holds the rows of another table that point back at it through a
 * foreign-key column. Seven classes hold a set of WorkOrder rows, each matched on a different
 * WorkOrder column, and WorkOrderStateHistoryStatus holds WorkOrderStateHistory rows. Every
 * constructor wires its set to a pair of private callbacks, so adding an entity to a set points
 * the entity at the owner and removing one clears that reference.
 */
namespace WorkOrderCloseEntities
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessCode")]
	public partial class AccessCode
	{
		/// <summary>
		/// Primary key. A WorkOrder links here by storing the same Guid in AccessCodeID, as the
		/// association below declares.
		/// </summary>
		private System.Guid _Id;
		
		/// <summary>
		/// Backing store for the one-to-many set. LINQ to SQL reaches it through the Storage name
		/// in the attribute, so renaming the field means updating that attribute too.
		/// </summary>
		private EntitySet<WorkOrder> _WorkOrderAccessCode;
		
		public AccessCode()
		{
			// EntitySet calls the first action when a WorkOrder is added and the second when one
			// is removed. This keeps each WorkOrder's AccessCode reference in step with its
			// membership. Creating the set here means the property never returns null.
			this._WorkOrderAccessCode = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderAccessCode), new Action<WorkOrder>(this.detach_WorkOrderAccessCode));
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
				// The field is written only when the value differs; assigning an equal Guid does
				// nothing.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// ThisKey names this class's Id and OtherKey names the WorkOrder member holding the
		/// matching Guid. A WorkOrder whose AccessCodeID equals Id belongs in this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccessCode_WorkOrder", Storage="_WorkOrderAccessCode", ThisKey="Id", OtherKey="AccessCodeID")]
		public EntitySet<WorkOrder> WorkOrderAccessCode
		{
			get
			{
				return this._WorkOrderAccessCode;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance. The callbacks wired in the constructor therefore still run for the
				// entities that enter and leave.
				this._WorkOrderAccessCode.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a WorkOrder enters the set. Pointing its AccessCode back at this instance
		/// keeps both sides of the link consistent.
		/// </summary>
		private void attach_WorkOrderAccessCode(WorkOrder entity)
		{
			entity.AccessCode = this;
		}
		
		/// <summary>
		/// Runs when a WorkOrder leaves the set. Clearing AccessCode stops it referring to an owner
		/// that no longer lists it.
		/// </summary>
		private void detach_WorkOrderAccessCode(WorkOrder entity)
		{
			entity.AccessCode = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CloseCode")]
	public partial class CloseCode
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderCloseCode;
		
		public CloseCode()
		{
			// The wiring is the same as in AccessCode, but here it maintains each WorkOrder's
			// CloseCode reference.
			this._WorkOrderCloseCode = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderCloseCode), new Action<WorkOrder>(this.detach_WorkOrderCloseCode));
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
		/// The join is on CloseCodeID. Because each association uses its own WorkOrder column, one
		/// WorkOrder can sit in an AccessCode set and a CloseCode set at the same time.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CloseCode_WorkOrder", Storage="_WorkOrderCloseCode", ThisKey="Id", OtherKey="CloseCodeID")]
		public EntitySet<WorkOrder> WorkOrderCloseCode
		{
			get
			{
				return this._WorkOrderCloseCode;
			}
			set
			{
				this._WorkOrderCloseCode.Assign(value);
			}
		}
		
		private void attach_WorkOrderCloseCode(WorkOrder entity)
		{
			// Sets the back-reference when a WorkOrder is added, so navigating from the WorkOrder
			// reaches this CloseCode.
			entity.CloseCode = this;
		}
		
		private void detach_WorkOrderCloseCode(WorkOrder entity)
		{
			// Clears the back-reference when the WorkOrder is removed from this set.
			entity.CloseCode = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PMGenerationBatch")]
	public partial class PMGenerationBatch
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderPMGenerationBatch;
		
		public PMGenerationBatch()
		{
			// The wiring keeps each WorkOrder's PMGenerationBatch reference matched to the batch
			// whose set holds it.
			this._WorkOrderPMGenerationBatch = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderPMGenerationBatch), new Action<WorkOrder>(this.detach_WorkOrderPMGenerationBatch));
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
		/// WorkOrder rows join on PMGenerationBatchID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PMGenerationBatch_WorkOrder", Storage="_WorkOrderPMGenerationBatch", ThisKey="Id", OtherKey="PMGenerationBatchID")]
		public EntitySet<WorkOrder> WorkOrderPMGenerationBatch
		{
			get
			{
				return this._WorkOrderPMGenerationBatch;
			}
			set
			{
				this._WorkOrderPMGenerationBatch.Assign(value);
			}
		}
		
		private void attach_WorkOrderPMGenerationBatch(WorkOrder entity)
		{
			entity.PMGenerationBatch = this;
		}
		
		private void detach_WorkOrderPMGenerationBatch(WorkOrder entity)
		{
			entity.PMGenerationBatch = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Project")]
	public partial class Project
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderProject;
		
		public Project()
		{
			// Membership in this set drives each WorkOrder's Project reference through the two
			// callbacks.
			this._WorkOrderProject = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderProject), new Action<WorkOrder>(this.detach_WorkOrderProject));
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
		/// WorkOrder rows join on ProjectID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Project_WorkOrder", Storage="_WorkOrderProject", ThisKey="Id", OtherKey="ProjectID")]
		public EntitySet<WorkOrder> WorkOrderProject
		{
			get
			{
				return this._WorkOrderProject;
			}
			set
			{
				this._WorkOrderProject.Assign(value);
			}
		}
		
		private void attach_WorkOrderProject(WorkOrder entity)
		{
			// Points the added WorkOrder at this Project.
			entity.Project = this;
		}
		
		private void detach_WorkOrderProject(WorkOrder entity)
		{
			entity.Project = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkCategory")]
	public partial class WorkCategory
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderWorkCategory;
		
		public WorkCategory()
		{
			// The callbacks keep each WorkOrder's WorkCategory reference matched to this set.
			this._WorkOrderWorkCategory = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkCategory), new Action<WorkOrder>(this.detach_WorkOrderWorkCategory));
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
		/// WorkOrder rows join on WorkCategoryID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkCategory_WorkOrder", Storage="_WorkOrderWorkCategory", ThisKey="Id", OtherKey="WorkCategoryID")]
		public EntitySet<WorkOrder> WorkOrderWorkCategory
		{
			get
			{
				return this._WorkOrderWorkCategory;
			}
			set
			{
				this._WorkOrderWorkCategory.Assign(value);
			}
		}
		
		private void attach_WorkOrderWorkCategory(WorkOrder entity)
		{
			entity.WorkCategory = this;
		}
		
		private void detach_WorkOrderWorkCategory(WorkOrder entity)
		{
			// Clears the WorkCategory reference of a WorkOrder that leaves the set.
			entity.WorkCategory = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseModel")]
	public partial class WorkOrderExpenseModel
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderWorkOrderExpenseModel;
		
		public WorkOrderExpenseModel()
		{
			// The callbacks keep each WorkOrder's WorkOrderExpenseModel reference in step with
			// this set.
			this._WorkOrderWorkOrderExpenseModel = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkOrderExpenseModel), new Action<WorkOrder>(this.detach_WorkOrderWorkOrderExpenseModel));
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
		/// WorkOrder rows join on WorkOrderExpenseModelID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrder", Storage="_WorkOrderWorkOrderExpenseModel", ThisKey="Id", OtherKey="WorkOrderExpenseModelID")]
		public EntitySet<WorkOrder> WorkOrderWorkOrderExpenseModel
		{
			get
			{
				return this._WorkOrderWorkOrderExpenseModel;
			}
			set
			{
				this._WorkOrderWorkOrderExpenseModel.Assign(value);
			}
		}
		
		private void attach_WorkOrderWorkOrderExpenseModel(WorkOrder entity)
		{
			entity.WorkOrderExpenseModel = this;
		}
		
		private void detach_WorkOrderWorkOrderExpenseModel(WorkOrder entity)
		{
			// Clears the WorkOrderExpenseModel reference of a WorkOrder that leaves the set.
			entity.WorkOrderExpenseModel = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderPriority")]
	public partial class WorkOrderPriority
	{
		private System.Guid _Id;
		
		private EntitySet<WorkOrder> _WorkOrderWorkOrderPriority;
		
		public WorkOrderPriority()
		{
			// The callbacks keep each WorkOrder's WorkOrderPriority reference in step with this
			// set.
			this._WorkOrderWorkOrderPriority = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrderWorkOrderPriority), new Action<WorkOrder>(this.detach_WorkOrderWorkOrderPriority));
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
		/// WorkOrder rows join on WorkOrderPriorityID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderPriority_WorkOrder", Storage="_WorkOrderWorkOrderPriority", ThisKey="Id", OtherKey="WorkOrderPriorityID")]
		public EntitySet<WorkOrder> WorkOrderWorkOrderPriority
		{
			get
			{
				return this._WorkOrderWorkOrderPriority;
			}
			set
			{
				this._WorkOrderWorkOrderPriority.Assign(value);
			}
		}
		
		private void attach_WorkOrderWorkOrderPriority(WorkOrder entity)
		{
			entity.WorkOrderPriority = this;
		}
		
		private void detach_WorkOrderWorkOrderPriority(WorkOrder entity)
		{
			// Clears the WorkOrderPriority reference of a WorkOrder that leaves the set.
			entity.WorkOrderPriority = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateHistoryStatus")]
	public partial class WorkOrderStateHistoryStatus
	{
		private System.Guid _Id;
		
		/// <summary>
		/// Unlike the other classes in this namespace, this set holds WorkOrderStateHistory rows
		/// rather than WorkOrder rows.
		/// </summary>
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrderStateHistoryStatus;
		
		public WorkOrderStateHistoryStatus()
		{
			// The callbacks keep each history row's WorkOrderStateHistoryStatus reference matched
			// to the status whose set holds it.
			this._WorkOrderStateHistoryWorkOrderStateHistoryStatus = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrderStateHistoryStatus), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrderStateHistoryStatus));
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
		/// WorkOrderStateHistory rows join on WorkOrderStateHistoryStatusID against this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderStateHistoryStatus_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrderStateHistoryStatus", ThisKey="Id", OtherKey="WorkOrderStateHistoryStatusID")]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrderStateHistoryStatus
		{
			get
			{
				return this._WorkOrderStateHistoryWorkOrderStateHistoryStatus;
			}
			set
			{
				// As in the other classes, Assign refills the existing set, so the constructor's
				// callbacks fire for every row that enters or leaves.
				this._WorkOrderStateHistoryWorkOrderStateHistoryStatus.Assign(value);
			}
		}
		
		private void attach_WorkOrderStateHistoryWorkOrderStateHistoryStatus(WorkOrderStateHistory entity)
		{
			// Points the added history row at this status.
			entity.WorkOrderStateHistoryStatus = this;
		}
		
		private void detach_WorkOrderStateHistoryWorkOrderStateHistoryStatus(WorkOrderStateHistory entity)
		{
			// Clears the status reference of a history row removed from this set.
			entity.WorkOrderStateHistoryStatus = null;
		}
	}
}
