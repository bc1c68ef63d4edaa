using Microsoft.Data.SqlClient;
using System;

namespace lanroVio
{
	partial class Licence
	{
		/// <summary>
		/// Wczytuje licencję modułu (nazwa = Product programu wielkimi literami) z toolSysLicencja.
		/// Brak wiersza lub błąd odczytu ustawia _noLicence.
		/// </summary>
		public Licence(string connString)
		{
			_connString = connString;
			// Without an entry assembly (program loaded by a test host) the date is read from this assembly's file.
			LicAppBuildDate = System.Reflection.Assembly.GetEntryAssembly() is null ? new System.IO.FileInfo(typeof(Licence).Assembly.Location).LastWriteTime : RetrieveLinkerTimestamp();
			LicIDAktywacji = string.Empty;
			var information = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
			if (information.Length != 0)
				LicNazwaMod = ((System.Reflection.AssemblyProductAttribute)information[0]).Product.ToUpper();
			_noLicence = true;
			try
			{
				using var sqlConn = CommonInfo.NewConnection(_connString);
				using var cmd = new SqlCommand("SELECT NazwaMod, LiczbaLic, NrLicencji, DataLic, TypLic, NazwaWlasc, AdresWlasc, SumaKontrolnaLic, SumaKontrolnaWl, TypLicencji, NumerWersji, IDAktywacji FROM toolSysLicencja WHERE NazwaMod = @NazwaMod", sqlConn);
				cmd.Parameters.AddWithValue("@NazwaMod", LicNazwaMod ?? "");
				using var rd = cmd.ExecuteReader();
				if (rd.Read())
				{
					string s(int i) => rd.IsDBNull(i) ? "" : Convert.ToString(rd.GetValue(i));
					int n(int i) => rd.IsDBNull(i) ? 0 : Convert.ToInt32(rd.GetValue(i));
					LicNazwaMod = s(0).TrimEnd();
					LicLiczba = n(1);
					LicNumer = s(2).TrimEnd();
					_licData = rd.IsDBNull(3) ? DateTime.MinValue : Convert.ToDateTime(rd.GetValue(3)).Date;
					LicTyp = s(4).TrimEnd();
					LicNazwaWlasc = s(5).TrimEnd();
					LicAdresWlasc = s(6).TrimEnd();
					_licSumaKontrLic = n(7);
					_licSumaKontrWl = n(8);
					LicTypSzczLic = n(9);
					_licNumerWersji = s(10).TrimEnd();
					LicIDAktywacji = s(11).TrimEnd();
					_noLicence = false;
				}
			}
			catch
			{
				// brak licencji lub problem z odczytem - zgłasza LicenceIsValid
			}
		}
	}
}
