/*
 * Validates a module licence stored in SQL Server, registers the current machine as one of a
 * limited number of seats, and issues and checks per-function activation keys. Licence keeps its
 * fields in memory and recomputes two byte-sum checksums, which must match the stored ones.
 * LicenceIsValid then checks expiry by licence type, derives a machine id and reuses or inserts a
 * row in toolSysLicencjaWyk, capped at LicLiczba rows per module. CreateDemoLic and CreateFreeLic
 * fill the fields and save them through SaveLicToDatabase. LicForFunctions computes an XOR-based
 * key per function and compares it with the key stored in toolSysLicencjaFunkcje, and
 * LicHelpersClass combines these checks for callers.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace lanroVio
{
	partial class Licence
	{
		/// <summary>
		/// Connection string handed to CommonInfo.NewConnection by every database method of
		/// Licence.
		/// </summary>
		private readonly string _connString;
		/// <summary>
		/// While true, LicenceIsValid stops at error 1 before any checksum or machine-id work;
		/// CreateDemoLic and CreateFreeLic reset it.
		/// </summary>
		private bool _noLicence = false;
		/// <summary>
		/// Issue date shared by both checksums and the activation number; LicDataWyst reads and
		/// writes it unchanged, while LicData adds the validity period on read.
		/// </summary>
		private DateTime _licData;
		/// <summary>
		/// Stored checksums that LicenceIsValid compares with fresh values, so changing any field
		/// they cover breaks validation until SaveLicToDatabase recomputes them.
		/// </summary>
		private int _licSumaKontrLic;
		private int _licSumaKontrWl;
		private string _licNumerWersji;

		public int LicLiczba { get; set; }
		public string LicNumer { get; set; }
		public string LicTyp { get; set; }
		public string LicNazwaMod { get; set; }
		public string LicNazwaWlasc { get; set; }
		public string LicAdresWlasc { get; set; }
		public string LicMachineId { get; private set; }
		/// <summary>
		/// Getter returns expiry, not the stored date: type "D" adds 30 days, "L" adds 90, and any
		/// other type, null included, adds 365. The setter stores the issue date, so setting a
		/// value and reading it back gives a later date.
		/// </summary>
		public DateTime LicData
		{
			get
			{
				switch (LicTyp)
				{
					case "D":
						return _licData.AddDays(30);
					case "L":
						return _licData.AddDays(90);
					default:
						return _licData.AddDays(365);
				}
			}
			set => _licData = value;
		}
		public DateTime LicDataWyst { get => _licData; set => _licData = value; }
		public DateTime LicAppBuildDate { get; } 
		public string LicError { get; private set; }
		public int LicTypSzczLic { get; set; }
		public int LicErrorNo { get; private set; }
		public string LicIDAktywacji { get; }

		/// <summary>
		/// Builds one string from module name, day count since a fixed base date, seat count, type
		/// and number, encodes it with code page 1250, sums the bytes and XORs the total with
		/// LicTypSzczLic. For example, bytes summing to 131 with LicTypSzczLic 1 give 130. On .NET
		/// Core, code page 1250 is available only after CodePagesEncodingProvider is registered.
		/// </summary>
		public int SumaKontrLic()
		{
			var baseDate = new DateTime(1899, 12, 30);

			// The day count is written as decimal text, so its digit characters are summed, not
			// the number itself.
			string trescLiecencji = LicNazwaMod +
					_licData.Subtract(baseDate).Days.ToString() +
					LicLiczba.ToString() +
					LicTyp +
					LicNumer;

			var bytes = System.Text.Encoding.GetEncoding(1250).GetBytes(trescLiecencji);

			var sumaKontr = 0;
			foreach (var b in bytes)
			{
				sumaKontr += b;
			}
			sumaKontr ^= LicTypSzczLic;

			return sumaKontr;
		}

		/// <summary>
		/// Sums the code page 1250 bytes of module, owner name and owner address after spaces
		/// become '-', e.g. "A B" becomes "A-B", giving 65+45+66 = 176.
		/// </summary>
		public int SumaKontrWl()
		{
			string dane = LicNazwaMod + LicNazwaWlasc + LicAdresWlasc;
			dane = dane.Replace(' ', '-');
			var bytes = System.Text.Encoding.GetEncoding(1250).GetBytes(dane);

			var sumaKontr = 0;
			foreach (var b in bytes)
			{
				sumaKontr += b;
			}
			return sumaKontr;
		}

		/// <summary>
		/// Returns the entry assembly file's last-write time as reported by the file system.
		/// </summary>
		static private DateTime RetrieveLinkerTimestamp()
		{
			var fileInfo = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
			return fileInfo.LastWriteTime;
		}
		/// <summary>
		/// Checks run in order and the first failure sets the code: 1 no licence, 3 licence
		/// checksum, 2 owner checksum, 6 expired. LicMachineId is still computed after codes 2, 3
		/// and 6, so callers can show it. Only when no error is set does it go on to seat
		/// registration, which can add code 5 (all seats taken) or 4 (database failure).
		/// </summary>
		public bool LicenceIsValid(bool serviceMode = false)
		{
			var result = false;
			LicError = "";
			LicErrorNo = 0;
			if (_noLicence)
			{
				LicError = "Brak licencji, lub problem z odczytem!!!";
				LicErrorNo = 1;
				return result;
			}
			if (_licSumaKontrLic == SumaKontrLic())
			{
				if (_licSumaKontrWl == SumaKontrWl())
				{
					switch (LicTyp)
					{
						case "D":
							// Demo and time-limited licences are compared with today using <=, so
							// they already fail on the expiry day itself.
							if (_licData.AddDays(30) <= DateTime.Today.Date)
							{
								LicError = "Minął okres używania wersji demonstracyjnej";
								LicErrorNo = 6;
							}
							break;
						case "L":
							if (_licData.AddDays(90) <= DateTime.Today.Date)
							{
								LicError = "Minął okres używania wersji ograniczonej czasowo, zakup pełną wersję licencji";
								LicErrorNo = 6;
							}
							break;
						default:
							// Other types are compared with LicAppBuildDate rather than today:
							// they fail only when the application build is at least 365 days newer
							// than the issue date.
							if (_licData.AddDays(365) <= LicAppBuildDate)
							{
								LicError = "Wersja programu zbyt nowa. Zakup przedłużenie licencji";
								LicErrorNo = 6;
							}
							break;
					}
					if (LicErrorNo == 0)
					{
						result = true;
					}
				}
				else
				{
					LicError = "Błędna suma kontrolna właściciela licencji!!!";
					LicErrorNo = 2;

				}
			}
			else
			{
				LicError = "Błędna suma kontrolna licencji!!!";
				LicErrorNo = 3;
			}
			// The host name after Left(15) serves both as the last machine-id fallback and as the
			// HostName column value.
			var hostName = Environment.MachineName.Left(15);
			// In a terminal server session the id comes from the MD5 of the Windows identity name:
			// "R:", hex of bytes 0, 7 and 15, ":", then the user name, e.g. "R:0A1B2C:name", so
			// each user of a shared server takes a separate seat.
			if (System.Windows.Forms.SystemInformation.TerminalServerSession)
			{
				var hash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(System.Security.Principal.WindowsIdentity.GetCurrent().Name));
				LicMachineId = $"R:{hash[0]:X2}{hash[7]:X2}{hash[15]:X2}:{Environment.UserName}";
			}
			else
			{
				LicMachineId = "";
				var usedSerial = false;
				try
				{
					foreach (System.Management.ManagementObject share in new System.Management.ManagementObjectSearcher("Select * From Win32_processor").Get())
					{
						// If WMI returns several processors, the last one's ProcessorID wins.
						LicMachineId = (share["ProcessorID"] as string) ?? "";
					}
					// An id made only of zeros and whitespace counts as empty and triggers the
					// baseboard serial lookup; usedSerial is set even if that serial is blank too.
					if (string.IsNullOrEmpty(LicMachineId.Replace("0", "").Trim()))
					{
						foreach (System.Management.ManagementObject share in new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
						{
							LicMachineId = (share["SerialNumber"] as string) ?? "";
						}
						usedSerial = true;
					}
				}
				catch
				{
					// Any WMI failure clears the id so that the host-name fallback below applies.
					LicMachineId = "";
				}

				if (string.IsNullOrEmpty(LicMachineId.Replace("0", "").Trim()))
				{
					// Last fallback: the host name's code page 1250 bytes as hex with no dashes,
					// e.g. "PC1" gives "504331".
					var bytesHostName = System.Text.Encoding.GetEncoding(1250).GetBytes(hostName);
					LicMachineId = BitConverter.ToString(bytesHostName);
					LicMachineId = LicMachineId.Replace("-", "");
					usedSerial = true;
				}
				if (usedSerial)
				{
					// Only baseboard serial and host-name ids are padded; PadLeft never shortens,
					// so "504331" becomes "000000000504331" and longer ids stay as they are.
					LicMachineId = LicMachineId.PadLeft(15, '0');
				}
			}

			if (LicErrorNo != 0)
			{
				return result;
			}

			// Service mode skips seat accounting entirely once the licence itself is valid.
			if (serviceMode)
			{
				return true;
			}
		
			result = false;

			try
			{
				// The same Left(20) form of the id is used for both the lookup and the insert, so
				// a machine finds its own row on later runs.
				LicMachineId =LicMachineId.Left(20);
				using (var sqlConn = CommonInfo.NewConnection(_connString))
				{
					// If the lookup throws, idLic stays -1; if no row exists, ExecuteScalar yields
					// null and Convert.ToInt32 returns 0. Either way the new-seat branch runs.
					var idLic = -1;
					try
					{
						using (var cmdLic = new SqlCommand("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod AND IDMaszyny = @IDMaszyny AND HostName=@HostName", sqlConn))
						{
							cmdLic.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
							cmdLic.Parameters.AddWithValue("@IDMaszyny", LicMachineId ?? "");
							cmdLic.Parameters.AddWithValue("@HostName", hostName ?? "");
							idLic = Convert.ToInt32(cmdLic.ExecuteScalar());
						}
					}
					catch
					{
						//Ignoruj
					}
					if (idLic > 0)
					{
						// A machine that already holds a seat only refreshes DataOstLog and
						// HostName and succeeds without checking the seat count.
						using (var cmd = new SqlCommand($"UPDATE toolSysLicencjaWyk SET DataOstLog = '{DateTime.Today.Date:yyyyMMdd}', HostName =@HostName  WHERE ID={idLic}", sqlConn))
						{
							cmd.Parameters.AddWithValue("@HostName", hostName ?? "");
							cmd.ExecuteNonQuery();
							result = true;
						}
					}
					else
					{
						var liczba = 0;
						using (var cmdCnt = new SqlCommand("SELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod", sqlConn))
						{
							cmdCnt.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
							liczba = Convert.ToInt32(cmdCnt.ExecuteScalar());
						}
						//Jeżeli osiągnieto już limit to sprawdź czy nie można wyrzucić z tablicy wyrobów licencje które nie były używane dłużej niż 24H
						if (liczba >= LicLiczba)
						{
							// Czyszczenie wyrobów licencji: usuwa najdłużej nieużywany zapis, jeżeli nie był używany co najmniej dobę
							using (var cmdColl = new SqlCommand("""
								SET NOCOUNT ON
								DECLARE @ID INT
								select TOP 1 @ID=ID from toolSysLicencjaWyk WHERE NazwaMod=@NazwaMod AND DATEDIFF(d,DataOstLog,GETDATE())>=1 ORDER BY DataOstLog
								IF (@ID IS NOT NULL)
									DELETE FROM toolSysLicencjaWyk  WHERE ID=@ID
								SET NOCOUNT OFF
								SELECT COUNT(*) FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod
								""", sqlConn))
							{
								// The batch deletes at most one row per call, the module's
								// oldest-used seat whose DataOstLog is at least one calendar day
								// old. It then returns the new count. NOCOUNT and the
								// variable-assigning SELECT produce no result set, so
								// ExecuteScalar reads the COUNT.
								cmdColl.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
								liczba = Convert.ToInt32(cmdColl.ExecuteScalar());
							}
						}
						// Still at or over the limit after cleanup, so result stays false with
						// code 5.
						if (liczba >= LicLiczba)
						{
							LicErrorNo = 5;
							LicError = $"Przypisano już wszystkie licencje ({LicLiczba})";
						}
						else
						{
							var fmtUserColl = "INSERT INTO toolSysLicencjaWyk (NazwaMod, HostName, DataPrzypisania, DataOstLog, IDMaszyny) VALUES (@NazwaMod, @HostName, @Data, @Data, @IDMaszyny)";
							using (var cmd = new SqlCommand(fmtUserColl, sqlConn))
							{
								cmd.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
								cmd.Parameters.AddWithValue("@HostName", hostName ?? "");
								// Both DataPrzypisania and DataOstLog receive today as a yyyyMMdd
								// string, a format SQL Server converts to a date regardless of
								// language settings.
								cmd.Parameters.AddWithValue("@Data", DateTime.Today.Date.ToString("yyyyMMdd"));
								cmd.Parameters.AddWithValue("@IDMaszyny", LicMachineId ?? "");
								cmd.ExecuteNonQuery();
								result = true;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any database failure in the seat logic ends as code 4 with result false.
				LicError = "Brak możliwości wykorzystania tabeli licencji, oryginalny błąd: " + ex.Message;
				LicErrorNo = 4;
			}
			return result;
		}
		/// <summary>
		/// Types "D" and "L" count as activated. Others need LicIDAktywacji equal to
		/// LicActivationNumber; an empty value returns false early, and a null one falls through to
		/// a comparison that cannot match.
		/// </summary>
		public bool LicenceIsActivated()
		{
			//Jeżeli licencja nie jest demonstracyjna lub darmowa, to musi być aktywowana
			if (LicTyp == "D" || LicTyp == "L")
				return true;
		
			if (LicIDAktywacji == string.Empty)
				//Licencja zaakceptowana, ale nie ma numeru aktywacji co jest traktowane jako wersja demonstracyjna
				return false;
			return LicActivationNumber() == LicIDAktywacji;
		}
		/// <summary>
		/// Builds a one-seat, 30-day "D" licence issued today, named after the upper-cased
		/// AssemblyProduct. The result is whatever SaveLicToDatabase returns, and error state is
		/// cleared even when saving failed. An exception leaves the fields partly assigned and
		/// returns false.
		/// </summary>
		public bool CreateDemoLic()
		{
			var result = false;
			var information = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
			if (information.Length != 0)
			{
				try
				{
					LicNazwaMod = ((System.Reflection.AssemblyProductAttribute)information[0]).Product.ToUpper();
					LicLiczba = 1;
					LicNumer = "DEMO";
					_licData = DateTime.Today.Date;
					LicTyp = "D";
					LicNazwaWlasc = "Wersja demonstracyjna";
					LicAdresWlasc = "Wersja posiada ograniczenia czasowe";
					_licNumerWersji = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
					LicTypSzczLic = 0;
					_licSumaKontrLic = SumaKontrLic();
					_licSumaKontrWl = SumaKontrWl();
					result = SaveLicToDatabase();
					LicErrorNo = 0;
					LicError = "";
					_noLicence = false;
				}
				catch
				{
					// ignored
				}
			}
			return result;
		}
		public bool CreateFreeLic(DateTime todayDate)
		{
			var result = false;
			var information = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);

			if (information.Length != 0)
			{
				try
				{
					LicNazwaMod = ((System.Reflection.AssemblyProductAttribute)information[0]).Product.ToUpper();
					LicLiczba = 5;
					LicNumer = "DARMOWA";
					// The issue date is set 90 days before the last day of todayDate's year, so
					// LicData for type "L" lands exactly on that last day.
					_licData = new DateTime(todayDate.Year, 12, 31).AddDays(-90);
					LicTyp = "L";
					LicNazwaWlasc = "Licencja darmowa";
					LicAdresWlasc = $"Ważna do końca roku {todayDate.Year}";
					_licNumerWersji = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
					LicTypSzczLic = 0;
					_licSumaKontrLic = SumaKontrLic();
					_licSumaKontrWl = SumaKontrWl();
					result = SaveLicToDatabase();
					LicErrorNo = 0;
					LicError = "";
					_noLicence = false;
				}
				catch
				{
					// ignored
				}
			}
			return result;
		}
		/// <summary>
		/// Upserts the toolSysLicencja row keyed by NazwaMod. Both checksums are recomputed first,
		/// so the stored sums always match the fields written. NumerWersji is set only on insert,
		/// and any exception returns false.
		/// </summary>
		public bool SaveLicToDatabase()
		{
			var result = false;

			var sbFmtLic = new System.Text.StringBuilder();

			sbFmtLic.AppendLine("IF EXISTS(select * from toolSysLicencja WHERE NazwaMod = @NazwaMod)");
			sbFmtLic.AppendLine("UPDATE toolSysLicencja SET LiczbaLic = @LiczbaLic, NrLicencji = @NrLicencji, DataLic = @DataLic, TypLic = @TypLic, NazwaWlasc=@NazwaWlasc, AdresWlasc = @AdresWlasc, SumaKontrolnaLic = @SumaKontrolnaLic, SumaKontrolnaWl = @SumaKontrolnaWl, TypLicencji = @TypLicencji");
			sbFmtLic.AppendLine("WHERE NazwaMod = @NazwaMod");
			sbFmtLic.AppendLine("ELSE");
			sbFmtLic.AppendLine("INSERT INTO toolSysLicencja (NazwaMod, LiczbaLic, NrLicencji, DataLic, TypLic, NazwaWlasc, AdresWlasc, SumaKontrolnaLic,SumaKontrolnaWl, TypLicencji, NumerWersji)");
			sbFmtLic.AppendLine("VALUES (@NazwaMod,@LiczbaLic,@NrLicencji,@DataLic, @TypLic,@NazwaWlasc,@AdresWlasc, @SumaKontrolnaLic, @SumaKontrolnaWl, @TypLicencji, @NumerWersji)");

			_licSumaKontrWl = SumaKontrWl();
			_licSumaKontrLic = SumaKontrLic();

			try
			{
				using (var sqlConn = CommonInfo.NewConnection(_connString))
				{
					var fmtDataLic = sbFmtLic.ToString();
					using (var cmd = new SqlCommand(fmtDataLic, sqlConn))
					{
						cmd.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
						cmd.Parameters.AddWithValue("@LiczbaLic", LicLiczba);
						cmd.Parameters.AddWithValue("@NrLicencji", LicNumer ?? "");
						cmd.Parameters.AddWithValue("@DataLic", _licData.ToString("yyyyMMdd"));
						cmd.Parameters.AddWithValue("@TypLic", LicTyp ?? "");
						cmd.Parameters.AddWithValue("@NazwaWlasc", LicNazwaWlasc ?? "");
						cmd.Parameters.AddWithValue("@AdresWlasc", LicAdresWlasc ?? "");
						cmd.Parameters.AddWithValue("@SumaKontrolnaLic", _licSumaKontrLic);
						cmd.Parameters.AddWithValue("@SumaKontrolnaWl", _licSumaKontrWl);
						cmd.Parameters.AddWithValue("@TypLicencji", LicTypSzczLic);
						cmd.Parameters.AddWithValue("@NumerWersji", _licNumerWersji ?? "");
						cmd.ExecuteNonQuery();
						result = true;
					}
				}
			}
			catch
			{
				// ignored
			}
			return result;
		}
		/// <summary>
		/// True only when at least one access row with DOSTEP = 1 links this login to this module;
		/// any error gives false.
		/// </summary>
		public bool CheckDefaultAccess(string login)
		{
			var result = false;
			const string sqlCheckDefaultAccess = @"SELECT COUNT(*) AS Ilosc  from toolSysAppsAccess sap INNER JOIN toolSysUzytkownicy suz ON SUZ.ID = sap.IDLog 
                                INNER JOIN toolSysLicencja sli ON SLI.IDMod = sap.IDMod WHERE SLI.NazwaMod = @NazwaMod AND SUZ.login = @Login AND DOSTEP = 1";

			try
			{
				using (var sqlConn = CommonInfo.NewConnection(_connString))
				{
					using (var cmd = new SqlCommand(sqlCheckDefaultAccess, sqlConn))
					{
						cmd.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
						cmd.Parameters.AddWithValue("@Login", login ?? "");
						if ((int)cmd.ExecuteScalar() > 0)
						{
							result = true;
						}
					}
				}
			}
			catch
			{
				// ignored
			}
			return result;
		}
		/// <summary>
		/// ExecuteScalar returns Prawo from the first matching row only; no row or a DBNull value
		/// becomes "" through Convert.ToString, and errors also give "".
		/// </summary>
		public string GetAppRights(string login)
		{
			const string sqlAppRights = @"select Prawo from toolSysAppsRights sap 
                                INNER JOIN toolSysUzytkownicy suz ON SUZ.ID = sap.IDLog 
                                INNER JOIN toolSysLicencja sli ON SLI.IDMod = sap.IDMod 
								WHERE SLI.NazwaMod = @NazwaMod AND SUZ.login = @Login AND sap.Typ = 1";

			try
			{
				using (var sqlConn = CommonInfo.NewConnection(_connString))
				{
					using (var cmd = new SqlCommand(sqlAppRights, sqlConn))
					{
						cmd.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
						cmd.Parameters.AddWithValue("@Login", login ?? "");
						return Convert.ToString(cmd.ExecuteScalar()) ?? "";
					}
				}
			}
			catch
			{
				// ignored
			}
			return "";
		}

		/// <summary>
		/// The string yyMMdd date + seat count + number is ASCII-encoded, and its first 16 bytes
		/// are XORed into a fixed 16-byte sequence. Shorter input leaves the rest of the sequence
		/// unchanged, and longer input is ignored past 16 bytes. Output is 16 bytes as hex in four
		/// dash-separated groups of 8 characters; non-ASCII characters encode as '?'.
		/// </summary>
		public string LicActivationNumber()
		{
			var ret = string.Empty;
			string temp = _licData.ToString("yyMMdd") + LicLiczba.ToString() + LicNumer;
			if (temp.Length == 0)
				return ret;
			byte[] src = System.Text.Encoding.ASCII.GetBytes(temp);
			byte[] dst = [0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 0, 1, 2, 3, 4, 5];
			for (var i = 0; i < dst.Length; i++)
				if (i < src.Length)
					dst[i] = (byte)(dst[i] ^ src[i]);
			for (var i = 0; i < dst.Length; i++)
			{
				if ((i % 4) == 0 && i > 0)
					ret += "-";
				ret += $"{dst[i]:X2}";
			}
			return ret;
		}

	}

/// <summary>
/// Binds module, licence number, expiry date and function name so that the expected key and the
/// stored key for one function can be compared.
/// </summary>
class LicForFunctions
{
	private readonly string _nazwaMod;
	private readonly string _nrLic;
	private readonly DateTime _dataLic;
	private readonly string _nazwaFunkcji;
	
	public LicForFunctions(string nazwaMod, string nrLic, DateTime dataLic, string nazwaFunkcji)
	{
		_nazwaMod = nazwaMod;
		_nrLic = nrLic;
		_dataLic = dataLic;
		_nazwaFunkcji = nazwaFunkcji;
	}
	
	/// <summary>
	/// An empty key is rejected at once; the argument must not be null, since Equals is called on
	/// it.
	/// </summary>
	public bool LicIsValid(string kluczAktywacyjny)
	{
		if (kluczAktywacyjny == string.Empty)
			//Licencja zaakceptowana, ale nie ma numeru aktywacji co jest traktowane jako wersja demonstracyjna
			return false;
		return kluczAktywacyjny.Equals(LicActivationNumber());
	}
	
	/// <summary>
	/// The seed is the lower-cased number, the yyyyMMdd date and the lower-cased module,
	/// right-padded with '0' or cut to 14 characters. The function name is lower-cased and
	/// left-padded with '0' to 14 but never cut, so its bytes past 14 pass through unchanged. A
	/// 14-byte key prints as groups of 8, 8, 8 and 4 hex characters, e.g. name "abc" becomes
	/// "00000000000abc" before XOR.
	/// </summary>
	private string LicActivationNumber()
	{
		var ret = string.Empty;
		string szczGabl = _nrLic.ToLower() + _dataLic.ToString("yyyyMMdd") + _nazwaMod.ToLower();
		string funcSgnLic = _nazwaFunkcji.ToLower();
					
		if (funcSgnLic.Length < 14)
			funcSgnLic = funcSgnLic.PadLeft(14,'0');

		if (szczGabl.Length < 14)
			szczGabl = szczGabl.PadRight(14, '0');

		if (szczGabl.Length > 14)
			szczGabl = szczGabl.Substring(0, 14);
			
		byte[] src = System.Text.Encoding.ASCII.GetBytes(szczGabl);
		byte[] dst = System.Text.Encoding.ASCII.GetBytes(funcSgnLic);
					
		for (var i = 0; i < dst.Length; i++)
			if (i < src.Length)
				dst[i] = (byte)(dst[i] ^ src[i]);
						
		for (var i = 0; i < dst.Length; i++)
		{
			if ((i % 4) == 0 && i > 0)
				ret += "-";
			ret += $"{dst[i]:X2}";
		}
		return ret;
	}
	
	/// <summary>
	/// Upserts the key by module and function name; an update changes only LicID, while
	/// Aktualizacja and Uzytkownik are written only on insert.
	/// </summary>
	public bool SaveActivationNoToDatabase(string loginName, string kluczAktywacji, string _connString)
	{
		var result = false;

		var sbFmtLicFunc = new System.Text.StringBuilder();

		sbFmtLicFunc.AppendLine("IF EXISTS(select * from toolSysLicencjaFunkcje WHERE NazwaMod = @NazwaMod AND NazwaFunkcji=@NazwaFunkcji)");
		sbFmtLicFunc.AppendLine("UPDATE toolSysLicencjaFunkcje SET LicID = @LicID");
		sbFmtLicFunc.AppendLine("WHERE NazwaMod = @NazwaMod AND NazwaFunkcji=@NazwaFunkcji");
		sbFmtLicFunc.AppendLine("ELSE");
		sbFmtLicFunc.AppendLine("INSERT INTO toolSysLicencjaFunkcje (NazwaMod, NazwaFunkcji, LicID, Aktualizacja, Uzytkownik)");
		sbFmtLicFunc.AppendLine("VALUES (@NazwaMod,@NazwaFunkcji,@LicID,GETDATE(), @Uzytkownik)");

		try
		{
			using (var sqlConn = CommonInfo.NewConnection(_connString))
			{
				var fmtDataLicFunc = sbFmtLicFunc.ToString();
				using (var cmd = new SqlCommand(fmtDataLicFunc, sqlConn))
				{
					cmd.Parameters.AddWithValue("@NazwaMod", _nazwaMod ?? "");
					cmd.Parameters.AddWithValue("@NazwaFunkcji", _nazwaFunkcji ?? "");
					cmd.Parameters.AddWithValue("@LicID", kluczAktywacji ?? "");
					cmd.Parameters.AddWithValue("@Uzytkownik", loginName ?? "");
					cmd.ExecuteNonQuery();
					result = true;
				}
			}
		}
		catch
		{
			// ignored
		}
		return result;
	}

	public string GetCurrentActivationNumber(string _connString)
	{
		var result = string.Empty;
		string getSgnGabl = "SELECT LicID FROM toolsysLicencjaFunkcje WHERE NazwaMod=@NazwaMod AND NazwaFunkcji=@NazwaFunkcji";
		
		try
		{
			using (var sqlConn = CommonInfo.NewConnection(_connString))
			{
				using (var cmd = new SqlCommand(getSgnGabl, sqlConn))
				{
					cmd.Parameters.AddWithValue("@NazwaMod", _nazwaMod ?? "");
					cmd.Parameters.AddWithValue("@NazwaFunkcji", _nazwaFunkcji ?? "");
					// No row, a non-string value or any failure all yield an empty string, which
					// LicIsValid treats as not activated.
					result = (cmd.ExecuteScalar() as string) ?? string.Empty;
				}
			}
		}
		catch
		{
			// ignored
		}

		return result;
	}
}

class LicHelpersClass
{
	/// <summary>
	/// Without moduleName it uses the current module's licence from CommonInfo. With moduleName it
	/// forces check-only mode and reads that module's licence, applying the same 30/90/365-day rule
	/// as LicData, and returns false if no row exists. If the stored key does not match, check-only
	/// mode returns false; otherwise an activation dialog opens, and only Cancel makes the result
	/// false.
	/// </summary>
	public static bool CheckLic4Function(string functionName, bool tylkoSprawdz = false, string moduleName = "")
	{
		var result = true;
		var licenceNo = CommonInfo.LicenceNo;
		var licenceDate = CommonInfo.LicenceDateExp;

		if (string.IsNullOrEmpty(moduleName))
			moduleName = CommonInfo.ModuleName;
		else
		{
			tylkoSprawdz = true;
			var dtLic = CommonInfo.OpenSQLDataTable($"SELECT NrLicencji, DataLic, TypLic FROM toolSysLicencja where NazwaMod='{moduleName.Replace("'", "''")}'");
			if (dtLic.Rows.Count > 0)
			{
				licenceNo = dtLic.Rows[0]["NrLicencji"] as string ?? string.Empty;
				// DataLic must be a non-null date for this cast to succeed.
				licenceDate = (DateTime)dtLic.Rows[0]["DataLic"];
				switch ((string)dtLic.Rows[0]["TypLic"])
				{
					case "D":
						licenceDate = licenceDate.AddDays(30);
						break;
					case "L":
						licenceDate = licenceDate.AddDays(90);
						break;
					default:
						licenceDate = licenceDate.AddDays(365);
						break;
				}
			}
			else
				return false;
		}

		var licFunc = new LicForFunctions(moduleName, licenceNo, licenceDate, functionName);
		var sgnActivationNo = licFunc.GetCurrentActivationNumber(CommonInfo.ConnectionString);

		if (!licFunc.LicIsValid(sgnActivationNo))
		{
			if (tylkoSprawdz)
				return false;
			using (var licActivator = new F_LicFunctionActivator(functionName))
			{
				if (licActivator.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
				{
					result = false;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts licence rows of the module that are active now: "D" within 30 days of DataLic, "L"
	/// within 90, "U" always, and any other type never. Quotes in moduleName are doubled before it
	/// is formatted into the query.
	/// </summary>
	public static bool CheckIfModuleHasActiveLic(string moduleName)
	{
		const string sqlLicArd = @"select count(*) from toolsysLicencja 
                                                WHERE NazwaMod = '{0}' AND
                                                CASE WHEN TypLic = 'D' AND DATEADD(d, 30, DataLic)>= GETDATE() THEN 1
                                                WHEN TypLic = 'L' AND DATEADD(d, 90, DataLic)>= GETDATE() THEN 1
                                                WHEN TypLic = 'U' THEN 1
                                                ELSE 0 END = 1";

		var countLic = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(sqlLicArd, moduleName?.Replace("'", "''"))));
		if (countLic > 0)
		{
			return true;
		}

		return false;
	}
}

}
