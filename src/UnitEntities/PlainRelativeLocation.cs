//++
// PlainRelativeLocation_template.cs
//
// Plain Table Definition for Base level
//     RelativeLocation
//--
namespace UnitEntities {

    //
    // Plain Table-level definition:
    //
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.PlainRelativeLocation")]
    public class PlainRelativeLocation
        : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key of the row, read and written through Id; a new instance holds Guid.Empty
        /// until a value is set.
        /// </summary>
        private System.Guid _Id;	// CRemote.Id
        /// <summary>
        /// Foreign key to the linked RelativeLocation. The BaseRelativeLocation setter writes this
        /// field directly, so those writes raise no "RelativeLocationID" change event.
        /// </summary>
        private System.Guid _RelativeLocationID;	// CSQL

        private System.Data.Linq.EntityRef<RelativeLocation> _BaseRelativeLocation;

        public PlainRelativeLocation() {
            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
            // That is why RelativeLocationID can be set freely on a new instance.
            this._BaseRelativeLocation = default(System.Data.Linq.EntityRef<RelativeLocation>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                // Assigning the value already held returns without raising either event, so
                // setting Id to its current Guid notifies nobody.
                if ((this._Id != value)) {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <remarks>
        /// If BaseRelativeLocation is changed so that BaseRelativeLocation is non-null,
        /// RelativeLocationID cannot be changed.
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelativeLocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid RelativeLocationID {
            get {
                return this._RelativeLocationID;
            }
            set {
                if ((this._RelativeLocationID != value)) {
                    // Once the reference has been loaded or assigned, any different key throws,
                    // which stops the key from drifting away from the linked entity. To move the
                    // row, assign BaseRelativeLocation instead.
                    if (this._BaseRelativeLocation.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._RelativeLocationID = value;
                    this.SendPropertyChanged("RelativeLocationID");
                }
            }
        }

        /// <remarks>
        /// Setting RelativeLocationID once BaseRelativeLocation is loaded or assigned is an error.
        ///
        /// Setting BaseRelativeLocation to a non-null value
        /// will automatically set RelativeLocationID to BaseRelativeLocation.Id
        /// </remarks>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseRelativeLocation_PlainRelativeLocation", Storage="_BaseRelativeLocation", ThisKey="RelativeLocationID", OtherKey="Id", IsForeignKey=true)]
        public RelativeLocation BaseRelativeLocation {
            get {
                return this._BaseRelativeLocation.Entity;
            }
            set {
                RelativeLocation previousValue = this._BaseRelativeLocation.Entity;
                // The second test lets the first assignment through even when it equals the
                // current entity, for example null on a new instance. That assignment marks the
                // reference as assigned and writes the key.
                if (((previousValue != value)
                            || (this._BaseRelativeLocation.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._BaseRelativeLocation.Entity = null;
                    }
                    // Only this side of the link changes; the RelativeLocation itself is not
                    // touched here.
                    this._BaseRelativeLocation.Entity = value;
                    if ((value != null)) {
                        // The key follows the entity: assigning an entity whose Id is X leaves
                        // RelativeLocationID equal to X.
                        this._RelativeLocationID = value.Id;
                    }
                    else {
                        // Clearing the link resets the key to Guid.Empty. The reference still
                        // counts as assigned, so RelativeLocationID goes on throwing on change.
                        this._RelativeLocationID = default(System.Guid);
                    }
                    this.SendPropertyChanged("BaseRelativeLocation");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One shared args object with an empty property name serves every changing notification,
        /// so PropertyChanging listeners can't tell which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                // Unlike the changing event, each call builds new args that carry the property
                // name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
