using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.DBILibrary {
	/// <summary>
	/// A table of the database.
	/// </summary>
	public class DBI_Table {
		public DBI_Table([Invariant] string name) {
			Name = name;
		}
		public string Name { get; private set; }
	}
	/// <summary>
	/// A named value that the database holds once (its version, settings, counters).
	/// </summary>
	public class DBI_Variable {
		public DBI_Variable([Invariant] string name) {
			Name = name;
		}
		public string Name { get; private set; }
	}
	/// <summary>
	/// A database schema, as far as a client must know it to open a database of that schema.
	/// </summary>
	public class DBI_Database {
		public DBI_Database(DBI_Variable versionVariable) {
			VersionVariable = versionVariable;
		}
		/// <summary>
		/// The variable that holds the version of the database's schema.
		/// </summary>
		public DBI_Variable VersionVariable { get; private set; }
	}
	/// <summary>
	/// A database error that concerns the value of one column.
	/// </summary>
	public class ColumnRelatedDBException : GeneralException {
		public ColumnRelatedDBException(DBI_Column column, Key message, params object[] args)
			: base(message, args) {
			Column = column;
		}
		public DBI_Column Column { get; private set; }
	}
}
