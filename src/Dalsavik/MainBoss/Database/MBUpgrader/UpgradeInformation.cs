using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsavik.Libraries;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.Licensing;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.XAF.Database;

namespace Dalsavik.MainBoss.Database.MBUpgrader {
	public static class UpgradeInformation {
		/// <summary>
		/// Checks that the application may use the session's database: the database's version must be at
		/// least <paramref name="minDBVersion"/>, and the oldest application version that the database accepts
		/// (its <paramref name="minAppVersionVariable"/>) no newer than <paramref name="appVersion"/>.
		/// </summary>
		/// <returns>The handler for the database's version.</returns>
		public static DBVersionHandler CheckDBVersion(XAFClient session, Version appVersion, Version minDBVersion, DBI_Variable minAppVersionVariable, string appName) {
			Version dbVersion = new Version(session.GetVariable(session.ClientConnection.Schema.VersionVariable));
			if (dbVersion < minDBVersion)
				throw new GeneralException(KB.K("The database has version {0}, but {1} needs version {2} or later; the database must be upgraded"), dbVersion, appName, minDBVersion);
			Version minAppVersion = new Version(session.GetVariable(minAppVersionVariable));
			if (minAppVersion > appVersion)
				throw new GeneralException(KB.K("This is version {0} of {1}, but the database needs version {2} or later"), appVersion, appName, minAppVersion);
			return new DBVersionHandler();
		}
	}
	/// <summary>
	/// Reads what depends on the database's version: its licences and the users' permissions.
	/// </summary>
	public class DBVersionHandler {
		public IEnumerable<License> GetLicenses(XAFClient session) {
			return session.Query("SELECT [License] FROM [dbo].[License]", r => new License(r.GetString(0)));
		}
		/// <summary>
		/// Hands each permission pattern that the user's roles grant to <paramref name="setPermission"/>.
		/// </summary>
		public void LoadPermissions(XAFClient session, Guid userID, Action<string, bool> setPermission) {
			var patterns = session.Query("SELECT P.[PermissionPathPattern] FROM [dbo].[Permission] P"
				+ " JOIN [dbo].[UserRole] UR ON UR.[RoleID] = P.[RoleID]"
				+ " JOIN [dbo].[Principal] PR ON PR.[Id] = UR.[PrincipalID]"
				+ " WHERE PR.[UserID] = @UserID", r => r.GetString(0), new SqlParameter("@UserID", userID));
			foreach (string pattern in patterns)
				setPermission(pattern, true);
		}
	}
}
