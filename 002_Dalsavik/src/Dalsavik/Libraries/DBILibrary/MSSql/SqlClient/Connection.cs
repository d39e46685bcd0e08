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
	}
}
