// Part of the SQL Server stand-in (see Program.cs): rewrites the T-SQL forms that the project sends
// and SQLite lacks. SQLite already reads [bracketed] names, CASE, EXISTS, COUNT(*), LOWER, ORDER BY
// and ROW_NUMBER() OVER (...).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn {
	static class TSql {
		static readonly string[] Continuing = { "UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "(" };
		static readonly string[] Verbs = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP" };
		static readonly string[] TextTypes = { "UNIQUEIDENTIFIER", "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT" };

		// A schema script as one SQLite script; text columns compare case-insensitively as SQL Server's default collation does.
		public static string TranslateScript(string script) {
			return string.Join(";\n", Translate(script, true).Select(s => s.Key)) + ";";
		}

		// The statements of a batch, each rewritten for SQLite, with the tokens of the T-SQL it came from.
		public static List<KeyValuePair<string, List<string>>> Translate(string sql, bool schema = false) {
			var result = new List<KeyValuePair<string, List<string>>>();
			foreach (var statement in Split(Tokens(sql))) {
				var original = new List<string>(statement);
				Rewrite(statement);
				if (schema && Is(statement, First(statement, 0), "CREATE") && Is(statement, Next(statement, First(statement, 0)), "TABLE"))
					for (int i = 0; i < statement.Count; i++)
						if (TextTypes.Contains(statement[i].ToUpperInvariant())) {
							int at = Next(statement, i);
							// SQLite's NOCASE folds only the ASCII letters A to Z, while SQL
							// Server's default collation also ignores case in other letters, so
							// text such as accented names can compare unequal here where SQL
							// Server finds it equal.
							statement.Insert(at < statement.Count && statement[at] == "(" ? Close(statement, at) + 1 : i + 1, " COLLATE NOCASE");
						}
				result.Add(new KeyValuePair<string, List<string>>(string.Concat(statement).Trim(), original));
			}
			return result;
		}

		static void Rewrite(List<string> t) {
			for (int i = t.Count - 1; i >= 0; i--) {
				string word = t[i].ToUpperInvariant();
				int next = Next(t, i);
				if (word.StartsWith("N'"))
					t[i] = t[i].Substring(1);
				else if ((word == "[DBO]" || word == "DBO") && next < t.Count && t[next] == ".")
					t.RemoveRange(i, next + 1 - i);
				else if (word == "@@ROWCOUNT")
					t[i] = "changes()";
				else if (word == "CLUSTERED" || word == "NONCLUSTERED")
					t[i] = "";
				else if (word == "(" && Is(t, next, "MAX") && Is(t, Next(t, next), ")"))
					t.RemoveRange(i, Next(t, next) + 1 - i);
				else if ((word == "SCOPE_IDENTITY" || word == "@@IDENTITY") && Is(t, next, "(")) {
					// SCOPE_IDENTITY and @@IDENTITY both become last_insert_rowid() and give the
					// same value here, while in SQL Server SCOPE_IDENTITY leaves out rows inserted
					// by triggers.
					t.RemoveRange(i, Close(t, next) + 1 - i);
					t.Insert(i, "last_insert_rowid()");
				}
				else if (word == "@@IDENTITY")
					t[i] = "last_insert_rowid()";
				else if ((word == "CONVERT" || word == "COUNT_BIG") && Is(t, next, "("))
					Call(t, i, next, word);
				else if (word == "TOP" && i > 0)
					Top(t, i, next);
			}
		}

		// CONVERT(type, expr[, style]) becomes CAST(expr AS <SQLite type>); COUNT_BIG becomes COUNT.
		static void Call(List<string> t, int at, int open, string word) {
			int close = Close(t, open), comma = open;
			if (word == "CONVERT") {
				while (t[comma] != "," || Depth(t, open, comma) != 1)
					comma++;
				string type = string.Concat(t.GetRange(open + 1, comma - open - 1)).Trim();
				// The optional style argument is found only so that it can be dropped, so SQL
				// Server's date and number formats chosen by style are not reproduced.
				int style = comma + 1;
				while (style < close && (t[style] != "," || Depth(t, open, style) != 1))
					style++;
				string cast = Cast(type);
				// A type that Cast does not map, such as DATETIME or UNIQUEIDENTIFIER, leaves only
				// the bare (expr) with no conversion, where SQL Server would convert the value.
				var replaced = new List<string> { cast == null ? "" : "CAST", "(" };
				replaced.AddRange(t.GetRange(comma + 1, style - comma - 1));
				replaced.Add(cast == null ? "" : " AS " + cast);
				replaced.Add(")");
				t.RemoveRange(at, close + 1 - at);
				t.InsertRange(at, replaced);
			}
			else
				t[at] = "COUNT";
		}

		static string Cast(string type) {
			switch (type.ToUpperInvariant().Split('(')[0].Trim()) {
			case "BIGINT": case "INT": case "SMALLINT": case "TINYINT": case "BIT": return "INTEGER";
			case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": case "FLOAT": case "REAL": return "REAL";
			case "VARBINARY": case "BINARY": return "BLOB";
			case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": return "TEXT";
			}
			return null;
		}

		// SELECT [DISTINCT] TOP (n) ... becomes SELECT ... LIMIT n at the end of that SELECT.
		static void Top(List<string> t, int at, int next) {
			int last = next < t.Count && t[next] == "(" ? Close(t, next) : next;
			string count = string.Concat(t.GetRange(next, last + 1 - next));
			t.RemoveRange(at, last + 1 - at);
			int end = at;
			for (int depth = 0; end < t.Count; end++) {
				if (t[end] == "(")
					depth++;
				else if (t[end] == ")" && depth-- == 0)
					break;
			}
			t.Insert(end, " LIMIT " + count + " ");
		}

		// The T-SQL type of result column 'index' of a statement (its T-SQL tokens) when SQLite knows none:
		// that of the expression's first operand, following columns through table and subquery aliases.
		public static string TypeOf(List<string> t, int index, Func<string, string, string> declared, IDictionary<string, string> parameters) {
			var items = Items(t, 0, t.Count);
			return index < items.Count ? Infer(t, items[index][0], items[index][1], declared, parameters) : null;
		}

		static string Infer(List<string> t, int s, int e, Func<string, string, string> declared, IDictionary<string, string> parameters) {
			s = First(t, s);
			if (s >= e)
				return null;
			string w = t[s].ToUpperInvariant(), type;
			int next = Next(t, s);
			if (w == "(")
				return Infer(t, s + 1, Close(t, s), declared, parameters);
			if (w == "CONVERT") {
				int comma = next;
				while (t[comma] != ",")
					comma = t[comma] == "(" && comma != next ? Close(t, comma) : comma + 1;
				return string.Concat(t.GetRange(next + 1, comma - next - 1)).Trim();
			}
			if (w == "COUNT" || w == "COUNT_BIG")
				return w == "COUNT" ? "INT" : "BIGINT";
			if (new[] { "SUM", "MIN", "MAX", "AVG", "COALESCE", "ISNULL", "ABS", "ROUND" }.Contains(w) && Is(t, next, "("))
				return Infer(t, next + 1, Close(t, next), declared, parameters);
			if (w == "CASE") {
				for (int i = next; i < t.Count && !Is(t, i, "END"); i = t[i] == "(" ? Close(t, i) + 1 : i + 1) {
					if (!Is(t, i, "THEN") && !Is(t, i, "ELSE"))
						continue;
					int to = i + 1;
					while (to < t.Count && !new[] { "WHEN", "ELSE", "END" }.Contains(t[to].ToUpperInvariant()))
						to = t[to] == "(" ? Close(t, to) + 1 : to + 1;
					if ((type = Infer(t, i + 1, to, declared, parameters)) != null)
						return type;
				}
				return null;
			}
			if (w.StartsWith("@"))
				return parameters.TryGetValue(w, out type) ? type : null;
			if (Is(t, next, ".") && Next(t, next) < e)
				return Resolve(t, t[s], t[Next(t, next)], declared, parameters);
			if (char.IsDigit(w[0]))
				return w.Contains(".") ? "DECIMAL(38,10)" : "INT";
			return w.StartsWith("'") || w.StartsWith("N'") ? "NVARCHAR" : null;
		}

		// alias.column: the declared type of a table's column, or what a subquery's item of that name holds.
		static string Resolve(List<string> t, string alias, string column, Func<string, string, string> declared, IDictionary<string, string> parameters) {
			for (int i = 0; i < t.Count; i++) {
				int before = i - 1;
				while (before >= 0 && IsSpace(t[before]))
					before--;
				if (!string.Equals(t[i], alias, StringComparison.OrdinalIgnoreCase) || before < 0 || !Is(t, before, "AS"))
					continue;
				do
					before--;
				while (IsSpace(t[before]));
				if (t[before] != ")")
					return declared(t[before].Trim('[', ']'), column.Trim('[', ']'));
				int open = before;
				for (int depth = 0; (depth += t[open] == ")" ? 1 : t[open] == "(" ? -1 : 0) > 0;)
					open--;
				foreach (var item in Items(t, open + 1, before)) {
					int last = item[1] - 1;
					while (IsSpace(t[last]))
						last--;
					if (string.Equals(t[last].Trim('[', ']'), column.Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
						return Infer(t, item[0], item[1], declared, parameters);
				}
			}
			return null;
		}

		// The items of the first SELECT list in tokens from..to, as [start, end) ranges.
		static List<int[]> Items(List<string> t, int from, int to) {
			var items = new List<int[]>();
			int i = from;
			while (i < to && !Is(t, i, "SELECT"))
				i = t[i] == "(" ? Close(t, i) + 1 : i + 1;
			i = Next(t, i);
			if (Is(t, i, "DISTINCT"))
				i = Next(t, i);
			if (Is(t, i, "TOP"))
				i = Is(t, Next(t, i), "(") ? Close(t, Next(t, i)) + 1 : Next(t, i) + 1;
			for (int start = i; i <= to; i = i < to && t[i] == "(" ? Close(t, i) + 1 : i + 1)
				if (i == to || t[i] == "," || Is(t, i, "FROM")) {
					items.Add(new[] { start, i });
					start = i + 1;
					if (i == to || Is(t, i, "FROM"))
						break;
				}
			return items;
		}

		// Statements end at ';', GO, or where a new statement verb starts at the outer level.
		static List<List<string>> Split(List<string> tokens) {
			var statements = new List<List<string>>();
			var current = new List<string>();
			int depth = 0;
			string previous = "";
			foreach (var token in tokens) {
				string word = token.ToUpperInvariant();
				depth += token == "(" ? 1 : token == ")" ? -1 : 0;
				bool verb = depth == 0 && Verbs.Contains(word) && !Continuing.Contains(previous)
					&& !(Is(current, First(current, 0), "INSERT") && !current.Any(x => x.ToUpperInvariant() == "VALUES"));
				if (depth == 0 && (token == ";" || word == "GO" || verb) && First(current, 0) < current.Count) {
					statements.Add(current);
					current = new List<string>();
				}
				if (token != ";" && word != "GO")
					current.Add(token);
				if (!IsSpace(token))
					previous = word;
			}
			if (First(current, 0) < current.Count)
				statements.Add(current);
			return statements;
		}

		static List<string> Tokens(string s) {
			var tokens = new List<string>();
			for (int i = 0; i < s.Length;) {
				int start = i;
				char c = s[i], next = i + 1 < s.Length ? s[i + 1] : '\0';
				if (char.IsWhiteSpace(c))
					while (i < s.Length && char.IsWhiteSpace(s[i]))
						i++;
				else if (c == '-' && next == '-')
					while (i < s.Length && s[i] != '\n')
						i++;
				else if (c == '/' && next == '*')
					i = s.IndexOf("*/", i + 2) < 0 ? s.Length : s.IndexOf("*/", i + 2) + 2;
				else if (c == '\'' || (c == 'N' || c == 'n') && next == '\'') {
					i += c == '\'' ? 1 : 2;
					while (i < s.Length && (s[i] != '\'' || i + 1 < s.Length && s[i + 1] == '\''))
						i += s[i] == '\'' ? 2 : 1;
					i++;
				}
				else if (c == '[')
					i = s.IndexOf(']', i) + 1;
				else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#')
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || s[i] == '.' && char.IsDigit(c)))
						i++;
				else
					i++;
				if (i <= start)
					throw new FormatException("Unclosed text in: " + s.Substring(start));
				tokens.Add(s.Substring(start, Math.Min(i, s.Length) - start));
			}
			return tokens;
		}

		static bool IsSpace(string token) {
			return char.IsWhiteSpace(token[0]) || token.StartsWith("--") || token.StartsWith("/*") || token == "";
		}

		static int First(List<string> t, int i) {
			while (i < t.Count && IsSpace(t[i]))
				i++;
			return i;
		}

		static int Next(List<string> t, int i) {
			return First(t, i + 1);
		}

		static bool Is(List<string> t, int i, string word) {
			return i < t.Count && string.Equals(t[i], word, StringComparison.OrdinalIgnoreCase);
		}

		static int Close(List<string> t, int open) {
			int i = open;
			for (int depth = 1; depth > 0 && i < t.Count - 1;)
				depth += t[++i] == "(" ? 1 : t[i] == ")" ? -1 : 0;
			return i;
		}

		// The parenthesis depth just after token i, counted from token 'from'.
		static int Depth(List<string> t, int from, int i) {
			int depth = 0;
			for (int k = from; k <= i; k++)
				depth += t[k] == "(" ? 1 : t[k] == ")" ? -1 : 0;
			return depth;
		}
	}
}
