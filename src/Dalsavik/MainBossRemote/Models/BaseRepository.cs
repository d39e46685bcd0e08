using System;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Permissions;
using Dalsavik.Libraries.Translation;
using Dalsavik.MainBoss.Database;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// A repository of one table, over the database of the current application object, guarded by the
	/// user's rights on that table.
	/// </summary>
	public abstract class BaseRepository : Repository {
		private readonly string TableName;
		protected BaseRepository([Invariant] string tableName)
			: this(tableName, null) {
		}
		/// <summary>
		/// The form map types the values posted to the repository's forms.
		/// </summary>
		protected BaseRepository([Invariant] string tableName, FormMap form)
			: base(form) {
			TableName = tableName;
			Right table = Root.Rights.Child("Table").Child(tableName);
			ViewRight = table.Child("View");
			BrowseRight = table.Child("Browse");
		}

		protected DatabaseConnection Connection {
			get { return ((MainBossRemoteApplication)Libraries.Application.Instance).Connection; }
		}
		public Right ViewRight { get; private set; }
		public Right BrowseRight { get; private set; }
		/// <summary>
		/// Throws <see cref="NoPermissionException"/> unless the user holds one of the rights.
		/// </summary>
		protected void CheckPermission(Right viewRight, Right browseRight) {
			IRightGrantor grantor = Libraries.Application.Instance.GetInterface<IPermissionsFeature>().PermissionsManager;
			if (!grantor.IsGranted(viewRight) && !grantor.IsGranted(browseRight))
				throw new NoPermissionException(Strings.Format(KB.K("You do not have permission to view {0} records"), TableName));
		}
	}
	public class NoPermissionException : Exception {
		public NoPermissionException(string message)
			: base(message) {
		}
	}
}
