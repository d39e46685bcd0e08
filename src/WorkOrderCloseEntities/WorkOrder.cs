/*
 * Maps one row of the dbo.WorkOrder table to an object for LINQ to SQL and for DataContract
 * serialization. Scalar properties store column values and raise PropertyChanging before and
 * PropertyChanged after a real change, which is how a DataContext tracking the object learns what
 * to update. Each foreign-key column has a matching association property backed by an EntityRef.
 * Assigning the association rewrites the key field and updates the collection on the other entity,
 * while assigning the key directly is refused once the association is loaded or assigned. The
 * state-history collection is an EntitySet whose attach and detach callbacks set each child's
 * back-reference, and Initialize rebuilds these relationship holders both in the constructor and
 * before deserialization.
 */
#pragma warning disable 1591

namespace WorkOrderCloseEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The mapped columns below carry DataMember orders 1 to 22 and the history set is 23; the
	/// association properties to parent rows have no DataMember, so only their key columns travel
	/// through serialization.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrder")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class WorkOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the object is about to change but not which property; the
		/// name arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key and the ThisKey of the state-history set; children are matched to it through
		/// their WorkOrderID.
		/// </summary>
		private System.Guid _Id;
		
		private string _Number;
		
		private System.Guid _UnitLocationID;
		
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
		/// Children whose WorkOrderID equals this Id; created in Initialize with callbacks that
		/// keep each child's WorkOrder reference in step with membership of the set.
		/// </summary>
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrder;
		
		/// <summary>
		/// Each EntityRef holds the parent entity for one foreign-key column; its
		/// HasLoadedOrAssignedValue is what the matching key setter tests before allowing a direct
		/// key change.
		/// </summary>
		private EntityRef<Location> _UnitLocation;
		
		private EntityRef<PMGenerationBatch> _PMGenerationBatch;
		
		private EntityRef<WorkOrderStateHistory> _CurrentWorkOrderStateHistory;
		
		private EntityRef<Requestor> _Requestor;
		
		private EntityRef<WorkCategory> _WorkCategory;
		
		private EntityRef<WorkOrderExpenseModel> _WorkOrderExpenseModel;
		
		private EntityRef<AccessCode> _AccessCode;
		
		private EntityRef<Project> _Project;
		
		private EntityRef<WorkOrderPriority> _WorkOrderPriority;
		/// <summary>
		/// True only between OnSerializing and OnSerialized; read by the state-history getter to
		/// hide a set that has not been loaded.
		/// </summary>
		private bool serializing;

		private EntityRef<CloseCode> _CloseCode;
		
		public WorkOrder()
		{
			// Sets up the EntitySet and clears every EntityRef; the same routine runs again in
			// OnDeserializing.
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Comparing first means assigning an equal value raises no events and does not
				// mark the object as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Required column of at most 20 characters; the length and non-null rule are declared for
		/// the database mapping and are not checked by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVARCHAR (20)", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=2)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=3)]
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
					// Once UnitLocation has been loaded or assigned, the key may only change
					// through that property, so the entity and the key cannot disagree; a
					// different value written here throws, while writing the current value is
					// stopped by the equality check above and does nothing.
					if (this._UnitLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnitLocationID = value;
					this.SendPropertyChanged("UnitLocationID");
				}
			}
		}
		
		/// <summary>
		/// Nullable key where null means no batch; a null-to-null write is caught by the lifted !=
		/// and ignored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMGenerationBatchID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		public System.Nullable<System.Guid> PMGenerationBatchID
		{
			get
			{
				return this._PMGenerationBatchID;
			}
			set
			{
				if ((this._PMGenerationBatchID != value))
				{
					if (this._PMGenerationBatch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PMGenerationBatchID = value;
					this.SendPropertyChanged("PMGenerationBatchID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable key to one WorkOrderStateHistory row, separate from the history set keyed
		/// by this Id; clearing CurrentWorkOrderStateHistory sets it to Guid.Empty rather than
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentWorkOrderStateHistoryID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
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
					if (this._CurrentWorkOrderStateHistory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrentWorkOrderStateHistoryID = value;
					this.SendPropertyChanged("CurrentWorkOrderStateHistoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVARCHAR (100)", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=6)]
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
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		/// <summary>
		/// NVARCHAR(MAX) and nullable, unlike Subject, so null is an accepted stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVARCHAR(MAX)")]
		[global::System.Runtime.Serialization.DataMember(Order=7)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosingComment", DbType="NVARCHAR(MAX)")]
		[global::System.Runtime.Serialization.DataMember(Order=8)]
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
					this.SendPropertyChanging();
					this._ClosingComment = value;
					this.SendPropertyChanged("ClosingComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestorID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=9)]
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
					this.SendPropertyChanging();
					this._RequestorID = value;
					this.SendPropertyChanged("RequestorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkCategoryID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=10)]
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
					this.SendPropertyChanging();
					this._WorkCategoryID = value;
					this.SendPropertyChanged("WorkCategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderExpenseModelID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=11)]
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
					this.SendPropertyChanging();
					this._WorkOrderExpenseModelID = value;
					this.SendPropertyChanged("WorkOrderExpenseModelID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessCodeID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=12)]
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
					this.SendPropertyChanging();
					this._AccessCodeID = value;
					this.SendPropertyChanged("AccessCodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=13)]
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
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderPriorityID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=14)]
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
					this.SendPropertyChanging();
					this._WorkOrderPriorityID = value;
					this.SendPropertyChanged("WorkOrderPriorityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseCodeID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMember(Order=15)]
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
					this.SendPropertyChanging();
					this._CloseCodeID = value;
					this.SendPropertyChanged("CloseCodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Downtime", DbType="DATETIME")]
		[global::System.Runtime.Serialization.DataMember(Order=16)]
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
					this.SendPropertyChanging();
					this._Downtime = value;
					this.SendPropertyChanged("Downtime");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so in a new object it holds DateTime.MinValue until assigned; the same
		/// holds for EndDateEstimate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDateEstimate", DbType="DATETIME", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=17)]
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
					this.SendPropertyChanging();
					this._StartDateEstimate = value;
					this.SendPropertyChanged("StartDateEstimate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateEstimate", DbType="DATETIME", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=18)]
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
					this.SendPropertyChanging();
					this._EndDateEstimate = value;
					this.SendPropertyChanged("EndDateEstimate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectPrintFlag", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=19)]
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
					this.SendPropertyChanging();
					this._SelectPrintFlag = value;
					this.SendPropertyChanged("SelectPrintFlag");
				}
			}
		}
		
		/// <summary>
		/// Stored as MONEY; the decimal is compared and stored as given, with no rounding in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDemand", DbType="MONEY", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=20)]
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
					this.SendPropertyChanging();
					this._TotalDemand = value;
					this.SendPropertyChanged("TotalDemand");
				}
			}
		}
		
		/// <summary>
		/// Kept independently of TotalDemand; nothing in this class sums or compares the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalActual", DbType="MONEY", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=21)]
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
					this.SendPropertyChanging();
					this._TotalActual = value;
					this.SendPropertyChanged("TotalActual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemporaryStorageEmpty", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=22)]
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
					this.SendPropertyChanging();
					this._TemporaryStorageEmpty = value;
					this.SendPropertyChanged("TemporaryStorageEmpty");
				}
			}
		}
		
		/// <summary>
		/// The history set is serialized as member 23 and left out whenever its getter returns
		/// null, because EmitDefaultValue is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrder", ThisKey="Id", OtherKey="WorkOrderID")]
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false, Order=23)]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrder
		{
			get
			{
				// While serializing, an unloaded set is reported as null so the serializer skips
				// it instead of enumerating it, which for a set attached to a DataContext could
				// start a deferred database load; outside serialization the set itself is
				// returned.
				if ((this.serializing && (this._WorkOrderStateHistoryWorkOrder.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._WorkOrderStateHistoryWorkOrder;
			}
			set
			{
				// The setter never replaces the EntitySet object created in Initialize; it loads
				// the given entities into it, so the same attach and detach callbacks stay in
				// place.
				this._WorkOrderStateHistoryWorkOrder.Assign(value);
			}
		}
		
		/// <summary>
		/// Association to the parent Location through UnitLocationID; this setter is the way to
		/// change that key once the reference is in use.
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
				// The old parent is kept so this work order can be taken out of its
				// WorkOrderUnitLocation collection.
				Location previousValue = this._UnitLocation.Entity;
				// The second condition lets an assignment through even when the value is unchanged
				// if the reference was never loaded or assigned: on a new object, setting
				// UnitLocation to null still marks the reference as assigned and sets
				// UnitLocationID to Guid.Empty, after which a direct UnitLocationID write of
				// another value throws.
				if (((previousValue != value) 
							|| (this._UnitLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove; if the removal calls back into
						// this setter with null, the previous value is then already null and the
						// call changes nothing, which prevents a loop.
						this._UnitLocation.Entity = null;
						previousValue.WorkOrderUnitLocation.Remove(this);
					}
					this._UnitLocation.Entity = value;
					if ((value != null))
					{
						// The reference already holds the new value when Add runs, so a callback
						// that assigns this same location back finds nothing to change.
						value.WorkOrderUnitLocation.Add(this);
						// The key is written to the field directly, bypassing the UnitLocationID
						// setter, which would throw now that the reference holds a value;
						// assigning a Location whose Id is G leaves UnitLocationID equal to G,
						// with only the UnitLocation change notification raised.
						this._UnitLocationID = value.Id;
					}
					else
					{
						// A required key has no null, so clearing the parent leaves Guid.Empty in
						// UnitLocationID rather than the old parent's Id.
						this._UnitLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("UnitLocation");
				}
			}
		}
		
		/// <summary>
		/// Same steps as UnitLocation; because PMGenerationBatchID is nullable, clearing the batch
		/// sets the key to null rather than Guid.Empty.
		/// </summary>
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
						this._PMGenerationBatchID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("PMGenerationBatch");
				}
			}
		}
		
		/// <summary>
		/// Points to the single current history entry through CurrentWorkOrderStateHistoryID; this
		/// link is separate from the WorkOrderStateHistoryWorkOrder set, and the work order is
		/// added to the entry's WorkOrderCurrentWorkOrderStateHistory collection, not to the set.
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
						// Nullable key, so removing the requestor leaves RequestorID null.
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
		
		/// <summary>
		/// Required key like UnitLocation, so assigning null here yields Guid.Empty in
		/// WorkOrderExpenseModelID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrder", Storage="_WorkOrderExpenseModel", ThisKey="WorkOrderExpenseModelID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderExpenseModel WorkOrderExpenseModel
		{
			get
			{
				return this._WorkOrderExpenseModel.Entity;
			}
			set
			{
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
		
		/// <summary>
		/// Same steps again: drop this work order from the old CloseCode's WorkOrderCloseCode
		/// collection, add it to the new one, then copy its Id, or null, into CloseCodeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CloseCode_WorkOrder", Storage="_CloseCode", ThisKey="CloseCodeID", OtherKey="Id", IsForeignKey=true)]
		public CloseCode CloseCode
		{
			get
			{
				return this._CloseCode.Entity;
			}
			set
			{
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
		/// Raised by every change path in this class before a field is written, including the
		/// EntitySet callbacks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached, so an object with no listeners pays only the
		/// check; virtual so a subclass can change how notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new argument per call carrying the property name, which for association
		/// setters is the association name, not the key column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added; pointing the child's WorkOrder back here
		/// keeps both ends of the relationship consistent.
		/// </summary>
		private void attach_WorkOrderStateHistoryWorkOrder(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed; the child's WorkOrder is set to null so
		/// it no longer points to this work order.
		/// </summary>
		private void detach_WorkOrderStateHistoryWorkOrder(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = null;
		}
		
		/// <summary>
		/// Shared by the constructor and OnDeserializing, so the object has a working EntitySet
		/// with its callbacks and empty EntityRefs whether it was built with new or by the
		/// serializer.
		/// </summary>
		private void Initialize() {
			// The callbacks are bound to this instance, so each object needs its own set rather
			// than a shared one.
			this._WorkOrderStateHistoryWorkOrder = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrder), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrder));
			// default(EntityRef<T>) holds no entity and reports HasLoadedOrAssignedValue as false,
			// which keeps the key setters writable until an association is assigned or loaded.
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
		}
		/// <summary>
		/// DataContractSerializer does not run constructors, so without this call the EntitySet
		/// field would still be null when member 23 is set through the setter's Assign call.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context) {
			this.Initialize();
		}

		/// <summary>
		/// Sets the flag read by the history getter; until OnSerialized runs, any other read of
		/// that property also gets null for an unloaded set.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context) {
			serializing = true;
		}

		/// <summary>
		/// Clears the flag so later reads return the EntitySet again and can load it on demand.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context) {
			serializing = false;
		}
	}
}
#pragma warning restore 1591
