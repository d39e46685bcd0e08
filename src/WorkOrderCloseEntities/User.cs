/*
 * Maps a row of the dbo.User table to a LINQ to SQL entity and makes it serializable as a data
 * contract. Id is the GUID primary key, and WorkOrderStateHistoryUser holds the
 * WorkOrderStateHistory rows whose UserID equals that Id. Property changes raise PropertyChanging
 * before and PropertyChanged after, so a change tracker can see them. The serialization hooks keep
 * the collection set up after deserializing and stop serialization from loading history that was
 * never fetched.
 */
namespace WorkOrderCloseEntities {
    using System;
    
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.User")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class User : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One shared instance with an empty property name, reused for every PropertyChanging
        /// notification so none is allocated per change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private System.Guid _Id;
        
        private System.Data.Linq.EntitySet<WorkOrderStateHistory> _WorkOrderStateHistoryUser;
        
        private bool serializing;
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public User()
        {
            this.Initialize();
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Notifications fire only on a real change, and PropertyChanging comes before the
                // assignment so listeners still see the old value.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [System.Data.Linq.Mapping.AssociationAttribute(Name="User_WorkOrderStateHistory", Storage="_WorkOrderStateHistoryUser", ThisKey="Id", OtherKey="UserID")]
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public System.Data.Linq.EntitySet<WorkOrderStateHistory> WorkOrderStateHistoryUser
        {
            get
            {
                // While serializing, a collection that was never loaded or assigned is reported as
                // null rather than enumerated, so writing the object does not load it; with
                // EmitDefaultValue=false the null member is left out.
                if ((this.serializing && (this._WorkOrderStateHistoryUser.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._WorkOrderStateHistoryUser;
            }
            set
            {
                // Assign replaces the set's contents, and items go through the attach and detach
                // callbacks below.
                this._WorkOrderStateHistoryUser.Assign(value);
            }
        }
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_WorkOrderStateHistoryUser(WorkOrderStateHistory entity)
        {
            this.SendPropertyChanging();
            // Points each added history entry back at this user so both sides of the association
            // agree.
            entity.User = this;
        }
        
        private void detach_WorkOrderStateHistoryUser(WorkOrderStateHistory entity)
        {
            this.SendPropertyChanging();
            entity.User = null;
        }
        
        private void Initialize()
        {
            // Wires the attach and detach callbacks into the set; the getter and setter above
            // dereference this field, so it must exist before either is used.
            this._WorkOrderStateHistoryUser = new System.Data.Linq.EntitySet<WorkOrderStateHistory>(new System.Action<WorkOrderStateHistory>(this.attach_WorkOrderStateHistoryUser), new System.Action<WorkOrderStateHistory>(this.detach_WorkOrderStateHistoryUser));
        }
        
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The data contract serializer does not run the constructor, so the collection is
            // built here before members are filled in.
            this.Initialize();
        }
        
        [System.Runtime.Serialization.OnSerializingAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Set for the duration of serialization and cleared in OnSerialized; the collection
            // getter reads it.
            this.serializing = true;
        }
        
        [System.Runtime.Serialization.OnSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
    }
}
