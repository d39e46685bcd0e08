/*
 * Maps four tables to LINQ to SQL entity classes whose setters raise change notifications, so a
 * DataContext can track edits and write them back. Each column property works the same way: it
 * compares the new value, raises PropertyChanging with a shared empty-name argument, stores the
 * field, then raises PropertyChanged with the property's own name. A foreign key appears twice, as
 * a raw key column and as an association property, and once the association has been loaded or
 * assigned the raw key can no longer be set directly. One-to-many links are kept in step from both
 * ends: parents hold EntitySet collections whose attach and detach callbacks set the child's
 * reference, and PermanentItemLocation's CurrentItemCountValue setter in turn adds itself to or
 * removes itself from the parent's set.
 */
#pragma warning disable 1591
namespace WOResourceEntities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Maps to dbo.PermanentItemLocation; it refers to one ActualItemLocation through a required
	/// key and to at most one ItemCountValue through a nullable key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermanentItemLocation")]
	public class PermanentItemLocation : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance: the changing event never names a property, so one argument
		/// object is reused instead of allocating one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _ActualItemLocationID;
		
		private string _ExternalTag;
		
		private int _Minimum;
		
		private int _Maximum;
		
		private System.Nullable<System.Guid> _CurrentItemCountValueID;
		
		/// <summary>
		/// Holds the related ActualItemLocation; its HasLoadedOrAssignedValue flag decides whether
		/// ActualItemLocationID may still be set directly.
		/// </summary>
		private EntityRef<ActualItemLocation> _BaseActualItemLocation;
		
		private EntityRef<ItemCountValue> _CurrentItemCountValue;
		
		/// <summary>
		/// Both references start as default structs, so neither counts as loaded or assigned until
		/// the context loads it or a setter assigns it.
		/// </summary>
		public PermanentItemLocation() {
			this._BaseActualItemLocation = default(EntityRef<ActualItemLocation>);
			this._CurrentItemCountValue = default(EntityRef<ItemCountValue>);
		}
		
		/// <summary>
		/// Primary key; an equal value is ignored, so reassigning the same Guid raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Required key column; CanBeNull=false matches the non-nullable Guid type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualItemLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ActualItemLocationID {
			get {
				return this._ActualItemLocationID;
			}
			set {
				if ((this._ActualItemLocationID != value)) {
					// Once the related ActualItemLocation is loaded or assigned, changing only the
					// key would leave the two out of step, so the key must then be changed through
					// BaseActualItemLocation.
					if (this._BaseActualItemLocation.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ActualItemLocationID = value;
					this.SendPropertyChanged("ActualItemLocationID");
				}
			}
		}
		
		/// <summary>
		/// String inequality here compares by value, so assigning an equal string, or null over
		/// null, raises no notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalTag", DbType="NVARCHAR (50)")]
		public string ExternalTag {
			get {
				return this._ExternalTag;
			}
			set {
				if ((this._ExternalTag != value)) {
					this.SendPropertyChanging();
					this._ExternalTag = value;
					this.SendPropertyChanged("ExternalTag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Minimum", DbType="INT", CanBeNull=false)]
		public int Minimum {
			get {
				return this._Minimum;
			}
			set {
				if ((this._Minimum != value)) {
					this.SendPropertyChanging();
					this._Minimum = value;
					this.SendPropertyChanged("Minimum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maximum", DbType="INT", CanBeNull=false)]
		public int Maximum {
			get {
				return this._Maximum;
			}
			set {
				if ((this._Maximum != value)) {
					this.SendPropertyChanging();
					this._Maximum = value;
					this.SendPropertyChanged("Maximum");
				}
			}
		}
		
		/// <summary>
		/// Nullable key: null means no current ItemCountValue, and the lifted comparison treats
		/// null against null as unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentItemCountValueID", DbType="UNIQUEIDENTIFIER")]
		public System.Nullable<System.Guid> CurrentItemCountValueID {
			get {
				return this._CurrentItemCountValueID;
			}
			set {
				if ((this._CurrentItemCountValueID != value)) {
					// Same guard as ActualItemLocationID: after the reference is loaded or
					// assigned, change it through CurrentItemCountValue instead.
					if (this._CurrentItemCountValue.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrentItemCountValueID = value;
					this.SendPropertyChanged("CurrentItemCountValueID");
				}
			}
		}
		
		/// <summary>
		/// Unlike CurrentItemCountValue, this setter updates only this side; no collection on the
		/// ActualItemLocation is touched here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseActualItemLocation_PermanentItemLocation", Storage="_BaseActualItemLocation", ThisKey="ActualItemLocationID", OtherKey="Id", IsForeignKey=true)]
		public ActualItemLocation BaseActualItemLocation {
			get {
				return this._BaseActualItemLocation.Entity;
			}
			set {
				ActualItemLocation previousValue = this._BaseActualItemLocation.Entity;
				// Proceeds on a new value, or on the first assignment even when it equals the
				// current entity, which is null before loading; that first assignment marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._BaseActualItemLocation.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._BaseActualItemLocation.Entity = null;
					}
					this._BaseActualItemLocation.Entity = value;
					if ((value != null)) {
						// Writes the field, not the ActualItemLocationID property, because the
						// reference is now assigned and the property setter would throw.
						this._ActualItemLocationID = value.Id;
					}
					else {
						// Clearing the reference resets the required key to the Guid default
						// rather than null, since the field cannot hold null.
						this._ActualItemLocationID = default(System.Guid);
					}
					this.SendPropertyChanged("BaseActualItemLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurrentItemCountValue_PermanentItemLocation", Storage="_CurrentItemCountValue", ThisKey="CurrentItemCountValueID", OtherKey="Id", IsForeignKey=true)]
		public ItemCountValue CurrentItemCountValue {
			get {
				return this._CurrentItemCountValue.Entity;
			}
			set {
				ItemCountValue previousValue = this._CurrentItemCountValue.Entity;
				// Example: setting the same ItemCountValue again after it was assigned fails both
				// tests and does nothing; this is what ends the round trip through the parent's
				// attach callback.
				if (((previousValue != value) 
							|| (this._CurrentItemCountValue.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The reference is cleared before Remove so that the detach callback, which
					// sets this property to null, finds null already stored with the flag set and
					// returns without recursing.
					if ((previousValue != null)) {
						this._CurrentItemCountValue.Entity = null;
						previousValue.PermanentItemLocationCurrentItemCountValue.Remove(this);
					}
					this._CurrentItemCountValue.Entity = value;
					if ((value != null)) {
						// Add fires the parent's attach callback, which sets this property to
						// value; by then the stored entity equals value and the flag is set, so
						// that inner call is a no-op.
						value.PermanentItemLocationCurrentItemCountValue.Add(this);
						// Writes the field directly for the same reason as the
						// ActualItemLocationID case: the property would throw now that the
						// reference is assigned.
						this._CurrentItemCountValueID = value.Id;
					}
					else {
						// Clearing the reference sets the nullable key to null, matching the
						// column.
						this._CurrentItemCountValueID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("CurrentItemCountValue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each stored value changes; a change tracker listening here can record the
		/// entity's state before the edit.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh argument is created per call because it carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps to dbo.ItemCountValue and exposes every PermanentItemLocation whose
	/// CurrentItemCountValueID equals this Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ItemCountValue")]
	public class ItemCountValue : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private EntitySet<PermanentItemLocation> _PermanentItemLocationCurrentItemCountValue;
		
		public ItemCountValue() {
			// The set is created with callbacks so that adding or removing a PermanentItemLocation
			// also moves that item's CurrentItemCountValue reference.
			this._PermanentItemLocationCurrentItemCountValue = new EntitySet<PermanentItemLocation>(new Action<PermanentItemLocation>(this.attach_PermanentItemLocationCurrentItemCountValue), new Action<PermanentItemLocation>(this.detach_PermanentItemLocationCurrentItemCountValue));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ItemCountValue_PermanentItemLocation", Storage="_PermanentItemLocationCurrentItemCountValue", ThisKey="Id", OtherKey="CurrentItemCountValueID")]
		public EntitySet<PermanentItemLocation> PermanentItemLocationCurrentItemCountValue {
			get {
				return this._PermanentItemLocationCurrentItemCountValue;
			}
			set {
				// Assign replaces the set's contents rather than swapping in another EntitySet, so
				// the callbacks wired in the constructor stay in place.
				this._PermanentItemLocationCurrentItemCountValue.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a PermanentItemLocation is added to the set; pointing the child at this parent
		/// also writes this Id into the child's CurrentItemCountValueID.
		/// </summary>
		private void attach_PermanentItemLocationCurrentItemCountValue(PermanentItemLocation entity) {
			this.SendPropertyChanging();
			entity.CurrentItemCountValue = this;
		}
		
		/// <summary>
		/// Runs on removal; clearing the child's reference also sets its CurrentItemCountValueID to
		/// null.
		/// </summary>
		private void detach_PermanentItemLocationCurrentItemCountValue(PermanentItemLocation entity) {
			this.SendPropertyChanging();
			entity.CurrentItemCountValue = null;
		}
	}
	
	/// <summary>
	/// Maps to dbo.WorkOrderExpenseModel, a parent whose entries are matched by their
	/// WorkOrderExpenseModelID against this Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrderExpenseModel")]
	public class WorkOrderExpenseModel : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private EntitySet<WorkOrderExpenseModelEntry> _WorkOrderExpenseModelEntryWorkOrderExpenseModel;
		
		/// <summary>
		/// The entry set is created with callbacks that hand the reference update to each
		/// WorkOrderExpenseModelEntry's WorkOrderExpenseModel property.
		/// </summary>
		public WorkOrderExpenseModel() {
			this._WorkOrderExpenseModelEntryWorkOrderExpenseModel = new EntitySet<WorkOrderExpenseModelEntry>(new Action<WorkOrderExpenseModelEntry>(this.attach_WorkOrderExpenseModelEntryWorkOrderExpenseModel), new Action<WorkOrderExpenseModelEntry>(this.detach_WorkOrderExpenseModelEntryWorkOrderExpenseModel));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrderExpenseModel_WorkOrderExpenseModelEntry", Storage="_WorkOrderExpenseModelEntryWorkOrderExpenseModel", ThisKey="Id", OtherKey="WorkOrderExpenseModelID")]
		public EntitySet<WorkOrderExpenseModelEntry> WorkOrderExpenseModelEntryWorkOrderExpenseModel {
			get {
				return this._WorkOrderExpenseModelEntryWorkOrderExpenseModel;
			}
			set {
				// As with the other sets, Assign keeps the same EntitySet object and its
				// callbacks.
				this._WorkOrderExpenseModelEntryWorkOrderExpenseModel.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entry is added to the set; it points that entry at this model.
		/// </summary>
		private void attach_WorkOrderExpenseModelEntryWorkOrderExpenseModel(WorkOrderExpenseModelEntry entity) {
			this.SendPropertyChanging();
			entity.WorkOrderExpenseModel = this;
		}
		
		/// <summary>
		/// Runs when an entry is removed from the set; it sets that entry's WorkOrderExpenseModel
		/// to null.
		/// </summary>
		private void detach_WorkOrderExpenseModelEntryWorkOrderExpenseModel(WorkOrderExpenseModelEntry entity) {
			this.SendPropertyChanging();
			entity.WorkOrderExpenseModel = null;
		}
	}
	
	/// <summary>
	/// Maps to dbo.Employee, which requires one Contact and is the parent of LaborInside and
	/// OtherWorkInside rows keyed by EmployeeID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
	public class Employee : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Guid _ContactID;
		
		private System.Nullable<System.DateTime> _Hidden;
		
		private string _Desc;
		
		private string _Comment;
		
		private EntitySet<LaborInside> _LaborInsideEmployee;
		
		private EntitySet<OtherWorkInside> _OtherWorkInsideEmployee;
		
		private EntityRef<Contact> _Contact;
		
		/// <summary>
		/// Each collection gets its own attach and detach pair, so each kind of child has its
		/// Employee reference set through its own callbacks.
		/// </summary>
		public Employee() {
			this._LaborInsideEmployee = new EntitySet<LaborInside>(new Action<LaborInside>(this.attach_LaborInsideEmployee), new Action<LaborInside>(this.detach_LaborInsideEmployee));
			this._OtherWorkInsideEmployee = new EntitySet<OtherWorkInside>(new Action<OtherWorkInside>(this.attach_OtherWorkInsideEmployee), new Action<OtherWorkInside>(this.detach_OtherWorkInsideEmployee));
			this._Contact = default(EntityRef<Contact>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public System.Guid Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
		public System.Guid ContactID {
			get {
				return this._ContactID;
			}
			set {
				if ((this._ContactID != value)) {
					// Once Contact is loaded or assigned, ContactID can only change through the
					// Contact property.
					if (this._Contact.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
		public System.Nullable<System.DateTime> Hidden {
			get {
				return this._Hidden;
			}
			set {
				if ((this._Hidden != value)) {
					this.SendPropertyChanging();
					this._Hidden = value;
					this.SendPropertyChanged("Hidden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desc", DbType="NVARCHAR (150)")]
		public string Desc {
			get {
				return this._Desc;
			}
			set {
				if ((this._Desc != value)) {
					this.SendPropertyChanging();
					this._Desc = value;
					this.SendPropertyChanged("Desc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVARCHAR(MAX)")]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_LaborInside", Storage="_LaborInsideEmployee", ThisKey="Id", OtherKey="EmployeeID")]
		public EntitySet<LaborInside> LaborInsideEmployee {
			get {
				return this._LaborInsideEmployee;
			}
			set {
				this._LaborInsideEmployee.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_OtherWorkInside", Storage="_OtherWorkInsideEmployee", ThisKey="Id", OtherKey="EmployeeID")]
		public EntitySet<OtherWorkInside> OtherWorkInsideEmployee {
			get {
				return this._OtherWorkInsideEmployee;
			}
			set {
				this._OtherWorkInsideEmployee.Assign(value);
			}
		}
		
		/// <summary>
		/// Follows the same sequence as PermanentItemLocation.CurrentItemCountValue: clear the
		/// stored reference, remove this employee from the old Contact's EmployeeContact, store the
		/// new reference, add to the new Contact's EmployeeContact, and copy its Id into ContactID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_Employee", Storage="_Contact", ThisKey="ContactID", OtherKey="Id", IsForeignKey=true)]
		public Contact Contact {
			get {
				return this._Contact.Entity;
			}
			set {
				Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
							|| (this._Contact.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Clearing the stored reference before Remove means a later assignment of null
					// back to this property finds null already stored and stops.
					if ((previousValue != null)) {
						this._Contact.Entity = null;
						previousValue.EmployeeContact.Remove(this);
					}
					this._Contact.Entity = value;
					if ((value != null)) {
						value.EmployeeContact.Add(this);
						// The field is written directly because the ContactID setter would throw
						// once the reference is assigned.
						this._ContactID = value.Id;
					}
					else {
						// Clearing Contact resets the required ContactID to the Guid default,
						// since the field cannot hold null.
						this._ContactID = default(System.Guid);
					}
					this.SendPropertyChanged("Contact");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs on adding to LaborInsideEmployee; the child's Employee setter does the linking.
		/// </summary>
		private void attach_LaborInsideEmployee(LaborInside entity) {
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		/// <summary>
		/// Runs on removal from LaborInsideEmployee and clears that child's Employee reference.
		/// </summary>
		private void detach_LaborInsideEmployee(LaborInside entity) {
			this.SendPropertyChanging();
			entity.Employee = null;
		}
		
		/// <summary>
		/// Runs on adding to OtherWorkInsideEmployee; the child's Employee setter does the linking.
		/// </summary>
		private void attach_OtherWorkInsideEmployee(OtherWorkInside entity) {
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		/// <summary>
		/// Runs on removal from OtherWorkInsideEmployee and clears that child's Employee reference.
		/// </summary>
		private void detach_OtherWorkInsideEmployee(OtherWorkInside entity) {
			this.SendPropertyChanging();
			entity.Employee = null;
		}
	}
}
#pragma warning restore 1591
