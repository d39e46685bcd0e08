//++
// SpecificationFormField_template.cs
//
// Table Definition for Base level
//     SpecificationFormField
//--
namespace UnitEntities {

    //
    // Table-level definition:
    //
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.SpecificationFormField")]
    public class SpecificationFormField
        : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The entity's only stored value, the primary key; it holds Guid.Empty until set.
        /// </summary>
        private System.Guid _Id;	// CRemote.Id

        /// <summary>
        /// There are no associations to set up, so the constructor is empty.
        /// </summary>
        public SpecificationFormField() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
        public System.Guid Id {
            get {
                return this._Id;
            }
            set {
                // Only a different Guid raises events; assigning the current value notifies
                // nobody.
                if ((this._Id != value)) {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One shared args object with an empty property name is used for every changing
        /// notification.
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
                // Each call creates new args naming the changed property.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
