/*
 * Exports, imports and copies the definition of this statement for the current unit and year. A
 * definition is the set of fkrZest lines for that JK, RokObr and _Zest, plus their term rows in
 * three tables. CzytajDefinicje reads them into a DataSet, which can be written as XML with its
 * schema. An XML file, whether picked locally or downloaded through P88XMLSlowniki, and the
 * previous year's definition both go through WstawDefinicje, which first calls Zeruj1. It then
 * inserts every row again under new UIDs and rebuilds each line's algorithm, the levels and the
 * grid. Two buttons fill or clear the fkrZest_lp mapping of each Lp to the compare year _RokObrP.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using gnMsgBox;
using lanroVio;
using TorsaTec;

namespace SYRORIX;

public partial class F_SprawozdaniaXML_Konstr : Form
{
    /// <summary>
    /// Terms of a definition line, each keyed to its line by UID_fkrZest.
    /// </summary>
    private static readonly string[] TabeleSkladnikow = { "fkrZest_k", "fkrZest_w", "fkrZest_z" };

    /// <summary>
    /// Reads the definition of this statement for a unit and year: the lines (fkrZest) and their
    /// account, row and cross-statement terms.
    /// </summary>
    private DataSet CzytajDefinicje(short JK, string RokObr)
    {
        // When written with WriteXml, the DataSet name becomes the root element of the file.
        DataSet ds = new DataSet("SprawozdanieDefinicja");
        string sql = "SELECT * FROM fkrZest WHERE JK=@JK AND RokObr=@RokObr AND Zestawienie=@Zest ORDER BY Lp";
        WypelnijTabele(ds, "fkrZest", sql, JK, RokObr);
        // Each term table is filtered through its line, so only terms of the same unit, year and
        // statement are read. The tables are named after their source tables, which lets
        // WstawDefinicje find them by name after a round trip through XML.
        foreach (string t in TabeleSkladnikow)
            WypelnijTabele(ds, t, $"SELECT s.* FROM {t} s INNER JOIN fkrZest z ON s.UID_fkrZest=z.UID WHERE z.JK=@JK AND z.RokObr=@RokObr AND z.Zestawienie=@Zest", JK, RokObr);
        return ds;
    }

    private void WypelnijTabele(DataSet ds, string tabela, string sql, short JK, string RokObr)
    {
        using SqlCommand cmd = new(sql, CommonInfo.Conn);
        cmd.Parameters.AddWithValue("@JK", JK);
        cmd.Parameters.AddWithValue("@RokObr", RokObr ?? string.Empty);
        cmd.Parameters.AddWithValue("@Zest", _Zest);
        using SqlDataAdapter da = new(cmd);
        // Fill creates the named table in ds on its first call.
        da.Fill(ds, tabela);
    }

    /// <summary>
    /// Replaces this statement's definition for the current unit and year with the one in ds.
    /// Every line gets a new UID and its terms follow it; levels and algorithms are rebuilt after.
    /// </summary>
    private void WstawDefinicje(DataSet ds)
    {
        // A file without lines stops here, before Zeruj1 runs, so the current definition is left
        // alone.
        if (!ds.Tables.Contains("fkrZest") || ds.Tables["fkrZest"].Rows.Count == 0)
        {
            MessageBox.Show("Brak definicji do wczytania", "Uwaga");
            return;
        }
        Zeruj1();
        // Maps each old line UID to its new one, so that terms can be moved to the new lines.
        var nowe = new Dictionary<Guid, Guid>();
        foreach (DataRow r in ds.Tables["fkrZest"].Rows)
        {
            Guid uid = Guid.NewGuid();
            nowe[(Guid)r["UID"]] = uid;
            // The line is moved to the current unit, year and statement, whatever they were in the
            // source; for example, a previous-year line is stored under _RokObr.
            r["UID"] = uid; r["JK"] = _JK; r["RokObr"] = _RokObr; r["Zestawienie"] = _Zest;
            WstawWiersz("fkrZest", r);
        }
        foreach (string t in TabeleSkladnikow)
        {
            if (!ds.Tables.Contains(t)) continue;
            foreach (DataRow r in ds.Tables[t].Rows)
            {
                // Terms whose line is not among the inserted lines are skipped.
                if (!nowe.TryGetValue((Guid)r["UID_fkrZest"], out Guid uidZ)) continue;
                r["UID"] = Guid.NewGuid(); r["UID_fkrZest"] = uidZ;
                WstawWiersz(t, r);
            }
        }
        // Each line's Algorytm text is rebuilt from its new terms.
        foreach (Guid uid in nowe.Values)
        {
            // ZmAlgorytm works on the line held in the shared UID1, which is cleared again after
            // the loop.
            UID1 = uid;
            ZmAlgorytm();
        }
        UID1 = Guid.Empty;
        // Levels and the grid are rebuilt once, after all lines and terms are in place.
        Poziomy();
        WierszeS(-1);
    }

    private static void WstawWiersz(string tabela, DataRow r)
    {
        var kolumny = new List<string>();
        using SqlCommand cmd = new() { Connection = CommonInfo.Conn };
        // Every column of the source table is inserted as it stands, including key columns.
        foreach (DataColumn c in r.Table.Columns)
        {
            object v = r[c];
            // Both stamp columns are overwritten with the current time and user, not copied from
            // the source.
            if (c.ColumnName == "Aktualizacja") v = DateTime.Now;
            else if (c.ColumnName == "Uzytkownik") v = CommonInfo.LoginName ?? string.Empty;
            kolumny.Add(c.ColumnName);
            cmd.Parameters.AddWithValue("@" + c.ColumnName, v ?? DBNull.Value);
        }
        // For example, the columns UID and Lp give INSERT INTO fkrZest (UID,Lp) VALUES (@UID,@Lp).
        cmd.CommandText = $"INSERT INTO {tabela} ({string.Join(",", kolumny)}) VALUES (@{string.Join(",@", kolumny)})";
        cmd.ExecuteNonQuery();
    }

    private void btnXML_Click(object sender, EventArgs e)
    {
        DataSet ds = CzytajDefinicje(_JK, _RokObr);
        using SaveFileDialog dialog = new() { Filter = "Pliki XML (*.xml)|*.xml", FileName = Plik1 + "_" + Plik + ".xml" };
        if (dialog.ShowDialog() != DialogResult.OK) return;
        // Writing the schema lets ReadXml with ReadSchema restore the column types, including the
        // Guid UIDs that WstawDefinicje casts.
        ds.WriteXml(dialog.FileName, XmlWriteMode.WriteSchema);
        MessageBox.Show("Zapisano konstrukcję do pliku " + dialog.FileName, "Informacja");
    }

    private void WczytajZPliku(string plik)
    {
        DataSet ds = new DataSet();
        // A file that cannot be read shows its error and changes nothing.
        try { ds.ReadXml(plik, XmlReadMode.ReadSchema); }
        catch (Exception ex)
        {
            MessageBox.Show("Błąd odczytu pliku: " + ex.Message, "Uwaga");
            return;
        }
        WstawDefinicje(ds);
    }

    private void btnWczytXML_Click(object sender, EventArgs e)
    {
        using OpenFileDialog dialog = new() { Filter = "Pliki XML (*.xml)|*.xml" };
        if (dialog.ShowDialog() != DialogResult.OK) return;
        // Confirmation comes after the file is picked and before anything is deleted.
        if (!MsgBox.YesNo("Wczytanie zastąpi bieżącą konstrukcję sprawozdania. Kontynuować ?", "Uwaga")) return;
        WczytajZPliku(dialog.FileName);
    }

    /// <summary>
    /// Takes the definition of the year before the current one (tblOkresySpraw) for this unit.
    /// </summary>
    private void btnWczytPoprzeRok_Click(object sender, EventArgs e)
    {
        DataTable dtP = new();
        // Takes the period with the latest DataOd before the current one; for example, with
        // periods 2022, 2023 and 2024 and a current year of 2024, it returns 2023. An unknown
        // current Symbol gives no row.
        using (SqlCommand cmd = new(@"SELECT TOP 1 Symbol FROM tblOkresySpraw
                WHERE DataOd<(SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@RokObr) ORDER BY DataOd DESC", CommonInfo.Conn))
        {
            cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
            using SqlDataAdapter da = new(cmd);
            da.Fill(dtP);
        }
        if (dtP.Rows.Count == 0)
        {
            MessageBox.Show("Brak poprzedniego roku obrachunkowego", "Uwaga");
            return;
        }
        string rokP = (string)dtP.Rows[0]["Symbol"];
        DataSet ds = CzytajDefinicje(_JK, rokP);
        // An empty source year is caught before the user is asked to confirm.
        if (ds.Tables["fkrZest"].Rows.Count == 0)
        {
            MessageBox.Show("Brak konstrukcji sprawozdania w roku " + rokP, "Uwaga");
            return;
        }
        if (!MsgBox.YesNo("Wczytanie konstrukcji z roku " + rokP + " zastąpi bieżącą konstrukcję. Kontynuować ?", "Uwaga")) return;
        WstawDefinicje(ds);
    }

    private void btnPobierzZInt_Click(object sender, EventArgs e)
    {
        // The definitions online are looked up under "SprFin", "Konstrukcje" and the statement's file name.
        P88XMLSlowniki slownikiXML = new P88XMLSlowniki("SprFin");
        var listaPlikow = slownikiXML.GetFileList("Konstrukcje", Plik1 + "_" + Plik, string.Empty);
        // A failed listing is reported and ends the action.
        if (slownikiXML.GetFileListFailed)
        {
            MessageBox.Show("Błąd: " + slownikiXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        if (listaPlikow.Count == 0)
        {
            MessageBox.Show("Nie ma żadnych konstrukcji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        using var flistaPlikow = new F_ListaPlikow(listaPlikow);
        if (flistaPlikow.ShowDialog() != DialogResult.OK) return;
        if (!MsgBox.YesNo("Wczytanie zastąpi bieżącą konstrukcję sprawozdania. Kontynuować ?", "Uwaga")) return;
        // The chosen file is downloaded to a local path, and the same failure flag is checked
        // again afterwards.
        var plik = slownikiXML.GetXMLFile(flistaPlikow.GetFileName);
        try
        {
            if (slownikiXML.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + slownikiXML.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WczytajZPliku(plik);
        }
        finally
        {
            // The downloaded copy is deleted whether or not the load succeeded, and errors from
            // the delete are ignored.
            try { System.IO.File.Delete(plik); } catch { }
        }
    }

    /// <summary>
    /// Maps every line of the current year not yet mapped to the same Lp of the compare year.
    /// </summary>
    private void WstawLp5_Click(object sender, EventArgs e)
    {
        using SqlCommand cmd = new(@"INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP,Aktualizacja,Uzytkownik)
                SELECT z.JK,z.Zestawienie,z.RokObr,z.Lp,@RokObrP,z.Lp,@A,@U FROM fkrZest z
                WHERE z.JK=@JK AND z.RokObr=@RokObr AND z.Zestawienie=@Zest AND NOT EXISTS
                (SELECT 1 FROM fkrZest_lp l WHERE l.JK=z.JK AND l.Zestawienie=z.Zestawienie AND l.RokObr=z.RokObr AND l.RokObrP=@RokObrP AND l.Lp=z.Lp)", CommonInfo.Conn);
        cmd.Parameters.AddWithValue("@JK", _JK);
        cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
        cmd.Parameters.AddWithValue("@RokObrP", _RokObrP ?? string.Empty);
        cmd.Parameters.AddWithValue("@Zest", _Zest);
        cmd.Parameters.AddWithValue("@A", DateTime.Now);
        cmd.Parameters.AddWithValue("@U", CommonInfo.LoginName ?? string.Empty);
        // An SQL error is shown and LpLp still runs.
        try { cmd.ExecuteNonQuery(); } catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        LpLp();
    }

    private void ZerujLp5_Click(object sender, EventArgs e)
    {
        // After confirmation, every mapping of this unit, statement, year and compare year is
        // removed.
        if (!MsgBox.YesNo("Czy na pewno chcesz usunąć wszystkie Lp ?", "Uwaga")) return;
        using SqlCommand cmd = new("DELETE FROM fkrZest_lp WHERE JK=@JK AND Zestawienie=@Zest AND RokObr=@RokObr AND RokObrP=@RokObrP", CommonInfo.Conn);
        cmd.Parameters.AddWithValue("@JK", _JK);
        cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
        cmd.Parameters.AddWithValue("@RokObrP", _RokObrP ?? string.Empty);
        cmd.Parameters.AddWithValue("@Zest", _Zest);
        try { cmd.ExecuteNonQuery(); } catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
        LpLp();
    }

    private void F_SprawozdaniaXML_Konstr_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Levels left stale by a delete are recomputed before the form goes.
        if (odswPoziom) Poziomy();
        // The window layout is saved after the levels are handled.
        frmSettings.SaveSettings(this);
    }
}
