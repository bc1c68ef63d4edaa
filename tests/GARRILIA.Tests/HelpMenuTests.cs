/*
 * Opens the licence, seat, shortcut and About windows against a newly created database and checks
 * what they show or refuse; a second class reads INI values. Each licence test first calls
 * LoginLicence, which creates the database, writes a demo licence if there is none and copies its
 * details into CommonInfo's statics, which the windows read. Modal steps go through Modal, whose
 * timer hands each open window to a callback that returns the click to post, while message box
 * texts are collected. The callbacks keep their progress in the window's Tag, because the timer
 * calls them again on every tick.
 */
using System.Reflection;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace GARRILIA.Tests;

/// <summary>
/// The Pomoc menu and licence screens, opened the way F_Main's handlers open them (F_Main.Start.cs:636-666, 738),
/// on a new database of the SQL Server stand-in.
/// </summary>
[Collection("database")]
public class HelpMenuTests
{
	/// <summary>
	/// Each call points the global connection string at a new Guid-named temp folder, so the
	/// database it opens holds nothing from earlier tests; later CommonInfo calls use this
	/// connection.
	/// </summary>
	private static string NewDatabase()
	{
		var dir = Path.Combine(Path.GetTempPath(), "garrilia-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		CommonInfo.ConnectionString = $"Data Source={dir};Initial Catalog=Test;User ID=sa;Password=sa";
		Assert.True(CommonInfo.OpenConnection(false));
		return CommonInfo.ConnectionString;
	}

	// The licence path of StartApplication: a demo licence on a new database, then the check that takes a seat.
	private static Licence LoginLicence()
	{
		var cs = NewDatabase();
		var lic = new Licence(cs);
		if (!lic.LicenceIsValid() && lic.LicErrorNo == 1)
			lic.CreateDemoLic();
		// The check is run again on a new Licence after the demo one may have been written, and
		// its details are then copied into the CommonInfo statics that the windows and the seat
		// check read.
		lic = new Licence(cs);
		Assert.True(lic.LicenceIsValid());
		CommonInfo.LicenceDateExp = lic.LicData;
		CommonInfo.LicenceNo = lic.LicNumer;
		CommonInfo.MachineID = lic.LicMachineId;
		CommonInfo.ModuleName = lic.LicNazwaMod;
		CommonInfo.LoginName = "ADMIN";
		return lic;
	}

	// Runs a modal step; every 100 ms each open window is handed to drive, whose returned click is posted
	// to the window (a timer does not tick again while its handler waits in a nested dialog), and message
	// boxes are read (their text is returned) and closed.
	private static List<string> Modal(Action run, Func<Form, Action> drive)
	{
		var messages = new List<string>();
		using var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			// ToList copies the open forms first, because closing a message box changes
			// Application.OpenForms while it is being walked; message boxes are recognised by type
			// name and their text is read from the private msgbox_text field.
			foreach (var f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					messages.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f)));
					f.Close();
				}
				else if (f.Visible && drive(f) is Action click)
					f.BeginInvoke(click);
			}
		};
		timer.Start();
		// run blocks inside its modal dialog, whose message loop is what makes the timer tick;
		// BeginInvoke posts the click so that the tick returns before that click opens another
		// modal window.
		run();
		return messages;
	}

	private static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

	[Fact]
	public void Seats_list_shows_this_machine_and_freeing_the_seat_fails_the_licence_timer_check()
	{
		var lic = LoginLicence();
		using var f = new F_LicManagement(true);
		f.Show();
		// Single fails unless exactly one seat row carries this machine's ID.
		var row = f.dgStanowiska.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["IDMaszyny"].Value == CommonInfo.MachineID);
		Assert.Contains("przypisano 1 z 1", f.lblInfo.Text);

		f.dgStanowiska.ClearSelection();
		row.Selected = true;
		f.btnZwolnij.PerformClick();
		Assert.Equal(0, f.dgStanowiska.Rows.Count);

		// timerLic_Tick (F_Main.cs:25-49): no seat row for this machine is a licence violation.
		using var conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
		using var cmd = new SqlCommand("select ID FROM toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod AND IDMaszyny = @IDMaszyny", conn);
		cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName);
		cmd.Parameters.AddWithValue("@IDMaszyny", CommonInfo.MachineID);
		// With no matching row ExecuteScalar returns null, which Convert.ToInt32 turns into 0.
		Assert.True(Convert.ToInt32(cmd.ExecuteScalar()) <= 0);
	}

	[Fact]
	public void Function_licence_refuses_a_wrong_activation_number()
	{
		LoginLicence();
		var result = true;
		var messages = Modal(() => result = LicHelpersClass.CheckLic4Function("WydrSprXML"), f =>
		{
			// Tag holds the step: null types a wrong number and clicks OK, "OK" then clicks
			// Anuluj, and "Anuluj" leaves the window alone.
			if (f is not F_LicFunctionActivator a || "Anuluj".Equals(a.Tag))
				return null;
			if (a.Tag == null)
			{
				a.Tag = "OK";
				Find<TextBox>(a, "tbActivationNo").Text = "00000000-00000000-00000000-0000";
				return Find<Button>(a, "btnOK").PerformClick;
			}
			a.Tag = "Anuluj";
			return Find<Button>(a, "btnCancel").PerformClick;
		});
		Assert.False(result);
		Assert.Equal(new[] { "Nieprawidłowy numer aktywacyjny" }, messages);
		Assert.Equal(0, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM toolSysLicencjaFunkcje")));
	}

	[Fact]
	public void Licence_download_shows_the_licence_servers_refusal()
	{
		LoginLicence();
		var messages = Modal(() =>
		{
			using var f = new F_ReadLicence(CommonInfo.ConnectionString, true);
			f.ShowDialog();
		}, f =>
		{
			if (f is not F_ReadLicence r || "Zamknij".Equals(r.Tag))
				return null;
			if (r.Tag == null)
			{
				r.Tag = "Pobierz";
				return Find<Button>(r, "btnPobierz").PerformClick;
			}
			r.Tag = "Zamknij";
			return r.Close;
		});
		var msg = Assert.Single(messages);
		Assert.StartsWith("Błąd: " + LicService.Client.LicServiceClient.Refusal, msg);
	}

	[Fact]
	public void NaviHelp_lists_the_keyboard_shortcuts()
	{
		using var main = new Form { IsMdiContainer = true };
		main.Show();
		Form f = CommonInfo.FindFormOpen("F_NaviHelp");
		Assert.Null(f);
		f = new F_NaviHelp { MdiParent = main };
		f.Show();
		Assert.Same(f, CommonInfo.FindFormOpen("F_NaviHelp"));
		var lista = ((F_NaviHelp)f).lvSkroty.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToList();
		// Each entry of Parametry.accelHash is one row in the list, shown as its key followed by
		// its description.
		Assert.Equal(Parametry.accelHash.Count, lista.Count);
		Assert.Contains("F10 Zamknięcie okna", lista);
		Assert.Contains("Alt+Z Zapis", lista);
		Assert.Contains("F8 Usunięcie pozycji", lista);
	}

	[Fact]
	public void About_shows_the_version_the_licence_and_the_connection()
	{
		LoginLicence();
		using var f = new F_About();
		f.ConnString = CommonInfo.ConnectionString;
		f.Show();
		Assert.Equal($"GARRILIA wersja {CommonInfo.AppVersion}", f.lblProgram.Text);
		Assert.Contains("Licencja nr: DEMO", f.tbInfo.Lines);
		Assert.Contains("Baza: Test", f.tbInfo.Lines);
		Assert.Contains($"Serwer: {CommonInfo.Conn.DataSource}", f.tbInfo.Lines);
	}
}

public class UpdateIniTests
{
	[Fact]
	public void INIFile_reads_the_update_ini_values_as_GetPrivateProfileString_does()
	{
		// The [Inne] section's key is skipped, [dbinfo] matches DBInfo whatever its case, the
		// spaces around the value are dropped, the first of the two DBVersion keys wins, and a
		// missing key or file gives an empty string.
		var ini = Path.GetTempFileName();
		File.WriteAllText(ini, "[Inne]\r\nDBVersion=9.9.9\r\n[dbinfo]\r\n; komentarz\r\nDBVersion = 1.2.3 \r\nCreate date=13-12-2026\r\nDBVersion=7.7.7\r\n");
		Assert.Equal("1.2.3", INIFile.ReadValue("DBInfo", "DBVersion", ini));
		Assert.Equal("13-12-2026", INIFile.ReadValue("DBInfo", "Create date", ini));
		Assert.Equal("", INIFile.ReadValue("DBInfo", "Brak", ini));
		Assert.Equal("", INIFile.ReadValue("DBInfo", "DBVersion", ini + ".brak"));
	}
}
