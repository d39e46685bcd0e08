// Stand-in for SQL Server (SQL Server can't be had here): a small TDS server that hands each
// request to SQLite through Mono.Data.Sqlite. It serves what Mono's SqlClient and LINQ to SQL send.
// Usage: mono SqlServer.exe <port> <database file> [<T-SQL schema file>]
// Port 0 picks a free port; the port in use is printed as "Listening on 127.0.0.1:<port>".
// The schema file is loaded when the database file does not exist yet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn {
	static class Program {
		static int Main(string[] args) {
			if (args.Length < 2) {
				Console.Error.WriteLine("usage: SqlServer.exe <port> <database file> [<schema.sql>]");
				return 2;
			}
			string file = Path.GetFullPath(args[1]);
			if (args.Length > 2 && !File.Exists(file)) {
				try {
					using (var db = Open(file)) {
						Run(db, TSql.TranslateScript(File.ReadAllText(args[2])));
						// Dates and guids in the one text form that parameters take, so that they compare equal.
						var updates = new List<string>();
						foreach (var table in Query(db, "SELECT name FROM sqlite_master WHERE type = 'table'")) {
							foreach (var c in Query(db, "SELECT name FROM pragma_table_info('" + table + "') WHERE type LIKE '%DATE%'"))
								updates.Add("UPDATE [" + table + "] SET [" + c + "] = strftime('%Y-%m-%d %H:%M:%f', [" + c + "]) WHERE strftime('%Y-%m-%d', [" + c + "]) IS NOT NULL");
							foreach (var c in Query(db, "SELECT name FROM pragma_table_info('" + table + "') WHERE type = 'UNIQUEIDENTIFIER'"))
								updates.Add("UPDATE [" + table + "] SET [" + c + "] = upper([" + c + "])");
						}
						updates.ForEach(update => Run(db, update));
					}
				}
				catch (Exception e) {
					File.Delete(file);
					Console.Error.WriteLine("Loading " + args[2] + " failed: " + e.Message);
					return 1;
				}
			}
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("Listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			Console.Out.Flush();
			for (;;) {
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => new TdsSession(client, file).Run()) { IsBackground = true }.Start();
			}
		}

		public static SqliteConnection Open(string file) {
			var db = new SqliteConnection("Data Source=" + file);
			db.Open();
			Run(db, "PRAGMA busy_timeout=30000");
			return db;
		}

		static void Run(SqliteConnection db, string sql) {
			using (var cmd = new SqliteCommand(sql, db))
				cmd.ExecuteNonQuery();
		}

		static List<string> Query(SqliteConnection db, string sql) {
			var values = new List<string>();
			using (var cmd = new SqliteCommand(sql, db))
			using (var reader = cmd.ExecuteReader())
				while (reader.Read())
					values.Add(reader.GetString(0));
			return values;
		}
	}
}
