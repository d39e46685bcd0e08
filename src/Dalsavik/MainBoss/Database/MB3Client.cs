using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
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
	/// taken and not used. A number is held from its reservation until it is used or the manager is
	/// destroyed, which gives it back to be handed out again.
	/// </summary>
	public class SequenceCountManager {
		private readonly MB3Client DB;
		private readonly DBI_Table SpoiledCountTable;
		private readonly DBI_Variable SeedVariable;
		private readonly DBI_Variable FormatVariable;
		private int? Reserved;
		public SequenceCountManager(MB3Client db, DBI_Table spoiledCountTable, DBI_Variable seedVariable, DBI_Variable formatVariable) {
			DB = db;
			SpoiledCountTable = spoiledCountTable;
			SeedVariable = seedVariable;
			FormatVariable = formatVariable;
		}
		/// <summary>
		/// The held number, formatted; when none is held, the lowest number given back earlier, else the
		/// counter's next one, is taken first. Each is taken by a statement that changes a row only if
		/// no other client took it meanwhile.
		/// </summary>
		public string ReserveSequence() {
			while (Reserved == null) {
				var spoiled = DB.Query("SELECT TOP 1 [Id], [Sequence] FROM [dbo].[" + SpoiledCountTable.Name + "] ORDER BY [Sequence]",
					r => new KeyValuePair<Guid, int>(r.GetGuid(0), r.GetInt32(1)));
				if (spoiled.Count > 0) {
					if (DB.Execute("DELETE FROM [dbo].[" + SpoiledCountTable.Name + "] WHERE [Id] = @Id", new SqlParameter("@Id", spoiled[0].Key)) == 1)
						Reserved = spoiled[0].Value;
					continue;
				}
				string seed = DB.GetVariable(SeedVariable);
				int next = int.Parse(seed, CultureInfo.InvariantCulture);
				if (DB.Execute("UPDATE [dbo].[__Variables] SET [Value] = @Next WHERE [Name] = @Name AND [Value] = @Seed",
						new SqlParameter("@Next", (next + 1).ToString(CultureInfo.InvariantCulture)), new SqlParameter("@Name", SeedVariable.Name), new SqlParameter("@Seed", seed)) == 1)
					Reserved = next;
			}
			return string.Format(CultureInfo.InvariantCulture, DB.GetVariable(FormatVariable), Reserved.Value);
		}
		/// <summary>
		/// The held number is used; it is no longer given back.
		/// </summary>
		public void ConsumeReservedSequence() {
			Reserved = null;
		}
		/// <summary>
		/// Gives back the held number, if any.
		/// </summary>
		public void Destroy() {
			if (Reserved == null)
				return;
			DB.Execute("INSERT INTO [dbo].[" + SpoiledCountTable.Name + "] ([Id], [Sequence]) VALUES (@Id, @Sequence)",
				new SqlParameter("@Id", Guid.NewGuid()), new SqlParameter("@Sequence", Reserved.Value));
			Reserved = null;
		}
	}
}
