/*
 * Checks how the application object from SignIn turns the signed-in name into a user, applies role
 * permission patterns, and refuses a database by its version variables. Tests add rows through
 * AddUser or Execute and then call SignIn. All tests use the one shared ApplicationDatabase, so
 * rows one test adds stay there for the others, and each test uses user names no other test adds.
 * The version test restores both variables in finally blocks, so the database is still accepted
 * afterwards.
 */
using System;
using System.Data.SqlClient;
using AuthenticationEntities;
using Dalsavik.Libraries;
using Dalsavik.MainBossRemote;
using Dalsavik.MainBossRemote.Models;
using Xunit;

// The application object as the host sets it up for a request: it opens the database named by the
// settings, checks the database's version and the licences, and identifies the signed-in user.
[Collection("Application")]
public class ApplicationTests {
	readonly ApplicationDatabase app;

	public ApplicationTests(ApplicationDatabase app) {
		this.app = app;
	}

	// A repository of one table, so that the tests can ask for its rights.
	class TableRepository : BaseRepository {
		public TableRepository(string table) : base(table) {
		}
		public override void InitializeDataContext() {
		}
		/// <summary>
		/// The tests expect this to pass for a user granted Table.&lt;name&gt;.View or a
		/// Table.&lt;name&gt;.* pattern, and to throw NoPermissionException when no granted pattern
		/// covers the table.
		/// </summary>
		public void Check() {
			CheckPermission(ViewRight, BrowseRight);
		}
	}

	/// <summary>
	/// Links a new user to one contact, one principal and one role through UserRole, and gives that
	/// role one Permission row per pattern.
	/// </summary>
	Guid AddUser(string scope, string name, string contact, bool hidden, params string[] granted) {
		Guid user = Guid.NewGuid(), principal = Guid.NewGuid(), role = Guid.NewGuid();
		using (var db = new AuthenticationDataContext(app.Database.ConnectionString)) {
			// A user is hidden when Hidden holds a date; the tests expect such a user never to
			// match at sign-in.
			db.User.InsertOnSubmit(new User { Id = user, UserName = name, ScopeName = scope, Hidden = hidden ? DateTime.Today : (DateTime?)null });
			db.Contact.InsertOnSubmit(new Contact { Id = Guid.NewGuid(), Code = contact, UserID = user });
			db.Principal.InsertOnSubmit(new Principal { Id = principal, UserID = user });
			db.Role.InsertOnSubmit(new Role { Id = role });
			db.UserRole.InsertOnSubmit(new UserRole { Id = Guid.NewGuid(), PrincipalID = principal, RoleID = role });
			foreach (string pattern in granted)
				db.Permission.InsertOnSubmit(new Permission { Id = Guid.NewGuid(), RoleID = role, PermissionPathPattern = pattern });
			db.SubmitChanges();
		}
		return user;
	}

	void Execute(string sql, params SqlParameter[] parameters) {
		using (var connection = new SqlConnection(app.Database.ConnectionString)) {
			connection.Open();
			using (var command = new SqlCommand(sql, connection)) {
				command.Parameters.AddRange(parameters);
				command.ExecuteNonQuery();
			}
		}
	}

	[Fact]
	public void KnownUserIsIdentifiedWithContactAndTheRightsOfTheirRoles() {
		Guid user = AddUser("Office", "Jo", "Jo Smith", false, "Table.AttentionStatus.View", "Table.Unit.*");
		MainBossRemoteApplication a = app.SignIn(@"OFFICE\jo");
		Assert.True(a.IsValid);
		Assert.True(a.IsMainBossUser);
		Assert.Equal(user, a.UserID);
		Assert.Equal("Jo Smith", a.ContactName);
		// The stored name is "Jo" under scope "Office", so matching ignores case, while UserName
		// keeps the name as it was signed in.
		Assert.Equal(@"OFFICE\jo", ((Application)a).UserName);
		new TableRepository("AttentionStatus").Check();
		new TableRepository("Unit").Check();
		// Neither granted pattern covers Request, so that table is refused.
		Assert.Throws<NoPermissionException>(() => new TableRepository("Request").Check());
	}

	[Fact]
	public void UserWithoutARightIsRefusedIt() {
		AddUser("Office", "Lee", "Lee Brown", false);
		app.SignIn(@"office\lee");
		Assert.Throws<NoPermissionException>(() => new TableRepository("AttentionStatus").Check());
	}

	[Fact]
	public void OnlyAVisibleUserOfTheNameMatchesAndAScopedOneWins() {
		AddUser("Office", "Gone", "Gone Away", true);
		AddUser(null, "Sam", "Sam Anywhere", false);
		Guid scoped = AddUser("Office", "Pat", "Pat Office", false);
		AddUser(null, "Pat", "Pat Anywhere", false);

		// An unknown name and a hidden user both give a valid application that is not a MainBoss
		// user, with no contact and no user name.
		foreach (string stranger in new[] { @"office\nobody", @"office\gone" }) {
			MainBossRemoteApplication a = app.SignIn(stranger);
			Assert.True(a.IsValid);
			Assert.False(a.IsMainBossUser);
			Assert.Null(a.ContactName);
			Assert.Null(((Application)a).UserName);
		}
		// A user with a null scope matches the name under any domain.
		Assert.Equal("Sam Anywhere", app.SignIn(@"elsewhere\sam").ContactName);
		// Pat exists with scope Office and with no scope, and the scoped user is the one chosen.
		Assert.Equal(scoped, app.SignIn(@"office\pat").UserID);
		// A name with no backslash or with two of them is refused, and the error message repeats
		// it.
		foreach (string malformed in new[] { "pat", @"a\office\pat" }) {
			var e = Assert.Throws<GeneralException>(() => app.SignIn(malformed));
			Assert.Contains(malformed, e.Message);
		}
	}

	[Fact]
	public void DatabaseOfAnOlderVersionOrForANewerAppIsRefused() {
		const string setVariable = "UPDATE [dbo].[__Variables] SET [Value] = @Value WHERE [Name] = @Name";
		try {
			Execute(setVariable, new SqlParameter("@Name", "DBVersion"), new SqlParameter("@Value", "1.0.9.10"));
			var e = Assert.Throws<GeneralException>(() => app.SignIn(@"office\jo"));
			Assert.Contains("1.0.9.10", e.Message);
		} finally {
			Execute(setVariable, new SqlParameter("@Name", "DBVersion"), new SqlParameter("@Value", "1.0.9.11"));
		}
		try {
			Execute(setVariable, new SqlParameter("@Name", "MinMBRemoteAppVersion"), new SqlParameter("@Value", "3.4.0.17"));
			var e = Assert.Throws<GeneralException>(() => app.SignIn(@"office\jo"));
			Assert.Contains("3.4.0.17", e.Message);
		} finally {
			Execute(setVariable, new SqlParameter("@Name", "MinMBRemoteAppVersion"), new SqlParameter("@Value", "3.4.0.16"));
		}
		Assert.True(app.SignIn(@"office\jo").IsValid);
	}

	[Fact]
	public void StoredLicencesLicenseNothing() {
		// A License row holding plain text gives no licence and no features, yet the application
		// stays valid.
		Execute("INSERT INTO [dbo].[License] ([Id], [License]) VALUES (@Id, @License)", new SqlParameter("@Id", Guid.NewGuid()), new SqlParameter("@License", "MainBoss Remote"));
		MainBossRemoteApplication a = app.SignIn(@"office\nobody");
		Assert.True(a.IsValid);
		Assert.False(a.HasWebRequestsLicense);
		Assert.False(a.HasWebAccessLicense);
		Assert.Empty(a.LicenseFeatures);
	}
}
