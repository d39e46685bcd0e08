// Part of the SQL Server stand-in (see Program.cs): one client connection speaking TDS 7.4.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn {
	class TdsSession {
		// Collation SQL_Latin1_General_CP1_CI_AS as sent on the wire.
		static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		static readonly DateTime Epoch = new DateTime(1900, 1, 1);
		static long lastTransaction;

		readonly TcpClient client;
		readonly NetworkStream net;
		readonly string file;
		readonly MemoryStream o = new MemoryStream();
		SqliteConnection db;
		int packetSize = 4096;
		long transaction;

		public TdsSession(TcpClient client, string file) {
			this.client = client;
			client.NoDelay = true;
			this.net = client.GetStream();
			this.file = file;
		}

		public void Run() {
			try {
				using (client)
				using (db = Program.Open(file)) {
					byte type;
					byte[] msg;
					while ((msg = ReadMessage(out type)) != null) {
						try {
							switch (type) {
							case 0x12: PreLogin(); break;
							case 0x10: Login(msg); break;
							case 0x01: Execute(Encoding.Unicode.GetString(msg, U32(msg, 0), msg.Length - U32(msg, 0)), null, null); break;
							case 0x03: Rpc(msg); break;
							case 0x0E: TransactionRequest(msg); break;
							case 0x06: Done(0xFD, 0x20, 0, 0); break;
							// Messages of any other type, bulk load among them, are dropped
							// without a reply here, unlike SQL Server, which processes bulk load
							// data.
							default: continue;
							}
						}
						catch (Exception e) when (!(e is IOException)) {
							o.SetLength(0);
							Error(e);
							Done(0xFD, 2, 0, 0);
						}
						Send();
					}
				}
			}
			catch (IOException) {
			}
			catch (SocketException) {
			}
		}

		#region Packets
		byte[] ReadMessage(out byte type) {
			var msg = new MemoryStream();
			var header = new byte[8];
			type = 0;
			for (;;) {
				if (!ReadFull(header, 8))
					return null;
				type = header[0];
				var body = new byte[(header[2] << 8 | header[3]) - 8];
				if (!ReadFull(body, body.Length))
					return null;
				msg.Write(body, 0, body.Length);
				if ((header[1] & 1) != 0)
					return msg.ToArray();
			}
		}

		bool ReadFull(byte[] buffer, int count) {
			for (int done = 0, n; done < count; done += n)
				if ((n = net.Read(buffer, done, count - done)) <= 0)
					return false;
			return true;
		}

		void Send() {
			byte[] data = o.ToArray();
			o.SetLength(0);
			var packets = new MemoryStream();
			int chunk = packetSize - 8, id = 1;
			for (int at = 0; at < data.Length || at == 0; at += chunk, id++) {
				int n = Math.Min(chunk, data.Length - at);
				bool last = at + n >= data.Length;
				packets.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id, 0 }, 0, 8);
				packets.Write(data, at, n);
				if (last)
					break;
			}
			net.Write(packets.GetBuffer(), 0, (int)packets.Length);
		}
		#endregion

		#region Login and transactions
		void PreLogin() {
			// Options: version, encryption (2 = not supported), instance, thread id, MARS (off).
			byte[] values = { 10, 50, 0x06, 0x40, 0, 0, 2, 0, 0 };
			byte[][] options = { new byte[] { 0, 0, 26, 0, 6 }, new byte[] { 1, 0, 32, 0, 1 }, new byte[] { 2, 0, 33, 0, 1 }, new byte[] { 3, 0, 34, 0, 0 }, new byte[] { 4, 0, 34, 0, 1 } };
			foreach (var option in options)
				o.Write(option, 0, option.Length);
			o.WriteByte(0xFF);
			o.Write(values, 0, 6);
			o.Write(values, 6, 2);
			o.WriteByte(0);
		}

		void Login(byte[] msg) {
			// Integrated security data (SSPI) is accepted without checking.
			int size = U32(msg, 8);
			if (size >= 512 && size <= 32767)
				packetSize = size;
			string database = Encoding.Unicode.GetString(msg, U16(msg, 68), U16(msg, 70) * 2);
			// Any database name is accepted and reported as the current one, though every name
			// uses the same SQLite file; SQL Server refuses a login to a database that does not
			// exist.
			EnvChange(1, database, "master");
			int at = Begin(0xE3);
			W8(7);
			W8(5);
			o.Write(Collation, 0, 5);
			W8(0);
			End(at);
			EnvChange(2, "us_english", "");
			at = Begin(0xAD);
			W8(1);
			o.Write(new byte[] { 0x74, 0, 0, 4 }, 0, 4);
			BVarChar("Microsoft SQL Server");
			o.Write(new byte[] { 10, 50, 0x06, 0x40 }, 0, 4);
			End(at);
			EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
			Done(0xFD, 0, 0, 0);
		}

		void TransactionRequest(byte[] msg) {
			int kind = U16(msg, U32(msg, 0));
			try {
				// The isolation level and name in the request are ignored, and any kind other than
				// 5 and 7 runs ROLLBACK; SQL Server applies the requested isolation level.
				using (var cmd = new SqliteCommand(kind == 5 ? "BEGIN IMMEDIATE" : kind == 7 ? "COMMIT" : "ROLLBACK", db))
					cmd.ExecuteNonQuery();
			}
			catch (SqliteException e) {
				Error(e);
				Done(0xFD, 2, 0, 0);
				return;
			}
			int at = Begin(0xE3);
			if (kind == 5) {
				transaction = Interlocked.Increment(ref lastTransaction);
				W8(8);
				W8(8);
				W64(transaction);
				W8(0);
			}
			else {
				W8((byte)(kind == 7 ? 9 : 10));
				W8(0);
				W8(8);
				W64(transaction);
			}
			End(at);
			Done(0xFD, 0, 0, 0);
		}
		#endregion

		#region Requests
		void Rpc(byte[] msg) {
			int pos = U32(msg, 0);
			int nameLength = U16(msg, pos);
			string proc = nameLength == 0xFFFF ? (U16(msg, pos + 2) == 10 ? "sp_executesql" : "#" + U16(msg, pos + 2)) : Encoding.Unicode.GetString(msg, pos + 2, nameLength * 2);
			pos += nameLength == 0xFFFF ? 4 : 2 + nameLength * 2;
			pos += 2;
			var args = new List<KeyValuePair<string, object>>();
			var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			while (pos < msg.Length) {
				string name = Encoding.Unicode.GetString(msg, pos + 1, msg[pos] * 2), type;
				pos += 2 + msg[pos] * 2;
				args.Add(new KeyValuePair<string, object>(name, ReadValue(msg, ref pos, out type)));
				types[name] = type;
			}
			// Only sp_executesql runs here, and any other procedure gets error 50000; SQL Server
			// runs any stored procedure named in an RPC.
			if (!proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0 || !(args[0].Value is string)) {
				Error(50000, "Only sp_executesql is supported, not " + proc);
				Done(0xFE, 2, 0, 0);
				return;
			}
			Execute((string)args[0].Value, args.GetRange(Math.Min(2, args.Count), args.Count - Math.Min(2, args.Count)), types);
		}

		// Runs the statements of a batch, or of sp_executesql (with parameter types), and writes their results.
		void Execute(string sql, List<KeyValuePair<string, object>> args, Dictionary<string, string> types) {
			bool inProc = types != null;
			byte done = (byte)(inProc ? 0xFF : 0xFD);
			List<KeyValuePair<string, List<string>>> statements;
			try {
				// Statements run on SQLite after TSql.Translate, not on the SQL Server engine, so
				// any T-SQL the translation rejects fails the whole batch with error 102.
				statements = TSql.Translate(sql);
			}
			catch (Exception e) {
				Error(102, e.Message);
				Done(inProc ? 0xFE : 0xFD, 2, 0, 0);
				return;
			}
			int status = 0;
			for (int i = 0; i < statements.Count; i++) {
				string statement = statements[i].Key;
				string verb = statement.TrimStart().Split(' ', '\r', '\n', '\t')[0].ToUpperInvariant();
				ushort curCmd = (ushort)(verb == "SELECT" || verb == "WITH" ? 0xC1 : verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0);
				long mark = o.Length;
				try {
					using (var cmd = new SqliteCommand(statement, db)) {
						if (args != null)
							foreach (var arg in args)
								cmd.Parameters.Add(new SqliteParameter(arg.Key, arg.Value));
						using (var reader = cmd.ExecuteReader()) {
							long count = reader.FieldCount > 0 ? Result(reader, statements[i].Value, types ?? new Dictionary<string, string>()) : reader.RecordsAffected;
							bool last = i == statements.Count - 1 && !inProc;
							Done(done, (ushort)((last ? 0 : 1) | (curCmd != 0 ? 0x10 : 0)), curCmd, count);
						}
					}
				}
				catch (Exception e) {
					o.SetLength(mark);
					Error(e);
					Done(done, 2, curCmd, 0);
					status = 2;
					break;
				}
			}
			if (statements.Count == 0 && !inProc)
				Done(0xFD, 0, 0, 0);
			if (inProc) {
				W8(0x79);
				W32(status == 0 ? 0 : 1);
				Done(0xFE, (ushort)status, 0, 0);
			}
		}
		#endregion

		#region Values sent by the client
		// A parameter's value, and its T-SQL type.
		object ReadValue(byte[] m, ref int pos, out string declared) {
			byte type = m[pos++];
			declared = type == 0x24 ? "UNIQUEIDENTIFIER" : type == 0x68 ? "BIT" : type == 0x6D ? "FLOAT" : type == 0x6E ? "MONEY" : type == 0x6F || type == 0x28 || type == 0x2A ? "DATETIME"
				: type == 0x6A || type == 0x6C ? "DECIMAL(" + m[pos + 1] + "," + m[pos + 2] + ")" : type == 0xA5 || type == 0xAD ? "VARBINARY" : type == 0x26 ? (m[pos] == 1 ? "TINYINT" : m[pos] == 2 ? "SMALLINT" : m[pos] == 4 ? "INT" : "BIGINT") : "NVARCHAR";
			switch (type) {
			case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x28: {
					if (type != 0x28)
						pos++;
					int len = m[pos++];
					pos += len;
					return len == 0 ? DBNull.Value : Fixed(type, m, pos - len, len);
				}
			case 0x2A: {
					int scale = m[pos++], len = m[pos++];
					pos += len;
					if (len == 0)
						return DBNull.Value;
					long time = 0;
					for (int i = len - 4; i >= 0; i--)
						time = time << 8 | m[pos - len + i];
					return Text(Day(m, pos - 3).AddTicks(time * (long)Math.Pow(10, 7 - scale)));
				}
			case 0x6A: case 0x6C: {
					int scale = m[pos + 2], len = m[pos + 3];
					pos += 4 + len;
					if (len == 0)
						return DBNull.Value;
					int at = pos - len;
					return (double)new decimal(I32(m, at + 1), len > 5 ? I32(m, at + 5) : 0, len > 9 ? I32(m, at + 9) : 0, m[at] == 0, (byte)scale);
				}
			case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD: {
					int max = U16(m, pos);
					pos += type == 0xA5 || type == 0xAD ? 2 : 7;
					byte[] data;
					if (max == 0xFFFF) {
						if (U32(m, pos) == -1 && U32(m, pos + 4) == -1) {
							pos += 8;
							return DBNull.Value;
						}
						var plp = new MemoryStream();
						pos += 8;
						for (int len; (len = U32(m, pos)) != 0; pos += len)
							plp.Write(m, pos += 4, len);
						pos += 4;
						data = plp.ToArray();
					}
					else {
						int len = U16(m, pos);
						pos += 2;
						if (len == 0xFFFF)
							return DBNull.Value;
						data = new byte[len];
						Array.Copy(m, pos, data, 0, len);
						pos += len;
					}
					if (type == 0xA5 || type == 0xAD)
						return data;
					return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
				}
			}
			throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported");
		}

		// The value as SQLite stores it: guids and dates as canonical text, the rest as numbers.
		static object Fixed(byte type, byte[] m, int at, int len) {
			switch (type) {
			case 0x24:
				var bytes = new byte[16];
				Array.Copy(m, at, bytes, 0, 16);
				return new Guid(bytes).ToString().ToUpperInvariant();
			case 0x68:
				return m[at] != 0 ? 1L : 0L;
			case 0x6D:
				return len == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
			case 0x6E:
				return (len == 4 ? I32(m, at) : (long)I32(m, at) << 32 | (uint)I32(m, at + 4)) / 10000.0;
			case 0x6F:
				if (len == 4)
					return Text(Epoch.AddDays(U16(m, at)).AddMinutes(U16(m, at + 2)));
				return Text(Epoch.AddDays(I32(m, at)).AddTicks((long)Math.Round((uint)I32(m, at + 4) * (10000000 / 300.0))));
			case 0x28:
				return Text(Day(m, at));
			}
			return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? I32(m, at) : BitConverter.ToInt64(m, at);
		}

		static DateTime Day(byte[] m, int at) {
			return DateTime.MinValue.AddDays(m[at] | m[at + 1] << 8 | m[at + 2] << 16);
		}

		static string Text(DateTime value) {
			return value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
		}
		#endregion

		#region Results
		// Column types by the column's declared type, else by the statement's T-SQL, else by the values.
		long Result(SqliteDataReader reader, List<string> tokens, Dictionary<string, string> parameters) {
			int n = reader.FieldCount;
			var rows = new List<object[]>();
			while (reader.Read()) {
				var row = new object[n];
				for (int i = 0; i < n; i++)
					row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
				rows.Add(row);
			}
			var types = new string[n];
			W8(0x81);
			W16((ushort)n);
			for (int i = 0; i < n; i++) {
				string type = reader.GetDataTypeName(i), name = reader.GetName(i);
				if (string.IsNullOrEmpty(type))
					type = TSql.TypeOf(tokens, i, Declared, parameters);
				if (string.IsNullOrEmpty(type)) {
					object sample = rows.Find(r => r[i] != null)?[i];
					type = sample is long && (long)sample == (int)(long)sample ? "INT" : sample is long ? "BIGINT" : sample is double ? "FLOAT" : sample is byte[] ? "VARBINARY" : sample is string ? "NVARCHAR" : "INT";
				}
				types[i] = ColumnType(type);
				W32(0);
				W16(1);
				WriteTypeInfo(types[i]);
				BVarChar(name.Length > 128 ? "" : name);
			}
			foreach (var row in rows) {
				W8(0xD1);
				for (int i = 0; i < n; i++)
					WriteValue(types[i], row[i]);
			}
			return rows.Count;
		}

		string Declared(string table, string column) {
			using (var cmd = new SqliteCommand("PRAGMA table_info('" + table.Replace("'", "''") + "')", db))
			using (var reader = cmd.ExecuteReader())
				while (reader.Read())
					if (string.Equals(reader.GetString(1), column, StringComparison.OrdinalIgnoreCase))
						return reader.GetString(2);
			return null;
		}

		// The TDS type that stands for a declared T-SQL type: GUID, STR, BIN, INT1/2/4/8, BIT, DATETIME, MONEY, DEC<p>,<s>, FLOAT.
		static string ColumnType(string declared) {
			string t = declared.ToUpperInvariant().Replace(" ", "");
			string word = t.Split('(')[0];
			switch (word) {
			case "UNIQUEIDENTIFIER": return "GUID";
			case "BIGINT": return "INT8";
			case "INT": case "INTEGER": return "INT4";
			case "SMALLINT": return "INT2";
			case "TINYINT": return "INT1";
			case "BIT": return "BIT";
			case "DATETIME": case "DATETIME2": case "DATE": case "SMALLDATETIME": return "DATETIME";
			case "MONEY": case "SMALLMONEY": return "MONEY";
			case "DECIMAL": case "NUMERIC":
				return t.Contains("(") ? "DEC" + t.Substring(word.Length + 1).TrimEnd(')') + (t.Contains(",") ? "" : ",0") : "DEC18,0";
			case "FLOAT": case "REAL": case "DOUBLE": return "FLOAT";
			case "VARBINARY": case "BINARY": case "IMAGE": case "BLOB": case "TIMESTAMP": case "ROWVERSION": return "BIN";
			}
			return "STR";
		}

		void WriteTypeInfo(string type) {
			switch (type) {
			case "GUID": W8(0x24); W8(16); break;
			case "INT8": W8(0x26); W8(8); break;
			case "INT4": W8(0x26); W8(4); break;
			case "INT2": W8(0x26); W8(2); break;
			case "INT1": W8(0x26); W8(1); break;
			case "BIT": W8(0x68); W8(1); break;
			case "DATETIME": W8(0x6F); W8(8); break;
			case "MONEY": W8(0x6E); W8(8); break;
			case "FLOAT": W8(0x6D); W8(8); break;
			case "BIN": W8(0xA5); W16(0xFFFF); break;
			// Every string column goes out as nvarchar(max) and every binary column as
			// varbinary(max), whatever its declared length, where SQL Server reports each column's
			// own type and length.
			case "STR": W8(0xE7); W16(0xFFFF); o.Write(Collation, 0, 5); break;
			default:
				string[] ps = type.Substring(3).Split(',');
				W8(0x6A); W8(17); W8(byte.Parse(ps[0])); W8(byte.Parse(ps[1]));
				break;
			}
		}

		void WriteValue(string type, object value) {
			if (value == null) {
				if (type == "STR" || type == "BIN")
					W64(-1);
				else
					W8(0);
				return;
			}
			switch (type) {
			case "GUID":
				W8(16);
				var guid = value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
				o.Write(guid.ToByteArray(), 0, 16);
				return;
			case "INT8": W8(8); W64(Convert.ToInt64(value)); return;
			case "INT4": W8(4); W32(Convert.ToInt32(value)); return;
			case "INT2": W8(2); W16((ushort)Convert.ToInt16(value)); return;
			case "INT1": W8(1); W8(Convert.ToByte(value)); return;
			case "BIT": W8(1); W8((byte)(Convert.ToBoolean(value) ? 1 : 0)); return;
			case "FLOAT": W8(8); W64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(value))); return;
			case "MONEY":
				long money = (long)Math.Round(Convert.ToDecimal(value) * 10000);
				W8(8);
				W32((int)(money >> 32));
				W32((int)money);
				return;
			case "DATETIME":
				var date = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
				W8(8);
				W32((date.Date - Epoch).Days);
				W32((int)Math.Round(date.TimeOfDay.Ticks * 300.0 / 10000000));
				return;
			case "STR": case "BIN":
				byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
				W64(data.Length);
				if (data.Length > 0) {
					W32(data.Length);
					o.Write(data, 0, data.Length);
				}
				W32(0);
				return;
			}
			int scale = int.Parse(type.Split(',')[1]);
			int[] bits = decimal.GetBits(decimal.Truncate(decimal.Round(Convert.ToDecimal(value), scale) * (decimal)Math.Pow(10, scale)));
			W8(17);
			W8((byte)(bits[3] < 0 ? 0 : 1));
			for (int i = 0; i < 3; i++)
				W32(bits[i]);
			W32(0);
		}
		#endregion

		#region Tokens
		void EnvChange(byte type, string value, string old) {
			int at = Begin(0xE3);
			W8(type);
			BVarChar(value);
			BVarChar(old);
			End(at);
		}

		void Done(int token, ushort status, ushort curCmd, long count) {
			W8((byte)token);
			W16(status);
			W16(curCmd);
			W64(count);
		}

		void Error(Exception e) {
			// SQLite's message without its stock first line ("SQLite error", ...).
			var sqlite = e as SqliteException;
			string message = sqlite != null ? e.Message.Substring(e.Message.IndexOf('\n') + 1) : e.Message;
			// Every SQLite constraint failure becomes 2627 here, foreign-key and NOT NULL failures
			// included, where SQL Server reports those as 547 and 515.
			Error(sqlite != null && sqlite.ErrorCode == SQLiteErrorCode.Constraint ? 2627 : 50000, message);
		}

		void Error(int number, string message) {
			int at = Begin(0xAA);
			W32(number);
			W8(1);
			W8(16);
			W16((ushort)message.Length);
			byte[] text = Encoding.Unicode.GetBytes(message);
			o.Write(text, 0, text.Length);
			BVarChar("127.0.0.1");
			BVarChar("");
			W32(1);
			End(at);
		}

		int Begin(byte token) {
			W8(token);
			W16(0);
			return (int)o.Position;
		}

		void End(int at) {
			long end = o.Position;
			o.Position = at - 2;
			W16((ushort)(end - at));
			o.Position = end;
		}

		void BVarChar(string s) {
			W8((byte)s.Length);
			byte[] text = Encoding.Unicode.GetBytes(s);
			o.Write(text, 0, text.Length);
		}

		void W8(byte b) { o.WriteByte(b); }
		void W16(ushort v) { W8((byte)v); W8((byte)(v >> 8)); }
		void W32(int v) { W16((ushort)v); W16((ushort)(v >> 16)); }
		void W64(long v) { W32((int)v); W32((int)(v >> 32)); }
		static int U16(byte[] m, int at) { return m[at] | m[at + 1] << 8; }
		static int U32(byte[] m, int at) { return I32(m, at); }
		static int I32(byte[] m, int at) { return BitConverter.ToInt32(m, at); }
		#endregion
	}
}
