//++
// Specification_template.cs
//
// Table Definition for Base level
//     Specification
//--
namespace UnitEntities {

    //
    // Table-level definition:
    //
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.Specification")]
    public class Specification
        : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key of the row; Guid.Empty until set.
        /// </summary>
        private System.Guid _Id;	// CRemote.Id
        /// <summary>
        /// A required NVARCHAR(50) in the mapping, though the setter accepts null and any length.
        /// </summary>
        private string _Code;	// CRemote.Code
        private string _Desc;	// CRemote.Desc
        /// <summary>
        /// Comment and ReportText are unbounded NVARCHAR(MAX) columns and may be null.
        /// </summary>
        private string _Comment;	// CRemote.Comment
        /// <summary>
        /// Foreign key to a Location, kept equal to UnitLocation.Id by the UnitLocation setter.
        /// </summary>
        private System.Guid _UnitLocationID;	// CSQL
        /// <summary>
        /// Foreign key to a SpecificationForm. It is kept equal to SpecificationForm.Id by the
        /// SpecificationForm setter, which also runs when this object is added to or removed from a
        /// form's collection.
        /// </summary>
        private System.Guid _SpecificationFormID;	// CSQL
        private string _ReportText;	// CSQL

        private System.Data.Linq.EntityRef<Location> _UnitLocation;
        private System.Data.Linq.EntityRef<SpecificationForm> _SpecificationForm;

        public Specification() {
            // Both references start empty and unassigned, so both key setters work freely until
            // their association is loaded or assigned.
            this._UnitLocation = default(System.Data.Linq.EntityRef<Location>);
            this._SpecificationForm = default(System.Data.Linq.EntityRef<SpecificationForm>);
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                if ((this._Code != value)) {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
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

        /// <remarks>
        /// If UnitLocation is changed so that UnitLocation is non-null,
        /// UnitLocationID cannot be changed.
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid UnitLocationID {
            get {
                return this._UnitLocationID;
            }
            set {
                if ((this._UnitLocationID != value)) {
                    // After UnitLocation has been loaded or assigned, a different key throws;
                    // relink through UnitLocation instead.
                    if (this._UnitLocation.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UnitLocationID = value;
                    this.SendPropertyChanged("UnitLocationID");
                }
            }
        }

        /// <remarks>
        /// If SpecificationForm is changed so that SpecificationForm is non-null,
        /// SpecificationFormID cannot be changed.
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecificationFormID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid SpecificationFormID {
            get {
                return this._SpecificationFormID;
            }
            set {
                if ((this._SpecificationFormID != value)) {
                    // After SpecificationForm has been loaded or assigned, a different key throws;
                    // relink through SpecificationForm instead.
                    if (this._SpecificationForm.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SpecificationFormID = value;
                    this.SendPropertyChanged("SpecificationFormID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportText", DbType="NVARCHAR(MAX)")]
        public string ReportText {
            get {
                return this._ReportText;
            }
            set {
                if ((this._ReportText != value)) {
                    this.SendPropertyChanging();
                    this._ReportText = value;
                    this.SendPropertyChanged("ReportText");
                }
            }
        }

        /// <summary>
        /// Refers to the location with kind=Unit to which this Specification is related
        /// </summary>
        /// <remarks>
        /// Setting UnitLocationID once UnitLocation is loaded or assigned is an error.
        ///
        /// Setting UnitLocation to a non-null value
        /// will automatically set UnitLocationID to UnitLocation.Id
        /// </remarks>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitLocation_Specification", Storage="_UnitLocation", ThisKey="UnitLocationID", OtherKey="Id", IsForeignKey=true)]
        public Location UnitLocation {
            get {
                return this._UnitLocation.Entity;
            }
            set {
                Location previousValue = this._UnitLocation.Entity;
                // The second test lets a first assignment equal to the current entity, such as
                // null on a new instance, still run and mark the reference as assigned.
                if (((previousValue != value)
                            || (this._UnitLocation.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before this object leaves the old Location's
                        // collection, so that collection sees this object already unlinked.
                        this._UnitLocation.Entity = null;
                        previousValue.SpecificationUnitLocation.Remove(this);
                    }
                    // The new entity is stored before this object joins its collection, and the
                    // key is written last. For example, a Location with Id L leaves UnitLocationID
                    // equal to L.
                    this._UnitLocation.Entity = value;
                    if ((value != null)) {
                        value.SpecificationUnitLocation.Add(this);
                        this._UnitLocationID = value.Id;
                    }
                    else {
                        // With no Location the key falls back to Guid.Empty, and UnitLocationID
                        // stays locked because the reference counts as assigned.
                        this._UnitLocationID = default(System.Guid);
                    }
                    this.SendPropertyChanged("UnitLocation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SpecificationForm_Specification", Storage="_SpecificationForm", ThisKey="SpecificationFormID", OtherKey="Id", IsForeignKey=true)]
        public SpecificationForm SpecificationForm {
            get {
                return this._SpecificationForm.Entity;
            }
            set {
                SpecificationForm previousValue = this._SpecificationForm.Entity;
                // Same entry test as UnitLocation, including the pass-through for a first
                // assignment.
                if (((previousValue != value)
                            || (this._SpecificationForm.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // Remove runs the form's detach callback, which sets this property to null
                        // again. Because the entity is already null and marked assigned,
                        // previousValue equals value and that nested call does nothing.
                        this._SpecificationForm.Entity = null;
                        previousValue.SpecificationSpecificationForm.Remove(this);
                    }
                    // The entity is stored before Add for the same reason: Add runs the form's
                    // attach callback, which assigns this form again, finds it already set, and
                    // does nothing.
                    this._SpecificationForm.Entity = value;
                    if ((value != null)) {
                        value.SpecificationSpecificationForm.Add(this);
                        // For example, a form with Id F leaves SpecificationFormID equal to F.
                        this._SpecificationFormID = value.Id;
                    }
                    else {
                        this._SpecificationFormID = default(System.Guid);
                    }
                    this.SendPropertyChanged("SpecificationForm");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Shared args with an empty property name, used for every changing notification.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before every field write that changes a value; with no subscribers it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
