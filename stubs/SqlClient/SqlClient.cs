// Stand-in for the ADO.NET classes of the NuGet package Microsoft.Data.SqlClient that the program calls
// (SqlConnection, SqlConnectionStringBuilder, SqlTransaction, SqlCommand, SqlParameter, SqlParameterCollection,
// SqlDataAdapter, SqlDataReader, SqlException): same names and members, working on a SQLite file through
// Mono.Data.Sqlite; Engine.cs runs the T-SQL. The database file rule is in README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
	public sealed class SqlConnectionStringBuilder : DbConnectionStringBuilder
	{
		public SqlConnectionStringBuilder() { }
		public SqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString ?? ""; }
		string Get(string key, string alias = null) =>
			TryGetValue(key, out var v) || (alias != null && TryGetValue(alias, out v)) ? Convert.ToString(v) : "";
		bool Flag(string key) => Get(key).Trim().ToLowerInvariant() is "true" or "yes" or "sspi";
		public string DataSource { get => Get("Data Source", "Server"); set => this["Data Source"] = value; }
		public string InitialCatalog { get => Get("Initial Catalog", "Database"); set => this["Initial Catalog"] = value; }
		public string UserID { get => Get("User ID", "UID"); set => this["User ID"] = value; }
		public string Password { get => Get("Password", "PWD"); set => this["Password"] = value; }
		public string ApplicationName { get => Get("Application Name"); set => this["Application Name"] = value; }
		public bool IntegratedSecurity { get => Flag("Integrated Security"); set => this["Integrated Security"] = value; }
		public bool PersistSecurityInfo { get => Flag("Persist Security Info"); set => this["Persist Security Info"] = value; }
		public bool TrustServerCertificate { get => Flag("TrustServerCertificate"); set => this["TrustServerCertificate"] = value; }
	}

	public sealed class SqlConnection : DbConnection
	{
		string cs = "";
		internal SqliteConnection Lite;
		internal Engine Eng;
		internal SqlTransaction Tran;

		public SqlConnection() { }
		public SqlConnection(string connectionString) { cs = connectionString ?? ""; }
		public override string ConnectionString { get => cs; set => cs = value ?? ""; }
		public override string Database => new SqlConnectionStringBuilder(cs).InitialCatalog;
		public override string DataSource => new SqlConnectionStringBuilder(cs).DataSource;
		public override string ServerVersion => "SQLite " + Lite?.ServerVersion;
		public override ConnectionState State => Lite?.State ?? ConnectionState.Closed;
		/// <summary>
		/// Unlike Microsoft.Data.SqlClient, which switches the open connection to another database,
		/// this stub always throws NotSupportedException.
		/// </summary>
		public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

		/// <summary>Data Source is a folder (else GARRILIA_DB_DIR, else Dane beside the program); the file is InitialCatalog.sqlite.</summary>
		internal string FilePath()
		{
			var b = new SqlConnectionStringBuilder(cs);
			string dir = b.DataSource;
			if (string.IsNullOrWhiteSpace(dir) || !Directory.Exists(dir)) dir = Environment.GetEnvironmentVariable("GARRILIA_DB_DIR");
			if (string.IsNullOrWhiteSpace(dir)) dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane");
			return Path.Combine(dir, b.InitialCatalog + ".sqlite");
		}

		/// <summary>
		/// Unlike the real class, which connects to a server, this stub opens or creates the SQLite
		/// file from FilePath. A missing file is created and set up by Eng.RunScripts. Any failure
		/// closes the connection, deletes a file created here and is rethrown as SqlException
		/// number 4060.
		/// </summary>
		public override void Open()
		{
			if (Lite != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
			string file = FilePath();
			bool fresh = !File.Exists(file);
			if (fresh) Directory.CreateDirectory(Path.GetDirectoryName(file));
			Engine.Register();
			Lite = new SqliteConnection("Data Source=" + file);
			try
			{
				Lite.Open();
				Eng = new Engine(this);
				Eng.Raw("PRAGMA busy_timeout=15000");
				if (fresh) Eng.RunScripts();
			}
			catch (Exception ex)
			{
				Close();
				if (fresh) File.Delete(file);
				throw ex as SqlException ?? new SqlException(ex.Message, 4060, ex);
			}
		}

		public override void Close() { Lite?.Dispose(); Lite = null; Eng = null; Tran = null; }
		protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
		public new SqlTransaction BeginTransaction() => (SqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
		/// <summary>
		/// The isolationLevel argument is ignored here, while the real class passes the requested
		/// level to the server.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			if (Lite == null) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
			return Tran = new SqlTransaction(this, Lite.BeginTransaction());
		}
		public new SqlCommand CreateCommand() => new SqlCommand(null, this);
		protected override DbCommand CreateDbCommand() => CreateCommand();
	}

	public sealed class SqlTransaction : DbTransaction
	{
		readonly SqlConnection conn;
		internal readonly SqliteTransaction T;
		internal SqlTransaction(SqlConnection c, SqliteTransaction t) { conn = c; T = t; }
		public new SqlConnection Connection => conn;
		protected override DbConnection DbConnection => conn;
		/// <summary>
		/// This stub always reports Serializable, whatever level was asked for; the real class
		/// reports the level the transaction began with.
		/// </summary>
		public override IsolationLevel IsolationLevel => IsolationLevel.Serializable;
		public override void Commit() { T.Commit(); conn.Tran = null; }
		public override void Rollback() { T.Rollback(); conn.Tran = null; }
	}

	public sealed class SqlException : DbException
	{
		internal SqlException(string message, int number, Exception inner = null) : base(message, inner) { Number = number; }
		/// <summary>SQL Server's error number: 2627 unique key, 515 NULL into NOT NULL, 208 no table, 207 no column, 102 syntax, 2812 no procedure.</summary>
		public int Number { get; }
		public int LineNumber { get; internal set; }
		public string Procedure { get; internal set; } = "";
	}

	public sealed class SqlParameter : DbParameter
	{
		SqlDbType? type;
		public SqlParameter() { }
		public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
		public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; type = dbType; }
		public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
		public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }
		public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision,
			byte scale, string sourceColumn, DataRowVersion sourceVersion, object value) : this(parameterName, dbType, size, sourceColumn)
		{ Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = sourceVersion; Value = value; }

		public SqlDbType SqlDbType { get => type ?? Infer(Value); set => type = value; }
		internal static SqlDbType Infer(object v) => v switch
		{
			int => SqlDbType.Int, short => SqlDbType.SmallInt, byte => SqlDbType.TinyInt, long => SqlDbType.BigInt, bool => SqlDbType.Bit,
			decimal => SqlDbType.Decimal, double or float => SqlDbType.Float, DateTime => SqlDbType.DateTime, Guid => SqlDbType.UniqueIdentifier,
			byte[] => SqlDbType.VarBinary, _ => SqlDbType.NVarChar,
		};
		/// <summary>
		/// Here DbType is a separate field with default Object and has no effect on SqlDbType,
		/// while in the real class setting one sets the other.
		/// </summary>
		public override DbType DbType { get; set; } = DbType.Object;
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; } = "";
		public override int Size { get; set; }
		public override byte Precision { get; set; }
		public override byte Scale { get; set; }
		public override string SourceColumn { get; set; } = "";
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override object Value { get; set; }
		public override void ResetDbType() { type = null; }
	}

	public sealed class SqlParameterCollection : DbParameterCollection
	{
		internal readonly List<SqlParameter> L = new List<SqlParameter>();
		static string Key(string n) => (n ?? "").TrimStart('@').ToLowerInvariant();
		public SqlParameter Add(SqlParameter value) { L.Add(value); return value; }
		public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
		public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));
		public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) => Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
		public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
		public new SqlParameter this[int index] { get => L[index]; set => L[index] = value; }
		public new SqlParameter this[string parameterName] { get => (SqlParameter)GetParameter(parameterName); set => SetParameter(parameterName, value); }
		public override int Add(object value) { L.Add((SqlParameter)value); return L.Count - 1; }
		public override void AddRange(Array values) { foreach (SqlParameter p in values) L.Add(p); }
		public override void Clear() => L.Clear();
		public override bool Contains(object value) => L.Contains(value as SqlParameter);
		public override bool Contains(string value) => IndexOf(value) >= 0;
		public override void CopyTo(Array array, int index) => ((ICollection)L).CopyTo(array, index);
		public override int Count => L.Count;
		public override IEnumerator GetEnumerator() => L.GetEnumerator();
		protected override DbParameter GetParameter(int index) => L[index];
		protected override DbParameter GetParameter(string parameterName)
		{
			int i = IndexOf(parameterName);
			if (i < 0) throw new IndexOutOfRangeException($"An SqlParameter with ParameterName '{parameterName}' is not contained by this SqlParameterCollection.");
			return L[i];
		}
		public override int IndexOf(object value) => L.IndexOf(value as SqlParameter);
		public override int IndexOf(string parameterName) => L.FindIndex(p => Key(p.ParameterName) == Key(parameterName));
		public override void Insert(int index, object value) => L.Insert(index, (SqlParameter)value);
		public override void Remove(object value) => L.Remove(value as SqlParameter);
		public override void RemoveAt(int index) => L.RemoveAt(index);
		public override void RemoveAt(string parameterName) => L.RemoveAt(IndexOf(parameterName));
		protected override void SetParameter(int index, DbParameter value) => L[index] = (SqlParameter)value;
		protected override void SetParameter(string parameterName, DbParameter value) => L[IndexOf(parameterName)] = (SqlParameter)value;
		public override object SyncRoot => L;
		public override bool IsFixedSize => false;
		public override bool IsReadOnly => false;
		public override bool IsSynchronized => false;
	}

	public sealed class SqlCommand : DbCommand
	{
		public SqlCommand() { }
		public SqlCommand(string cmdText) { CommandText = cmdText; }
		public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { Connection = connection; }
		public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }
		public override string CommandText { get; set; } = "";
		public override int CommandTimeout { get; set; } = 30;
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
		public new SqlConnection Connection { get; set; }
		protected override DbConnection DbConnection { get => Connection; set => Connection = (SqlConnection)value; }
		public new SqlParameterCollection Parameters { get; } = new SqlParameterCollection();
		protected override DbParameterCollection DbParameterCollection => Parameters;
		public new SqlTransaction Transaction { get; set; }
		protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }
		/// <summary>
		/// Cancel and Prepare do nothing in this stub; the real class asks the server to cancel a
		/// running command or to prepare it.
		/// </summary>
		public override void Cancel() { }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() => new SqlParameter();

		/// <summary>
		/// Only CommandText and the parameters reach Eng.Execute, so CommandTimeout and CommandType
		/// have no effect in this stub, unlike the real command.
		/// </summary>
		List<Result> Run(out int affected)
		{
			if (Connection?.Eng == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
			return Connection.Eng.Execute(CommandText, Parameters.L, out affected);
		}
		public override int ExecuteNonQuery() { Run(out int n); return n; }
		public override object ExecuteScalar()
		{
			var r = Run(out _).FirstOrDefault();
			return r != null && r.Rows.Count > 0 && r.Names.Length > 0 ? r.Rows[0][0] : null;
		}
		public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
		public new SqlDataReader ExecuteReader(CommandBehavior behavior)
		{
			var sets = Run(out int n);
			return new SqlDataReader(sets, n, (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
		}
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
	}

	public sealed class SqlDataAdapter : DbDataAdapter
	{
		public SqlDataAdapter() { }
		public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
		public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) : this(new SqlCommand(selectCommandText, selectConnection)) { }
		public new SqlCommand SelectCommand { get => (SqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
		public new SqlCommand InsertCommand { get => (SqlCommand)base.InsertCommand; set => base.InsertCommand = value; }
		public new SqlCommand UpdateCommand { get => (SqlCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
		public new SqlCommand DeleteCommand { get => (SqlCommand)base.DeleteCommand; set => base.DeleteCommand = value; }
	}

	/// <summary>Reads the result sets that Engine has already read out of SQLite, values typed as SQL Server types them.</summary>
	public sealed class SqlDataReader : DbDataReader
	{
		readonly List<Result> sets;
		readonly SqlConnection closeWith;
		int set, row = -1;
		bool closed;
		internal SqlDataReader(List<Result> s, int affected, SqlConnection closeConnection) { sets = s; RecordsAffected = affected; closeWith = closeConnection; }
		Result R => set < sets.Count ? sets[set] : null;
		public override int FieldCount => R?.Names.Length ?? 0;
		public override bool HasRows => R != null && R.Rows.Count > 0;
		public override bool IsClosed => closed;
		public override int RecordsAffected { get; }
		public override int Depth => 0;
		public override object this[int ordinal] => GetValue(ordinal);
		public override object this[string name] => GetValue(GetOrdinal(name));
		public override bool Read() => R != null && ++row < R.Rows.Count;
		public override bool NextResult() { set++; row = -1; return set < sets.Count; }
		public override void Close() { closed = true; closeWith?.Close(); }
		public override DataTable GetSchemaTable() => R?.Schema();
		public override string GetName(int ordinal) => R.Names[ordinal];
		public override Type GetFieldType(int ordinal) => R.Types[ordinal];
		public override string GetDataTypeName(int ordinal) => R.SqlTypes[ordinal] ?? R.Types[ordinal].Name;
		public override int GetOrdinal(string name)
		{
			int i = Array.FindIndex(R.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
			return i >= 0 ? i : throw new IndexOutOfRangeException(name);
		}
		public override object GetValue(int ordinal) => R.Rows[row][ordinal];
		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			Array.Copy(R.Rows[row], values, n);
			return n;
		}
		public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull;
		public override bool GetBoolean(int ordinal) => (bool)GetValue(ordinal);
		public override byte GetByte(int ordinal) => (byte)GetValue(ordinal);
		/// <summary>
		/// This stub gives the first character of the string value, while the real
		/// SqlDataReader.GetChar throws NotSupportedException.
		/// </summary>
		public override char GetChar(int ordinal) => GetString(ordinal)[0];
		public override DateTime GetDateTime(int ordinal) => (DateTime)GetValue(ordinal);
		public override decimal GetDecimal(int ordinal) => (decimal)GetValue(ordinal);
		public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
		public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
		public override Guid GetGuid(int ordinal) => (Guid)GetValue(ordinal);
		public override short GetInt16(int ordinal) => (short)GetValue(ordinal);
		public override int GetInt32(int ordinal) => (int)GetValue(ordinal);
		public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
		public override string GetString(int ordinal) => (string)GetValue(ordinal);
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => Copy((byte[])GetValue(ordinal), dataOffset, buffer, bufferOffset, length);
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => Copy(GetString(ordinal).ToCharArray(), dataOffset, buffer, bufferOffset, length);
		static long Copy<T>(T[] src, long from, T[] dst, int at, int len)
		{
			if (dst == null) return src.Length;
			int n = (int)Math.Max(0, Math.Min(len, src.Length - from));
			Array.Copy(src, from, dst, at, n);
			return n;
		}
		public override IEnumerator GetEnumerator() => new DbEnumerator(this);
	}
}
