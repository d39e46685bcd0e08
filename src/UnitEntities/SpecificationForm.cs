//++
// SpecificationForm_template.cs
//
// Table Definition for Base level
//     SpecificationForm
//--
namespace UnitEntities {

    //
    // Table-level definition:
    //
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.SpecificationForm")]
    public class SpecificationForm
        : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key; each Specification in the collection below stores this value in its
        /// SpecificationFormID.
        /// </summary>
        private System.Guid _Id;	// CRemote.Id

        /// <summary>
        /// The Specifications whose SpecificationForm points here. The callbacks keep each member's
        /// reference and key in step with membership.
        /// </summary>
        private System.Data.Linq.EntitySet<Specification> _SpecificationSpecificationForm;

        public SpecificationForm() {
            // Wiring both callbacks here means every add to or remove from the set runs attach_ or
            // detach_ below.
            this._SpecificationSpecificationForm = new System.Data.Linq.EntitySet<Specification>(new System.Action<Specification>(this.attach_SpecificationSpecificationForm), new System.Action<Specification>(this.detach_SpecificationSpecificationForm));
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

        /// <summary>
        /// Each Specification shall belong to the form which contains the corresponding fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SpecificationForm_Specification", Storage="_SpecificationSpecificationForm", ThisKey="Id", OtherKey="SpecificationFormID")]
        public System.Data.Linq.EntitySet<Specification> SpecificationSpecificationForm {
            get {
                return this._SpecificationSpecificationForm;
            }
            set {
                // The set object held by the field is never replaced; Assign loads the given items
                // into it, so the callbacks wired in the constructor stay in place.
                this._SpecificationSpecificationForm.Assign(value);
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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

        private void attach_SpecificationSpecificationForm(Specification entity) {
            // The form raises its own changing event, then sets the member's reference. That runs
            // the Specification setter, which links back and copies this Id into the member's key.
            this.SendPropertyChanging();
            entity.SpecificationForm = this;
        }

        private void detach_SpecificationSpecificationForm(Specification entity) {
            // The member's reference is cleared through its setter, which resets its
            // SpecificationFormID to Guid.Empty.
            this.SendPropertyChanging();
            entity.SpecificationForm = null;
        }
    }
}
