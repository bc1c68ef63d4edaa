/*
 * Holds the session state in static properties and one shared connection, Conn, which
 * OpenConnection opens and on which the query helpers, ReadCompany and the licence allocation
 * window run their SQL. Reopening disposes the previous Conn and marks the company data for
 * rereading. Most query helpers turn a SqlException into a message box and a failure value, while
 * QueryMany lets exceptions reach the caller. The rest are stateless helpers: paths in the program
 * folder, CSV export through a save dialog, and checks of NIP, REGON, IBAN and e-mail text.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using gnMsgBox;

namespace lanroVio
{
	/// <summary>
	/// Any value other than User passes every LoginHasAppsRights check without AppsRights being
	/// read.
	/// </summary>
	public enum TypesOfLogin { User, Admin, Serwis }

	/// <summary>
	/// Wspólne dane sesji programu: połączenie z bazą, zalogowany użytkownik, licencja i funkcje pomocnicze.
	/// </summary>
	public static class CommonInfo
	{
		#region Sesja i licencja

		public static string LoginName { get; set; }
		public static string UserName { get; set; }
		public static TypesOfLogin LoginType { get; set; } = TypesOfLogin.User;
		public static string ModuleName { get; set; }
		public static string LicenceNo { get; set; } = string.Empty;
		public static string LicenceType { get; set; }
		public static DateTime LicenceDateExp { get; set; }
		public static string MachineID { get; set; }
		/// <summary>Litery uprawnień: wielka litera = pełny dostęp, mała = tylko odczyt.</summary>
		public static string AppsRights { get; set; } = string.Empty;
		/// <summary>
		/// Used by ExtractListViewToCSV, and by ExtractDatagridToCSV when its separator argument is
		/// null.
		/// </summary>
		public static string CSVSeparator { get; set; } = ";";
		public static object CurrentIDContext { get; set; }
		public static string CurrentStringContext2 { get; set; }

		/// <summary>
		/// Version of the assembly that contains CommonInfo, for example 1.4.0.0.
		/// </summary>
		public static string AppVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

		/// <summary>Identyfikator sesji: IDMod licencji modułu (toolSysLicencja) * 65536 + numer procesu.</summary>
		public static long? ContextInfo { get; private set; }

		public static void ResetSessionId() => ContextInfo = null;

		/// <summary>
		/// Queries only while ContextInfo is unset. The module id fills the bits above the low 16,
		/// and the low 16 bits of the process id fill the rest: IDMod 3 in process 70000 gives 3 *
		/// 65536 + (70000 &amp; 0xFFFF) = 196608 + 4464 = 201072. No row, a NULL id or any error
		/// leaves ContextInfo null, so a later call tries again.
		/// </summary>
		public static void EnsureSessionId(SqlConnection conn)
		{
			if (ContextInfo != null) return;
			try
			{
				using var cmd = new SqlCommand("select IDMod FROM toolSysLicencja WHERE NazwaMod = @NazwaMod", conn);
				cmd.Parameters.AddWithValue("@NazwaMod", ModuleName ?? "");
				var id = cmd.ExecuteScalar();
				if (id != null && id != DBNull.Value)
					ContextInfo = Convert.ToInt64(id) * 65536L + (System.Diagnostics.Process.GetCurrentProcess().Id & 0xFFFF);
			}
			catch
			{
				// brak identyfikatora sesji
			}
		}

		/// <summary>
		/// Zwraca true, gdy zalogowany ma prawo o podanej literze: wielka litera w AppsRights = pełny dostęp,
		/// mała = tylko odczyt (wystarcza, gdy readOnlyAllowed). Administrator i serwis mają wszystkie prawa.
		/// </summary>
		public static bool LoginHasAppsRights(string right, bool showMessage, bool readOnlyAllowed)
		{
			if (LoginType != TypesOfLogin.User) return true;
			var rights = AppsRights ?? string.Empty;
			// Contains is case-sensitive, so letter case carries the access level. With AppsRights
			// "Ab", right "a" always passes through "A", while right "b" passes only when
			// readOnlyAllowed accepts the lower-case "b". A null or empty right fails.
			if (!string.IsNullOrEmpty(right) && (rights.Contains(right.ToUpper()) || (readOnlyAllowed && rights.Contains(right.ToLower()))))
				return true;
			if (showMessage)
				MsgBox.Show("Brak uprawnień do tej funkcji", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		#endregion

		#region Firma (jednostka kalkulacyjna)

		/// <summary>
		/// Set at the first read attempt, even a failed one, and cleared by OpenConnection so that
		/// the next property read queries the new database.
		/// </summary>
		private static bool _companyRead;
		private static string _companyName = "", _companyStreet = "", _companyPostCode = "", _companyCity = "", _companyVatID = "";

		public static string CompanyName { get { ReadCompany(); return _companyName; } }
		public static string CompanyStreet { get { ReadCompany(); return _companyStreet; } }
		public static string CompanyPostCode { get { ReadCompany(); return _companyPostCode; } }
		public static string CompanyCity { get { ReadCompany(); return _companyCity; } }
		public static string CompanyVatID { get { ReadCompany(); return _companyVatID; } }

		/// <summary>
		/// Odczytuje dane pierwszej jednostki kalkulacyjnej (fksJednKalk) przy pierwszym użyciu po otwarciu połączenia.
		/// </summary>
		private static void ReadCompany()
		{
			// Without an open connection nothing is read and the flag stays false, so a later
			// property read tries again. Until then the fields keep what they held, which is empty
			// at start.
			if (_companyRead || Conn == null || Conn.State != ConnectionState.Open) return;
			_companyRead = true;
			_companyName = _companyStreet = _companyPostCode = _companyCity = _companyVatID = "";
			try
			{
				using var cmd = new SqlCommand("SELECT TOP 1 Nazwa, Ulica, NrDomu, NrLokalu, KodPocztowy, Miasto, NIP FROM fksJednKalk ORDER BY JK", Conn);
				using var rd = cmd.ExecuteReader();
				if (rd.Read())
				{
					string s(int i) => rd.IsDBNull(i) ? "" : Convert.ToString(rd.GetValue(i)).Trim();
					_companyName = s(0);
					// "Polna", "5", "3" gives "Polna 5/3". An empty flat number gives "Polna 5",
					// and three empty parts give an empty string after Trim.
					_companyStreet = (s(1) + " " + s(2) + (s(3).Length > 0 ? "/" + s(3) : "")).Trim();
					_companyPostCode = s(4);
					_companyCity = s(5);
					_companyVatID = s(6);
				}
			}
			catch
			{
				// brak danych firmy
			}
		}

		#endregion

		#region SQL

		public static string ConnectionString { get; set; }
		public static SqlConnection Conn { get; private set; }
		/// <summary>
		/// Seconds set on the commands of OpenSQLDataTable, ExecuteNonQuerySQL,
		/// ReturnSingleValueFromSQL and QueryMany; the other commands here keep the SqlCommand
		/// default.
		/// </summary>
		public static int SQLCommandTimeout { get; set; } = 30;

		/// <summary>Otwiera wspólne połączenie Conn według ConnectionString.</summary>
		public static bool OpenConnection(bool silent)
		{
			try
			{
				Conn?.Dispose();
				_companyRead = false;
				Conn = NewConnection(ConnectionString);
				return true;
			}
			catch (Exception ex)
			{
				if (!silent)
					MsgBox.Show("Błąd połączenia z bazą danych: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>Zwraca nowe, otwarte połączenie.</summary>
		public static SqlConnection NewConnection(string connString)
		{
			var conn = new SqlConnection(connString);
			conn.Open();
			return conn;
		}

		/// <summary>
		/// Drops the success flag, so after an SQL error it returns an empty table with no columns.
		/// </summary>
		public static DataTable OpenSQLDataTable(string sql, bool silent = false, SqlTransaction transaction = null)
		{
			var dt = new DataTable();
			OpenSQLDataTable(sql, out dt, silent, transaction);
			return dt;
		}

		/// <summary>
		/// Runs inside transaction when one is given, and Fill opens and closes Conn itself if it
		/// is closed. Only a SqlException becomes false, with an optional message; other
		/// exceptions, such as one from a null Conn, propagate.
		/// </summary>
		public static bool OpenSQLDataTable(string sql, out DataTable dt, bool silent, SqlTransaction transaction = null)
		{
			dt = new DataTable();
			try
			{
				using var cmd = new SqlCommand(sql, Conn, transaction) { CommandTimeout = SQLCommandTimeout };
				using var da = new SqlDataAdapter(cmd);
				da.Fill(dt);
				return true;
			}
			catch (SqlException ex)
			{
				if (!silent) SQLErrorHandlerMsg(ex);
				return false;
			}
		}

		public static int ExecuteNonQuerySQL(string sql)
		{
			try
			{
				using var cmd = new SqlCommand(sql, Conn) { CommandTimeout = SQLCommandTimeout };
				return cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				SQLErrorHandlerMsg(ex);
				return -1;
			}
		}

		/// <summary>
		/// Returns null for an empty result or after the SQL error message; a NULL first cell comes
		/// back as DBNull.Value.
		/// </summary>
		public static object ReturnSingleValueFromSQL(string sql)
		{
			try
			{
				using var cmd = new SqlCommand(sql, Conn) { CommandTimeout = SQLCommandTimeout };
				return cmd.ExecuteScalar();
			}
			catch (SqlException ex)
			{
				SQLErrorHandlerMsg(ex);
				return null;
			}
		}

		public static void SQLErrorHandlerMsg(Exception ex)
		{
			var text = ex is SqlException sqlEx ? $"Błąd SQL {sqlEx.Number}: {sqlEx.Message}" : ex.Message;
			MsgBox.Show(text, "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>Pierwszy wiersz wyniku przepisany do obiektu (kolumna = właściwość o tej samej nazwie), null gdy brak wiersza.</summary>
		public static T QueryFirst<T>(string sql) where T : new() => QueryMany<T>(sql).FirstOrDefault();

		/// <summary>
		/// Columns are matched to writable public properties by name, without regard to case;
		/// unmatched columns and NULL cells leave the property at its default. A value of the right
		/// type is assigned directly, an enum target goes through Enum.ToObject and any other
		/// through Convert.ChangeType, so an int column fills a long? property. Errors reach the
		/// caller.
		/// </summary>
		public static List<T> QueryMany<T>(string sql) where T : new()
		{
			var list = new List<T>();
			using var cmd = new SqlCommand(sql, Conn) { CommandTimeout = SQLCommandTimeout };
			using var rd = cmd.ExecuteReader();
			var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToList();
			while (rd.Read())
			{
				var item = new T();
				for (int i = 0; i < rd.FieldCount; i++)
				{
					var p = props.FirstOrDefault(x => string.Equals(x.Name, rd.GetName(i), StringComparison.OrdinalIgnoreCase));
					if (p == null || rd.IsDBNull(i)) continue;
					var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
					var value = rd.GetValue(i);
					p.SetValue(item, type.IsInstanceOfType(value) ? value : type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
				}
				list.Add(item);
			}
			return list;
		}

		#endregion

		#region Pliki

		/// <summary>Ścieżka w folderze programu złożona z niepustych części.</summary>
		public static string GetFilesPath(params string[] parts) =>
			Path.Combine(new[] { AppDomain.CurrentDomain.BaseDirectory }.Concat(parts.Where(p => !string.IsNullOrEmpty(p))).ToArray());

		/// <summary>Zastępuje znaki niedozwolone w nazwie pliku znakiem '_'.</summary>
		public static string GetSafeFileName(string fileName)
		{
			foreach (var c in Path.GetInvalidFileNameChars())
				fileName = fileName.Replace(c, '_');
			return fileName;
		}

		/// <summary>Sprawdza, czy w folderze można utworzyć plik.</summary>
		public static bool DirectoryHasPermission(string path)
		{
			// Tests by really creating and then deleting a uniquely named .tmp file; any failure,
			// such as a missing folder, gives false.
			try
			{
				var test = Path.Combine(path, Guid.NewGuid().ToString("N") + ".tmp");
				using (File.Create(test)) { }
				File.Delete(test);
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion

		#region Formy i siatki

		public static T FindFormOpen<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Matches Form.Name, not the caption, and gives null when no open form matches.
		/// </summary>
		public static Form FindFormOpen(string name) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name);

		/// <summary>
		/// DoubleBuffered is not public on DataGridView; if reflection does not find it, the call
		/// does nothing.
		/// </summary>
		public static void DataGridDoubleBuffered(DataGridView dgv, bool setting)
		{
			typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(dgv, setting, null);
		}

		/// <summary>
		/// Zapisuje widoczne kolumny siatki do pliku CSV wybranego w oknie zapisu.
		/// </summary>
		public static void ExtractDatagridToCSV(DataGridView dgv, string separator, bool onlySelected, bool withHeaders, bool quoteValues = false, bool openFile = false)
		{
			separator ??= CSVSeparator;
			// With quoteValues, every value is put in quotes and inner quotes are doubled, so a"b
			// becomes "a""b".
			string q(object v) => quoteValues ? "\"" + Convert.ToString(v)?.Replace("\"", "\"\"") + "\"" : Convert.ToString(v);
			// Only visible columns, in displayed order. Cells are then read through each column's
			// Index, and FormattedValue gives the text as it is shown.
			var cols = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
			var sb = new StringBuilder();
			if (withHeaders)
				sb.AppendLine(string.Join(separator, cols.Select(c => q(c.HeaderText))));
			foreach (DataGridViewRow row in dgv.Rows)
			{
				// Skips the new-row placeholder and, when onlySelected is set, every row that is
				// not selected as a whole row.
				if (row.IsNewRow || (onlySelected && !row.Selected)) continue;
				sb.AppendLine(string.Join(separator, cols.Select(c => q(row.Cells[c.Index].FormattedValue))));
			}
			SaveCSV(sb.ToString(), openFile);
		}

		public static void ExtractListViewToCSV(ListView lv)
		{
			var sb = new StringBuilder();
			sb.AppendLine(string.Join(CSVSeparator, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text)));
			foreach (ListViewItem item in lv.Items)
				sb.AppendLine(string.Join(CSVSeparator, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
			SaveCSV(sb.ToString(), false);
		}

		/// <summary>
		/// Nothing is written if the dialog is cancelled. The text is saved in code page 1250 and
		/// then either opened or announced; write errors are shown in a message, not thrown.
		/// </summary>
		private static void SaveCSV(string text, bool openFile)
		{
			using var sfd = new SaveFileDialog { Filter = "Pliki CSV (*.csv)|*.csv", Title = "Eksport danych do formatu CSV" };
			if (sfd.ShowDialog() != DialogResult.OK) return;
			try
			{
				File.WriteAllText(sfd.FileName, text, Encoding.GetEncoding(1250));
				if (openFile)
					System.Diagnostics.Process.Start(sfd.FileName);
				else
					MsgBox.Show("Wyeksportowano dane do pliku: " + sfd.FileName);
			}
			catch (Exception ex)
			{
				MsgBox.Show("Błąd zapisu pliku: " + ex.Message);
			}
		}

		#endregion

		#region Walidacja

		/// <summary>Wartość dla KeyPressEventArgs.Handled w polach liczbowych: true (odrzuć) dla znaku, który nie jest cyfrą ani znakiem sterującym.</summary>
		public static bool IsDigit(char c) => !char.IsDigit(c) && !char.IsControl(c);

		/// <summary>
		/// Weights the first weights.Length digits and compares sum % modulo with the digit after
		/// them. A remainder of 10 becomes 0 when tenIsZero is set, and otherwise fails. For NIP
		/// 1234567890 the sum is 230 and 230 % 11 = 10, so it is rejected.
		/// </summary>
		private static bool CheckSum(string digits, int[] weights, int modulo, bool tenIsZero)
		{
			int sum = 0;
			for (int i = 0; i < weights.Length; i++)
				sum += (digits[i] - '0') * weights[i];
			int control = sum % modulo;
			if (control == 10)
			{
				if (!tenIsZero) return false;
				control = 0;
			}
			return control == digits[weights.Length] - '0';
		}

		/// <summary>NIP: 10 cyfr (myślniki i spacje pomijane), cyfra kontrolna = suma ważona mod 11.</summary>
		public static bool IsValidNIP(string nip)
		{
			if (nip == null) return false;
			nip = nip.Replace("-", "").Replace(" ", "");
			if (nip.Length != 10 || !nip.All(char.IsDigit)) return false;
			return CheckSum(nip, [6, 5, 7, 2, 3, 4, 5, 6, 7], 11, false);
		}

		/// <summary>REGON: 9 lub 14 cyfr, suma ważona mod 11 (10 daje 0).</summary>
		public static bool IsValidREGON(string regon)
		{
			if (regon == null) return false;
			regon = regon.Replace("-", "").Replace(" ", "");
			// The last digit is the control digit after the 8 or 13 weighted ones; any other
			// length fails.
			if (!regon.All(char.IsDigit)) return false;
			if (regon.Length == 9)
				return CheckSum(regon, [8, 9, 2, 3, 4, 5, 6, 7], 11, true);
			if (regon.Length == 14)
				return CheckSum(regon, [2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8], 11, true);
			return false;
		}

		/// <summary>IBAN: kraj + 2 cyfry kontrolne + numer (polski NRB 26 cyfr przyjmowany z "PL"), mod 97 = 1.</summary>
		public static bool IsValidIBAN(string iban)
		{
			if (iban == null) return false;
			iban = iban.Replace(" ", "").Replace("-", "").ToUpperInvariant();
			// 26 bare digits are read as a Polish account number and prefixed with PL, which gives
			// the 28 characters that are required further down for PL.
			if (iban.Length == 26 && iban.All(char.IsDigit)) iban = "PL" + iban;
			if (iban.Length < 15 || iban.Length > 34 || !iban.All(char.IsLetterOrDigit)) return false;
			if (!char.IsLetter(iban[0]) || !char.IsLetter(iban[1]) || !char.IsDigit(iban[2]) || !char.IsDigit(iban[3])) return false;
			if (iban.StartsWith("PL") && iban.Length != 28) return false;
			var rearranged = iban.Substring(4) + iban.Substring(0, 4);
			int mod = 0;
			// Reduces mod 97 one character at a time, so no big number is needed. A digit shifts
			// the remainder one place; a letter, worth 10 to 35, shifts it two places. A remainder
			// of 5 followed by 'P' (25) gives (5 * 100 + 25) % 97 = 40.
			foreach (var c in rearranged)
			{
				int v = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
				mod = (v > 9 ? mod * 100 + v : mod * 10 + v) % 97;
			}
			return mod == 1;
		}

		public static bool IsValidEmail(string email)
		{
			if (string.IsNullOrWhiteSpace(email)) return false;
			try
			{
				return new System.Net.Mail.MailAddress(email).Address == email.Trim();
			}
			catch
			{
				return false;
			}
		}

		#endregion
	}
}
