/*
 * Shows the account rows of table fkrZest_nsk that belong to one parent GUID, for one of six
 * financial statement kinds, and lets the user add, edit and delete them. OpenData loads the rows
 * into a DataTable that reaches the grid and navigator through a BindingSource. AddEdit hands the
 * row to a separate edit dialog and then reloads. DeleteIt removes the current row, and SaveData
 * sends that deletion to the database and reloads. When the form closes, the Koniec flag sets its
 * result to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnMsgBox;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
  public partial class F_SprawozdaniaXML_Konta : Form
  {
    #region variables
    private SqlDataAdapter da;
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();
    /// <summary>
    /// Parent key used by every query in the form and passed on to the edit dialog.
    /// </summary>
    private readonly Guid _UID;
    /// <summary>
    /// Statement kind. Values 1 to 6 get a caption in the Load handler, and any other value leaves
    /// the label unchanged.
    /// </summary>
    private readonly byte _Spr;
    /// <summary>
    /// When true, AddEdit and DeleteIt return at once, so the list is read-only.
    /// </summary>
    private readonly Boolean _Blokada;
    private readonly string _Nazwa1;
    private readonly string _Nazwa2;
    private readonly string _NazwaP;
    /// <summary>
    /// Set by AddEdit and DeleteIt. FormClosed turns it into DialogResult.OK for the caller.
    /// </summary>
    private Boolean Koniec = false;
    #endregion

    public F_SprawozdaniaXML_Konta(Guid UIDPoz, byte Spr, Boolean Blokada, string Nazwa1, string Nazwa2, string NazwaP)
    {
      InitializeComponent();
      _UID = UIDPoz;
      _Spr = Spr;
      _Blokada = Blokada;
      _Nazwa1 = Nazwa1;
      _Nazwa2 = Nazwa2;
      _NazwaP = NazwaP;
      lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
      dgMain.AutoGenerateColumns = false;
      dgcKwota11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcKwota21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcKonto.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
      dgcNazwa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
      dgcKwota11.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
      dgcKwota21.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
    }
    #region metody

    /// <summary>
    /// Reloads and selects ID even when validation fails or the update raises an SQL error.
    /// </summary>
    private void SaveData(Int32 ID)
    {
      if (Validate())
      {
        try
        {
          bs.EndEdit();
          // The row removed in DeleteIt reaches the database through the DELETE command that
          // OpenData attached to da.
          da.Update(dt);
        }
        catch (SqlException ex)
        {
          CommonInfo.SQLErrorHandlerMsg(ex);
        }
      }
      OpenData(ID);
    }

    /// <summary>
    /// ID -1 means a new row. Editing needs a current row and otherwise does nothing.
    /// </summary>
    private void AddEdit(Boolean addNew)
    {
      if (_Blokada) return;

      Int32 ID = -1;
      DataRowView row = bs.Current as DataRowView;
      if (!addNew)
      {
        if (row == null) return;
        ID = (Int32)row["ID"];
      }
      // Set before the dialog opens, so even a cancelled dialog makes the form close with OK.
      Koniec = true;
      using (F_SprawozdaniaXML_Konta_Add dlg =
             new F_SprawozdaniaXML_Konta_Add(ID, _UID, _Spr, _Nazwa1, _Nazwa2))
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          if (ID == -1)
          {
            // The row with the largest ID under this parent is taken as the one just added, so the
            // reload can select it.
            DataTable dtZ = CommonInfo.OpenSQLDataTable(
              $"SELECT ID FROM fkrZest_nsk  WHERE UID_fkrZest_ns='{_UID}' ORDER BY ID DESC", false, null);
            if (dtZ.Rows.Count > 0)
              ID = (Int32)dtZ.Rows[0]["ID"];
          }
          OpenData(ID);
        }
    }

    private void DeleteIt()
    {
      if (_Blokada) return;
      if (bs.Current == null) return;
      if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycję z kontem: " + (string)((DataRowView)bs.Current)["Konto"] + " ?", "Uwaga!!!"))
      {
        // Picks the row above the removed one to select after the reload. When the first or only
        // row is removed, ID stays -1 and no row is selected.
        int ID = -1;
        if (bs.Count > 1)
          if (bs.Position > 0)
            ID = (Int32)((DataRowView)bs[bs.Position - 1])["ID"];

        Koniec = true;
        bs.RemoveCurrent();
        SaveData(ID);
      }
    }

    /// <summary>
    /// Builds a new adapter on every call, reading this parent's rows ordered by Konto and then ID,
    /// and then selects IDp if it is present.
    /// </summary>
    private void OpenData(Int32 IDp)
    {
      try
      {
        SqlCommand cmd = new SqlCommand(string.Format(@"SELECT * FROM fkrZest_nsk WHERE (UID_fkrZest_ns='{0}')
                ORDER BY Konto,ID", _UID), CommonInfo.Conn);

        da = new SqlDataAdapter(cmd);
        // With the primary key loaded, a repeated Fill into the same dt refreshes rows that match
        // by key instead of appending duplicates.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        // Deletion command whose @ID comes from the ID column of each removed row.
        SqlCommand selectCommand = new SqlCommand(@"DELETE FROM fkrZest_nsk WHERE ID=@ID", da.SelectCommand.Connection);
        selectCommand.Parameters.Add(new SqlParameter("@" + "ID", SqlDbType.Int));
        selectCommand.Parameters["@" + "ID"].SourceVersion = DataRowVersion.Current;
        selectCommand.Parameters["@" + "ID"].SourceColumn = "ID";
        da.DeleteCommand = selectCommand;

        da.Fill(dt);
        bs.DataSource = dt;
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
      }
      catch (System.Exception e)
      {
        MessageBox.Show(e.Message);
      }

      // Runs even after a failed load. An ID that is not found leaves the position where it was.
      if (IDp > -1)
      {
        int index = bs.Find("ID", IDp);
        if (index >= 0)
          bs.Position = index;
      }
    }

    #endregion

    #region handlers

    private void F_SprawozdaniaXML_Konta_Load(object sender, System.EventArgs e)
    {
      switch (_Spr)
      {
        case 1:
          lSpr.Text = "1. Bilans";
          break;

        case 2:
          lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
          break;

        case 3:
          lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
          break;

        case 4:
          lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
          break;

        case 5:
          lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
          break;

        case 6:
          lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
          break;
      }
      LNazwa.Text = _NazwaP;
    }

    private void F_SprawozdaniaXML_Konta_Shown(object sender, EventArgs e)
    {
      // Columns 2 and 3 take their headers from the caller-supplied names, then the rows load with
      // nothing preselected.
      dgMain.Columns[2].HeaderText = _Nazwa1;
      dgMain.Columns[3].HeaderText = _Nazwa2;
      OpenData(-1);
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Keys in the accelerator table run their mapped action. Print, Refresh and Filter are
    /// consumed without any effect, Enter edits the current row, and Escape closes the form.
    /// </summary>
    private void F_SprawozdaniaXML_Konta_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey AccelKey =
        new AcceleratorKey(e.KeyData);
      if (Parametry.accelHash.ContainsKey(AccelKey))
      {
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            {
              Close();
              break;
            }
          case Accelerators.Insert:
            {
              AddEdit(true);
              break;
            }
          case Accelerators.Edit:
            {
              AddEdit(false);
              break;
            }
          case Accelerators.Delete:
            {
              DeleteIt();
              break;
            }
          case Accelerators.Print:
            {
              break;
            }
          case Accelerators.Refresh:
            {
              break;
            }
          case Accelerators.Filter:
            {
              break;
            }
        }
        e.Handled = true;
      }
      else
      if (e.KeyCode == Keys.Return)
      {
        AddEdit(false);
        e.Handled = true;
      }
      else
      if (e.KeyCode == Keys.Escape)
      {
        Close();
        e.Handled = true;
      }
    }

    private void btnExportToCSV1_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToCSV(dgMain, null,
        false, true, false, false);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      AddEdit(true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      AddEdit(false);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DeleteIt();
    }

    /// <summary>
    /// Reports OK only when an add, edit or delete was started.
    /// </summary>
    private void F_SprawozdaniaXML_Konta_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (Koniec)
        DialogResult = DialogResult.OK;
    }

    #endregion
  }
}
