//++
// PostalAddress_template.cs
//
// Table Definition for Base level
//     PostalAddress
//--
namespace UnitEntities {

    //
    // Table-level definition:
    //
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostalAddress")]
    public class PostalAddress
        : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key of the row; it holds Guid.Empty until set.
        /// </summary>
        private System.Guid _Id;	// CRemote.Id
        /// <summary>
        /// Mapped as a non-null NVARCHAR(50). The setter neither rejects null nor checks length, so
        /// both limits are declared only in the mapping.
        /// </summary>
        private string _Code;	// CRemote.Code
        /// <summary>
        /// Nullable timestamp column; null is a legal value here and is stored as no date.
        /// </summary>
        private System.Nullable<System.DateTime> _Hidden;	// CRemote.Hidden
        /// <summary>
        /// Foreign key to the linked Location. The BaseLocation setter writes this field directly,
        /// without a "LocationID" change event.
        /// </summary>
        private System.Guid _LocationID;	// CSQL
        /// <summary>
        /// The address parts from here to PostalCode are optional NVARCHAR columns, 30 characters
        /// each except PostalCode at 10. No setter trims or checks their length.
        /// </summary>
        private string _Address1;	// CRemote.Address1
        private string _Address2;	// CRemote.Address2
        private string _City;	// CRemote.City
        private string _Territory;	// CRemote.Territory
        private string _Country;	// CRemote.Country
        private string _PostalCode;	// CRemote.PostalCode

        private System.Data.Linq.EntityRef<Location> _BaseLocation;

        public PostalAddress() {
            // The reference starts empty and unassigned, so LocationID can be set freely until
            // BaseLocation is loaded or assigned.
            this._BaseLocation = default(System.Data.Linq.EntityRef<Location>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                // Guid equality decides whether anything happens; the same value raises no events.
                if ((this._Id != value)) {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }


        /// <summary>
        /// Code is the only required text column here; CanBeNull=false marks it for the mapping,
        /// but the setter still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVARCHAR (50)", CanBeNull=false)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                // String != compares content, so an equal string from another instance counts as
                // no change, while null to "" counts as a change and raises both events.
                if ((this._Code != value)) {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hidden", DbType="DATETIME")]
        public System.Nullable<System.DateTime> Hidden {
            get {
                return this._Hidden;
            }
            set {
                // The lifted comparison on Nullable<DateTime> treats null to null and equal dates
                // as no change. Null to a date, or a date to null, is a change and raises both
                // events.
                if ((this._Hidden != value)) {
                    this.SendPropertyChanging();
                    this._Hidden = value;
                    this.SendPropertyChanged("Hidden");
                }
            }
        }

        /// <remarks>
        /// If BaseLocation is changed so that BaseLocation is non-null,
        /// LocationID cannot be changed.
        /// </remarks>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="UNIQUEIDENTIFIER", CanBeNull=false)]
        public System.Guid LocationID {
            get {
                return this._LocationID;
            }
            set {
                if ((this._LocationID != value)) {
                    // Once BaseLocation has been loaded or assigned, a different key throws, which
                    // keeps LocationID equal to BaseLocation.Id; change the link through
                    // BaseLocation instead.
                    if (this._BaseLocation.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._LocationID = value;
                    this.SendPropertyChanged("LocationID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="NVARCHAR (30)")]
        public string Address1 {
            get {
                return this._Address1;
            }
            set {
                // Same pattern as Code: events fire only when the string content differs.
                if ((this._Address1 != value)) {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged("Address1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="NVARCHAR (30)")]
        public string Address2 {
            get {
                return this._Address2;
            }
            set {
                if ((this._Address2 != value)) {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged("Address2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVARCHAR (30)")]
        public string City {
            get {
                return this._City;
            }
            set {
                if ((this._City != value)) {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Territory", DbType="NVARCHAR (30)")]
        public string Territory {
            get {
                return this._Territory;
            }
            set {
                if ((this._Territory != value)) {
                    this.SendPropertyChanging();
                    this._Territory = value;
                    this.SendPropertyChanged("Territory");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVARCHAR (30)")]
        public string Country {
            get {
                return this._Country;
            }
            set {
                if ((this._Country != value)) {
                    this.SendPropertyChanging();
                    this._Country = value;
                    this.SendPropertyChanged("Country");
                }
            }
        }

        /// <summary>
        /// The mapped limit here is 10 characters, shorter than the other address columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVARCHAR (10)")]
        public string PostalCode {
            get {
                return this._PostalCode;
            }
            set {
                if ((this._PostalCode != value)) {
                    this.SendPropertyChanging();
                    this._PostalCode = value;
                    this.SendPropertyChanged("PostalCode");
                }
            }
        }

        /// <summary>
        /// Represent the Location (in different contexts) to which this PostalAddress entry pertains (e.g. Site, Vendor, Employee, etc.).
        /// </summary>
        /// <remarks>
        /// Setting LocationID once BaseLocation is loaded or assigned is an error.
        ///
        /// Setting BaseLocation to a non-null value
        /// will automatically set LocationID to BaseLocation.Id
        /// </remarks>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaseLocation_PostalAddress", Storage="_BaseLocation", ThisKey="LocationID", OtherKey="Id", IsForeignKey=true)]
        public Location BaseLocation {
            get {
                return this._BaseLocation.Entity;
            }
            set {
                Location previousValue = this._BaseLocation.Entity;
                // The second test lets a first assignment equal to the current entity, such as
                // null on a new instance, still run, so the reference becomes marked as assigned.
                if (((previousValue != value)
                            || (this._BaseLocation.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The previous entity is dropped before the new one is stored; only this side
                    // of the link changes, and the Location is not updated.
                    if ((previousValue != null)) {
                        this._BaseLocation.Entity = null;
                    }
                    this._BaseLocation.Entity = value;
                    if ((value != null)) {
                        // The key follows the entity: a Location with Id L leaves LocationID equal
                        // to L, with only the "BaseLocation" event raised.
                        this._LocationID = value.Id;
                    }
                    else {
                        // Clearing the link sets the key to Guid.Empty. The reference still counts
                        // as assigned, so LocationID stays locked against change.
                        this._LocationID = default(System.Guid);
                    }
                    this.SendPropertyChanged("BaseLocation");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Shared args with an empty property name, so PropertyChanging listeners never learn which
        /// property is changing.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each field write, and only when the new value differs. With no subscribers
        /// it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                // Each call creates args carrying the changed property's name.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
