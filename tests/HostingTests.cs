/*
 * A class fixture starts the whole site through start.sh, with three free ports and a new
 * temporary site directory. It blocks until the script prints the line with the site's address and
 * shuts the site down when the script's input is closed. HostingTests shares one running site and
 * its database across all its tests. The tests insert users straight into that database, fetch
 * pages over HTTP with SCOPE credentials, and check the returned HTML.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using AuthenticationEntities;
using Dalsavik.Libraries.DBILibrary.MSSql.SqlClient;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.MainBossRemote.Models;
using Xunit;

/// <summary>
/// Starts the site as the README does (start.sh: the SQL Server stand-in, fastcgi-mono-server4 and nginx)
/// on free ports with a new database, and stops it at the end. Use it as an xunit class fixture.
/// </summary>
public sealed class Hosting : IDisposable {
	/// <summary>
	/// The path goes four directories above the test binaries' directory, where start.sh is found.
	/// </summary>
	static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
	/// <summary>
	/// The directory name is unique for each fixture, and Dispose deletes the directory with
	/// everything the script put in it.
	/// </summary>
	readonly string directory = Path.Combine(Path.GetTempPath(), "mainbossremote-" + Guid.NewGuid().ToString("N"));
	readonly Process start;

	public Hosting() {
		// Standard input is redirected so that Dispose can close it to stop the script, and
		// standard output is redirected so that the address line can be read.
		var info = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
		info.EnvironmentVariables["SITE_DIR"] = directory;
		// The ports are chosen before the script starts, so Server can be built from TDS_PORT
		// without asking the script for it.
		foreach (var port in new[] { "HTTP_PORT", "FASTCGI_PORT", "TDS_PORT" })
			info.EnvironmentVariables[port] = FreePort().ToString();
		Server = "127.0.0.1," + info.EnvironmentVariables["TDS_PORT"];
		// The connection string is built the way the app builds it, from the server name and the
		// database name "MainBoss".
		ConnectionString = new DatabaseConnection(new Connection(Server, "MainBoss")).ConnectionString;
		start = Process.Start(info);
		string line;
		while ((line = start.StandardOutput.ReadLine()) != null && !line.StartsWith("MainBoss Remote: "))
			;
		// A null line means the output ended before the announcement, so the script exited without
		// starting the site.
		if (line == null)
			throw new InvalidOperationException("start.sh did not start the site; see " + directory);
		Url = line.Split(' ')[2];
	}

	/// <summary>The site's address, ending in "/".</summary>
	public string Url { get; private set; }

	/// <summary>The laid-out precompiled site.</summary>
	public string Site {
		get { return Path.Combine(directory, "root"); }
	}

	/// <summary>The site's database server, as the app's settings name it: "127.0.0.1,port".</summary>
	public string Server { get; private set; }

	/// <summary>The connection string of the site's database.</summary>
	public string ConnectionString { get; private set; }

	/// <summary>
	/// Binding to port 0 makes the system pick a free port. The listener is then stopped so that
	/// the script can bind the port itself.
	/// </summary>
	static int FreePort() {
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	public void Dispose() {
		// start.sh stops what it started when its input ends.
		start.StandardInput.Close();
		// Waiting for exit keeps the directory from being deleted while the started processes are
		// still using it.
		start.WaitForExit();
		Directory.Delete(directory, true);
	}
}

/// <summary>
/// The fixture is created once for the class, so rows added by one test stay in the database for
/// the others. Each test uses its own user name.
/// </summary>
public class HostingTests : IClassFixture<Hosting> {
	readonly Hosting hosting;

	public HostingTests(Hosting hosting) {
		this.hosting = hosting;
	}

	// A MainBoss user SCOPE\<name> with a contact of the given code.
	void AddUser(string name, string contact) {
		using (var db = new AuthenticationDataContext(hosting.ConnectionString)) {
			var user = new User { Id = Guid.NewGuid(), UserName = name, ScopeName = "SCOPE" };
			db.User.InsertOnSubmit(user);
			db.Contact.InsertOnSubmit(new Contact { Id = Guid.NewGuid(), Code = contact, UserID = user.Id });
			db.SubmitChanges();
		}
	}

	// The page at path, asked for by SCOPE\<name> in the session of the cookies.
	string Get(string path, string name, CookieContainer cookies) {
		// Each call is a new request, and passing the same CookieContainer carries the session
		// cookies from one call to the next.
		var request = (HttpWebRequest)WebRequest.Create(hosting.Url + path);
		request.Credentials = new NetworkCredential(name, "any", "SCOPE");
		request.CookieContainer = cookies;
		using (var response = request.GetResponse())
		using (var reader = new StreamReader(response.GetResponseStream()))
			return reader.ReadToEnd();
	}

	[Fact]
	public void HomeAndAboutNameTheSignedInUsersContact() {
		AddUser("jo", "Jo Smith");
		string home = Get("", "jo", new CookieContainer());
		Assert.Contains("<h2>MainBoss Remote Home</h2>", home);
		// The literal is written as the HTML has it, with the non-breaking space still encoded.
		Assert.Contains("Jo Smith&nbsp;(SCOPE\\jo on MainBoss)", home);
		Assert.Contains("href=\"/Request\"", home);
		string about = Get("Home/About", "jo", new CookieContainer());
		Assert.Contains("<h2>About</h2>", about);
		Assert.Contains("Jo Smith", about);
	}

	[Fact]
	public void LogoutMarksTheSessionLoggedOut() {
		AddUser("lee", "Lee Brown");
		var session = new CookieContainer();
		Assert.Contains("Lee Brown", Get("Home/About", "lee", session));
		// Logging out uses the same session. The next About page in that session lacks the name,
		// while a fresh cookie container shows it again, so the logout is tied to the session
		// cookie and not to the user.
		Assert.Contains("Return to MainBoss Web Access", Get("Home/Logout", "lee", session));
		Assert.DoesNotContain("Lee Brown", Get("Home/About", "lee", session));
		Assert.Contains("Lee Brown", Get("Home/About", "lee", new CookieContainer()));
	}

	[Fact]
	public void AnUnhandledErrorIsShownOnTheErrorPage() {
		string page = Get("NoSuch/Thing", "jo", new CookieContainer());
		Assert.Contains("An unhandled error occurred.", page);
		Assert.Contains("/NoSuch/Thing", page);
	}

	[Fact]
	public void ADatabaseForANewerApplicationIsRefusedOnTheErrorPage() {
		AddUser("kim", "Kim Lee");
		const string setVersion = "UPDATE [dbo].[__Variables] SET [Value] = {0} WHERE [Name] = 'MinMBRemoteAppVersion'";
		using (var db = new AuthenticationDataContext(hosting.ConnectionString)) {
			db.ExecuteCommand(setVersion, "9.0.0.0");
			try {
				string page = Get("", "kim", new CookieContainer());
				Assert.Contains("An unhandled error occurred.", page);
				Assert.Contains("9.0.0.0", page);
			} finally {
				// The finally block puts the version back even when an assertion fails, so the
				// shared database stays usable. The last check confirms the site accepts it again.
				db.ExecuteCommand(setVersion, "3.4.0.16");
			}
		}
		Assert.Contains("Kim Lee", Get("", "kim", new CookieContainer()));
	}

	[Fact]
	public void WithoutCredentialsTheSiteAsksForBasicSignIn() {
		// Without credentials GetResponse throws a WebException, whose Response holds the 401
		// answer and its challenge header.
		var e = Assert.Throws<WebException>(() => WebRequest.Create(hosting.Url).GetResponse());
		var response = (HttpWebResponse)e.Response;
		Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
		Assert.StartsWith("Basic ", response.Headers["WWW-Authenticate"]);
	}
}
