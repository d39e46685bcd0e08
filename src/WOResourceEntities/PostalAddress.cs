/*
 * Maps rows of the dbo.PostalAddress table to entities that carry only a Guid primary key, raising
 * property-changing and property-changed events around each real change so LINQ to SQL change
 * tracking can follow it.
 */
using System.ComponentModel;
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
namespace WOResourceEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostalAddress")]
	public class PostalAddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public PostalAddress()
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
				if ((this._Id != value))
				{
					// PropertyChanging fires before the field is written, so a listener can
					// capture the entity while it is still in its old state.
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
			System.ComponentModel.PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// One static args object with an empty name is reused for every change, so listeners learn
		/// only that the entity is about to change, not which property.
		/// </summary>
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
