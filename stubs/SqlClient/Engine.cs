// Stand-in for SQL Server's execution of a T-SQL batch: statements are read by ScriptDom, IF/DECLARE/SET/EXEC and
// SELECT @var = ... run here, the rest is translated (Translator.cs) and run by SQLite through Mono.Data.Sqlite on the
// connection's file. Results are read out at once and typed as SQL Server types them (Result).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Mono.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
	/// <summary>One result set, read out of SQLite; Types are the CLR types SQL Server would give.</summary>
	internal sealed class Result
	{
		public string[] Names, SqlTypes;
		public Type[] Types;
		public bool[] ReadOnly;
		public DataTable Lite;
		public readonly List<object[]> Rows = new List<object[]>();

		public static Result From(DataTable t)
		{
			var r = new Result
			{
				Names = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(),
				Types = t.Columns.Cast<DataColumn>().Select(c => c.DataType).ToArray(),
			};
			r.SqlTypes = new string[r.Names.Length];
			r.ReadOnly = new bool[r.Names.Length];
			foreach (DataRow row in t.Rows) r.Rows.Add(row.ItemArray);
			return r;
		}

		/// <summary>The schema a SqlDataAdapter reads for MissingSchemaAction.AddWithKey: keys, identity, read-only, MaxLength.</summary>
		public DataTable Schema()
		{
			var s = new DataTable("SchemaTable");
			foreach (var (n, t) in new[] { ("ColumnName", typeof(string)), ("ColumnOrdinal", typeof(int)), ("ColumnSize", typeof(int)),
				("NumericPrecision", typeof(short)), ("NumericScale", typeof(short)), ("DataType", typeof(Type)), ("ProviderType", typeof(int)),
				("IsLong", typeof(bool)), ("AllowDBNull", typeof(bool)), ("IsReadOnly", typeof(bool)), ("IsRowVersion", typeof(bool)),
				("IsUnique", typeof(bool)), ("IsKey", typeof(bool)), ("IsAutoIncrement", typeof(bool)), ("IsHidden", typeof(bool)),
				("IsAliased", typeof(bool)), ("IsExpression", typeof(bool)), ("BaseSchemaName", typeof(string)), ("BaseCatalogName", typeof(string)),
				("BaseTableName", typeof(string)), ("BaseColumnName", typeof(string)), ("BaseServerName", typeof(string)) })
				s.Columns.Add(n, t);
			for (int i = 0; i < Names.Length; i++)
			{
				DataRow m = Lite != null && i < Lite.Rows.Count ? Lite.Rows[i] : null;
				object M(string c, object d) => m != null && m[c] != DBNull.Value ? m[c] : d;
				var r = s.NewRow();
				r["ColumnName"] = Names[i]; r["ColumnOrdinal"] = i; r["DataType"] = Types[i]; r["ProviderType"] = 0;
				// ColumnSize is -1 here for every column except text and binary ones, and
				// NumericPrecision, NumericScale and ProviderType are fixed at 0. SqlClient's
				// schema table gives each column's real size, precision, scale and provider type.
				r["ColumnSize"] = Types[i] == typeof(string) || Types[i] == typeof(byte[]) ? M("ColumnSize", -1) : -1;
				r["NumericPrecision"] = (short)0; r["NumericScale"] = (short)0;
				r["AllowDBNull"] = M("AllowDBNull", true); r["IsReadOnly"] = ReadOnly[i] || (bool)M("IsAutoIncrement", false); r["IsLong"] = false; r["IsRowVersion"] = false;
				r["IsUnique"] = M("IsUnique", false); r["IsKey"] = M("IsKey", false); r["IsAutoIncrement"] = M("IsAutoIncrement", false);
				r["IsHidden"] = false; r["IsAliased"] = false; r["IsExpression"] = ReadOnly[i];
				r["BaseTableName"] = M("BaseTableName", ""); r["BaseColumnName"] = M("BaseColumnName", "");
				s.Rows.Add(r);
			}
			return s;
		}
	}

	internal sealed class Var
	{
		public string Type;
		public object Value = DBNull.Value;   // as stored in SQLite (string, long, double, byte[], DBNull)
	}

	internal sealed class Ctx
	{
		public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>();
		public readonly HashSet<string> DateVars = new HashSet<string>();
		public readonly HashSet<string> Tvfs = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		public readonly List<Result> Results = new List<Result>();
		public int Affected;
	}

	internal sealed class Engine
	{
		internal static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly Dictionary<string, TSqlScript> parsed = new Dictionary<string, TSqlScript>();
		readonly SqlConnection conn;
		readonly Dictionary<string, List<Col>> cat = new Dictionary<string, List<Col>>(StringComparer.OrdinalIgnoreCase);
		internal sealed class Col { public string Name, Type; public bool Key, Computed; }

		internal Engine(SqlConnection c) { conn = c; }

		static bool registered;
		internal static void Register()
		{
			if (registered) return;
			registered = true;
			foreach (var t in new[] { typeof(NoCase), typeof(Like), typeof(Upper), typeof(Lower), typeof(DateAdd), typeof(DateDiff) }) SqliteFunction.RegisterFunction(t);
		}

		internal void Raw(string sql) { using (var c = new SqliteCommand(sql, conn.Lite)) c.ExecuteNonQuery(); }

		/// <summary>A new database file: every sql/*.sql beside the program, in name order.</summary>
		internal void RunScripts()
		{
			string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql");
			if (!Directory.Exists(dir)) return;
			var t = conn.BeginTransaction();
			foreach (var f in Directory.GetFiles(dir, "*.sql").OrderBy(x => x, StringComparer.Ordinal))
				Execute(File.ReadAllText(f), new List<SqlParameter>(), out _);
			t.Commit();
		}

		internal List<Result> Execute(string sql, List<SqlParameter> pars, out int affected)
		{
			var c = new Ctx();
			foreach (var p in pars)
				c.Vars["@" + p.ParameterName.TrimStart('@').ToLowerInvariant()] = new Var { Type = TypeOf(p), Value = ParamValue(p) };
			TSqlScript script;
			lock (parsed)
				if (!parsed.TryGetValue(sql ?? "", out script))
				{
					script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql ?? ""), out IList<ParseError> errs);
					if (errs.Count > 0) throw new SqlException($"Incorrect syntax: {errs[0].Message} (line {errs[0].Line})", 102) { LineNumber = errs[0].Line };
					if (parsed.Count > 2000) parsed.Clear();
					parsed[sql ?? ""] = script;
				}
			var tr = new Translator(this, c, script.ScriptTokenStream);
			foreach (var b in script.Batches)
				foreach (var s in b.Statements) Exec(s, c, tr);
			affected = c.Affected;
			return c.Results;
		}

		static string TypeOf(SqlParameter p) => p.SqlDbType switch
		{
			SqlDbType.Decimal => "decimal(38," + (p.Scale > 0 ? p.Scale : 4) + ")",
			var t => t.ToString().ToLowerInvariant(),
		};

		static object ParamValue(SqlParameter p)
		{
			object v = p.Value;
			if (v is string s)
				switch (p.SqlDbType)
				{
					case SqlDbType.DateTime: case SqlDbType.Date: case SqlDbType.SmallDateTime: case SqlDbType.DateTime2:
						return Translator.TryDate(s, out var d) ? (object)d : s;
					case SqlDbType.UniqueIdentifier: return Guid.TryParse(s, out var g) ? g.ToString() : s;
					case SqlDbType.Int: case SqlDbType.SmallInt: case SqlDbType.TinyInt: case SqlDbType.BigInt:
						return long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) ? l : (object)s;
					case SqlDbType.Money: case SqlDbType.Decimal: case SqlDbType.Float:
						return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x) ? x : (object)s;
					case SqlDbType.Bit: return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
				}
			return ToDb(v);
		}

		/// <summary>A CLR value in the form it is stored in SQLite: dates as 'yyyy-MM-dd HH:mm:ss', GUIDs as lower-case text, bit as 0/1.</summary>
		internal static object ToDb(object v) => v switch
		{
			null or DBNull => DBNull.Value,
			DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
			Guid g => g.ToString(),
			bool b => b ? 1L : 0L,
			decimal m => (double)m,
			float f => (double)f,
			Enum e => Convert.ToInt64(e),
			byte or sbyte or short or ushort or int or uint or long => Convert.ToInt64(v),
			char ch => ch.ToString(),
			TimeSpan ts => ts.ToString(),
			_ => v,
		};

		void Exec(TSqlStatement s, Ctx c, Translator tr)
		{
			switch (s)
			{
				case BeginEndBlockStatement b:
					foreach (var x in b.StatementList.Statements) Exec(x, c, tr);
					break;
				case IfStatement i:
					if (Convert.ToInt64(Scalar("CASE WHEN " + tr.Translate(i.Predicate, i.FirstTokenIndex + 1) + " THEN 1 ELSE 0 END", c, tr)) == 1) Exec(i.ThenStatement, c, tr);
					else if (i.ElseStatement != null) Exec(i.ElseStatement, c, tr);
					break;
				case DeclareVariableStatement d:
					// The value is stored as the expression yields it and is not converted to the
					// declared type; SET below works the same way. DECLARE @i int = 2.7 holds 2.7
					// here, where SQL Server holds 2.
					foreach (var e in d.Declarations)
						c.Vars[e.VariableName.Value.ToLowerInvariant()] = new Var
						{ Type = Translator.TypeName(e.DataType), Value = e.Value == null ? DBNull.Value : Scalar(tr.Translate(e.Value), c, tr) };
					break;
				case SetVariableStatement sv:
					Lookup(c, sv.Variable.Name).Value = Scalar(tr.Translate(sv.Expression), c, tr);
					break;
				// These statements are skipped. BEGIN TRAN, COMMIT and ROLLBACK inside the batch
				// have no effect here and PRINT sends no message, while SQL Server applies the
				// transaction statements and delivers the message.
				case SetOnOffStatement _: case PrintStatement _: case UseStatement _: case TransactionStatement _:
					break;
				case ExecuteStatement e:
					// SQL Server runs EXEC of a string as dynamic SQL; this stub fails with error
					// 50000 instead.
					var p = e.ExecuteSpecification.ExecutableEntity as ExecutableProcedureReference
						?? throw new SqlException("EXEC of a string is not supported by the stand-in.", 50000);
					var t = Call(p.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value, p.Parameters.Select(x => x.ParameterValue), c, tr);
					if (t != null && t.Columns.Count > 0) c.Results.Add(Result.From(t));
					break;
				case SelectStatement sel when Translator.Spec(sel.QueryExpression)?.SelectElements.FirstOrDefault() is SelectSetVariable:
					Assign(sel, c, tr);
					break;
				case SelectStatement sel:
					var cols = tr.Cols(sel.QueryExpression);
					c.Results.Add(Query(tr.Translate(sel), c, tr, cols));
					break;
				default:
					string sql = tr.Translate(s);
					if (s is CreateTableStatement || s is DropTableStatement || s is AlterTableStatement || s is CreateViewStatement) cat.Clear();
					c.Affected += NonQuery(sql, c, tr);
					break;
			}
		}

		internal static Var Lookup(Ctx c, string name) =>
			c.Vars.TryGetValue(name.ToLowerInvariant(), out var v) ? v : throw new SqlException($"Must declare the scalar variable \"{name}\".", 137);

		/// <summary>SELECT @x = expr ... : the last row wins; @x = @x + ... adds up over the rows in their order.</summary>
		void Assign(SelectStatement sel, Ctx c, Translator tr)
		{
			var els = Translator.Spec(sel.QueryExpression).SelectElements.Cast<SelectSetVariable>().ToList();
			var res = Query(tr.Translate(sel), c, tr, null);
			foreach (var row in res.Rows)
				for (int i = 0; i < els.Count; i++)
				{
					var v = Lookup(c, els[i].Variable.Name);
					object val = ToDb(row[i]);
					if (!Translator.SelfRef(els[i])) v.Value = val;
					else if (v.Value is DBNull || val is DBNull) v.Value = DBNull.Value;
					else if (Translator.IsStr(v.Type)) v.Value = Convert.ToString(v.Value, Inv) + Convert.ToString(val, Inv);
					else if (v.Value is long a && val is long b) v.Value = a + b;
					else v.Value = Convert.ToDouble(v.Value, Inv) + Convert.ToDouble(val, Inv);
				}
		}

		/// <summary>A host ERP procedure or table function: its C# stand-in in Procedures, with the arguments evaluated.</summary>
		internal DataTable Call(string name, IEnumerable<ScalarExpression> args, Ctx c, Translator tr)
		{
			if (!Procedures.All.TryGetValue(name, out var f)) throw new SqlException($"Could not find stored procedure '{name}'.", 2812);
			var a = args.Select(x => x switch
			{
				IntegerLiteral i => int.Parse(i.Value, Inv),
				NumericLiteral n => decimal.Parse(n.Value, Inv),
				StringLiteral s => s.Value,
				NullLiteral _ => null,
				_ => FromDb(Scalar(tr.Translate(x), c, tr)),
			}).ToArray();
			return f(conn, a);
		}
		static object FromDb(object v) => v is DBNull ? null : v is double d ? (object)(decimal)d : v is long l && l >= int.MinValue && l <= int.MaxValue ? (int)l : v;

		/// <summary>Puts a table function's rows in a temp table "#name" that the translated query reads.</summary>
		internal string Tvf(SchemaObjectFunctionTableReference f, Ctx c, Translator tr)
		{
			string name = f.SchemaObject.BaseIdentifier.Value, tmp = "#" + name;
			// Rows are fetched once per function name and batch. A second call of the same
			// function in one batch reads the first call's temp table even with other arguments,
			// while SQL Server evaluates each call with its own arguments.
			if (!c.Tvfs.Add(name)) return tmp;
			var t = Call(name, f.Parameters, c, tr);
			Raw($"DROP TABLE IF EXISTS temp.\"{tmp}\"");
			Raw($"CREATE TEMP TABLE \"{tmp}\" (" + string.Join(", ", t.Columns.Cast<DataColumn>().Select(x => $"\"{x.ColumnName}\" {Translator.SqlType(x.DataType)}")) + ")");
			foreach (DataRow r in t.Rows)
				using (var cmd = new SqliteCommand($"INSERT INTO \"{tmp}\" VALUES (" + string.Join(",", t.Columns.Cast<DataColumn>().Select((x, i) => "@p" + i)) + ")", conn.Lite, conn.Tran?.T))
				{
					for (int i = 0; i < t.Columns.Count; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, ToDb(r[i])));
					cmd.ExecuteNonQuery();
				}
			cat.Remove(tmp);
			return tmp;
		}

		/// <summary>Columns of a table or temp table, from SQLite's own catalogue (types as the CREATE TABLE gave them).</summary>
		internal List<Col> Columns(string table)
		{
			if (cat.TryGetValue(table, out var l)) return l;
			l = new List<Col>();
			using (var cmd = new SqliteCommand($"PRAGMA table_xinfo(\"{table}\")", conn.Lite, conn.Tran?.T))
			using (var r = cmd.ExecuteReader())
				while (r.Read())
					l.Add(new Col { Name = r.GetString(1), Type = r.IsDBNull(2) ? "" : r.GetString(2), Key = Convert.ToInt64(r.GetValue(5)) > 0, Computed = Convert.ToInt64(r.GetValue(6)) > 1 });
			return cat[table] = l;
		}

		static readonly bool trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";
		SqliteCommand Cmd(string sql, Ctx c, Translator tr)
		{
			if (trace) Console.Error.WriteLine("SQLITE> " + sql + "  [" + string.Join(", ", tr.Used.Select(n => n + "=" + Lookup(c, n).Value)) + "]");
			var cmd = new SqliteCommand(sql, conn.Lite, conn.Tran?.T);
			foreach (var n in tr.Used)
			{
				var v = Lookup(c, n).Value;
				if (c.DateVars.Contains(n) && v is string s && TryDate(s, out var d)) v = ToDb(d);
				cmd.Parameters.Add(new SqliteParameter(n, v));
			}
			return cmd;
		}
		static bool TryDate(string s, out DateTime d) => Translator.TryDate(s, out d);

		static SqlException Fail(SqliteException e, string sql)
		{
			string m = e.Message.Replace("\r", "").Replace("\n", " ");
			// Only these SQLite messages map to SQL Server error numbers, and every other failure
			// gets 50000. The text is SQLite's message plus the translated SQL, not SQL Server's
			// wording.
			int n = m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : m.Contains("no such table") ? 208
				: m.Contains("no such column") ? 207 : m.Contains("syntax error") ? 102 : 50000;
			return new SqlException(m + " [SQLite: " + (sql.Length > 400 ? sql.Substring(0, 400) + "..." : sql) + "]", n, e);
		}

		int NonQuery(string sql, Ctx c, Translator tr)
		{
			using (var cmd = Cmd(sql, c, tr))
				try { return Math.Max(0, cmd.ExecuteNonQuery()); }
				catch (SqliteException e) { throw Fail(e, sql); }
		}

		object Scalar(string expr, Ctx c, Translator tr)
		{
			string sql = "SELECT " + expr;
			using (var cmd = Cmd(sql, c, tr))
				try { return cmd.ExecuteScalar() ?? DBNull.Value; }
				catch (SqliteException e) { throw Fail(e, sql); }
		}

		Result Query(string sql, Ctx c, Translator tr, List<(string Name, string Type)> cols)
		{
			try
			{
				using (var cmd = Cmd(sql, c, tr))
				using (var r = cmd.ExecuteReader())
				{
					int n = r.FieldCount;
					bool byPos = cols != null && cols.Count == n;
					var res = new Result { Names = new string[n], SqlTypes = new string[n], Types = new Type[n], ReadOnly = new bool[n], Lite = r.GetSchemaTable() };
					var scale = new int[n];
					for (int i = 0; i < n; i++)
					{
						string decl = r.GetDataTypeName(i), name = r.GetName(i);
						var inf = byPos ? cols[i] : cols?.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)) ?? default;
						res.Names[i] = byPos && inf.Name != null ? inf.Name : name;
						res.SqlTypes[i] = !string.IsNullOrEmpty(decl) ? decl : inf.Type;
						res.Types[i] = Translator.Clr(res.SqlTypes[i]);
						scale[i] = Translator.ScaleOf(res.SqlTypes[i]);
						var m = res.Lite.Rows[i];
						string bt = m["BaseTableName"] as string, bc = m["BaseColumnName"] as string;
						res.ReadOnly[i] = string.IsNullOrEmpty(bc) || Columns(bt).Any(x => x.Computed && string.Equals(x.Name, bc, StringComparison.OrdinalIgnoreCase));
					}
					while (r.Read())
					{
						var row = new object[n];
						for (int i = 0; i < n; i++) row[i] = r.GetValue(i);
						res.Rows.Add(row);
					}
					for (int i = 0; i < n; i++)
					{
						if (res.Types[i] == null)   // an expression of unknown type: int and decimal as SQL Server mostly gives them
						{
							var v = res.Rows.Select(x => x[i]).FirstOrDefault(x => !(x is DBNull));
							res.Types[i] = v is long l ? (l >= int.MinValue && l <= int.MaxValue ? typeof(int) : typeof(long)) : v is double ? typeof(decimal) : v?.GetType() ?? typeof(string);
						}
						foreach (var row in res.Rows) row[i] = Coerce(row[i], res.Types[i], scale[i]);
					}
					return res;
				}
			}
			catch (SqliteException e) { throw Fail(e, sql); }
		}

		internal static object Coerce(object v, Type t, int scale)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			// A blank string becomes 0 for decimal as well. SQL Server gives 0 for '' only with
			// int and float types and fails converting '' to decimal.
			if (v is string e && e.Trim() == "" && t != typeof(string) && t != typeof(byte[]))   // '' converts as SQL Server does it
				return t == typeof(DateTime) ? new DateTime(1900, 1, 1) : t == typeof(Guid) ? throw new SqlException("Conversion failed when converting from a character string to uniqueidentifier.", 8169) : Coerce(0L, t, scale);
			if (t == typeof(decimal))
			{
				decimal d = v is decimal m ? m : v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
				return scale < 0 ? d : Math.Round(d, scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)scale);
			}
			if (v.GetType() == t) return v;
			if (t == typeof(Guid)) return v is byte[] b ? new Guid(b) : Guid.Parse(v.ToString());
			if (t == typeof(DateTime)) return v is string s ? (TryDate(s, out var d) ? d : DateTime.Parse(s, Inv)) : Convert.ToDateTime(v, Inv);
			if (t == typeof(bool)) return v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, Inv) != 0;
			if (t == typeof(string)) return v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss", Inv) : Convert.ToString(v, Inv);
			if (t == typeof(byte[])) return v is string s ? System.Text.Encoding.UTF8.GetBytes(s) : v;
			return Convert.ChangeType(v, t, Inv);
		}
	}

	/// <summary>Text compares as under SQL Server's case-insensitive Polish collation (NOCASE is the collation of every text column).</summary>
	[SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
	internal sealed class NoCase : SqliteFunction
	{
		static readonly CompareInfo pl = CultureInfo.GetCultureInfo("pl-PL").CompareInfo;
		public override int Compare(string a, string b) => pl.Compare(a, b, CompareOptions.IgnoreCase);
	}

	/// <summary>T-SQL LIKE: case-insensitive for all letters, with [set] classes.</summary>
	[SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal sealed class Like : SqliteFunction
	{
		static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();
		public override object Invoke(object[] a)
		{
			if (a[0] is DBNull || a[1] is DBNull) return null;
			string p = Convert.ToString(a[0], Engine.Inv);
			Regex re;
			lock (cache)
				if (!cache.TryGetValue(p, out re))
				{
					var sb = new System.Text.StringBuilder("^");
					for (int i = 0; i < p.Length; i++)
						if (p[i] == '%') sb.Append(".*");
						else if (p[i] == '_') sb.Append('.');
						else if (p[i] == '[' && p.IndexOf(']', i + 1) > i + 1) { int j = p.IndexOf(']', i + 1); string set = p.Substring(i + 1, j - i - 1); sb.Append('[').Append(set.StartsWith("^") ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']'); i = j; }
						else sb.Append(Regex.Escape(p[i].ToString()));
					cache[p] = re = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
				}
			return re.IsMatch(Convert.ToString(a[1], Engine.Inv)) ? 1L : 0L;
		}
	}

	[SqliteFunction(Name = "upper", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class Upper : SqliteFunction
	{
		public override object Invoke(object[] a) => a[0] is string s ? s.ToUpperInvariant() : a[0];
	}

	[SqliteFunction(Name = "lower", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal sealed class Lower : SqliteFunction
	{
		public override object Invoke(object[] a) => a[0] is string s ? s.ToLowerInvariant() : a[0];
	}
}

namespace Microsoft.Data.SqlClient
{
	/// <summary>T-SQL DATEADD(unit, n, date) as dateadd('days'|'months'|..., n, date): month ends clamp as in SQL Server.</summary>
	[SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
	internal sealed class DateAdd : SqliteFunction
	{
		internal static DateTime? Date(object v) => v is DBNull || v == null ? (DateTime?)null : v is string s ? (Translator.TryDate(s, out var d) ? d : DateTime.Parse(s, Engine.Inv)) : Convert.ToDateTime(v, Engine.Inv);
		public override object Invoke(object[] a)
		{
			var d = Date(a[2]);
			if (d == null || a[1] is DBNull) return null;
			double n = Convert.ToDouble(a[1], Engine.Inv);
			// For hours, minutes and seconds the fraction of n is kept, so DATEADD(hour, 1.5, d)
			// adds 90 minutes here. SQL Server truncates n to an integer first and adds one hour.
			var r = (string)a[0] switch
			{
				"years" => d.Value.AddYears((int)n), "months" => d.Value.AddMonths((int)n), "hours" => d.Value.AddHours(n),
				"minutes" => d.Value.AddMinutes(n), "seconds" => d.Value.AddSeconds(n), _ => d.Value.AddDays((int)n),
			};
			return Engine.ToDb(r);
		}
	}

	/// <summary>T-SQL DATEDIFF(unit, a, b): the number of unit boundaries crossed from a to b.</summary>
	[SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
	internal sealed class DateDiff : SqliteFunction
	{
		public override object Invoke(object[] a)
		{
			DateTime? x = DateAdd.Date(a[1]), y = DateAdd.Date(a[2]);
			if (x == null || y == null) return null;
			DateTime p = x.Value, q = y.Value;
			return (string)a[0] switch
			{
				"years" => q.Year - p.Year,
				"months" => (q.Year * 12 + q.Month) - (p.Year * 12 + p.Month),
				"hours" => (long)(q.Date.AddHours(q.Hour) - p.Date.AddHours(p.Hour)).TotalHours,
				"minutes" => (long)(q.Date.AddMinutes(q.Hour * 60 + q.Minute) - p.Date.AddMinutes(p.Hour * 60 + p.Minute)).TotalMinutes,
				"seconds" => (long)(q - p).TotalSeconds,
				_ => (long)(q.Date - p.Date).TotalDays,
			};
		}
	}
}
