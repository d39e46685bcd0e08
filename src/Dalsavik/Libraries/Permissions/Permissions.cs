using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.Permissions {
	/// <summary>
	/// A right a user may hold, one of a tree of rights. Its path names it from the root down, with
	/// the names separated by dots (e.g. "Table.Request.View").
	/// </summary>
	public class Right {
		public Right([Invariant] string name) : this(null, name) {
		}
		private Right(Right parent, string name) {
			Parent = parent;
			Name = name;
		}
		public Right Parent { get; private set; }
		public string Name { get; private set; }
		public Right Child([Invariant] string name) {
			return new Right(this, name);
		}
		/// <summary>
		/// The path of this right below <paramref name="root"/>; null if it is not below it.
		/// </summary>
		public string PathBelow(Right root) {
			string path = null;
			for (Right r = this; r != null; r = r.Parent) {
				if (r == root)
					return path;
				path = path == null ? r.Name : r.Name + "." + path;
			}
			return null;
		}
	}
	/// <summary>
	/// Decides which rights the current user holds.
	/// </summary>
	public interface IRightGrantor {
		bool IsGranted(Right right);
	}
	/// <summary>
	/// The application's permissions.
	/// </summary>
	public interface IPermissionsFeature {
		IRightGrantor PermissionsManager { get; }
	}
}
