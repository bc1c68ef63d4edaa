// Stand-in for SQL Server's reading of T-SQL: turns one statement parsed by ScriptDom into SQLite SQL by editing its
// tokens (ISNULL, TOP, alias = expr, + on strings, CAST/CONVERT, date literals and functions, UPDATE ... FROM, ~bit,
// #temp tables, dbo.Fn() in FROM, CREATE TABLE with IDENTITY/defaults/computed columns), and infers each expression's
// SQL Server type so that Engine can return the CLR types SQL Server gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Microsoft.Data.SqlClient
{
	internal sealed class Translator : TSqlFragmentVisitor
	{
		readonly Engine eng;
		readonly Ctx ctx;
		readonly IList<TSqlParserToken> tk;
		readonly Dictionary<int, (int End, string Text)> ed = new Dictionary<int, (int, string)>();
		readonly List<List<Src>> scope = new List<List<Src>>();
		readonly HashSet<TSqlFragment> dateLit = new HashSet<TSqlFragment>(), zeroVar = new HashSet<TSqlFragment>();
		public readonly HashSet<string> Used = new HashSet<string>();
		sealed class Src { public string Alias, Table; public List<(string Name, string Type)> Cols; }

		internal Translator(Engine e, Ctx c, IList<TSqlParserToken> tokens) { eng = e; ctx = c; tk = tokens; }

		// ---- rendering: the tokens of a fragment with the edits made inside it ----
		string R(int s, int e)
		{
			var sb = new StringBuilder();
			for (int i = s; i <= e;)
				if (ed.TryGetValue(i, out var x) && x.End <= e) { sb.Append(x.Text); i = x.End + 1; }
				else sb.Append(tk[i++].Text);
			return sb.ToString();
		}
		string R(TSqlFragment f) => f == null ? "" : R(f.FirstTokenIndex, f.LastTokenIndex);
		void Set(int s, int e, string text)
		{
			foreach (var k in ed.Keys.Where(k => k >= s && k <= e).ToList()) ed.Remove(k);
			ed[s] = (e, text);
		}
		void Set(TSqlFragment f, string text) => Set(f.FirstTokenIndex, f.LastTokenIndex, text);
		static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
		static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
		string Args(IList<ScalarExpression> a, int from = 0) => string.Join(", ", a.Skip(from).Select(R));

		/// <summary>IF's predicate from the token after IF (ScriptDom leaves EXISTS out of an ExistsPredicate's tokens).</summary>
		internal string Translate(BooleanExpression f, int from)
		{
			Used.Clear();
			f.Accept(this);
			return R(from, f.LastTokenIndex);
		}

		internal string Translate(TSqlFragment f)
		{
			Used.Clear();
			switch (f)
			{
				case CreateTableStatement ct: return CreateTable(ct);
				case DropTableStatement dt:
					return string.Join("; ", dt.Objects.Select(o => "DROP TABLE " + (dt.IsIfExists ? "IF EXISTS " : "") + Q(o.BaseIdentifier.Value)));
				// SQL Server's TRUNCATE TABLE also reseeds an IDENTITY column. This DELETE FROM
				// leaves SQLite's AUTOINCREMENT counter as it was, so new rows continue numbering
				// after the old highest id.
				case TruncateTableStatement tt: return "DELETE FROM " + Q(tt.TableName.BaseIdentifier.Value);
				case CreateIndexStatement ci:
					// Because of IF NOT EXISTS, a repeated index name does nothing here, where SQL
					// Server raises an error. The SQLite index name is the table name and the
					// index name joined by "_".
					return "CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(ci.OnName.BaseIdentifier.Value + "_" + ci.Name.Value) + " ON "
						+ Q(ci.OnName.BaseIdentifier.Value) + " (" + string.Join(", ", ci.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")";
				case CreateViewStatement cv:
					cv.SelectStatement.Accept(this);
					return "CREATE VIEW " + Q(cv.SchemaObjectName.BaseIdentifier.Value) + " AS " + R(cv.SelectStatement);
			}
			f.Accept(this);
			return R(f);
		}

		// ---- types: SQL Server's type of an expression, as a type name ----
		internal static string Base(string t) => t == null ? null : (t.IndexOf('(') is int i && i >= 0 ? t.Substring(0, i) : t).Trim().ToLowerInvariant();
		internal static bool IsStr(string t) => Base(t) is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "xml";
		static bool IsDate(string t) => Base(t) is "datetime" or "date" or "smalldatetime" or "datetime2";
		static bool IsNum(string t) => IsDec(t) || Base(t) is "int" or "integer" or "smallint" or "tinyint" or "bigint" or "bit";
		/// <summary>+ joins strings; a string and a number add up as numbers (SQL Server converts the string).</summary>
		static bool Concat(string l, string r) => IsStr(l) && !IsNum(r) || IsStr(r) && !IsNum(l);
		static bool IsDec(string t) => Base(t) is "money" or "smallmoney" or "decimal" or "numeric" or "float" or "real";

		internal static Type Clr(string t) => Base(t) switch
		{
			"int" or "integer" => typeof(int), "smallint" => typeof(short), "tinyint" => typeof(byte), "bigint" => typeof(long), "bit" => typeof(bool),
			"money" or "smallmoney" or "decimal" or "numeric" => typeof(decimal), "float" or "real" => typeof(double),
			"datetime" or "date" or "smalldatetime" or "datetime2" => typeof(DateTime), "uniqueidentifier" => typeof(Guid),
			"varbinary" or "binary" or "image" => typeof(byte[]),
			var b when IsStr(b) || b == "time" => typeof(string),
			_ => null,
		};
		internal static string SqlType(Type t) =>
			t == typeof(int) ? "int" : t == typeof(short) ? "smallint" : t == typeof(byte) ? "tinyint" : t == typeof(long) ? "bigint" : t == typeof(bool) ? "bit"
			: t == typeof(decimal) ? "money" : t == typeof(double) ? "float" : t == typeof(DateTime) ? "datetime" : t == typeof(Guid) ? "uniqueidentifier"
			: t == typeof(byte[]) ? "varbinary" : "nvarchar COLLATE NOCASE";
		internal static int ScaleOf(string t)
		{
			var b = Base(t);
			if (b is "money" or "smallmoney") return 4;
			if (b is not ("decimal" or "numeric")) return -1;
			var p = t.Split('(', ',', ')');
			return p.Length > 2 && int.TryParse(p[2], out int s) ? s : 0;
		}
		internal static string TypeName(DataTypeReference d)
		{
			if (!(d is SqlDataTypeReference s)) return d?.Name?.BaseIdentifier?.Value?.ToLowerInvariant();
			string n = s.SqlDataTypeOption.ToString().ToLowerInvariant();
			return s.Parameters.Count == 0 ? n : n + "(" + string.Join(",", s.Parameters.Select(p => p.Value)) + ")";
		}
		/// <summary>
		/// In SQL Server's type precedence, datetime2 outranks datetime. Here datetime comes first,
		/// so Wider of datetime and datetime2 gives datetime.
		/// </summary>
		static readonly string[] rank = { "datetime", "datetime2", "smalldatetime", "date", "float", "real", "decimal", "numeric", "money", "smallmoney", "bigint", "int", "smallint", "tinyint", "bit", "uniqueidentifier", "nvarchar", "nchar", "varchar", "char" };
		static string Wider(string a, string b)
		{
			if (a == null) return b;
			if (b == null) return a;
			int i = Array.IndexOf(rank, Base(a)), j = Array.IndexOf(rank, Base(b));
			if (i < 0) return b;
			if (j < 0 || i < j) return a;
			return i == j && ScaleOf(b) > ScaleOf(a) ? b : j < i ? b : a;
		}

		internal string T(ScalarExpression e)
		{
			switch (e)
			{
				case ColumnReferenceExpression c: return ColType(c);
				case IntegerLiteral _: return "int";
				case NumericLiteral n: return "decimal(38," + (n.Value.Contains('.') ? n.Value.Length - n.Value.IndexOf('.') - 1 : 0) + ")";
				case MoneyLiteral _: return "money";
				case RealLiteral _: return "float";
				case StringLiteral s: return s.IsNational ? "nvarchar" : "varchar";
				case VariableReference v: return ctx.Vars.TryGetValue(v.Name.ToLowerInvariant(), out var x) ? x.Type : null;
				case GlobalVariableExpression g: return g.Name.ToUpperInvariant() == "@@IDENTITY" ? "decimal(38,0)" : "int";
				case ParenthesisExpression p: return T(p.Expression);
				case UnaryExpression u: return T(u.Expression);
				case BinaryExpression b:
					string l = T(b.FirstExpression), r = T(b.SecondExpression);
					if (b.BinaryExpressionType == BinaryExpressionType.Add && Concat(l, r)) return "nvarchar";
					string w = Wider(l, r);
					if (Base(w) is not ("decimal" or "numeric")) return w;
					int sl = Math.Max(0, ScaleOf(l)), sr = Math.Max(0, ScaleOf(r));   // SQL Server's result scale of * and /
					// For /, SQL Server's result scale is max(6, s1 + p2 + 1), which includes the
					// divisor's precision. Here it is max(6, s1 + 1) and precision is always 38.
					// So decimal(10,2) / decimal(10,4) gets scale 6 here instead of 13.
					return b.BinaryExpressionType == BinaryExpressionType.Multiply ? $"decimal(38,{Math.Min(38, sl + sr)})"
						: b.BinaryExpressionType == BinaryExpressionType.Divide ? $"decimal(38,{Math.Max(6, sl + 1)})" : $"decimal(38,{Math.Max(sl, sr)})";
				case CastCall cc: return TypeName(cc.DataType);
				case ConvertCall cv: return TypeName(cv.DataType);
				case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => T(w.ThenExpression)).Aggregate(T(sc.ElseExpression), Wider);
				case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => T(w.ThenExpression)).Aggregate(T(sc.ElseExpression), Wider);
				case CoalesceExpression co: return co.Expressions.Select(T).Aggregate((string)null, Wider);
				case NullIfExpression ni: return T(ni.FirstExpression);
				case IIfCall ii: return Wider(T(ii.ThenExpression), T(ii.ElseExpression));
				case ScalarSubquery sq: return Cols(sq.QueryExpression).FirstOrDefault().Type;
				case LeftFunctionCall _: case RightFunctionCall _: return "nvarchar";
				case FunctionCall f:
					var a = f.Parameters;
					switch (f.FunctionName.Value.ToUpperInvariant())
					{
						case "COUNT": case "LEN": case "DATALENGTH": case "CHARINDEX": case "DATEDIFF": case "YEAR": case "MONTH": case "DAY": case "DATEPART": case "OBJECT_ID": return "int";
						case "COUNT_BIG": return "bigint";
						case "SUM": var t = T(a[0]); return Base(t) is "tinyint" or "smallint" or "bit" ? "int" : t;
						case "AVG": case "MAX": case "MIN": case "ABS": case "ROUND": case "FLOOR": case "CEILING": return T(a[0]);
						case "ISNULL": return T(a[0]) ?? T(a[1]);
						case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": return "datetime";
						case "NEWID": return "uniqueidentifier";
						case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "decimal(38,0)";
						case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "TRIM": case "REPLACE": case "SUBSTRING": case "STR": case "REPLICATE":
						case "SPACE": case "CONCAT": case "STUFF": case "QUOTENAME": case "FORMAT": return "nvarchar";
					}
					return null;
			}
			return null;
		}

		string ColType(ColumnReferenceExpression c)
		{
			if (c.ColumnType != ColumnType.Regular || c.MultiPartIdentifier == null) return null;
			var ids = c.MultiPartIdentifier.Identifiers;
			string name = ids[ids.Count - 1].Value, q = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
			for (int i = scope.Count - 1; i >= 0; i--)
				foreach (var s in scope[i])
					if (q == null || string.Equals(q, s.Alias, StringComparison.OrdinalIgnoreCase) || string.Equals(q, s.Table, StringComparison.OrdinalIgnoreCase))
						foreach (var col in s.Cols)
							if (string.Equals(col.Name, name, StringComparison.OrdinalIgnoreCase)) return col.Type;
			return null;
		}

		List<(string, string)> TableCols(string table) => eng.Columns(table).Select(c => (c.Name, c.Type)).ToList();

		List<Src> Sources(IEnumerable<TableReference> refs)
		{
			var l = new List<Src>();
			void Add(TableReference t)
			{
				switch (t)
				{
					case NamedTableReference n:
						string name = n.SchemaObject.BaseIdentifier.Value;
						l.Add(new Src { Alias = n.Alias?.Value ?? name, Table = name, Cols = TableCols(name) });
						break;
					case QueryDerivedTable d: l.Add(new Src { Alias = d.Alias?.Value, Cols = Cols(d.QueryExpression) }); break;
					case SchemaObjectFunctionTableReference f:
						l.Add(new Src { Alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value, Cols = TableCols(eng.Tvf(f, ctx, this)) });
						break;
					case JoinTableReference j: Add(j.FirstTableReference); Add(j.SecondTableReference); break;
					case JoinParenthesisTableReference p: Add(p.Join); break;
				}
			}
			foreach (var r in refs ?? Enumerable.Empty<TableReference>()) Add(r);
			return l;
		}

		internal static QuerySpecification Spec(QueryExpression q)
		{
			while (q is QueryParenthesisExpression p) q = p.QueryExpression;
			return q is BinaryQueryExpression b ? Spec(b.FirstQueryExpression) : q as QuerySpecification;
		}

		/// <summary>Names and SQL Server types of a query's result columns ("" for an unnamed expression).</summary>
		internal List<(string Name, string Type)> Cols(QueryExpression q)
		{
			var qs = Spec(q);
			var l = new List<(string, string)>();
			if (qs == null) return l;
			var src = Sources(qs.FromClause?.TableReferences);
			scope.Add(src);
			foreach (var el in qs.SelectElements)
				if (el is SelectScalarExpression s)
					l.Add((s.ColumnName?.Value ?? (s.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers.Last().Value : ""), T(s.Expression)));
				else if (el is SelectStarExpression st)
				{
					string qual = st.Qualifier?.Identifiers.Last().Value;
					foreach (var x in src.Where(x => qual == null || string.Equals(qual, x.Alias, StringComparison.OrdinalIgnoreCase) || string.Equals(qual, x.Table, StringComparison.OrdinalIgnoreCase)))
						l.AddRange(x.Cols.Where(cc => !string.IsNullOrEmpty(cc.Name)));
				}
			scope.RemoveAt(scope.Count - 1);
			return l;
		}

		// ---- dates: 'yyyyMMdd' and other literal forms compared with or written into datetime columns ----
		static readonly string[] dateForms = { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss",
			"yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyyMMdd HH:mm:ss.fff" };
		/// <summary>
		/// Only the listed forms are recognised. Other strings SQL Server reads as dates, such as
		/// month names or slash-separated dates, are left as written.
		/// </summary>
		internal static bool TryDate(string s, out DateTime d) =>
			DateTime.TryParseExact(s?.Trim(), dateForms, Engine.Inv, DateTimeStyles.None, out d);
		static string DateText(DateTime d) => Lit(d.ToString("yyyy-MM-dd HH:mm:ss", Engine.Inv));

		void DateCtx(ScalarExpression value, string targetType)
		{
			if (!IsDate(targetType)) return;
			if (value is StringLiteral s && TryDate(s.Value, out var d)) Set(s, DateText(d));
			else if (value is VariableReference v) ctx.DateVars.Add(v.Name.ToLowerInvariant());
		}
		void MarkDate(ScalarExpression value, string targetType)
		{
			if (IsDate(targetType) && value is StringLiteral s) dateLit.Add(s);
			else DateCtx(value, targetType);
		}
		string D(ScalarExpression e) => e is StringLiteral s && TryDate(s.Value, out var d) ? DateText(d) : R(e);

		// ---- the visitor: children first, then the node's own edit ----
		public override void ExplicitVisit(QuerySpecification node)
		{
			scope.Add(Sources(node.FromClause?.TableReferences));
			base.ExplicitVisit(node);
			scope.RemoveAt(scope.Count - 1);
			if (node.TopRowFilter != null)
			{
				string n = R(node.TopRowFilter.Expression);
				Set(node.TopRowFilter, "");
				// Only TOP's count is kept; PERCENT and WITH TIES are not carried over. So TOP 10
				// PERCENT returns at most 10 rows here.
				Set(node, R(node) + " LIMIT " + n);
			}
		}

		public override void ExplicitVisit(SelectScalarExpression node)
		{
			base.ExplicitVisit(node);
			if (node.ColumnName != null && node.ColumnName.FirstTokenIndex < node.Expression.FirstTokenIndex)
				Set(node, R(node.Expression) + " AS " + Q(node.ColumnName.Value));
		}

		internal static bool SelfRef(SelectSetVariable s)
		{
			var v = new VarFinder(s.Variable.Name);
			s.Expression.Accept(v);
			return v.Found.Count > 0;
		}
		sealed class VarFinder : TSqlFragmentVisitor
		{
			readonly string name;
			public readonly List<VariableReference> Found = new List<VariableReference>();
			public VarFinder(string n) { name = n; }
			public override void ExplicitVisit(VariableReference node) { if (string.Equals(node.Name, name, StringComparison.OrdinalIgnoreCase)) Found.Add(node); }
		}

		public override void ExplicitVisit(SelectSetVariable node)
		{
			var f = new VarFinder(node.Variable.Name);
			node.Expression.Accept(f);
			foreach (var v in f.Found) zeroVar.Add(v);
			node.Expression.Accept(this);
			Set(node, R(node.Expression));
		}

		public override void ExplicitVisit(VariableReference node)
		{
			string n = node.Name.ToLowerInvariant();
			if (zeroVar.Contains(node)) { Set(node, IsStr(Engine.Lookup(ctx, n).Type) ? "''" : "0"); return; }
			Used.Add(n);
			Set(node, n);
		}

		public override void ExplicitVisit(GlobalVariableExpression node)
		{
			var n = node.Name.ToUpperInvariant();
			// SQLite's changes() counts only rows changed by the last INSERT, UPDATE or DELETE,
			// while SQL Server's @@ROWCOUNT also counts rows a SELECT returned. Every other
			// global, such as @@ERROR or @@TRANCOUNT, becomes 0 here.
			Set(node, n == "@@IDENTITY" ? "last_insert_rowid()" : n == "@@ROWCOUNT" ? "changes()" : "0");
		}

		public override void ExplicitVisit(StringLiteral node)
		{
			if (dateLit.Contains(node) && TryDate(node.Value, out var d)) Set(node, DateText(d));
			else if (node.IsNational) Set(node, Lit(node.Value));
		}

		public override void ExplicitVisit(BooleanComparisonExpression node)
		{
			base.ExplicitVisit(node);
			DateCtx(node.FirstExpression, T(node.SecondExpression));
			DateCtx(node.SecondExpression, T(node.FirstExpression));
		}

		public override void ExplicitVisit(BooleanTernaryExpression node)
		{
			base.ExplicitVisit(node);
			string t = T(node.FirstExpression);
			DateCtx(node.FirstExpression, T(node.SecondExpression));
			DateCtx(node.SecondExpression, t);
			DateCtx(node.ThirdExpression, t);
		}

		public override void ExplicitVisit(InPredicate node)
		{
			base.ExplicitVisit(node);
			foreach (var v in node.Values) DateCtx(v, T(node.Expression));
		}

		public override void ExplicitVisit(BinaryExpression node)
		{
			base.ExplicitVisit(node);
			string l = T(node.FirstExpression), r = T(node.SecondExpression);
			if (node.BinaryExpressionType == BinaryExpressionType.Add && Concat(l, r))
			{
				for (int i = node.FirstExpression.LastTokenIndex + 1; i < node.SecondExpression.FirstTokenIndex; i++)
					if (tk[i].TokenType == TSqlTokenType.Plus) Set(i, i, "||");
			}
			else if (node.BinaryExpressionType == BinaryExpressionType.Divide && (IsDec(l) || IsDec(r)))
				Set(node.FirstExpression, "CAST(" + R(node.FirstExpression) + " AS REAL)");
		}

		public override void ExplicitVisit(UnaryExpression node)
		{
			base.ExplicitVisit(node);
			if (node.UnaryExpressionType == UnaryExpressionType.BitwiseNot && Base(T(node.Expression)) == "bit")
				Set(node, "(1-(" + R(node.Expression) + "))");
		}

		public override void ExplicitVisit(NamedTableReference node)
		{
			base.ExplicitVisit(node);
			Set(node, Q(node.SchemaObject.BaseIdentifier.Value) + (node.Alias != null ? " AS " + Q(node.Alias.Value) : ""));
		}

		public override void ExplicitVisit(SchemaObjectFunctionTableReference node)
		{
			Set(node, Q(eng.Tvf(node, ctx, this)) + " AS " + Q(node.Alias?.Value ?? node.SchemaObject.BaseIdentifier.Value));
		}

		public override void ExplicitVisit(LeftFunctionCall node)
		{
			base.ExplicitVisit(node);
			Set(node, "substr(" + R(node.Parameters[0]) + ", 1, " + R(node.Parameters[1]) + ")");
		}

		public override void ExplicitVisit(RightFunctionCall node)
		{
			base.ExplicitVisit(node);
			// With a count of 0 this becomes substr(x, -(0)), which SQLite treats as the whole
			// string. SQL Server's RIGHT(x, 0) gives an empty string.
			Set(node, "substr(" + R(node.Parameters[0]) + ", -(" + R(node.Parameters[1]) + "))");
		}

		string Unit(ScalarExpression part, out int times)
		{
			times = 1;
			switch (tk[part.FirstTokenIndex].Text.Trim('[', ']').ToLowerInvariant())
			{
				case "year": case "yy": case "yyyy": return "years";
				case "quarter": case "qq": case "q": times = 3; return "months";
				case "month": case "mm": case "m": return "months";
				case "week": case "wk": case "ww": times = 7; return "days";
				case "hour": case "hh": return "hours";
				case "minute": case "mi": case "n": return "minutes";
				case "second": case "ss": case "s": return "seconds";
				default: return "days";
			}
		}
		static string Part(string fmt, string x) => "CAST(strftime('" + fmt + "', " + x + ") AS INTEGER)";

		public override void ExplicitVisit(FunctionCall node)
		{
			base.ExplicitVisit(node);
			var a = node.Parameters;
			string fn = node.FunctionName.Value.ToUpperInvariant(), u;
			switch (fn)
			{
				case "ISNULL": Set(node, "IFNULL(" + Args(a) + ")"); break;
				// Both produce SQLite's datetime text to the whole second. SQL Server's GETDATE
				// keeps fractions of a second, and SYSDATETIME returns datetime2 with more digits.
				case "GETDATE": case "SYSDATETIME": Set(node, "datetime('now','localtime')"); break;
				case "GETUTCDATE": Set(node, "datetime('now')"); break;
				case "LEN": Set(node, "length(rtrim(" + R(a[0]) + "))"); break;
				case "SUBSTRING": Set(node, "substr(" + Args(a) + ")"); break;
				case "CHARINDEX":
					Set(node, a.Count > 2 ? $"(CASE WHEN instr(substr({R(a[1])}, {R(a[2])}), {R(a[0])}) > 0 THEN instr(substr({R(a[1])}, {R(a[2])}), {R(a[0])}) + {R(a[2])} - 1 ELSE 0 END)"
						: "instr(" + R(a[1]) + ", " + R(a[0]) + ")");
					break;
				case "DATEADD": Set(node, $"dateadd('{Unit(a[0], out _)}', {R(a[1])}, {D(a[2])})"); break;
				case "DATEDIFF": Set(node, $"datediff('{Unit(a[0], out _)}', {D(a[1])}, {D(a[2])})"); break;
				case "YEAR": Set(node, Part("%Y", D(a[0]))); break;
				case "MONTH": Set(node, Part("%m", D(a[0]))); break;
				case "DAY": Set(node, Part("%d", D(a[0]))); break;
				case "DATEPART":
					u = Unit(a[0], out _);
					// Only year, month, hour, minute and second map to their own strftime parts.
					// Quarter gives the month number. Week, weekday, dayofyear and any other part
					// give the day of the month, unlike SQL Server.
					Set(node, Part(u == "years" ? "%Y" : u == "months" ? "%m" : u == "hours" ? "%H" : u == "minutes" ? "%M" : u == "seconds" ? "%S" : "%d", D(a[1])));
					break;
				case "STR":
					// When the number does not fit the length, SQL Server's STR returns asterisks.
					// printf widens the text instead.
					Set(node, $"printf('%{(a.Count > 1 ? R(a[1]) : "10")}.{(a.Count > 2 ? R(a[2]) : "0")}f', {R(a[0])})");
					break;
				case "NEWID":
					Set(node, "lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + abs(random()) % 4, 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))");
					break;
				// IDENT_CURRENT's table argument is not used, so both give SQLite's last inserted
				// rowid on this connection. SQL Server's IDENT_CURRENT gives the named table's
				// last identity value from any session.
				case "SCOPE_IDENTITY": case "IDENT_CURRENT": Set(node, "last_insert_rowid()"); break;
				// Only the first two arguments are passed on. So ROUND(x, n, 1) rounds here, where
				// SQL Server truncates.
				case "ROUND": Set(node, "round(" + Args(a.Take(2).ToList()) + ")"); break;
				case "CONCAT": Set(node, "(" + string.Join(" || ", a.Select(p => "IFNULL(" + R(p) + ", '')")) + ")"); break;
				case "OBJECT_ID":
					string o = (a[0] as StringLiteral)?.Value ?? "";
					o = o.Substring(o.LastIndexOf('.') + 1).Trim('[', ']');
					// The result is 1 when a table of that name exists and null otherwise, not SQL
					// Server's numeric object id. Any schema prefix is removed, and an argument
					// that is not a literal looks up an empty name.
					Set(node, $"(SELECT 1 FROM {(o.StartsWith("#") ? "sqlite_temp_master" : "sqlite_master")} WHERE name = {Lit(o)} COLLATE NOCASE)");
					break;
				default:
					if (node.CallTarget != null) Set(node, node.FunctionName.Value + "(" + Args(a) + ")");
					break;
			}
		}

		public override void ExplicitVisit(CastCall node)
		{
			base.ExplicitVisit(node);
			Set(node, Cast(node.Parameter, TypeName(node.DataType)));
		}

		public override void ExplicitVisit(ConvertCall node)
		{
			base.ExplicitVisit(node);
			string t = TypeName(node.DataType);
			var style = (node.Style as IntegerLiteral)?.Value;
			// Style 121 loses the milliseconds SQL Server writes, because the format stops at
			// seconds. A style not listed here becomes a plain cast through Cast.
			string fmt = style switch
			{
				"112" => "%Y%m%d", "102" => "%Y.%m.%d", "104" => "%d.%m.%Y", "103" => "%d/%m/%Y", "23" => "%Y-%m-%d", "108" => "%H:%M:%S",
				"126" => "%Y-%m-%dT%H:%M:%S", "120" or "121" => "%Y-%m-%d %H:%M:%S", _ => null,
			};
			if (fmt != null && IsStr(t) && IsDate(T(node.Parameter)))
			{
				string s = $"strftime('{fmt}', {R(node.Parameter)})";
				var n = ((node.DataType as SqlDataTypeReference)?.Parameters.FirstOrDefault() as IntegerLiteral)?.Value;
				Set(node, n != null ? $"substr({s}, 1, {n})" : s);
			}
			else Set(node, Cast(node.Parameter, t));
		}

		string Cast(ScalarExpression x, string t)
		{
			string b = Base(t), src = T(x), s = R(x);
			if (IsStr(b))
				return Base(src) is "money" or "smallmoney" ? $"printf('%.2f', {s})" : IsDate(src) ? s : $"CAST({s} AS TEXT)";
			if (b is "int" or "smallint" or "tinyint" or "bigint") return $"CAST({s} AS INTEGER)";
			// A string goes through REAL before the test, so CAST('true' AS bit) gives 0 here,
			// where SQL Server gives 1.
			if (b == "bit") return $"(CAST({s} AS REAL) <> 0)";
			if (IsDec(b)) return $"CAST({s} AS REAL)";
			if (b == "date") return $"strftime('%Y-%m-%d 00:00:00', {D(x)})";
			if (IsDate(b)) return x is StringLiteral ? D(x) : $"datetime({s})";
			return s;
		}

		// ---- INSERT / UPDATE / DELETE ----
		public override void ExplicitVisit(InsertSpecification node)
		{
			var target = node.Target as NamedTableReference;
			var cols = target == null ? new List<(string Name, string Type)>() : TableCols(target.SchemaObject.BaseIdentifier.Value);
			var types = node.Columns.Count > 0
				? node.Columns.Select(c => ColOf(cols, c.MultiPartIdentifier.Identifiers.Last().Value)).ToList()
				: target == null ? new List<string>() : eng.Columns(target.SchemaObject.BaseIdentifier.Value).Where(c => !c.Computed).Select(c => c.Type).ToList();
			if (node.InsertSource is ValuesInsertSource v)
				foreach (var row in v.RowValues)
					for (int i = 0; i < row.ColumnValues.Count && i < types.Count; i++) MarkDate(row.ColumnValues[i], types[i]);
			else if (node.InsertSource is SelectInsertSource s && Spec(s.Select) is QuerySpecification qs)
				for (int i = 0; i < qs.SelectElements.Count && i < types.Count; i++)
					if (qs.SelectElements[i] is SelectScalarExpression e) MarkDate(e.Expression, types[i]);
			if (node.InsertSource is ExecuteInsertSource) throw new SqlException("INSERT ... EXEC is not supported by the stand-in.", 50000);
			scope.Add(target == null ? new List<Src>() : new List<Src> { new Src { Alias = target.SchemaObject.BaseIdentifier.Value, Table = target.SchemaObject.BaseIdentifier.Value, Cols = cols } });
			base.ExplicitVisit(node);
			scope.RemoveAt(scope.Count - 1);
			int k = node.FirstTokenIndex + 1;
			while (k < node.Target.FirstTokenIndex && tk[k].TokenType == TSqlTokenType.WhiteSpace) k++;
			if (tk[k].TokenType != TSqlTokenType.Into) Set(node.FirstTokenIndex, node.FirstTokenIndex, "INSERT INTO");
		}
		static string ColOf(List<(string Name, string Type)> cols, string n) => cols.FirstOrDefault(c => string.Equals(c.Name, n, StringComparison.OrdinalIgnoreCase)).Type;

		public override void ExplicitVisit(UpdateSpecification node)
		{
			var target = (NamedTableReference)node.Target;
			string tname = target.SchemaObject.BaseIdentifier.Value;
			var from = Sources(node.FromClause?.TableReferences);
			var self = from.FirstOrDefault(s => s.Table != null && (string.Equals(s.Alias, tname, StringComparison.OrdinalIgnoreCase) || string.Equals(s.Table, tname, StringComparison.OrdinalIgnoreCase)));
			var tcols = TableCols(self?.Table ?? tname);
			foreach (var a in node.SetClauses.OfType<AssignmentSetClause>())
				if (a.Column != null) MarkDate(a.NewValue, ColOf(tcols, a.Column.MultiPartIdentifier.Identifiers.Last().Value));
			var sc = new List<Src>(from);
			if (self == null) sc.Add(new Src { Alias = tname, Table = tname, Cols = tcols });
			scope.Add(sc);
			base.ExplicitVisit(node);
			scope.RemoveAt(scope.Count - 1);
			foreach (var a in node.SetClauses.OfType<AssignmentSetClause>())
				if (a.Column != null && a.Column.MultiPartIdentifier.Identifiers.Count > 1) Set(a.Column, Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value));
			if (node.FromClause == null) return;
			// T-SQL's UPDATE t ... FROM ... JOIN t x ...: SQLite updates t AS x and takes x out of the FROM, its ON into WHERE
			var conds = new List<string>();
			var rest = node.FromClause.TableReferences.Select(t => Without(t, self, conds)).Where(t => t != null).ToList();
			if (node.WhereClause != null) conds.Add(R(node.WhereClause.SearchCondition));
			Set(node, "UPDATE " + Q(self?.Table ?? tname) + (self != null ? " AS " + Q(self.Alias) : "") + " SET " + string.Join(", ", node.SetClauses.Select(R))
				+ (rest.Count > 0 ? " FROM " + string.Join(", ", rest) : "") + (conds.Count > 0 ? " WHERE (" + string.Join(") AND (", conds) + ")" : ""));
		}

		string Without(TableReference t, Src self, List<string> conds)
		{
			switch (t)
			{
				case NamedTableReference n when self != null && string.Equals(n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, self.Alias, StringComparison.OrdinalIgnoreCase):
					return null;
				case QualifiedJoin q:
					string l = Without(q.FirstTableReference, self, conds), r = Without(q.SecondTableReference, self, conds);
					if (l == null || r == null) { conds.Add(R(q.SearchCondition)); return l ?? r; }
					return l + R(q.FirstTableReference.LastTokenIndex + 1, q.SecondTableReference.FirstTokenIndex - 1) + r + " ON " + R(q.SearchCondition);
				case JoinParenthesisTableReference p:
					return Without(p.Join, self, conds) is string x ? "(" + x + ")" : null;
				default: return R(t);
			}
		}

		public override void ExplicitVisit(DeleteSpecification node)
		{
			var target = (NamedTableReference)node.Target;
			string tname = target.SchemaObject.BaseIdentifier.Value;
			var from = Sources(node.FromClause?.TableReferences);
			var self = from.FirstOrDefault(s => s.Table != null && (string.Equals(s.Alias, tname, StringComparison.OrdinalIgnoreCase) || string.Equals(s.Table, tname, StringComparison.OrdinalIgnoreCase)));
			var sc = new List<Src>(from);
			if (self == null) sc.Add(new Src { Alias = tname, Table = tname, Cols = TableCols(tname) });
			scope.Add(sc);
			base.ExplicitVisit(node);
			scope.RemoveAt(scope.Count - 1);
			if (node.FromClause != null && self != null)   // DELETE t FROM t JOIN ... -> DELETE ... WHERE rowid IN (SELECT ...)
				Set(node, "DELETE FROM " + Q(self.Table) + " WHERE rowid IN (SELECT " + Q(self.Alias) + ".rowid " + R(node.FromClause)
					+ (node.WhereClause != null ? " WHERE " + R(node.WhereClause.SearchCondition) : "") + ")");
		}

		// ---- CREATE TABLE: IDENTITY -> INTEGER PRIMARY KEY AUTOINCREMENT, text COLLATE NOCASE, computed -> generated ----
		static string LiteType(string t)
		{
			string b = Base(t);
			if (b is "datetime2" or "smalldatetime") return "datetime";
			if (b == "sysname") return "nvarchar(128)";
			if (b == "xml") return "ntext";
			// Any type whose text contains "max", e.g. nvarchar(max), is reduced to its base name,
			// so nvarchar(max) becomes nvarchar.
			return t.Contains("max") ? b : t;
		}

		string CreateTable(CreateTableStatement s)
		{
			string name = s.SchemaObjectName.BaseIdentifier.Value;
			var def = s.Definition;
			var ident = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
			var cols = def.ColumnDefinitions.Select(c => (c.ColumnIdentifier.Value, c.DataType == null ? null : TypeName(c.DataType))).ToList();
			scope.Add(new List<Src> { new Src { Alias = name, Table = name, Cols = cols } });
			var parts = new List<string>();
			foreach (var c in def.ColumnDefinitions)
			{
				string col = Q(c.ColumnIdentifier.Value);
				if (c.ComputedColumnExpression != null)
				{
					c.ComputedColumnExpression.Accept(this);
					string ct = T(c.ComputedColumnExpression) ?? "nvarchar";
					// The type is inferred from the expression, and nvarchar is used when T finds
					// none. SQL Server derives a computed column's type from the expression
					// itself.
					parts.Add(col + " " + LiteType(ct) + (IsStr(ct) ? " COLLATE NOCASE" : "") + " GENERATED ALWAYS AS (" + R(c.ComputedColumnExpression) + ") VIRTUAL");
					continue;
				}
				string t = TypeName(c.DataType);
				var sb = new StringBuilder(col).Append(' ');
				if (c == ident) { parts.Add(sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT").ToString()); continue; }
				sb.Append(LiteType(t));
				if (IsStr(t) || Base(t) == "uniqueidentifier") sb.Append(" COLLATE NOCASE");
				foreach (var k in c.Constraints)
					if (k is NullableConstraintDefinition n && !n.Nullable) sb.Append(" NOT NULL");
					else if (k is UniqueConstraintDefinition u) sb.Append(u.IsPrimaryKey ? (ident != null ? " UNIQUE" : " PRIMARY KEY") : " UNIQUE");
				if (c.DefaultConstraint != null)
				{
					MarkDate(c.DefaultConstraint.Expression, t);
					c.DefaultConstraint.Expression.Accept(this);
					sb.Append(" DEFAULT (" + R(c.DefaultConstraint.Expression) + ")");
				}
				parts.Add(sb.ToString());
			}
			foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>())
			{
				var names = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
				if (ident != null && u.IsPrimaryKey && names.Count == 1 && string.Equals(names[0], ident.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)) continue;
				parts.Add((u.IsPrimaryKey && ident == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", names.Select(Q)) + ")");
			}
			scope.RemoveAt(scope.Count - 1);
			// A name starting with # makes a SQLite TEMP table. OBJECT_ID looks such names up in
			// sqlite_temp_master, not in sqlite_master.
			return "CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")";
		}
	}
}
