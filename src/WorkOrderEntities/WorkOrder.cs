/*
 * Maps one row of the dbo.WorkOrder table to an object for LINQ to SQL. Each column is held in a
 * private field, and each related row is held in an EntityRef or EntitySet. Every column setter
 * first compares the old and new values. Only on a real change does it call the OnXxxChanging
 * hook, raise PropertyChanging, store the value, raise PropertyChanged and call OnXxxChanged, in
 * that order. The foreign-key ID setters refuse a change once the matching reference has been
 * loaded or assigned. The reference setters keep both sides in step by moving this order between
 * the related entities' collections and copying the related Id into the key field. The two child
 * sets call back into the attach and detach methods, which point each child's WorkOrder at this
 * order or clear it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace WorkOrderEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrder")]
	public partial class WorkOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every WorkOrder and every PropertyChanging event. Its property
		/// name is empty, so a PropertyChanging listener learns only that this object is about to
		/// change, not which member; PropertyChanged, by contrast, carries the property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Number;
		
		/// <summary>
		/// Each *ID field holds a raw foreign-key value, and the matching EntityRef below holds the
		/// related object. The reference setters write these fields directly, so they bypass the ID
		/// properties, their hooks and their guards.
		/// </summary>
		private System.Guid _UnitLocationID;
		
		/// <summary>
		/// A nullable key marks an optional relation, where null means no related row. The
		/// non-nullable keys (UnitLocationID, CurrentWorkOrderStateHistoryID and
		/// WorkOrderExpenseModelID) are mapped with CanBeNull=false.
		/// </summary>
		private System.Nullable<System.Guid> _PMGenerationBatchID;
		
		private System.Guid _CurrentWorkOrderStateHistoryID;
		
		private string _Subject;
		
		private string _Description;
		
		private string _ClosingComment;
		
		private System.Nullable<System.Guid> _RequestorID;
		
		private System.Nullable<System.Guid> _WorkCategoryID;
		
		private System.Guid _WorkOrderExpenseModelID;
		
		private System.Nullable<System.Guid> _AccessCodeID;
		
		private System.Nullable<System.Guid> _ProjectID;
		
		private System.Nullable<System.Guid> _WorkOrderPriorityID;
		
		private System.Nullable<System.Guid> _CloseCodeID;
		
		private System.Nullable<System.DateTime> _Downtime;
		
		private System.DateTime _StartDateEstimate;
		
		private System.DateTime _EndDateEstimate;
		
		private bool _SelectPrintFlag;
		
		private decimal _TotalDemand;
		
		private decimal _TotalActual;
		
		private bool _TemporaryStorageEmpty;
		
		/// <summary>
		/// Holds the child rows whose WorkOrderID equals Id. The constructor creates each set once
		/// with its attach and detach callbacks, and no other line assigns the field again.
		/// </summary>
		private EntitySet<WorkOrderAssignmentAll> _WorkOrderAssignmentAllWorkOrder;
		
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrder;
		
		/// <summary>
		/// Each EntityRef starts as default, so HasLoadedOrAssignedValue is false until the
		/// reference is loaded or assigned. That flag decides whether the matching ID setter may
		/// still change the key.
		/// </summary>
		private EntityRef<Location> _UnitLocation;
		
		private EntityRef<PMGenerationBatch> _PMGenerationBatch;
		
		/// <summary>
		/// This single reference to a WorkOrderStateHistory joins through
		/// CurrentWorkOrderStateHistoryID. It is independent of the WorkOrderStateHistoryWorkOrder
		/// child set, which joins on the history's WorkOrderID.
		/// </summary>
		private EntityRef<WorkOrderStateHistory> _CurrentWorkOrderStateHistory;

		private EntityRef<Requestor> _Requestor;
		
		private EntityRef<WorkCategory> _WorkCategory;
		
		private EntityRef<WorkOrderExpenseModel> _WorkOrderExpenseModel;
		
		private EntityRef<AccessCode> _AccessCode;
		
		private EntityRef<Project> _Project;
		
		private EntityRef<WorkOrderPriority> _WorkOrderPriority;
		
		private EntityRef<CloseCode> _CloseCode;

        /// <summary>
        /// This property has no Column or Association mapping, so LINQ to SQL neither loads nor
        /// saves it. Its setter raises no change events, and it stays null until some caller
        /// assigns a list.
        /// </summary>
        public List<Dalsavik.MainBossRemote.Models.WOResource> Resources
        {
            get;
            set;
        }

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks have no body here. C# removes every call to a partial void method
		/// that has no implementation, so the calls in the setters do nothing unless another part
		/// of this class defines them. LINQ to SQL calls OnLoaded after it materializes a row and
		/// OnValidate with the ChangeAction when changes are submitted.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// Each Changed hook runs after the field is stored and PropertyChanged has been raised.
		/// </summary>
		partial void OnIdChanging(System.Guid value);
		partial void OnIdChanged();
		partial void OnNumberChanging(string value);
		partial void OnNumberChanged();
		partial void OnUnitLocationIDChanging(System.Guid value);
		partial void OnUnitLocationIDChanged();
		partial void OnPMGenerationBatchIDChanging(System.Nullable<System.Guid> value);
		partial void OnPMGenerationBatchIDChanged();
		partial void OnCurrentWorkOrderStateHistoryIDChanging(System.Guid value);
		partial void OnCurrentWorkOrderStateHistoryIDChanged();
		partial void OnSubjectChanging(string value);
		partial void OnSubjectChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnClosingCommentChanging(string value);
		partial void OnClosingCommentChanged();
		partial void OnRequestorIDChanging(System.Nullable<System.Guid> value);
		partial void OnRequestorIDChanged();
		partial void OnWorkCategoryIDChanging(System.Nullable<System.Guid> value);
		partial void OnWorkCategoryIDChanged();
		partial void OnWorkOrderExpenseModelIDChanging(System.Guid value);
		partial void OnWorkOrderExpenseModelIDChanged();
		partial void OnAccessCodeIDChanging(System.Nullable<System.Guid> value);
		partial void OnAccessCodeIDChanged();
		partial void OnProjectIDChanging(System.Nullable<System.Guid> value);
		partial void OnProjectIDChanged();
		partial void OnWorkOrderPriorityIDChanging(System.Nullable<System.Guid> value);
		partial void OnWorkOrderPriorityIDChanged();
		partial void OnCloseCodeIDChanging(System.Nullable<System.Guid> value);
		partial void OnCloseCodeIDChanged();
		partial void OnDowntimeChanging(System.Nullable<System.DateTime> value);
		partial void OnDowntimeChanged();
		partial void OnStartDateEstimateChanging(System.DateTime value);
		partial void OnStartDateEstimateChanged();
		partial void OnEndDateEstimateChanging(System.DateTime value);
		partial void OnEndDateEstimateChanged();
		partial void OnSelectPrintFlagChanging(bool value);
		partial void OnSelectPrintFlagChanged();
		partial void OnTotalDemandChanging(decimal value);
		partial void OnTotalDemandChanged();
		partial void OnTotalActualChanging(decimal value);
		partial void OnTotalActualChanged();
		partial void OnTemporaryStorageEmptyChanging(bool value);
		partial void OnTemporaryStorageEmptyChanged();
		#endregion
		
		/// <summary>
		/// Wires both child sets to the attach and detach methods, so adding a child to a set or
		/// removing it fixes the child's back-reference. Every EntityRef is left unassigned, so the
		/// ID setters work freely until a reference is set. OnCreated runs last, once all sets
		/// exist.
		/// </summary>
		public WorkOrder()
		{
			this._WorkOrderAssignmentAllWorkOrder = new EntitySet<WorkOrderAssignmentAll>(new Action<WorkOrderAssignmentAll>(this.attach_WorkOrderAssignmentAllWorkOrder), new Action<WorkOrderAssignmentAll>(this.detach_WorkOrderAssignmentAllWorkOrder));
			this._WorkOrderStateHistoryWorkOrder = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrder), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrder));
			this._UnitLocation = default(EntityRef<Location>);
			this._PMGenerationBatch = default(EntityRef<PMGenerationBatch>);
			this._CurrentWorkOrderStateHistory = default(EntityRef<WorkOrderStateHistory>);
			this._Requestor = default(EntityRef<Requestor>);
			this._WorkCategory = default(EntityRef<WorkCategory>);
			this._WorkOrderExpenseModel = default(EntityRef<WorkOrderExpenseModel>);
			this._AccessCode = default(EntityRef<AccessCode>);
			this._Project = default(EntityRef<Project>);
			this._WorkOrderPriority = default(EntityRef<WorkOrderPriority>);
			this._CloseCode = default(EntityRef<CloseCode>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key. Unlike the foreign-key IDs, its setter has no guard. Both child
		/// associations join on this value against their WorkOrderID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Returning early on equal values means that assigning the current value raises no
				// hooks and no events.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging fires while the old value is still in the field. A change
					// tracker listening to it can capture the original only before the assignment
					// that follows.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as a non-nullable NVARCHAR(20) column. The setter itself checks neither length
		/// nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVARCHAR (20)", CanBeNull=false)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				// String != compares text rather than references, so assigning an equal string
				// built elsewhere raises nothing. Going from null to an empty string still counts
				// as a change.
				if ((this._Number != value))
				{
					this.OnNumberChanging(value);
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
					this.OnNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid UnitLocationID
		{
			get
			{
				return this._UnitLocationID;
			}
			set
			{
				if ((this._UnitLocationID != value))
				{
					// Once UnitLocation has been loaded or assigned, that reference decides the
					// key. The setter throws ForeignKeyReferenceAlreadyHasValueException before
					// any hook or event runs, which stops the ID and the object from disagreeing.
					// To change the key, set UnitLocation instead.
					if (this._UnitLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUnitLocationIDChanging(value);
					this.SendPropertyChanging();
					this._UnitLocationID = value;
					this.SendPropertyChanged("UnitLocationID");
					this.OnUnitLocationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMGenerationBatchID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> PMGenerationBatchID
		{
			get
			{
				return this._PMGenerationBatchID;
			}
			set
			{
				// The lifted comparison treats null against null as equal and null against a Guid
				// as a change. For example, after PMGenerationBatch has been set to null once,
				// setting this property from null to null passes silently, but setting it to any
				// Guid throws.
				if ((this._PMGenerationBatchID != value))
				{
					if (this._PMGenerationBatch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPMGenerationBatchIDChanging(value);
					this.SendPropertyChanging();
					this._PMGenerationBatchID = value;
					this.SendPropertyChanged("PMGenerationBatchID");
					this.OnPMGenerationBatchIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentWorkOrderStateHistoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid CurrentWorkOrderStateHistoryID
		{
			get
			{
				return this._CurrentWorkOrderStateHistoryID;
			}
			set
			{
				if ((this._CurrentWorkOrderStateHistoryID != value))
				{
					// Follows the same rule as the other keys. The guard here is tied to the
					// current-history reference, not to the child set of histories.
					if (this._CurrentWorkOrderStateHistory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrentWorkOrderStateHistoryIDChanging(value);
					this.SendPropertyChanging();
					this._CurrentWorkOrderStateHistoryID = value;
					this.SendPropertyChanged("CurrentWorkOrderStateHistoryID");
					this.OnCurrentWorkOrderStateHistoryIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as a non-nullable NVARCHAR(100) column. Length and null are not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVARCHAR (100)", CanBeNull=false)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.OnSubjectChanging(value);
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
					this.OnSubjectChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as a nullable NVARCHAR(MAX) column, so null is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVARCHAR(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped like Description as nullable NVARCHAR(MAX). It has no link to CloseCode or
		/// CloseCodeID in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosingComment", DbType="NVARCHAR(MAX)")]
		public string ClosingComment
		{
			get
			{
				return this._ClosingComment;
			}
			set
			{
				if ((this._ClosingComment != value))
				{
					this.OnClosingCommentChanging(value);
					this.SendPropertyChanging();
					this._ClosingComment = value;
					this.SendPropertyChanged("ClosingComment");
					this.OnClosingCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestorID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> RequestorID
		{
			get
			{
				return this._RequestorID;
			}
			set
			{
				if ((this._RequestorID != value))
				{
					if (this._Requestor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRequestorIDChanging(value);
					this.SendPropertyChanging();
					this._RequestorID = value;
					this.SendPropertyChanged("RequestorID");
					this.OnRequestorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkCategoryID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> WorkCategoryID
		{
			get
			{
				return this._WorkCategoryID;
			}
			set
			{
				if ((this._WorkCategoryID != value))
				{
					if (this._WorkCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._WorkCategoryID = value;
					this.SendPropertyChanged("WorkCategoryID");
					this.OnWorkCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseModelID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid WorkOrderExpenseModelID
		{
			get
			{
				return this._WorkOrderExpenseModelID;
			}
			set
			{
				if ((this._WorkOrderExpenseModelID != value))
				{
					if (this._WorkOrderExpenseModel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderExpenseModelIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderExpenseModelID = value;
					this.SendPropertyChanged("WorkOrderExpenseModelID");
					this.OnWorkOrderExpenseModelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessCodeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> AccessCodeID
		{
			get
			{
				return this._AccessCodeID;
			}
			set
			{
				if ((this._AccessCodeID != value))
				{
					if (this._AccessCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccessCodeIDChanging(value);
					this.SendPropertyChanging();
					this._AccessCodeID = value;
					this.SendPropertyChanged("AccessCodeID");
					this.OnAccessCodeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> ProjectID
		{
			get
			{
				return this._ProjectID;
			}
			set
			{
				if ((this._ProjectID != value))
				{
					if (this._Project.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjectIDChanging(value);
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
					this.OnProjectIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderPriorityID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> WorkOrderPriorityID
		{
			get
			{
				return this._WorkOrderPriorityID;
			}
			set
			{
				if ((this._WorkOrderPriorityID != value))
				{
					if (this._WorkOrderPriority.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnWorkOrderPriorityIDChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderPriorityID = value;
					this.SendPropertyChanged("WorkOrderPriorityID");
					this.OnWorkOrderPriorityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseCodeID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> CloseCodeID
		{
			get
			{
				return this._CloseCodeID;
			}
			set
			{
				if ((this._CloseCodeID != value))
				{
					if (this._CloseCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCloseCodeIDChanging(value);
					this.SendPropertyChanging();
					this._CloseCodeID = value;
					this.SendPropertyChanged("CloseCodeID");
					this.OnCloseCodeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DATETIME, where null means no value. The lifted != treats two nulls as equal,
		/// so assigning null again raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Downtime", DbType="DATETIME")]
		public System.Nullable<System.DateTime> Downtime
		{
			get
			{
				return this._Downtime;
			}
			set
			{
				if ((this._Downtime != value))
				{
					this.OnDowntimeChanging(value);
					this.SendPropertyChanging();
					this._Downtime = value;
					this.SendPropertyChanged("Downtime");
					this.OnDowntimeChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server DATETIME cannot hold dates before 1753. An unset field keeps
		/// default(DateTime), which is earlier than that, so set this value before saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDateEstimate", DbType="DATETIME", CanBeNull=false)]
		public System.DateTime StartDateEstimate
		{
			get
			{
				return this._StartDateEstimate;
			}
			set
			{
				if ((this._StartDateEstimate != value))
				{
					this.OnStartDateEstimateChanging(value);
					this.SendPropertyChanging();
					this._StartDateEstimate = value;
					this.SendPropertyChanged("StartDateEstimate");
					this.OnStartDateEstimateChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped the same way as StartDateEstimate. Neither setter compares the end date with the
		/// start date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateEstimate", DbType="DATETIME", CanBeNull=false)]
		public System.DateTime EndDateEstimate
		{
			get
			{
				return this._EndDateEstimate;
			}
			set
			{
				if ((this._EndDateEstimate != value))
				{
					this.OnEndDateEstimateChanging(value);
					this.SendPropertyChanging();
					this._EndDateEstimate = value;
					this.SendPropertyChanged("EndDateEstimate");
					this.OnEndDateEstimateChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to a non-nullable BIT column. The setter raises events only when the flag actually
		/// flips.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectPrintFlag", DbType="BIT", CanBeNull=false)]
		public bool SelectPrintFlag
		{
			get
			{
				return this._SelectPrintFlag;
			}
			set
			{
				if ((this._SelectPrintFlag != value))
				{
					this.OnSelectPrintFlagChanging(value);
					this.SendPropertyChanging();
					this._SelectPrintFlag = value;
					this.SendPropertyChanged("SelectPrintFlag");
					this.OnSelectPrintFlagChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to a non-nullable SQL MONEY column. The setter stores whatever decimal it is given,
		/// with no rounding or range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDemand", DbType="MONEY", CanBeNull=false)]
		public decimal TotalDemand
		{
			get
			{
				return this._TotalDemand;
			}
			set
			{
				if ((this._TotalDemand != value))
				{
					this.OnTotalDemandChanging(value);
					this.SendPropertyChanging();
					this._TotalDemand = value;
					this.SendPropertyChanged("TotalDemand");
					this.OnTotalDemandChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to MONEY like TotalDemand. Nothing in this class derives either total from the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalActual", DbType="MONEY", CanBeNull=false)]
		public decimal TotalActual
		{
			get
			{
				return this._TotalActual;
			}
			set
			{
				if ((this._TotalActual != value))
				{
					this.OnTotalActualChanging(value);
					this.SendPropertyChanging();
					this._TotalActual = value;
					this.SendPropertyChanged("TotalActual");
					this.OnTotalActualChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to a non-nullable BIT column and follows the same change pattern as the other
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemporaryStorageEmpty", DbType="BIT", CanBeNull=false)]
		public bool TemporaryStorageEmpty
		{
			get
			{
				return this._TemporaryStorageEmpty;
			}
			set
			{
				if ((this._TemporaryStorageEmpty != value))
				{
					this.OnTemporaryStorageEmptyChanging(value);
					this.SendPropertyChanging();
					this._TemporaryStorageEmpty = value;
					this.SendPropertyChanged("TemporaryStorageEmpty");
					this.OnTemporaryStorageEmptyChanged();
				}
			}
		}

		
		/// <summary>
		/// Holds the WorkOrderAssignmentAll rows whose WorkOrderID equals this Id. The setter calls
		/// Assign on the existing set instead of replacing the field, so the set wired in the
		/// constructor stays in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_WorkOrderAssignmentAll", Storage="_WorkOrderAssignmentAllWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		public EntitySet<WorkOrderAssignmentAll> WorkOrderAssignmentAllWorkOrder
		{
			get
			{
				return this._WorkOrderAssignmentAllWorkOrder;
			}
			set
			{
				this._WorkOrderAssignmentAllWorkOrder.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds every history row whose WorkOrderID equals this Id. It is separate from
		/// CurrentWorkOrderStateHistory, and this setter does not touch that reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrder
		{
			get
			{
				return this._WorkOrderStateHistoryWorkOrder;
			}
			set
			{
				this._WorkOrderStateHistoryWorkOrder.Assign(value);
			}
		}
		
		/// <summary>
		/// Keeps both sides and the key in step. The body runs when the entity differs or when the
		/// reference has never been loaded or assigned. The second test lets a first assignment of
		/// null still run, which marks the reference as assigned and locks UnitLocationID against
		/// direct changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitLocation_WorkOrder", Storage="_UnitLocation", ThisKey="UnitLocationID", OtherKey="Id", IsForeignKey=true)]
		public Location UnitLocation
		{
			get
			{
				return this._UnitLocation.Entity;
			}
			set
			{
				Location previousValue = this._UnitLocation.Entity;
				if (((previousValue != value) 
							|| (this._UnitLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove runs. Any call back into this
						// setter with null during removal then finds nothing to change (null
						// equals null and the flag is set) and returns without recursing.
						this._UnitLocation.Entity = null;
						previousValue.WorkOrderUnitLocation.Remove(this);
					}
					// The new entity is stored before Add runs, so a callback from Add that sets
					// this property to the same value sees no difference and does nothing.
					this._UnitLocation.Entity = value;
					if ((value != null))
					{
						value.WorkOrderUnitLocation.Add(this);
						// Copies the key straight into the field. The UnitLocationID setter would
						// throw here because the reference now holds a value, and PropertyChanged
						// is raised only under the name "UnitLocation".
						this._UnitLocationID = value.Id;
					}
					else
					{
						// This key is non-nullable, so clearing the location resets it to
						// default(Guid) rather than null.
						this._UnitLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("UnitLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PMGenerationBatch_WorkOrder", Storage="_PMGenerationBatch", ThisKey="PMGenerationBatchID", OtherKey="Id", IsForeignKey=true)]
		public PMGenerationBatch PMGenerationBatch
		{
			get
			{
				return this._PMGenerationBatch.Entity;
			}
			set
			{
				PMGenerationBatch previousValue = this._PMGenerationBatch.Entity;
				if (((previousValue != value) 
							|| (this._PMGenerationBatch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PMGenerationBatch.Entity = null;
						previousValue.WorkOrderPMGenerationBatch.Remove(this);
					}
					this._PMGenerationBatch.Entity = value;
					if ((value != null))
					{
						value.WorkOrderPMGenerationBatch.Add(this);
						this._PMGenerationBatchID = value.Id;
					}
					else
					{
						// This key is nullable, so clearing the batch sets PMGenerationBatchID
						// back to null.
						this._PMGenerationBatchID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("PMGenerationBatch");
				}
			}
		}
		
		/// <summary>
		/// Registers this order in the chosen history's WorkOrderCurrentWorkOrderStateHistory
		/// collection. It leaves the WorkOrderStateHistoryWorkOrder child set untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurrentWorkOrderStateHistory_WorkOrder", Storage="_CurrentWorkOrderStateHistory", ThisKey="CurrentWorkOrderStateHistoryID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderStateHistory CurrentWorkOrderStateHistory
		{
			get
			{
				return this._CurrentWorkOrderStateHistory.Entity;
			}
			set
			{
				WorkOrderStateHistory previousValue = this._CurrentWorkOrderStateHistory.Entity;
				if (((previousValue != value) 
							|| (this._CurrentWorkOrderStateHistory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CurrentWorkOrderStateHistory.Entity = null;
						previousValue.WorkOrderCurrentWorkOrderStateHistory.Remove(this);
					}
					this._CurrentWorkOrderStateHistory.Entity = value;
					if ((value != null))
					{
						value.WorkOrderCurrentWorkOrderStateHistory.Add(this);
						this._CurrentWorkOrderStateHistoryID = value.Id;
					}
					else
					{
						this._CurrentWorkOrderStateHistoryID = default(System.Guid);
					}
					this.SendPropertyChanged("CurrentWorkOrderStateHistory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Requestor_WorkOrder", Storage="_Requestor", ThisKey="RequestorID", OtherKey="Id", IsForeignKey=true)]
		public Requestor Requestor
		{
			get
			{
				return this._Requestor.Entity;
			}
			set
			{
				Requestor previousValue = this._Requestor.Entity;
				// For example, on a new WorkOrder, Requestor = null finds both previousValue and
				// value null but the flag false. It therefore enters, raises PropertyChanging,
				// stores null, sets RequestorID to null and raises PropertyChanged("Requestor"). A
				// later RequestorID = someGuid then throws.
				if (((previousValue != value) 
							|| (this._Requestor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Requestor.Entity = null;
						previousValue.WorkOrderRequestor.Remove(this);
					}
					this._Requestor.Entity = value;
					if ((value != null))
					{
						value.WorkOrderRequestor.Add(this);
						this._RequestorID = value.Id;
					}
					else
					{
						this._RequestorID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Requestor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkCategory_WorkOrder", Storage="_WorkCategory", ThisKey="WorkCategoryID", OtherKey="Id", IsForeignKey=true)]
		public WorkCategory WorkCategory
		{
			get
			{
				return this._WorkCategory.Entity;
			}
			set
			{
				WorkCategory previousValue = this._WorkCategory.Entity;
				if (((previousValue != value) 
							|| (this._WorkCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkCategory.Entity = null;
						previousValue.WorkOrderWorkCategory.Remove(this);
					}
					this._WorkCategory.Entity = value;
					if ((value != null))
					{
						value.WorkOrderWorkCategory.Add(this);
						this._WorkCategoryID = value.Id;
					}
					else
					{
						this._WorkCategoryID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("WorkCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrder", Storage="_WorkOrderExpenseModel", ThisKey="WorkOrderExpenseModelID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseModel WorkOrderExpenseModel
		{
			get
			{
				return this._WorkOrderExpenseModel.Entity;
			}
			set
			{
				// Uses the same pattern as UnitLocation: the key is non-nullable and is reset to
				// default(Guid) when the model is cleared.
				WorkOrderExpenseModel previousValue = this._WorkOrderExpenseModel.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderExpenseModel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderExpenseModel.Entity = null;
						previousValue.WorkOrderWorkOrderExpenseModel.Remove(this);
					}
					this._WorkOrderExpenseModel.Entity = value;
					if ((value != null))
					{
						value.WorkOrderWorkOrderExpenseModel.Add(this);
						this._WorkOrderExpenseModelID = value.Id;
					}
					else
					{
						this._WorkOrderExpenseModelID = default(System.Guid);
					}
					this.SendPropertyChanged("WorkOrderExpenseModel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccessCode_WorkOrder", Storage="_AccessCode", ThisKey="AccessCodeID", OtherKey="Id", IsForeignKey=true)]
		public AccessCode AccessCode
		{
			get
			{
				return this._AccessCode.Entity;
			}
			set
			{
				AccessCode previousValue = this._AccessCode.Entity;
				if (((previousValue != value) 
							|| (this._AccessCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AccessCode.Entity = null;
						previousValue.WorkOrderAccessCode.Remove(this);
					}
					this._AccessCode.Entity = value;
					if ((value != null))
					{
						value.WorkOrderAccessCode.Add(this);
						this._AccessCodeID = value.Id;
					}
					else
					{
						this._AccessCodeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("AccessCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Project_WorkOrder", Storage="_Project", ThisKey="ProjectID", OtherKey="Id", IsForeignKey=true)]
		public Project Project
		{
			get
			{
				return this._Project.Entity;
			}
			set
			{
				Project previousValue = this._Project.Entity;
				if (((previousValue != value) 
							|| (this._Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Project.Entity = null;
						previousValue.WorkOrderProject.Remove(this);
					}
					this._Project.Entity = value;
					if ((value != null))
					{
						value.WorkOrderProject.Add(this);
						this._ProjectID = value.Id;
					}
					else
					{
						this._ProjectID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Project");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderPriority_WorkOrder", Storage="_WorkOrderPriority", ThisKey="WorkOrderPriorityID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderPriority WorkOrderPriority
		{
			get
			{
				return this._WorkOrderPriority.Entity;
			}
			set
			{
				WorkOrderPriority previousValue = this._WorkOrderPriority.Entity;
				if (((previousValue != value) 
							|| (this._WorkOrderPriority.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WorkOrderPriority.Entity = null;
						previousValue.WorkOrderWorkOrderPriority.Remove(this);
					}
					this._WorkOrderPriority.Entity = value;
					if ((value != null))
					{
						value.WorkOrderWorkOrderPriority.Add(this);
						this._WorkOrderPriorityID = value.Id;
					}
					else
					{
						this._WorkOrderPriorityID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("WorkOrderPriority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CloseCode_WorkOrder", Storage="_CloseCode", ThisKey="CloseCodeID", OtherKey="Id", IsForeignKey=true)]
		public CloseCode CloseCode
		{
			get
			{
				return this._CloseCode.Entity;
			}
			set
			{
				// Setting a close code does not change ClosingComment, and the two are kept
				// independently.
				CloseCode previousValue = this._CloseCode.Entity;
				if (((previousValue != value) 
							|| (this._CloseCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CloseCode.Entity = null;
						previousValue.WorkOrderCloseCode.Remove(this);
					}
					this._CloseCode.Entity = value;
					if ((value != null))
					{
						value.WorkOrderCloseCode.Add(this);
						this._CloseCodeID = value.Id;
					}
					else
					{
						this._CloseCodeID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("CloseCode");
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging, always with the shared args that name no property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each column change, each reference change and each child attach or detach.
		/// It is virtual, so a subclass can extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is updated, with a new args object naming the property. Reference
		/// setters pass the reference name, not the key they also changed, and the attach and
		/// detach methods never call this.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a WorkOrderAssignmentAll is added. It raises
		/// PropertyChanging on this order, because one of its sets is changing, then points the
		/// child's WorkOrder here. No PropertyChanged follows.
		/// </summary>
		private void attach_WorkOrderAssignmentAllWorkOrder(WorkOrderAssignmentAll entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = this;
		}
		
		/// <summary>
		/// The EntitySet calls this on removal. It clears the child's WorkOrder so the child no
		/// longer refers to this order.
		/// </summary>
		private void detach_WorkOrderAssignmentAllWorkOrder(WorkOrderAssignmentAll entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = null;
		}
		
		/// <summary>
		/// Behaves like the assignment attach but for WorkOrderStateHistory children. It sets only
		/// the child's WorkOrder, never CurrentWorkOrderStateHistory.
		/// </summary>
		private void attach_WorkOrderStateHistoryWorkOrder(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = this;
		}
		
		/// <summary>
		/// Clears the removed history's WorkOrder. CurrentWorkOrderStateHistory is left as it was,
		/// even when it points at the removed row.
		/// </summary>
		private void detach_WorkOrderStateHistoryWorkOrder(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = null;
		}
	}
}
