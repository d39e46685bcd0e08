using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dalsavik.Libraries.DBILibrary;
using Dalsavik.Libraries.Permissions;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.XAF.Database;
using Dalsavik.MainBoss.Database.MBUpgrader;

namespace Dalsavik.MainBoss.Database {
	/// <summary>
	/// A session on a MainBoss database.
	/// </summary>
	public class MB3Client : XAFClient {
		public MB3Client(Connection connection)
			: base(connection) {
		}
	}
	/// <summary>
	/// The handler for the version of the open database.
	/// </summary>
	public interface IDBVersionDatabaseFeature {
		DBVersionHandler VersionHandler { get; }
	}
	public static class Root {
		/// <summary>
		/// The root of MainBoss's rights; below it "Table.&lt;table&gt;.View" and "Table.&lt;table&gt;.Browse".
		/// </summary>
		public static readonly Right Rights = new Right(GeneralKeyBuilder.I("MainBoss"));
	}
	/// <summary>
	/// Holds the permissions of the current user: patterns of right paths below its root, where "*"
	/// stands for any text. A right is granted when a granting pattern matches it and no denying one does.
	/// </summary>
	public class MainBossPermissionsManager : IRightGrantor {
		private readonly Right RootRight;
		private readonly Dictionary<string, bool> Patterns = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
		public MainBossPermissionsManager(Right root) {
			RootRight = root;
		}
		/// <summary>
		/// Readies the manager for a database whose rights are granted through roles: none is granted
		/// until the roles of a user are loaded.
		/// </summary>
		public void InitializeRolesGrantingPermission(XAFClient session) {
			ResetPermissions();
		}
		public void ResetPermissions() {
			Patterns.Clear();
		}
		public void SetPermission([Invariant] string pattern, bool grant) {
			Patterns[pattern] = grant;
		}
		public bool IsGranted(Right right) {
			string path = right.PathBelow(RootRight);
			if (path == null)
				return false;
			var matching = Patterns.Where(p => Regex.IsMatch(path, "^" + Regex.Escape(p.Key).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase)).ToList();
			return matching.Any(p => p.Value) && !matching.Any(p => !p.Value);
		}
	}
	/// <summary>
	/// Sequence numbers from a counter variable, formatted by a format variable, with a table of numbers
	/// taken and not used.
	/// </summary>
	public class SequenceCountManager {
		private readonly MB3Client DB;
		private readonly DBI_Table SpoiledCountTable;
		private readonly DBI_Variable SeedVariable;
		private readonly DBI_Variable FormatVariable;
		public SequenceCountManager(MB3Client db, DBI_Table spoiledCountTable, DBI_Variable seedVariable, DBI_Variable formatVariable) {
			DB = db;
			SpoiledCountTable = spoiledCountTable;
			SeedVariable = seedVariable;
			FormatVariable = formatVariable;
		}
		/// <summary>
		/// Gives back what the manager holds; it holds nothing between calls yet.
		/// </summary>
		public void Destroy() {
		}
	}
}
