using System;
using System.Linq;
using UnitEntities;

namespace Dalsavik.MainBossRemote.Models {
	/// <summary>
	/// The units, to view one with its location, attachments and specifications.
	/// </summary>
	public class UnitRepository : BaseRepository {
		public UnitRepository()
			: base("Unit") {
		}
		public override void InitializeDataContext() {
			DataContext = new UnitDataContext(Connection.ConnectionString);
		}
		public UnitDataContext DataContext { get; private set; }

		/// <summary>
		/// The unit; what the page reads through its links loads from this repository's context as it is read.
		/// </summary>
		public Unit View(Guid id) {
			CheckPermission(ViewRight, BrowseRight);
			return DataContext.Unit.Single(u => u.Id == id);
		}
	}
}
