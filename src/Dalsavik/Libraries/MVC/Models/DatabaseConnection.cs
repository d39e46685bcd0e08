/*
 * Turns a connection's server and database names into a SQL Server connection string that uses
 * integrated Windows authentication, a 4096-byte packet size and no pooling, and keeps the source
 * connection object next to it.
 */
using System.Data.SqlClient;
using Dalsavik.Libraries.DBILibrary.MSSql.SqlClient;

namespace Dalsavik.Libraries.MVC.Models {
    public class DatabaseConnection {

        public DatabaseConnection(Connection connection) {
            this.DBClientConnection = connection;
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();
            connectionStringBuilder.PacketSize = 4096;
            connectionStringBuilder.IntegratedSecurity = true;
            connectionStringBuilder.DataSource = this.DBClientConnection.DBServer;
            connectionStringBuilder.InitialCatalog = this.DBClientConnection.DBName;
            // With pooling off, every open of a connection built from this string sets up a new
            // physical connection.
            connectionStringBuilder.Pooling = false;
            connectionStringBuilder.PersistSecurityInfo = false;
            this.ConnectionString = connectionStringBuilder.ConnectionString;
        }
        public string ConnectionString { get; private set; }
        public Connection DBClientConnection { get; private set; }
    }
}
