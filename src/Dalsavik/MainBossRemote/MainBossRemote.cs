using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dalsavik.Libraries;
using Dalsavik.Libraries.DBAccess;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.Licensing;
using Dalsavik.Libraries.Permissions;
using Dalsavik.Libraries.Presentation;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.XAF.Database;

using Dalsavik.MainBoss.Database;
using Dalsavik.MainBoss.Database.MBUpgrader;

using Dalsavik.MainBossRemote.Models;


namespace Dalsavik.MainBossRemote {
	/// <summary>
	/// The <see cref="Application"/> which knows how to interact with the MainBoss database
	/// </summary>
	public class MainBossRemoteApplication : Application {
		protected override void DisplayMessage(string m) {
			throw new NotImplementedException();
		}
		public override Ask.Result AskQuestion(string m, string heading, Ask.Questions options) {
			throw new NotImplementedException();
		}

		public MainBossRemoteApplication Instance {
			get {
				// Throws InvalidCastException if the global instance is some other Application
				// type.
				return (MainBossRemoteApplication)Dalsavik.Libraries.Application.Instance;
			}
		}

		public static readonly string ApplicationName = GeneralKeyBuilder.I("MainBoss Remote");

		public static readonly Version MinDBVersion = new Version(1, 0, 9, 11);
		public static readonly Version MinMBRemoteAppVersion = new Version(3, 4, 0, 16);

		#region LicenseFeatureAccess
		/// <summary>
		/// Override methods for <see cref="ILicenseFeature"/> for accessing licensing management.
		/// </summary>
		public class LicenseFeature : ILicenseFeature {
			public LicenseFeature(bool enabled) { Enabled = enabled;	}
			public bool Enabled { get; private set; }
		}
		#endregion
		#region License
		private class MainBossRemoteLicense : Dalsavik.Libraries.Licensing.LicenseManager.ILicensedObject {
			public uint GetCurrentLicenseUsage(int licensingApplicationID) {
				throw new NotImplementedException();
			}
			public void LicenseError(int licensingApplicationID, System.Exception errorException) {
				// Rethrows the reported exception unchanged, so it propagates out of this call.
				throw errorException;
			}
			public void LicenseWarning(int licensingApplicationID, System.Exception warningException) {
				throw new NotImplementedException();
			}
			public void EnforceLicenseLimit(int licensingApplicationID, uint limit) {
				throw new NotImplementedException();
			}
			public void EnforceDemonstrationMode(int licensingApplicationID) {
				throw new NotImplementedException();
			}
		}
		#endregion
		public readonly Guid Id = Guid.NewGuid();

		/// <summary>
		/// Keyed by Licensing.ApplicationName. Filled only by SetupApplication when web access is
		/// licensed.
		/// </summary>
		public Dictionary<string, ILicenseFeature> LicenseFeatures = new Dictionary<string, ILicenseFeature>();

		/// <summary>
		/// Only visible to subinterfaces; create such a subinterface by calling <see cref="CreateNewApplicationObject"/>.
		/// </summary>
		private MainBossRemoteApplication() {
			IsValid = false; // until the setup functions are used (note that derived classes may do things in their constructor
		}
		/// <summary>
		/// Constructs an empty application object and invokes methods on it to setup the application object.
		/// </summary>
		/// <param name="requestorCulture">The <see cref="CultureInfo"/> that the user of the application would like to use. Overrides the setting determined and/or inherited from the environment.</param>
		/// <param name="userName">There is no "current user" initially, so setup this one as the "fixed user" - typically the one obtained from the process identification.</param>
		/// <param name="hostName">Thwe workstation name to use as this Application's <see cref="Application.WorkstationName"/> instead of it obtaining it via <see cref="GetWorkstationName"/>.</param>
		internal static MainBossRemoteApplication CreateNewApplicationObject(CultureInfo requestorCulture, string userName, string hostName) {
			// IsValid stays false until SetupApplication completes.
			MainBossRemoteApplication impl = new MainBossRemoteApplication();
			//Initialize basic services that other components can depend on, with the command line parameters in as much as they are available.
			new FixedUserInformationOverride(impl, userName, hostName, requestorCulture, null);
			new StandardApplicationIdentification(impl, "MainBossRemote", ApplicationName);

			// Define the capabilities of the DB.
			// Define the interfaces to use the client DB services.
			// Use helper class and delegates to hold the Database class and Schema ID.
			new DatabaseFeaturesApplication(impl, connection=>new Dalsavik.MainBoss.Database.MB3Client(connection));

			// Install the (empty at this point) permissions handler
			new ApplicationPermissions(impl, new MainBossPermissionsManager(Dalsavik.MainBoss.Database.Root.Rights));

			return impl;
		}

		public delegate XAFClient CreateDBSession(DBClient.Connection connection);

		private const string DataBaseLockName = "MainBossSession";
		private const string DataBaseLockingRoleName = "MainBoss";

		/// <summary>
		/// Establishes a connection to the database, opens it (loads the DB version and validates that it is acceptable), and performs any other database setup tasks 
		/// (preparing lookup code caches, initializing a permissions manager).
		/// </summary>
		public override void SetupApplication() {
			base.SetupApplication();
			var cf = ConfigHandler.FetchConfig();

			// A new connection to the database server. This does not start a transaction or take locks, but determines what server and database to use.
			// Some DB types may not care about the database name or server name properties, though most will.
			var conn = new Dalsavik.Libraries.DBILibrary.MSSql.SqlClient.Connection(cf.DatabaseServer, cf.DatabaseName);
			Connection = new Dalsavik.Libraries.MVC.Models.DatabaseConnection(conn);

			// Setup to provide database sessions (no transaction/no lock DB Client objects. We would derive from ClientTransacted or ClientTransaction
			// if we needed the full capabilities)

			// Obtain the session object if we will need to access it (typically not, but could be for some special purpose like resetting DB passwords)
			GetInterface<ISessionDatabaseFeature>().OpenDatabaseSession(new DBClient.Connection(conn, Dalsavik.MainBoss.Database.dsUpgrade_1_0_8_2.Schema));

			// Initialize the permissions manager. We must have done SetupSessions first as permissions initialization may want to query the DB (examples?)
			var pm = (MainBossPermissionsManager)GetInterface<IPermissionsFeature>().PermissionsManager;
			pm.InitializeRolesGrantingPermission(GetInterface<ISessionDatabaseFeature>().Session);

			MainBossRemoteLicense remoteLicenseHost = new MainBossRemoteLicense();

			LicenseManager.LicenseRequirement[] webRequestRequirements = {
				new LicenseManager.LicenseRequirement(
					new LicenseManager.LicenseDefinition((int)Licensing.ApplicationID.MainBossRemoteWebRequests, GeneralKeyBuilder.I(MainBossRemoteApplication.ApplicationName), null),
					0,
					false,
					Licensing.DeemedReleaseDate
					)
			};

			LicenseManager.LicenseRequirement[] webAccessRequirements = {
				new LicenseManager.LicenseRequirement(
					new LicenseManager.LicenseDefinition((int)Licensing.ApplicationID.MainBossRemoteWebAccess, GeneralKeyBuilder.I(MainBossRemoteApplication.ApplicationName), null),
					0,
					false,
					Licensing.DeemedReleaseDate
					)
			};

			// The licences are read once and reused for every requirement checked below.
			IEnumerable<License> dbLicenses = GetInterface<IDBVersionDatabaseFeature>().VersionHandler.GetLicenses(GetInterface<ISessionDatabaseFeature>().Session);

			try {
				LicenseManager.VerifyLicenses(remoteLicenseHost,
					dbLicenses,
					webRequestRequirements);
				HasWebRequestsLicense = true;
			} catch (NoLicenseException) {
				HasWebRequestsLicense = false;
			}

			try {
				LicenseManager.VerifyLicenses(remoteLicenseHost,
					dbLicenses,
					webAccessRequirements);
				HasWebAccessLicense = true;

				// The session and module checks happen only when web access is licensed. Otherwise
				// LicenseFeatures stays empty.
				GetInterface<ISessionDatabaseFeature>().Session.ObtainSession(12);

				Licensing.ApplicationID wRQ = Licensing.ApplicationID.Requests;
				Licensing.ApplicationID wMB = Licensing.ApplicationID.MainBoss;
				Licensing.ApplicationID wPO = Licensing.ApplicationID.Purchasing;

				foreach (Licensing.ApplicationID currentID in new Licensing.ApplicationID[] { wRQ, wMB, wPO }) {
					string currentName = Licensing.ApplicationName(currentID);
					try {
						LicenseManager.VerifyLicenses(remoteLicenseHost,
							dbLicenses,
							new LicenseManager.LicenseRequirement[] {
								new LicenseManager.LicenseRequirement(
									new LicenseManager.LicenseDefinition((int)currentID, currentName, null),
									0,
									false,
									Licensing.DeemedReleaseDate
									)
						   });
						// Dictionary.Add throws on a repeated key, so each module name may be
						// added only once per application object.
						LicenseFeatures.Add(currentName, new LicenseFeature(true));
					} catch (NoLicenseException) {
						LicenseFeatures.Add(currentName, new LicenseFeature(false));
					}
				}

			} catch (NoLicenseException) {
				HasWebAccessLicense = false;
			}

			// The user is identified only after the session is open and the licence flags are set.
			ReAuthenticateMainBossUser();

			// Reached only if every step above returned without throwing.
			IsValid = true;
		}

		/// <summary>
		/// Destroys database resources, if used, closes the database session and resets the user identification.
		/// Calls the base class overload first.
		/// </summary>
		/// <param name="nextApplication"></param>
		public override void TeardownApplication(Application nextApplication) {
			base.TeardownApplication(nextApplication);

			// DestroySequenceCountDataSet does not check for null, hence the guard. It runs before
			// the session closes because the counter set must be destroyed while still connected.
			if (this.SequenceCountDataSet != null) {
				DestroySequenceCountDataSet();
			}

			// close the database session
			GetInterface<ISessionDatabaseFeature>().CloseDatabaseSession();

			// Done after closing the session, so the object is left with no user, contact or fixed
			// user name.
			ResetIdentificationProperties();

			IsValid = false;
		}

		#region MainBoss User
		public void ReAuthenticateMainBossUser() {
			// Permissions are loaded only when no user is identified yet. An identified session
			// keeps its user and permissions until the identification is reset.
			if (IsMainBossUser)
				return;

			AuthenticateMainBossUser();

			if (IsMainBossUser) {
				MainBossPermissionsManager permissions = (MainBossPermissionsManager)GetInterface<IPermissionsFeature>().PermissionsManager;
				// Grants from an earlier user are cleared first, so only the new user's patterns
				// stay in effect.
				permissions.ResetPermissions();
				GetInterface<IDBVersionDatabaseFeature>().VersionHandler.LoadPermissions(GetInterface<ISessionDatabaseFeature>().Session, UserID.Value, (string pattern, bool grant) => permissions.SetPermission(pattern, grant));
			}
		}

		private void AuthenticateMainBossUser() {
			// An anonymous request has an empty name. It clears any earlier identity rather than
			// raising the scope error below.
			string user = System.Web.HttpContext.Current.User.Identity.Name;
			if (string.IsNullOrEmpty(user)) {
				ResetIdentificationProperties();
				return;
			}

			var repository = new AuthenticationRepository();
			// "DOMAIN\Jo" becomes ["domain", "jo"]. A name with no backslash, or with more than
			// one, gives a part count other than two and is rejected.
			var splitUser = user.ToLower().Split('\\');
			if (splitUser.Length != 2)
				throw new GeneralException(KB.K("The name of the current user \"{0}\" is not in the expected form \"SCOPE\\USER\""), user);

			// Names are compared in lower case on both sides. A user marked Hidden never matches.
			// A user with no scope matches any scope, so "domain\jo" finds both a "jo" in scope
			// "domain" and a "jo" with no scope.
			var mboss = repository.Users().Where(u => !u.Hidden.HasValue && u.UserName.ToLower() == splitUser[1] && (u.ScopeName.ToLower() == splitUser[0] || u.ScopeName == null));
			AuthenticationEntities.User mbuser;

			var numUsers = mboss.Count();
			switch (numUsers) {
				case 0:
					mbuser = null;
					break;
				case 1:
					mbuser = mboss.First();
					break;
				default:
					// When both a scoped and an unscoped user match, the scoped one wins. If
					// several scoped users match, First picks one of them.
					mbuser = mboss.Where(u => u.ScopeName != null).First();
					break;
			}

			if (mbuser != null) {
				UserID = mbuser.Id;
				// The fixed user takes the full signed-in name as given, not the lower-cased one
				// used for matching.
				new FixedUserInformationOverride(Dalsavik.Libraries.Application.Instance, user, Dalsavik.Libraries.Application.Instance.WorkstationName, Dalsavik.Libraries.Application.Instance.CultureInfo, null);
				// The contact is looked up by the matched user's Id, not by name.
				var contact = repository.GetContactForUser(UserID.Value);
				ContactID = contact.Id;
				ContactName = contact.Code;
			}
			else {
				ResetIdentificationProperties();
			}
		}

		/// <summary>
		/// Clears the user, contact and fixed user name together, so IsMainBossUser becomes false.
		/// </summary>
		private void ResetIdentificationProperties() {
			UserID = null;
			new FixedUserInformationOverride(Dalsavik.Libraries.Application.Instance, null, Dalsavik.Libraries.Application.Instance.WorkstationName, Dalsavik.Libraries.Application.Instance.CultureInfo, null);

			ContactName = null;
			ContactID = null;
		}
		#endregion

		#region Interfaces
		public Libraries.MVC.Models.DatabaseConnection Connection { get; private set; }
		public bool IsMainBossUser { get { return (UserID != null); } }
		public Guid? UserID { get; private set; }
		public Guid? ContactID { get; private set; }
		public string ContactName { get; private set; }
		public bool HasWebAccessLicense { get; private set; }
		public bool HasWebRequestsLicense { get; private set; }
		public bool IsValid { get; private set; }
		public bool IsLoggedOut { get; set; }
		#endregion

		#region SequenceCountDataSet record keeping
		public void RememberSequenceCountDataSet(Guid identifier, SequenceCountDataSet ds) {
			// Only one counter set is kept per application object. The previous set is destroyed
			// before it is replaced.
			if (SequenceCountDataSet != null) {
				SequenceCountDataSet.Destroy();
				SequenceCountDataSet = null;

			}
			SequenceCountDataSet = ds;
			SequenceCountDataSetIdentifier = identifier;
		}

		private Guid SequenceCountDataSetIdentifier = Guid.Empty;

		public SequenceCountDataSet RecallSequenceCountDataSet(Guid identifier) {
			// A mismatched identifier destroys the held set and returns null. So a caller with a
			// stale identifier gets null and must build a new set.
			if (identifier != SequenceCountDataSetIdentifier) {
				if (SequenceCountDataSet != null) {
					SequenceCountDataSet.Destroy();
				}
				SequenceCountDataSet = null;
				SequenceCountDataSetIdentifier = Guid.Empty;
			}
			return SequenceCountDataSet;
		}

		/// <summary>
		/// Requires a set to be held; with none, the Destroy call throws NullReferenceException.
		/// </summary>
		public void DestroySequenceCountDataSet() {
			SequenceCountDataSet.Destroy();
			SequenceCountDataSet = null;
			SequenceCountDataSetIdentifier = Guid.Empty;
		}



		#endregion

		private SequenceCountDataSet SequenceCountDataSet;
	}

	public class SequenceCountDataSet {
		//This DataSet needs to be destroyed before we disconnect the MainBossApplication instance from the DB.
		//This can be done by the caller and/or Teardown.

		public readonly dsMB DataSet;
		public readonly SequenceCountManager SequenceCountManager;

		/// <summary>
		/// The data set and the counter manager both use the same DB client.
		/// </summary>
		public SequenceCountDataSet(MB3Client DB, DBI_Table spoiledCountTable, DBI_Variable seedVariable, DBI_Variable formatVariable) {
			DataSet = new dsMB(DB);
			SequenceCountManager = new SequenceCountManager(DB, spoiledCountTable, seedVariable, formatVariable);
		}

		public void Destroy() {
			if (SequenceCountManager != null)
				SequenceCountManager.Destroy();
			if (DataSet != null)
				DataSet.Dispose();
		}

	}
	#region ApplicationPermissions
	public class ApplicationPermissions : GroupedInterface<IApplicationInterfaceGroup>, IPermissionsFeature {
		public ApplicationPermissions(GroupedInterface<IApplicationInterfaceGroup> attachTo, IRightGrantor permissionsManager) : base(attachTo) {
			PermissionsManager = permissionsManager;
			RegisterService<IPermissionsFeature>(this);
		}
		public IRightGrantor PermissionsManager { get; private set; }
	}
	#endregion
	#region DatabaseFeaturesApplication
	/// <summary>
	/// Member functions that connect the basic application object functions to DataBase access
	/// </summary>
	public class DatabaseFeaturesApplication : GroupedInterface<IApplicationInterfaceGroup>, ISessionDatabaseFeature, IDBVersionDatabaseFeature {
		private readonly MainBossRemoteApplication.CreateDBSession DBSessionCreator;

		public DatabaseFeaturesApplication(GroupedInterface<IApplicationInterfaceGroup> attachTo, MainBossRemoteApplication.CreateDBSession sessionCreator)
			: base(attachTo) {
			DBSessionCreator = sessionCreator;
			RegisterService<ISessionDatabaseFeature>(this);
			RegisterService<IDBVersionDatabaseFeature>(this);
		}

		private XAFClient DBSession;
		public void OpenDatabaseSession(DBClient.Connection connection) {
			try {
				DBSession = DBSessionCreator(connection);
				pVersionHandler = UpgradeInformation.CheckDBVersion(DBSession, MainBossRemoteApplication.MinMBRemoteAppVersion, MainBossRemoteApplication.MinDBVersion, Dalsavik.MainBoss.Database.dsMB.Schema.V.MinMBRemoteAppVersion, MainBossRemoteApplication.ApplicationName);
			} catch (Exception e) {
				// The creator may have succeeded and the version check failed. The opened session
				// is closed so no half-open session stays in DBSession.
				if (DBSession != null) {
					DBSession.CloseDatabase();
					DBSession = null;
				}
				// GeneralException passes through unchanged. Any other failure is wrapped with the
				// connection's display name.
				if (e is GeneralException)
					throw;
				throw new GeneralException(e, KB.K("There was a problem validating access to {0}"), connection.ConnectionInformation.DisplayNameLowercase);
			}
		}
		public void CloseDatabaseSession() {
			if (DBSession != null) {
				DBSession.CloseDatabase();
				DBSession = null;
			}
		}
		public XAFClient Session { get { return DBSession; } }
		private DBVersionHandler pVersionHandler;
		public DBVersionHandler VersionHandler { get { return pVersionHandler; } }
	}
	#endregion

	/// <summary>
	/// Methods to obtain translated strings for resource key lookups.
	/// 
	/// This project never uses the MB3 or CM3 resources, so this class only gets strings from its own resources.
	/// </summary>
	public static class T {
		/// <summary>
		/// Returns the message corresponding to the specified key or the key surrounded by escape characters if a message with the key could not be found.  If formatParameters are provided, they are subject to subsitution with their {n} in the message, where n corresponds to their index. <seealso cref="Strings.Format(string, object[])"/>
		/// </summary>
		/// <param name="key">Untranslated message</param>
		/// <param name="formatParameters">Arguments to Format method, see <see cref="Strings.Format(string, object[])"/></param>
		/// <returns>Translated message or the key receptively</returns>
		public static string Text([Context("Dalsavik.MainBossRemote")] string key, params object[] formatParameters) {
			// A null or empty formatted result becomes String.Empty, so this never returns null.
			string result = Strings.Format(KB.K(key), formatParameters);
			if (String.IsNullOrEmpty(result)) {
				return String.Empty;
			}
			return result;
		}
	}
}
