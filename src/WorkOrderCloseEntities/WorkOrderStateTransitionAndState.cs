/*
 * Maps two database tables to LINQ to SQL entities: work order states, and transitions that link a
 * from-state to a to-state through nullable Guid keys. Each column setter raises PropertyChanging
 * before a real change and PropertyChanged after it, which lets a DataContext track edits. The two
 * ends of each association are kept in step from both sides. Setting a transition's FromState or
 * ToState moves it between the old and new state's transition sets, and adding to or removing from
 * a state's set points the transition at that state or clears it. Both classes are data contracts:
 * a serializing flag, set only during serialization, makes child sets that were never loaded
 * serialize as null, and deserialization rebuilds the association holders.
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
	using System.Runtime.Serialization;

	/// <summary>
	/// Row of dbo.WorkOrderStateTransition keyed by Id. FromStateID and ToStateID are foreign keys
	/// to WorkOrderState.Id, and each is paired with an EntityRef so the related state can be held
	/// as an object as well as a key.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateTransition")]
	public class WorkOrderStateTransition : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notice, so
		/// PropertyChanging listeners learn that the object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		
		private System.Guid _Id;

		private string _Operation;

		private string _OperationHint;

		private bool _CanTransitionWithoutUI;

		private System.Nullable<System.Guid> _FromStateID;

		private System.Nullable<System.Guid> _ToStateID;

		private short _Rank;

		private string _RightName;

		/// <summary>
		/// Holds the related from-state object once it is loaded or assigned; that
		/// loaded-or-assigned status is what blocks later direct edits of FromStateID.
		/// </summary>
		private EntityRef<WorkOrderState> _FromState;

		private EntityRef<WorkOrderState> _ToState;

		/// <summary>
		/// True only between OnSerializing and OnSerialized.
		/// </summary>
		private bool serializing;

		public WorkOrderStateTransition()
		{
			// Sets up the two EntityRef fields; deserialization reaches the same setup through
			// OnDeserializing, because the serializer does not run this constructor.
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Every column setter follows this pattern: it does nothing when the value is
				// equal, so assigning the same Guid again raises no events and marks nothing as
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation", DbType="NVARCHAR (150)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string Operation
		{
			get
			{
				return this._Operation;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Operation != value))
				{
					this.SendPropertyChanging();
					this._Operation = value;
					this.SendPropertyChanged("Operation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationHint", DbType="NVARCHAR (150)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string OperationHint
		{
			get
			{
				return this._OperationHint;
			}
			set
			{
				if ((this._OperationHint != value))
				{
					this.SendPropertyChanging();
					this._OperationHint = value;
					this.SendPropertyChanged("OperationHint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanTransitionWithoutUI", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public bool CanTransitionWithoutUI
		{
			get
			{
				return this._CanTransitionWithoutUI;
			}
			set
			{
				// The mapping declares this column non-null; as a plain bool it cannot hold null
				// anyway.
				if ((this._CanTransitionWithoutUI != value))
				{
					this.SendPropertyChanging();
					this._CanTransitionWithoutUI = value;
					this.SendPropertyChanged("CanTransitionWithoutUI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromStateID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.Guid> FromStateID
		{
			get
			{
				return this._FromStateID;
			}
			set
			{
				// Nullable comparison treats null and any Guid as different, so moving from null
				// to a value, or back, counts as a change.
				if ((this._FromStateID != value))
				{
					// Once the FromState reference has been loaded or assigned, a direct key edit
					// would make key and object disagree, so it throws; change the link through
					// FromState instead.
					if (this._FromState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FromStateID = value;
					this.SendPropertyChanged("FromStateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToStateID", DbType="UNIQUEIDENTIFIER")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<System.Guid> ToStateID
		{
			get
			{
				return this._ToStateID;
			}
			set
			{
				if ((this._ToStateID != value))
				{
					if (this._ToState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ToStateID = value;
					this.SendPropertyChanged("ToStateID");
				}
			}
		}
		
		/// <summary>
		/// Maps to SMALLINT, so the range is that of short, -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="SMALLINT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public short Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				if ((this._Rank != value))
				{
					this.SendPropertyChanging();
					this._Rank = value;
					this.SendPropertyChanged("Rank");
				}
			}
		}
		
		/// <summary>
		/// Mapped with room for up to 100 characters; the setter itself does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightName", DbType="NVARCHAR (100)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string RightName
		{
			get
			{
				return this._RightName;
			}
			set
			{
				if ((this._RightName != value))
				{
					this.SendPropertyChanging();
					this._RightName = value;
					this.SendPropertyChanged("RightName");
				}
			}
		}

		/// <summary>
		/// FromState and ToState carry no DataMember, so only the key columns travel when a
		/// transition is serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FromState_WorkOrderStateTransition", Storage="_FromState", ThisKey="FromStateID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderState FromState
		{
			get
			{
				return this._FromState.Entity;
			}
			set
			{
				WorkOrderState previousValue = this._FromState.Entity;
				// The body also runs when the reference was never assigned, even if both values
				// are null. Example: a new transition with FromStateID set to some Guid and
				// FromState never touched; assigning null still enters, marks the reference as
				// assigned and clears FromStateID.
				if (((previousValue != value) 
							|| (this._FromState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that the state set's detach
						// callback, which sets FromState to null, finds null already assigned and
						// exits at the check above.
						this._FromState.Entity = null;
						previousValue.WorkOrderStateTransitionFromState.Remove(this);
					}
					// The reference is set before Add for the same reason: the attach callback
					// assigns this same state back, finds it equal and already assigned, and does
					// nothing, so the two setters do not call each other without end.
					this._FromState.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateTransitionFromState.Add(this);
						// The field is written directly because the FromStateID setter would throw
						// now that the reference is assigned.
						this._FromStateID = value.Id;
					}
					else
					{
						// Clearing the reference also clears the key, so a transition with no
						// from-state stores a null FromStateID.
						this._FromStateID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("FromState");
				}
			}
		}
		
		/// <summary>
		/// Mirrors FromState exactly, using ToStateID and the state's
		/// WorkOrderStateTransitionToState set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ToState_WorkOrderStateTransition", Storage="_ToState", ThisKey="ToStateID", OtherKey="Id", IsForeignKey=true)]
		public WorkOrderState ToState
		{
			get
			{
				return this._ToState.Entity;
			}
			set
			{
				WorkOrderState previousValue = this._ToState.Entity;
				if (((previousValue != value) 
							|| (this._ToState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ToState.Entity = null;
						// Same order as FromState: clear the reference first, then remove the
						// transition from the old state's set.
						previousValue.WorkOrderStateTransitionToState.Remove(this);
					}
					this._ToState.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateTransitionToState.Add(this);
						this._ToStateID = value.Id;
					}
					else
					{
						this._ToStateID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("ToState");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field is written, so listeners can record the old values while they
		/// are still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh argument object on each call, because the property name differs from call
		/// to call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The data contract serializer creates the object without running its constructor, so the
		/// association holders are reset here before any members are read in.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Paired with OnSerialized so the flag is true only while serialization is running.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		private void Initialize()
		{
			// Default EntityRef values hold no entity and report nothing loaded or assigned, so
			// the FromStateID and ToStateID setters accept edits until a reference is set.
			this._FromState = default(EntityRef<WorkOrderState>);
			this._ToState = default(EntityRef<WorkOrderState>);
		}
	}
	
	/// <summary>
	/// Row of dbo.WorkOrderState keyed by Id, holding the state's flags and three child sets:
	/// transitions that leave it, transitions that enter it, and history rows that refer to it.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderState")]
	public class WorkOrderState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;

		private string _Code;

		/// <summary>
		/// Nullable DATETIME column; null means no value is stored.
		/// </summary>
		private System.Nullable<System.DateTime> _Hidden;

		private string _Desc;

		private string _Comment;

		private bool _DemandCountsActive;

		private bool _TemporaryStorageActive;

		private bool _CanModifyDemands;

		private bool _CanModifyActuals;

		private bool _CanModifyPOLines;

		private bool _CanModifyChargebacks;

		private bool _CanModifyChargebackLines;

		private bool _CanModifyDefinitionFields;

		private bool _CanModifyOperationalFields;

		private bool _AffectsFuturePMGeneration;

		/// <summary>
		/// These four flags are nullable BIT columns, so each has three values, null, true and
		/// false, and the equality check in each setter treats null as different from false.
		/// </summary>
		private System.Nullable<bool> _FilterAsOpen;

		private System.Nullable<bool> _FilterAsClosed;

		private System.Nullable<bool> _FilterAsVoid;

		private System.Nullable<bool> _FilterAsDraft;

		/// <summary>
		/// Transitions whose FromStateID equals this Id; filled in Initialize with callbacks that
		/// keep each transition's FromState pointing back here.
		/// </summary>
		private EntitySet<WorkOrderStateTransition> _WorkOrderStateTransitionFromState;

		private EntitySet<WorkOrderStateTransition> _WorkOrderStateTransitionToState;

		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrderState;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the three set getters read it.
		/// </summary>
		private bool serializing;

		public WorkOrderState()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Mapped as a non-null column of up to 50 characters, but the setter itself checks neither
		/// null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public System.Nullable<System.DateTime> Hidden
		{
			get
			{
				return this._Hidden;
			}
			set
			{
				if ((this._Hidden != value))
				{
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", DbType="NVARCHAR (150)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string Desc
		{
			get
			{
				return this._Desc;
			}
			set
			{
				if ((this._Desc != value))
				{
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVARCHAR(MAX)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandCountsActive", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public bool DemandCountsActive
		{
			get
			{
				return this._DemandCountsActive;
			}
			set
			{
				if ((this._DemandCountsActive != value))
				{
					this.SendPropertyChanging();
					this._DemandCountsActive = value;
					this.SendPropertyChanged("DemandCountsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemporaryStorageActive", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool TemporaryStorageActive
		{
			get
			{
				return this._TemporaryStorageActive;
			}
			set
			{
				if ((this._TemporaryStorageActive != value))
				{
					this.SendPropertyChanging();
					this._TemporaryStorageActive = value;
					this.SendPropertyChanged("TemporaryStorageActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyDemands", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool CanModifyDemands
		{
			get
			{
				return this._CanModifyDemands;
			}
			set
			{
				if ((this._CanModifyDemands != value))
				{
					this.SendPropertyChanging();
					this._CanModifyDemands = value;
					this.SendPropertyChanged("CanModifyDemands");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyActuals", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public bool CanModifyActuals
		{
			get
			{
				return this._CanModifyActuals;
			}
			set
			{
				if ((this._CanModifyActuals != value))
				{
					this.SendPropertyChanging();
					this._CanModifyActuals = value;
					this.SendPropertyChanged("CanModifyActuals");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyPOLines", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public bool CanModifyPOLines
		{
			get
			{
				return this._CanModifyPOLines;
			}
			set
			{
				if ((this._CanModifyPOLines != value))
				{
					this.SendPropertyChanging();
					this._CanModifyPOLines = value;
					this.SendPropertyChanged("CanModifyPOLines");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyChargebacks", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public bool CanModifyChargebacks
		{
			get
			{
				return this._CanModifyChargebacks;
			}
			set
			{
				if ((this._CanModifyChargebacks != value))
				{
					this.SendPropertyChanging();
					this._CanModifyChargebacks = value;
					this.SendPropertyChanged("CanModifyChargebacks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyChargebackLines", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public bool CanModifyChargebackLines
		{
			get
			{
				return this._CanModifyChargebackLines;
			}
			set
			{
				if ((this._CanModifyChargebackLines != value))
				{
					this.SendPropertyChanging();
					this._CanModifyChargebackLines = value;
					this.SendPropertyChanged("CanModifyChargebackLines");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyDefinitionFields", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public bool CanModifyDefinitionFields
		{
			get
			{
				return this._CanModifyDefinitionFields;
			}
			set
			{
				if ((this._CanModifyDefinitionFields != value))
				{
					this.SendPropertyChanging();
					this._CanModifyDefinitionFields = value;
					this.SendPropertyChanged("CanModifyDefinitionFields");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanModifyOperationalFields", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public bool CanModifyOperationalFields
		{
			get
			{
				return this._CanModifyOperationalFields;
			}
			set
			{
				if ((this._CanModifyOperationalFields != value))
				{
					this.SendPropertyChanging();
					this._CanModifyOperationalFields = value;
					this.SendPropertyChanged("CanModifyOperationalFields");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AffectsFuturePMGeneration", DbType="BIT", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public bool AffectsFuturePMGeneration
		{
			get
			{
				return this._AffectsFuturePMGeneration;
			}
			set
			{
				if ((this._AffectsFuturePMGeneration != value))
				{
					this.SendPropertyChanging();
					this._AffectsFuturePMGeneration = value;
					this.SendPropertyChanged("AffectsFuturePMGeneration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsOpen", DbType="BIT")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<bool> FilterAsOpen
		{
			get
			{
				return this._FilterAsOpen;
			}
			set
			{
				if ((this._FilterAsOpen != value))
				{
					this.SendPropertyChanging();
					this._FilterAsOpen = value;
					this.SendPropertyChanged("FilterAsOpen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsClosed", DbType="BIT")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<bool> FilterAsClosed
		{
			get
			{
				return this._FilterAsClosed;
			}
			set
			{
				if ((this._FilterAsClosed != value))
				{
					this.SendPropertyChanging();
					this._FilterAsClosed = value;
					this.SendPropertyChanged("FilterAsClosed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsVoid", DbType="BIT")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public System.Nullable<bool> FilterAsVoid
		{
			get
			{
				return this._FilterAsVoid;
			}
			set
			{
				if ((this._FilterAsVoid != value))
				{
					this.SendPropertyChanging();
					this._FilterAsVoid = value;
					this.SendPropertyChanged("FilterAsVoid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterAsDraft", DbType="BIT")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public System.Nullable<bool> FilterAsDraft
		{
			get
			{
				return this._FilterAsDraft;
			}
			set
			{
				if ((this._FilterAsDraft != value))
				{
					this.SendPropertyChanging();
					this._FilterAsDraft = value;
					this.SendPropertyChanged("FilterAsDraft");
				}
			}
		}
		
		/// <summary>
		/// The reverse side of the association that FromState maps on the transition: ThisKey and
		/// OtherKey are swapped, so the transitions are those whose FromStateID equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FromState_WorkOrderStateTransition", Storage="_WorkOrderStateTransitionFromState", ThisKey="Id", OtherKey="FromStateID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20, EmitDefaultValue=false)]
		public EntitySet<WorkOrderStateTransition> WorkOrderStateTransitionFromState
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is reported as null.
				// With EmitDefaultValue=false the member is then left out, instead of loading the
				// rows just to write them.
				if ((this.serializing && (this._WorkOrderStateTransitionFromState.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._WorkOrderStateTransitionFromState;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the attach and detach callbacks created in Initialize stay in force.
				this._WorkOrderStateTransitionFromState.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ToState_WorkOrderStateTransition", Storage="_WorkOrderStateTransitionToState", ThisKey="Id", OtherKey="ToStateID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21, EmitDefaultValue=false)]
		public EntitySet<WorkOrderStateTransition> WorkOrderStateTransitionToState
		{
			get
			{
				if ((this.serializing && (this._WorkOrderStateTransitionToState.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._WorkOrderStateTransitionToState;
			}
			set
			{
				this._WorkOrderStateTransitionToState.Assign(value);
			}
		}
		
		/// <summary>
		/// History rows whose WorkOrderStateID equals this Id, handled the same way as the two
		/// transition sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderState_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrderState", ThisKey="Id", OtherKey="WorkOrderStateID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22, EmitDefaultValue=false)]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrderState
		{
			get
			{
				if ((this.serializing && (this._WorkOrderStateHistoryWorkOrderState.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._WorkOrderStateHistoryWorkOrderState;
			}
			set
			{
				this._WorkOrderStateHistoryWorkOrderState.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same role as on the transition class: one shared argument object with an empty name,
		/// raised before each change and by the attach and detach callbacks.
		/// </summary>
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Rebuilds the three EntitySets with their callbacks, because the serializer does not run
		/// the constructor and the fields would otherwise be null when members are read in.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// Turns on the null return in the three set getters for the length of the
			// serialization.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(StreamingContext context)
		{
			// Restores normal getters, so later reads return the set itself even when nothing is
			// loaded.
			this.serializing = false;
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		private void Initialize()
		{
			// Each set gets attach and detach callbacks, so adding or removing a transition also
			// sets or clears that transition's FromState or ToState, keeping both sides in step.
			this._WorkOrderStateTransitionFromState = new EntitySet<WorkOrderStateTransition>(new Action<WorkOrderStateTransition>(this.attach_WorkOrderStateTransitionFromState), new Action<WorkOrderStateTransition>(this.detach_WorkOrderStateTransitionFromState));
			this._WorkOrderStateTransitionToState = new EntitySet<WorkOrderStateTransition>(new Action<WorkOrderStateTransition>(this.attach_WorkOrderStateTransitionToState), new Action<WorkOrderStateTransition>(this.detach_WorkOrderStateTransitionToState));
			// The history set gets the same kind of callbacks, which assign or clear each history
			// row's WorkOrderState.
			this._WorkOrderStateHistoryWorkOrderState = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrderState), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrderState));
		}
		
		/// <summary>
		/// Runs when a transition is added to the from-state set. It raises this state's changing
		/// notice, then points the transition here; the transition's setter then moves it out of
		/// any previous state's set.
		/// </summary>
		private void attach_WorkOrderStateTransitionFromState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.FromState = this;
		}
		
		/// <summary>
		/// Runs when a transition is removed from the set; setting its FromState to null also
		/// clears its FromStateID through the transition's setter.
		/// </summary>
		private void detach_WorkOrderStateTransitionFromState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.FromState = null;
		}
		
		/// <summary>
		/// Same as the from-state callback, but for transitions entering this state, so it sets
		/// ToState.
		/// </summary>
		private void attach_WorkOrderStateTransitionToState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.ToState = this;
		}
		
		/// <summary>
		/// Clearing ToState also sets the transition's ToStateID to null.
		/// </summary>
		private void detach_WorkOrderStateTransitionToState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.ToState = null;
		}
		
		/// <summary>
		/// Runs when a history row is added to this state's set and assigns this state to the row's
		/// WorkOrderState.
		/// </summary>
		private void attach_WorkOrderStateHistoryWorkOrderState(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderState = this;
		}
		
		/// <summary>
		/// Runs when a history row is removed from the set and sets its WorkOrderState to null.
		/// </summary>
		private void detach_WorkOrderStateHistoryWorkOrderState(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderState = null;
		}
	}
}
#pragma warning restore 1591
