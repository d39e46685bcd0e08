using Dalsavik.Libraries.Translation;

namespace Dalsavik.Libraries.DBILibrary.MSSql.SqlClient {
	/// <summary>
	/// Names the SQL Server and the database on it that a session uses.
	/// </summary>
	public class Connection {
		public Connection(string dbServer, string dbName) {
			DBServer = dbServer;
			DBName = dbName;
		}
		public string DBServer { get; private set; }
		public string DBName { get; private set; }
		/// <summary>
		/// The database and its server, as written in the middle of a sentence.
		/// </summary>
		public string DisplayNameLowercase {
			get { return Strings.Format(KB.K("database {0} on server {1}"), DBName, DBServer); }
		}
	}
}
