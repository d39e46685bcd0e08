using System.Data.SqlClient;
using Dalsavik.Libraries.DBAccess;

namespace Dalsavik.Libraries.XAF.Database {
	/// <summary>
	/// A database session of an application: no transaction and no locks, but a session that can be
	/// held open on the server.
	/// </summary>
	public class XAFClient : DBClient {
		public XAFClient(Connection connection)
			: base(connection) {
		}
		private SqlConnection SessionConnection;
		/// <summary>
		/// Holds a connection open until <see cref="CloseDatabase"/>, named after the licensed application
		/// so that the server lists it among that application's sessions.
		/// </summary>
		public void ObtainSession(int licensedApplicationID) {
			if (SessionConnection != null)
				return;
			var builder = new SqlConnectionStringBuilder(ConnectionString);
			builder.ApplicationName = "Session " + licensedApplicationID.ToString(System.Globalization.CultureInfo.InvariantCulture);
			SessionConnection = new SqlConnection(builder.ConnectionString);
			SessionConnection.Open();
		}
		public void CloseDatabase() {
			if (SessionConnection != null) {
				SessionConnection.Close();
				SessionConnection = null;
			}
		}
	}
	/// <summary>
	/// The application's database session.
	/// </summary>
	public interface ISessionDatabaseFeature {
		void OpenDatabaseSession(DBClient.Connection connection);
		void CloseDatabaseSession();
		XAFClient Session { get; }
	}
}
