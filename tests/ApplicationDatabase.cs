using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Security.Principal;
using System.Web;
using Dalsavik.MainBossRemote;
using Xunit;

/// <summary>
/// One started site for the tests that open the application object: the app's settings
/// (DatabaseServer/DatabaseName) point at its database, and the tests can post to it. The settings
/// are global, so these tests share the collection "Application" and run one at a time.
/// </summary>
public sealed class ApplicationDatabase : IDisposable {
	public readonly Hosting Database = new Hosting();

	public ApplicationDatabase() {
		ConfigHandler.AppSettings = new NameValueCollection { { "DatabaseServer", Database.Server }, { "DatabaseName", "MainBoss" } };
	}

	/// <summary>
	/// A request signed in under <paramref name="name"/>, with the session's application object set up
	/// as the host does it.
	/// </summary>
	public MainBossRemoteApplication SignIn(string name) {
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null)) {
			User = new GenericPrincipal(new GenericIdentity(name), new string[0])
		};
		MainBossRemoteApplication app = MainBossRemoteApplication.CreateNewApplicationObject(CultureInfo.InvariantCulture, null, "localhost");
		Dalsavik.Libraries.Application.Instance = app;
		app.SetupApplication();
		return app;
	}

	public void Dispose() {
		Database.Dispose();
	}
}

[CollectionDefinition("Application")]
public class ApplicationCollection : ICollectionFixture<ApplicationDatabase> {
}
