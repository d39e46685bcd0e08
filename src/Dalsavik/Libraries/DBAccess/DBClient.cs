using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.MVC.Models;

namespace Dalsavik.Libraries.DBAccess {
	/// <summary>
	/// A client of one database: runs parameterized SQL on it through System.Data.SqlClient, one
	/// connection per command.
	/// </summary>
	public class DBClient {
		/// <summary>
		/// The database to use, and the schema that the client expects it to have.
		/// </summary>
		public class Connection {
			public Connection(DBILibrary.MSSql.SqlClient.Connection connectionInformation, DBI_Database schema) {
				ConnectionInformation = connectionInformation;
				Schema = schema;
			}
			public DBILibrary.MSSql.SqlClient.Connection ConnectionInformation { get; private set; }
			public DBI_Database Schema { get; private set; }
		}

		public DBClient(Connection connection) {
			ClientConnection = connection;
			ConnectionString = new DatabaseConnection(connection.ConnectionInformation).ConnectionString;
		}
		public readonly Connection ClientConnection;
		protected readonly string ConnectionString;

		/// <summary>
		/// Runs the query and reads each row of its result.
		/// </summary>
		public List<T> Query<T>(string sql, Func<IDataRecord, T> read, params SqlParameter[] parameters) {
			var result = new List<T>();
			using (var connection = new SqlConnection(ConnectionString)) {
				connection.Open();
				using (var command = new SqlCommand(sql, connection)) {
					command.Parameters.AddRange(parameters);
					using (var reader = command.ExecuteReader())
						while (reader.Read())
							result.Add(read(reader));
				}
			}
			return result;
		}
		/// <summary>
		/// Runs the statement; returns the number of rows it changed.
		/// </summary>
		public int Execute(string sql, params SqlParameter[] parameters) {
			using (var connection = new SqlConnection(ConnectionString)) {
				connection.Open();
				using (var command = new SqlCommand(sql, connection)) {
					command.Parameters.AddRange(parameters);
					return command.ExecuteNonQuery();
				}
			}
		}
		/// <summary>
		/// The value of the variable (the database holds each in a row of [dbo].[__Variables]); null if the database has none.
		/// </summary>
		public string GetVariable(DBI_Variable variable) {
			var values = Query("SELECT [Value] FROM [dbo].[__Variables] WHERE [Name] = @Name",
				r => r.IsDBNull(0) ? null : r.GetString(0), new SqlParameter("@Name", variable.Name));
			return values.Count == 0 ? null : values[0];
		}
	}
}
