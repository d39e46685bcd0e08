using System;
using System.Diagnostics;
using System.IO;
using Dalsavik.Libraries.DBILibrary.MSSql.SqlClient;
using Dalsavik.Libraries.MVC.Models;

/// <summary>
/// Starts the SQL Server stand-in (stubs/SqlServer) on a free port with a new database file loaded with
/// the shipped schema, and stops it at the end. Use it as an xunit class fixture.
/// </summary>
public sealed class StandIn : IDisposable {
	static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
	readonly Process server;
	readonly string file = Path.Combine(Path.GetTempPath(), "mainboss-" + Guid.NewGuid().ToString("N") + ".sqlite");

	public StandIn() {
		if (Environment.GetEnvironmentVariable("NTLM_USER_FILE") == null)
			Environment.SetEnvironmentVariable("NTLM_USER_FILE", Path.Combine(Root, "stubs", "ntlm-user"));
		string configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
		string exe = Path.Combine(Root, "stubs", "SqlServer", "bin", configuration, "net48", "SqlServer.exe");
		string schema = Path.Combine(Root, "src", "Dalsavik", "MainBossRemote", "Models", "MainBoss.sql");
		server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" 0 \"{1}\" \"{2}\"", exe, file, schema)) { UseShellExecute = false, RedirectStandardOutput = true });
		string line = server.StandardOutput.ReadLine();
		if (line == null)
			throw new InvalidOperationException("The SQL Server stand-in did not start (see its error output)");
		Server = "127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1);
	}

	/// <summary>The database server name for the app's settings: "127.0.0.1,port".</summary>
	public string Server { get; private set; }

	/// <summary>The connection string that the app builds for this server.</summary>
	public string ConnectionString {
		get { return new DatabaseConnection(new Connection(Server, "MainBoss")).ConnectionString; }
	}

	public void Dispose() {
		server.Kill();
		server.WaitForExit();
		File.Delete(file);
	}
}
