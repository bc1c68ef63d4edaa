/*
 * A dialog that adds or edits one row of the fkrZest_lp table, which pairs a position number for
 * the current year (Lp) with one for the previous year (LpP) for a given report type. The Shown
 * event calls OpenData, which builds a SqlDataAdapter with its own insert and update commands,
 * fills a DataTable and binds the two number boxes through a BindingSource. The shared current row
 * view drv is set there and is later written by SaveData. SaveData stamps the user and time,
 * pushes the row back through the adapter and closes the dialog with DialogResult.OK.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using norneVia;

namespace SYRORIX
{
  public class F_SprawozdaniaXML_Konstr_AddLp : lanroVio.AllowFocusChangeForm
  {
    /// <summary>
    /// These initializers run before the constructor body, so the values the constructor receives
    /// overwrite both context defaults.
    /// </summary>
    private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
    private readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
    private readonly string _RokObrP;
    /// <summary>
    /// Sits between dt and the text boxes, so AddNew, Current and EndEdit all act on the single row
    /// being edited.
    /// </summary>
    private readonly BindingSource bs = new BindingSource();
    private readonly DataTable dt = new DataTable();
    /// <summary>
    /// The row being edited; SaveData writes to it, so it must be set by OpenData first.
    /// </summary>
    private DataRowView drv;
    private SqlDataAdapter da;
    /// <summary>
    /// Key of the row to edit; -1 makes OpenData append a new row instead.
    /// </summary>
    private readonly int _IDlp;
    /// <summary>
    /// Report type code from 1 to 6; it selects the caption in OpenData and fills the Zestawienie
    /// column of a new row.
    /// </summary>
    private readonly int _Spr;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnTextBoxCtrl tbUzytkownik;
    private gnTextBoxCtrl tbAktualizacja;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label lSpr;
    private gnTextBoxCtrl tbLp;
    private System.Windows.Forms.Label lAktRok;
    private System.Windows.Forms.Label lNapis;
    private System.Windows.Forms.Label lPoprzRok;
    private gnTextBoxCtrl tbLpP;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;

    /// <summary>
    /// The caller supplies the row key, report type, unit code and both year strings; the labels
    /// are set in the Load event and the data is read when the form is first shown.
    /// </summary>
    public F_SprawozdaniaXML_Konstr_AddLp(int IDlp, int Spr, short JK, string RokObr, string RokObrP)
    {
      this.InitializeComponent();
      _IDlp = IDlp;
      _Spr = Spr;
      _JK = JK;
      _RokObr = RokObr;
      _RokObrP = RokObrP;
    }


    /// <summary>
    /// ValidateChildren raises Validating on the enabled controls, so an empty Lp or LpP box stops
    /// the save and a warning box appears instead.
    /// </summary>
    private void SaveData()
    {
      if (this.ValidateChildren(ValidationConstraints.Enabled))
      {
        if (this.Validate())
        {
          try
          {
            // Overwrites the stamp fields on each save, so the stored user and time are those of
            // this save, not of opening the form.
            drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
            drv["Aktualizacja"] = DateTime.Now;
            // Commits the pending edit (from AddNew or BeginEdit) to the DataTable, so the row is
            // Added or Modified before Update runs.
            bs.EndEdit();
            // The adapter picks InsertCommand for an Added row and UpdateCommand for a Modified
            // one, filling each parameter from the current value of its source column.
            da.Update(dt);
            // OK is only returned after a successful write; on a SqlException the error is
            // reported and the form stays open for another try.
            DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (Microsoft.Data.SqlClient.SqlException ex)
          {
            lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Builds the adapter and commands, loads the row and binds the controls; bOpen keeps binding
    /// from happening if any step in the try block threw.
    /// </summary>
    private void OpenData()
    {
      Boolean bOpen = false;
      try
      {
        DataTable dtWarSpr = new DataTable();       

        // Only the codes 1 to 6 get a caption; any other value leaves the label text set at design
        // time.
        switch(_Spr)
        {
          case 1:
            {
              lSpr.Text = "1. Bilans";
              break;
            }
          case 2:
            {
              lSpr.Text = "2. Rachunek zysków i strat (wariant kalkulacyjny)";
              break;
            }
          case 3:
            {
              lSpr.Text = "3. Rachunek zysków i strat (wariant porównawczy)";
              break;
            }
          case 4:
            {
              lSpr.Text = "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
              break;
            }
          case 5:
            {
              lSpr.Text = "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
              break;
            }
          case 6:
            {
              lSpr.Text = "6. Zestawienie zmian w kapitale (funduszu) własnym";
              break;
            }
        }


        // With _IDlp = -1 this query is run only to get the table schema before a new row is
        // added.
        SqlCommand sqlComm = new SqlCommand
              (string.Format("select * from  fkrZest_lp WHERE ID={0}", _IDlp)
              , lanroVio.CommonInfo.Conn);
        da = new SqlDataAdapter(sqlComm);
        // AddWithKey also loads the primary key into dt's schema when the table is filled.
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        // ID is not in the column list, so the new row's key is not sent by this command.
        SqlCommand ins = new SqlCommand
          (@"INSERT INTO fkrZest_lp (JK,Zestawienie,RokObr,Lp,RokObrP,LpP,Aktualizacja,Uzytkownik)
                                                                   Values (@JK,@Zestawienie,@RokObr,@Lp,@RokObrP,@LpP,@Aktualizacja, @Uzytkownik)"
          , da.SelectCommand.Connection);
        // Only the two numbers and the stamp fields can change; JK, Zestawienie and both year
        // columns keep their stored values.
        SqlCommand upd = new SqlCommand
          (@"UPDATE fkrZest_lp 
                                                                    SET Lp=@Lp,LpP=@LpP,
                                                                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                                    WHERE ID=@ID"
          , da.SelectCommand.Connection);
        // Each parameter is bound by SourceColumn to the matching DataTable column and reads the
        // Current row version, which holds the edited value.
        String colParName = "JK";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Zestawienie";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.Int));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "RokObr";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Lp";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "RokObrP";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "LpP";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Aktualizacja";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.DateTime));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Uzytkownik";
        ins.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.NVarChar));
        ins.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        ins.Parameters["@" + colParName].SourceColumn = colParName;

        // The WHERE key comes from the row's own ID column, so the update hits the row that was
        // loaded.
        colParName = "ID";
        upd.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.Int));
        upd.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        upd.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Lp";
        upd.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        upd.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        upd.Parameters["@" + colParName].SourceColumn = colParName;


        colParName = "lpP";
        upd.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.SmallInt));
        upd.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        upd.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Aktualizacja";
        upd.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.DateTime));
        upd.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        upd.Parameters["@" + colParName].SourceColumn = colParName;

        colParName = "Uzytkownik";
        upd.Parameters.Add(new SqlParameter("@" + colParName, SqlDbType.NVarChar));
        upd.Parameters["@" + colParName].SourceVersion = DataRowVersion.Current;
        upd.Parameters["@" + colParName].SourceColumn = colParName;

        // Without these assignments Update would have no command to run for the added or changed
        // row.
        da.InsertCommand = ins;
        da.UpdateCommand = upd;

        // Fills dt with the matching rows; when adding, dt keeps only the schema, ready for the
        // row AddNew creates.
        da.Fill(dt);
        bOpen = true;

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      if (bOpen)
      {
        bs.DataSource = dt;
        // Add mode: the new row is pre-filled with the context values and stamps, and the user
        // enters only the two numbers.
        if (_IDlp == -1)
        {
          bs.AddNew();
          drv = bs.Current as DataRowView;
          drv["JK"] = _JK;
          drv["Zestawienie"] = _Spr;
          // Both year values arrive as strings and are set directly into the row's columns.
          drv["RokObr"] = _RokObr;
          drv["RokObrP"] = _RokObrP;
          drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
          drv["Aktualizacja"] = DateTime.Now;
        }
        else
        {
          // Edit mode uses the first loaded row; BeginEdit holds changes until EndEdit in
          // SaveData.
          drv = bs.Current as DataRowView;
          drv.BeginEdit();
        }
        // OnPropertyChanged writes each keystroke into the row at once instead of waiting for
        // validation.
        tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
        tbLpP.DataBindings.Add("Text", bs, "LpP", true, DataSourceUpdateMode.OnPropertyChanged);
        // The user and time boxes are disabled in InitializeComponent, so these bindings only
        // display the stamps.
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
      }
    }

    /// <summary>
    /// Chooses the heading for add or edit mode and shows both year values next to their number
    /// boxes.
    /// </summary>
    private void F_SprawozdaniaXML_Konstr_AddLp_Load(object sender, EventArgs e)
    {
      if (_IDlp == -1)
        lNapis.Text = "Lp-poprzednie lata - dodawanie";
      else
        lNapis.Text = "Lp-poprzednie lata - edycja";

      this.lAktRok.Text = "Lp - " + _RokObr;
      this.lPoprzRok.Text = "Lp  - " + _RokObrP;
    }

    /// <summary>
    /// OpenData runs here, after the form is visible, rather than in Load.
    /// </summary>
    private void F_SprawozdaniaXML_Konstr_AddLp_Shown(object sender, EventArgs e)
    {
      OpenData();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before the focused control; a key combination registered
    /// as an accelerator triggers Exit or Save.
    /// </summary>
    private void F_SprawozdaniaXML_Konstr_AddLp_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      var k = new lanroVio.AcceleratorKey(e.KeyData);

      if (lanroVio.Parametry.accelHash.ContainsKey(k))
      {
        switch (((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]))
        {
          case lanroVio.Accelerators.Exit:
            Close();
            break;
          case lanroVio.Accelerators.Save:
            SaveData();
            break;
        }
        // Set for any registered accelerator, including those neither case handles, so the control
        // does not receive the key.
        e.Handled = true;

      }

    }

    private void tbZest_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)tbLp, String.Empty);
    }

    /// <summary>
    /// An empty Lp box cancels validation and shows the error icon beside it; the Validated handler
    /// clears that icon once the box passes.
    /// </summary>
    private void tbZest_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbLp.TextLength == 0)
        {
          e.Cancel = true;
        }
      if (e.Cancel)
      {
        errorProv.SetError((Control)tbLp, "Lp aktulnego roku musi być podane");
      }

    }

    /// <summary>
    /// Mirrors the Lp handlers for the previous-year box tbLpP.
    /// </summary>
    private void tbWiersz_Validated(object sender, EventArgs e)
    {
      errorProv.SetError((Control)tbLpP, String.Empty);
    }

    private void tbWiersz_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = false;
        if (tbLpP.TextLength == 0)
        {
          e.Cancel = true;
        }
      if (e.Cancel)
      {
        errorProv.SetError((Control)tbLpP, "Lp poprzedniego roku musi być podane");
      }

    }

    /// <summary>
    /// Frees the designer container, which includes the ErrorProvider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// btnExit has CausesValidation off and is the CancelButton, so Esc or Zakończ close the form
    /// without triggering the empty-box checks; both number boxes accept digits only, up to six.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lblUzytkownik;
      System.Windows.Forms.Label lblAktualizacja;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr_AddLp));
      btnExit = new System.Windows.Forms.Button();
      btnSave = new System.Windows.Forms.Button();
      errorProv = new System.Windows.Forms.ErrorProvider(components);
      tbLpP = new gnTextBoxCtrl();
      tbLp = new gnTextBoxCtrl();
      lSpr = new System.Windows.Forms.Label();
      lAktRok = new System.Windows.Forms.Label();
      lNapis = new System.Windows.Forms.Label();
      lPoprzRok = new System.Windows.Forms.Label();
      tbUzytkownik = new gnTextBoxCtrl();
      tbAktualizacja = new gnTextBoxCtrl();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      lblUzytkownik = new System.Windows.Forms.Label();
      lblAktualizacja = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      SuspendLayout();
      // 
      // lblUzytkownik
      // 
      lblUzytkownik.AutoSize = true;
      lblUzytkownik.Location = new System.Drawing.Point(276, 200);
      lblUzytkownik.Name = "lblUzytkownik";
      lblUzytkownik.Size = new System.Drawing.Size(40, 15);
      lblUzytkownik.TabIndex = 8;
      lblUzytkownik.Text = "przez:";
      // 
      // lblAktualizacja
      // 
      lblAktualizacja.AutoSize = true;
      lblAktualizacja.Location = new System.Drawing.Point(21, 200);
      lblAktualizacja.Name = "lblAktualizacja";
      lblAktualizacja.Size = new System.Drawing.Size(75, 15);
      lblAktualizacja.TabIndex = 6;
      lblAktualizacja.Text = "Aktualizacja:";
      // 
      // btnExit
      // 
      btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      btnExit.CausesValidation = false;
      btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnExit.Location = new System.Drawing.Point(635, 43);
      btnExit.Name = "btnExit";
      btnExit.Size = new System.Drawing.Size(86, 25);
      btnExit.TabIndex = 11;
      btnExit.Text = "Zakończ";
      btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnExit.UseVisualStyleBackColor = true;
      btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnSave.Location = new System.Drawing.Point(635, 12);
      btnSave.Name = "btnSave";
      btnSave.Size = new System.Drawing.Size(86, 25);
      btnSave.TabIndex = 10;
      btnSave.Text = "Zapisz";
      btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnSave.UseVisualStyleBackColor = true;
      btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // tbLpP
      // 
      tbLpP.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbLpP.AutoSelectText = false;
      tbLpP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      tbLpP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbLpP.FocusedForeColor = System.Drawing.Color.Black;
      tbLpP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      errorProv.SetIconAlignment(tbLpP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      tbLpP.Location = new System.Drawing.Point(125, 119);
      tbLpP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      tbLpP.MaxLength = 6;
      tbLpP.Name = "tbLpP";
      tbLpP.Size = new System.Drawing.Size(69, 23);
      tbLpP.TabIndex = 5;
      tbLpP.Validating += new System.ComponentModel.CancelEventHandler(this.tbWiersz_Validating);
      tbLpP.Validated += new System.EventHandler(this.tbWiersz_Validated);
      // 
      // tbLp
      // 
      tbLp.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbLp.AutoSelectText = false;
      tbLp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbLp.FocusedForeColor = System.Drawing.Color.Black;
      tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      errorProv.SetIconAlignment(tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
      tbLp.Location = new System.Drawing.Point(125, 89);
      tbLp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      tbLp.MaxLength = 6;
      tbLp.Name = "tbLp";
      tbLp.Size = new System.Drawing.Size(69, 23);
      tbLp.TabIndex = 3;
      tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbZest_Validating);
      tbLp.Validated += new System.EventHandler(this.tbZest_Validated);
      // 
      // lSpr
      // 
      lSpr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      lSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lSpr.Location = new System.Drawing.Point(5, 48);
      lSpr.Name = "lSpr";
      lSpr.Size = new System.Drawing.Size(605, 26);
      lSpr.TabIndex = 1;
      lSpr.Text = "Spr";
      // 
      // lAktRok
      // 
      lAktRok.AutoSize = true;
      lAktRok.Location = new System.Drawing.Point(215, 92);
      lAktRok.Name = "lAktRok";
      lAktRok.Size = new System.Drawing.Size(72, 15);
      lAktRok.TabIndex = 2;
      lAktRok.Text = "Aktualny rok";
      // 
      // lNapis
      // 
      lNapis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lNapis.Location = new System.Drawing.Point(5, -1);
      lNapis.Name = "lNapis";
      lNapis.Size = new System.Drawing.Size(605, 26);
      lNapis.TabIndex = 0;
      lNapis.Text = "Lp-poprzednie lata";
      // 
      // lPoprzRok
      // 
      lPoprzRok.AutoSize = true;
      lPoprzRok.Location = new System.Drawing.Point(215, 122);
      lPoprzRok.Name = "lPoprzRok";
      lPoprzRok.Size = new System.Drawing.Size(83, 15);
      lPoprzRok.TabIndex = 4;
      lPoprzRok.Text = "Poprzedni rok";
      // 
      // tbUzytkownik
      // 
      tbUzytkownik.AutoSelectText = false;
      tbUzytkownik.Enabled = false;
      tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      tbUzytkownik.Location = new System.Drawing.Point(322, 197);
      tbUzytkownik.Name = "tbUzytkownik";
      tbUzytkownik.Size = new System.Drawing.Size(256, 21);
      tbUzytkownik.TabIndex = 9;
      tbUzytkownik.TabStop = false;
      // 
      // tbAktualizacja
      // 
      tbAktualizacja.AutoSelectText = false;
      tbAktualizacja.Enabled = false;
      tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      tbAktualizacja.Location = new System.Drawing.Point(102, 197);
      tbAktualizacja.Name = "tbAktualizacja";
      tbAktualizacja.Size = new System.Drawing.Size(168, 21);
      tbAktualizacja.TabIndex = 7;
      tbAktualizacja.TabStop = false;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point(32, 122);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(82, 15);
      label1.TabIndex = 13;
      label1.Text = "poprzedni rok";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(32, 92);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(72, 15);
      label2.TabIndex = 12;
      label2.Text = "aktualny rok";
      // 
      // F_SprawozdaniaXML_Konstr_AddLp
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      CancelButton = btnExit;
      ClientSize = new System.Drawing.Size(746, 228);
      Controls.Add(label1);
      Controls.Add(label2);
      Controls.Add(lPoprzRok);
      Controls.Add(tbLpP);
      Controls.Add(lNapis);
      Controls.Add(lAktRok);
      Controls.Add(tbLp);
      Controls.Add(lSpr);
      Controls.Add(btnExit);
      Controls.Add(btnSave);
      Controls.Add(lblUzytkownik);
      Controls.Add(tbUzytkownik);
      Controls.Add(lblAktualizacja);
      Controls.Add(tbAktualizacja);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "F_SprawozdaniaXML_Konstr_AddLp";
      ShowIcon = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Konstrukcja sprawozdania finansowego";
      Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddLp_Load);
      Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_AddLp_Shown);
      KeyDown += new System.Windows.Forms.KeyEventHandler(F_SprawozdaniaXML_Konstr_AddLp_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
