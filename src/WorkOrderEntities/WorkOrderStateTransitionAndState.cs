/*
 * Maps two database tables to entity classes through LINQ to SQL: one row per state, and one row
 * per allowed transition that links an optional from-state to an optional to-state. Each
 * transition keeps both a nullable key column and an EntityRef to the matching state. Each state
 * keeps EntitySets of the transitions leaving it, the transitions arriving at it, and its history
 * rows. Setting a transition's FromState or ToState writes the key and adds the transition to the
 * new state's set. Adding to or removing from a state's set calls attach and detach callbacks,
 * which set the reference back. Scalar setters raise PropertyChanging and PropertyChanged only
 * when the value actually changes, which lets the DataContext track changes.
 */
#pragma warning disable 1591

namespace WorkOrderEntities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One transition row with a display operation and hint, a short Rank, an optional RightName,
	/// and a flag for changing state without UI. Both end states are optional because FromStateID
	/// and ToStateID are nullable.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderStateTransition")]
	public class WorkOrderStateTransition : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance carries an empty property name, so raising PropertyChanging
		/// allocates nothing. Listeners are therefore not told which property is about to change.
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
		/// These references must agree with _FromStateID and _ToStateID. The key setters refuse
		/// changes once a reference is loaded or assigned, and the reference setters write the keys
		/// themselves.
		/// </summary>
		private EntityRef<WorkOrderState> _FromState;
		
		private EntityRef<WorkOrderState> _ToState;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. Until
		/// a reference is assigned or loaded, FromStateID and ToStateID can be set directly.
		/// </summary>
		public WorkOrderStateTransition()
		{
			this._FromState = default(EntityRef<WorkOrderState>);
			this._ToState = default(EntityRef<WorkOrderState>);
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
				// Assigning the value already held returns without raising either event, so change
				// tracking sees no edit.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation", DbType="NVARCHAR (150)")]
		public string Operation
		{
			get
			{
				return this._Operation;
			}
			set
			{
				if ((this._Operation != value))
				{
					this.SendPropertyChanging();
					this._Operation = value;
					this.SendPropertyChanged("Operation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationHint", DbType="NVARCHAR (150)")]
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
		
		/// <summary>
		/// CanBeNull=false maps the non-nullable BIT column to a plain bool. A row where this
		/// column is null could not be read into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanTransitionWithoutUI", DbType="BIT", CanBeNull=false)]
		public bool CanTransitionWithoutUI
		{
			get
			{
				return this._CanTransitionWithoutUI;
			}
			set
			{
				if ((this._CanTransitionWithoutUI != value))
				{
					this.SendPropertyChanging();
					this._CanTransitionWithoutUI = value;
					this.SendPropertyChanged("CanTransitionWithoutUI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromStateID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> FromStateID
		{
			get
			{
				return this._FromStateID;
			}
			set
			{
				if ((this._FromStateID != value))
				{
					// Once FromState is loaded or assigned, changing the raw key would leave the
					// key and the object out of step, so the change is refused with an exception.
					// To move the transition, assign FromState instead. Setting the same key value
					// never reaches this check.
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
					// Same guard as FromStateID: after ToState is loaded or assigned, change the
					// key only by assigning ToState.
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
		/// SMALLINT maps to short, so Rank ranges from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="SMALLINT", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightName", DbType="NVARCHAR (100)")]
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
		/// Keeps both ends of the link in step. The old state loses this transition from its
		/// from-set, the new state gains it, and _FromStateID follows the new state's Id, or null
		/// when no state is given.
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
				// The second test lets an assignment through even when the value does not change,
				// as long as the reference was never loaded. For example, assigning null to a new
				// transition finds previousValue null equal to value null. It still runs, which
				// marks the reference as assigned and sets _FromStateID to null.
				if (((previousValue != value) 
							|| (this._FromState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove calls the state's
						// detach callback, which assigns FromState = null again. That nested call
						// finds null equal to null with the reference already assigned, so it does
						// nothing instead of repeating the removal.
						this._FromState.Entity = null;
						previousValue.WorkOrderStateTransitionFromState.Remove(this);
					}
					// The new entity is stored before Add for the same reason. The attach callback
					// sets FromState = this, which already matches the stored entity, so the
					// nested call is a no-op.
					this._FromState.Entity = value;
					if ((value != null))
					{
						value.WorkOrderStateTransitionFromState.Add(this);
						// The key is written to the backing field, not through FromStateID. That
						// setter would throw here because the reference now has an assigned value.
						this._FromStateID = value.Id;
					}
					else
					{
						// Assigning no state leaves the key null, so the saved row has no
						// from-state.
						this._FromStateID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("FromState");
				}
			}
		}
		
		/// <summary>
		/// Mirrors FromState for the arriving end, using the new state's to-set and _ToStateID.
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
		/// Every scalar setter calls this before writing its field. DataContext listens on this
		/// event to record the object's original values before the first edit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new arguments on each call so the changed
		/// property's name reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderState")]
	public partial class WorkOrderState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private string _Code;
		
		/// <summary>
		/// Nullable DATETIME: the column may be null, and null is kept here as no value.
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
		/// These four filter columns allow null, so each can be true, false or unset, unlike the
		/// non-nullable flags above.
		/// </summary>
		private System.Nullable<bool> _FilterAsOpen;
		
		private System.Nullable<bool> _FilterAsClosed;
		
		private System.Nullable<bool> _FilterAsVoid;
		
		private System.Nullable<bool> _FilterAsDraft;
		
		/// <summary>
		/// Transitions whose FromStateID equals this Id. The set's callbacks keep each member's
		/// FromState pointing back here.
		/// </summary>
		private EntitySet<WorkOrderStateTransition> _WorkOrderStateTransitionFromState;
		
		private EntitySet<WorkOrderStateTransition> _WorkOrderStateTransitionToState;
		
		private EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryWorkOrderState;
		
		/// <summary>
		/// Each set is given the matching attach and detach callback. Adding an item to a set
		/// therefore assigns its reference to this state, and removing an item clears that
		/// reference.
		/// </summary>
		public WorkOrderState()
		{
			this._WorkOrderStateTransitionFromState = new EntitySet<WorkOrderStateTransition>(new Action<WorkOrderStateTransition>(this.attach_WorkOrderStateTransitionFromState), new Action<WorkOrderStateTransition>(this.detach_WorkOrderStateTransitionFromState));
			this._WorkOrderStateTransitionToState = new EntitySet<WorkOrderStateTransition>(new Action<WorkOrderStateTransition>(this.attach_WorkOrderStateTransitionToState), new Action<WorkOrderStateTransition>(this.detach_WorkOrderStateTransitionToState));
			this._WorkOrderStateHistoryWorkOrderState = new EntitySet<WorkOrderStateHistory>(new Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryWorkOrderState), new Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryWorkOrderState));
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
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
				if ((this._Hidden != value))
				{
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", DbType="NVARCHAR (150)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FromState_WorkOrderStateTransition", Storage="_WorkOrderStateTransitionFromState", ThisKey="Id", OtherKey="FromStateID")]
		public EntitySet<WorkOrderStateTransition> WorkOrderStateTransitionFromState
		{
			get
			{
				return this._WorkOrderStateTransitionFromState;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Removed items go
				// through the detach callback and added items through the attach callback, so
				// their keys follow.
				this._WorkOrderStateTransitionFromState.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ToState_WorkOrderStateTransition", Storage="_WorkOrderStateTransitionToState", ThisKey="Id", OtherKey="ToStateID")]
		public EntitySet<WorkOrderStateTransition> WorkOrderStateTransitionToState
		{
			get
			{
				return this._WorkOrderStateTransitionToState;
			}
			set
			{
				this._WorkOrderStateTransitionToState.Assign(value);
			}
		}
		
		/// <summary>
		/// History rows whose WorkOrderStateID equals this state's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderState_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryWorkOrderState", ThisKey="Id", OtherKey="WorkOrderStateID")]
		public EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryWorkOrderState
		{
			get
			{
				return this._WorkOrderStateHistoryWorkOrderState;
			}
			set
			{
				this._WorkOrderStateHistoryWorkOrderState.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		/// Runs when a transition is added to the from-set, either directly or from the FromState
		/// setter. Assigning FromState here sets the transition's key to this Id. When the call
		/// comes from that setter, the assignment finds the same entity already stored and stops.
		/// </summary>
		private void attach_WorkOrderStateTransitionFromState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.FromState = this;
		}
		
		/// <summary>
		/// Runs when a transition is removed from the from-set. Clearing FromState sets its
		/// FromStateID to null. If the FromState setter started the removal, the reference is
		/// already null and this assignment does nothing.
		/// </summary>
		private void detach_WorkOrderStateTransitionFromState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.FromState = null;
		}
		
		/// <summary>
		/// Arriving-end counterpart of the from-set attach callback. It sets ToState, and through
		/// it ToStateID, to this state.
		/// </summary>
		private void attach_WorkOrderStateTransitionToState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.ToState = this;
		}
		
		/// <summary>
		/// Clears ToState on a removed transition, which sets its ToStateID to null.
		/// </summary>
		private void detach_WorkOrderStateTransitionToState(WorkOrderStateTransition entity)
		{
			this.SendPropertyChanging();
			entity.ToState = null;
		}
		
		/// <summary>
		/// Runs when a history row is added to this state's set. It assigns this state as the row's
		/// WorkOrderState.
		/// </summary>
		private void attach_WorkOrderStateHistoryWorkOrderState(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderState = this;
		}
		
		/// <summary>
		/// Runs when a history row is removed from this state's set. It sets the row's
		/// WorkOrderState to null.
		/// </summary>
		private void detach_WorkOrderStateHistoryWorkOrderState(WorkOrderStateHistory entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrderState = null;
		}
	}
}
#pragma warning restore 1591
