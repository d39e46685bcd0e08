/*
 * Maps rows of the dbo.LocationContainment table to objects that hold only a Guid primary key, and
 * raises change events before and after that key is altered so a LINQ to SQL DataContext can track
 * the edit.
 */
using System.ComponentModel;
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
namespace WOResourceEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LocationContainment")]
	public class LocationContainment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public LocationContainment()
		{
		}
		private global::System.Guid _Id;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UNIQUEIDENTIFIER", IsPrimaryKey=true)]
		public global::System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values return early, so reassigning the same Guid raises no events and
				// marks nothing as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

#region Notify property changing support
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			// Copying the delegate to a local first means a subscriber that leaves between the
			// null check and the call cannot cause a null invocation.
			System.ComponentModel.PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
#endregion
		
#region Notify property changed support
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
#endregion
	}
}
