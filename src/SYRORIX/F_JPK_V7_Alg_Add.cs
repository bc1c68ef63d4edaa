/*
 * Edits one fktVat7 row that maps register entries to positions of a JPK V7 form for one unit
 * (JK), form type and version. Otworz chooses the row (or none, for a new one) and shows the
 * dialog. When the form is shown it adjusts the layout by the unit's TypJK, fills the five lookup
 * combos in Slowniki, then OpenData loads the row into dt and binds the boxes through bs. Picking
 * a combo item appends its value to the matching comma-separated box and row column. Saving runs
 * control validation, then SprLinia, which checks Lp and turns the "P_nn" texts into numeric K, V
 * and a Suma prefix before da.Update writes the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using norneVia;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	public partial class F_JPK_V7_Alg_Add : Form
	{
		/// <summary>
		/// The four arguments replace the readonly defaults declared in the other part of the
		/// class. Nothing is loaded here; data is read only when the form is shown.
		/// </summary>
		public F_JPK_V7_Alg_Add(int ID, short JK, string TypD, byte Wersja)
		{
			InitializeComponent();
			_ID = ID;
            _JK = JK;
			_TypD = TypD;
            _Wersja = Wersja;
		}
		/// <summary>
		/// Opens a V7 algorithm row of the unit, form (TypD 'M' or 'K') and version: with nowy a new one (ID -1), else the
		/// one picked in F_SearchForm from fktVat7. True when a row was written.
		/// </summary>
		public static bool Otworz(short JK, string TypD, byte Wersja, bool nowy)
		{
			// With -1 the SELECT in OpenData returns no row but still gives dt its columns, and a
			// new row is added instead of editing one.
			int id = -1;
			if (!nowy)
			{
				F_SearchForm F_search = new F_SearchForm();
				// The list is limited to the same unit, form type and version and sorted by Lp.
				// Single quotes in TypD are doubled so the literal stays closed. The angle-bracket
				// markers stay in the text handed to F_SearchForm.
				F_search.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktVat7 WHERE (JK={0}) AND (TypD='{1}') AND (Wersja={2}) AND <SearchFields> ORDER BY Lp",
					JK, TypD.Replace("'", "''"), Wersja);
				F_search.KeyField = "ID";
				F_search.KeyFieldVisble = false;
				// Fields4Filter and Fields4FilterType pair by index: Lp is filtered as "N" and
				// Nazwa as "S".
				F_search.Fields4Filter = new string[] { "Lp", "Nazwa" };
				F_search.Fields4FilterType = new string[] { "N", "S" };
				F_search.FieldsNames = new string[] { "Lp", "Nazwa" };
				F_search.DefaultField = "Nazwa";
				F_search.ConnectionString = CommonInfo.ConnectionString;
				// Cancel, or a dialog closed with no chosen key, returns false here, so no edit
				// form is opened.
				if (F_search.ShowDialog() != DialogResult.OK || F_search.KeyValue == null)
					return false;
				id = Convert.ToInt32(F_search.KeyValue);
			}
			// ShowDialog returns OK only when SaveData wrote the row, so the caller learns whether
			// fktVat7 changed. The using block disposes the form after it closes.
			using (var f = new F_JPK_V7_Alg_Add(id, JK, TypD, Wersja))
				return f.ShowDialog() == DialogResult.OK;
		}
		/// <summary>
		/// Binds each lookup table to its combo with SelectedItem set to null, so nothing is
		/// preselected. Setting DataSource can raise SelectedIndexChanged. This runs while _Start
		/// is still true and before drv is assigned in OpenData, so those handlers return at once.
		/// </summary>
		private void Slowniki()
		{
            // grupy rejestrów
			dtGrej = new DataTable();
			// Napis joins the group number, name and type into one display text of the form
			// "number - name (type)"; a null name becomes an empty string.
			dtGrej = CommonInfo.OpenSQLDataTable("SELECT GRej, Nazwa,Typ,\r\n            Napis=convert(Varchar(2),GRej)+' - '+IsNull(Nazwa,'')+' ('+convert(Varchar(1),Typ)+')'\r\n            FROM fksGrupyRej ORDER BY GRej");
			cbGrupyRej.DisplayMember = "Napis";
			cbGrupyRej.ValueMember = "GRej";
			cbGrupyRej.DataSource = dtGrej;
			cbGrupyRej.SelectedItem = null;

            // typy rejestrów
			dtTrej = new DataTable();
            // The types come from the table-valued function Fn_fkTypyRej. The display text puts
            // each type number before its name.
            dtTrej = CommonInfo.OpenSQLDataTable("SELECT Typ, CAST(Typ AS NVARCHAR) +' - ' + Nazwa AS Nazwa FROM dbo.Fn_fkTypyRej()");
			cbTypyRej.DisplayMember = "Nazwa";
			cbTypyRej.ValueMember = "Typ";
			cbTypyRej.DataSource = dtTrej;
			cbTypyRej.SelectedItem = null;

            // rejestry
			dtNrej = new DataTable();
			// Each register gets the Typ of its group through the join, but only NRej is bound as
			// the value appended to tbRejestry.
			dtNrej = CommonInfo.OpenSQLDataTable("SELECT r.NRej, r.Nazwa, g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n            FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n            ORDER BY r.NRej");
			cbRejestry.DisplayMember = "NapisR";
			cbRejestry.ValueMember = "NRej";
			cbRejestry.DataSource = dtNrej;
			cbRejestry.SelectedItem = null;

            // stawki VAT
			dtSvat = new DataTable();
			// Only current rates (Aktualny=1) are listed. The padding spaces only widen the
			// display text; the value appended to tbStawkiVAT is the bare VAT column.
			dtSvat = CommonInfo.OpenSQLDataTable("SELECT Napis='  '+VAT+'       ',* FROM tslVAT WHERE Aktualny=1 ORDER BY VAT");
			cbStawkiVAT.DisplayMember = "Napis";
			cbStawkiVAT.ValueMember = "VAT";
			cbStawkiVAT.DataSource = dtSvat;
			cbStawkiVAT.SelectedItem = null;

            // Grupy VAT
            dtGvat = new DataTable();
            // Only VAT groups whose Typ is 0 are offered.
            dtGvat = CommonInfo.OpenSQLDataTable(@"select  * ,Napis=GVat+' - '+Isnull(Nazwa,'') from fksGrupyVat
                where Typ = 0 order by GVat");
            cbGrupyVAT.DisplayMember = "Napis";
			cbGrupyVAT.ValueMember = "GVat";
			cbGrupyVAT.DataSource = dtGvat;
			cbGrupyVAT.SelectedItem = null;

        }

		private DataTable OpenFktVat7Table(string sql, int Lp)
		{
			var cmd = new SqlCommand(sql, CommonInfo.Conn);
			cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = this._JK;
			cmd.Parameters.Add("@TypD", SqlDbType.VarChar).Value = (object)this._TypD ?? DBNull.Value;
			cmd.Parameters.Add("@Wersja", SqlDbType.TinyInt).Value = this._Wersja;
			cmd.Parameters.Add("@Lp", SqlDbType.Int).Value = Lp;
			var t = new DataTable();
			using (var adapter = new SqlDataAdapter(cmd))
			{
				adapter.Fill(t);
			}
			return t;
		}

        /// <summary>
        /// Three checks run in order. ValidateChildren fires each enabled control's Validating
        /// handler, which requires a non-empty Lp and Nazwa. Validate checks the focused control.
        /// SprLinia checks the line and rewrites K, V and Suma. Only then are the edits written. A
        /// SQL error keeps the form open with the edits intact, so the user can retry.
        /// </summary>
        private void SaveData()
		{
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
                {
					if (SprLinia())
					{
						try
						{
							// EndEdit commits the row opened by AddNew or BeginEdit into dt.
							// Update then sees it as Added or Modified and picks the INSERT or
							// UPDATE command set up in OpenData.
							bs.EndEdit();
							da.Update(dt);
							this.DialogResult = System.Windows.Forms.DialogResult.OK;
							this.Close();
						}
						catch (SqlException ex)
						{
							CommonInfo.SQLErrorHandlerMsg(ex);
						}
					}
					else
					{
						// Every failed SprLinia check ends here, whatever the cause: a duplicate
						// Lp, an Lp out of range, or K and V texts that do not fit.
						MessageBox.Show("Pozycja niezgodna ze strukturą pliku XNL", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Checks Lp and the K/V texts and, along the way, writes K, V and Suma into drv. It
		/// returns false on the first failure and leaves any earlier drv writes in place. For
		/// Wersja 21 each Lp from 1 to 27 has exactly one accepted pair of texts. Other versions go
		/// through a generic parser that accepts "P_" numbers or the two margin keywords.
		/// </summary>
		private bool SprLinia()
        {
			int Lp = 0;
            try
            {
				// Convert.ToInt16 throws on empty text or on a value outside the Int16 range, such
				// as "40000"; both count as an invalid line.
				Lp = Convert.ToInt16(tbLp.Text);
			}
			catch {
				return false;
			}
			string sql = "SELECT ID FROM fktVat7 WHERE (JK=@JK) AND (TypD=@TypD) AND (Wersja=@Wersja) AND (Lp=@Lp)";
			var t = OpenFktVat7Table(sql, Lp);
			// Another row with the same unit, form type, version and Lp is allowed only if it is
			// the row being edited. A new row has _ID -1, so any match rejects it.
			if ((t.Rows.Count > 0) && ((int)t.Rows[0]["ID"] != this._ID))
            {
				return false;
            }
			// walidacja Lp i K
			if (this._Wersja==21) {
				// In version 21, Lp 1 to 20 belong to the first radio option and 21 to 27 to the
				// second. For example, Lp 22 with x1 checked fails here, before the switch.
				if (x1.Checked) {
					if (Lp < 1 || Lp > 20) {
						return false;
					}
				} else {
					if (Lp < 21 || Lp > 27) {
						return false;
					}
				}
				// Each case accepts only its fixed texts, compared case-sensitively, so "p_10"
				// fails. It stores the numbers without the "P_" prefix and a blank side as DBNull.
				// For example, Lp 6 needs K "P_15" and V "P_16" and stores K 15, V 16 and Suma
				// "P_". The margin cases 20 and 27 store K -1 with the keyword itself as Suma.
				switch (Lp) {
					case 1:
						if (tbK.Text == "P_10" && tbV.Text.Length == 0) {
							drv["K"] = 10;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 2:
						if (tbK.Text == "P_11" && tbV.Text.Length == 0) {
							drv["K"] = 11;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 3:
						if (tbK.Text == "P_12" && tbV.Text.Length == 0) {
							drv["K"] = 12;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 4:
						if (tbK.Text == "P_13" && tbV.Text.Length == 0) {
							drv["K"] = 13;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 5:
						if (tbK.Text == "P_14" && tbV.Text.Length == 0) {
							drv["K"] = 14;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 6:
						if (tbK.Text == "P_15" && tbV.Text == "P_16") {
							drv["K"] = 15;
							drv["V"] = 16;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 7:
						if (tbK.Text == "P_17" && tbV.Text == "P_18") {
							drv["K"] = 17;
							drv["V"] = 18;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 8:
						if (tbK.Text == "P_19" && tbV.Text == "P_20") {
							drv["K"] = 19;
							drv["V"] = 20;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 9:
						if (tbK.Text == "P_21" && tbV.Text.Length == 0) {
							drv["K"] = 21;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 10:
						if (tbK.Text == "P_22" && tbV.Text.Length == 0) {
							drv["K"] = 22;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 11:
						if (tbK.Text == "P_23" && tbV.Text == "P_24") {
							drv["K"] = 23;
							drv["V"] = 24;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 12:
						if (tbK.Text == "P_25" && tbV.Text == "P_26") {
							drv["K"] = 25;
							drv["V"] = 26;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 13:
						if (tbK.Text == "P_27" && tbV.Text == "P_28") {
							drv["K"] = 27;
							drv["V"] = 28;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 14:
						if (tbK.Text == "P_29" && tbV.Text == "P_30") {
							drv["K"] = 29;
							drv["V"] = 30;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 15:
						if (tbK.Text == "P_31" && tbV.Text == "P_32") {
							drv["K"] = 31;
							drv["V"] = 32;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 16:
						if (tbK.Text.Length == 0 && tbV.Text == "P_33") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 33;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 17:
						if (tbK.Text.Length == 0 && tbV.Text == "P_34") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 34;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 18:
						if (tbK.Text.Length == 0 && tbV.Text == "P_35") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 35;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 19:
						if (tbK.Text.Length == 0 && tbV.Text == "P_36") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 36;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 20:
						if (tbK.Text == "SprzedazVAT_Marza" && tbV.Text.Length == 0) {
							drv["K"] = -1;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "SprzedazVAT_Marza";
						} else {
							return false;
						}
						break;
					case 21:
						if (tbK.Text == "P_40" && tbV.Text == "P_41") {
							drv["K"] = 40;
							drv["V"] = 41;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 22:
						if (tbK.Text == "P_42" && tbV.Text == "P_43") {
							drv["K"] = 42;
							drv["V"] = 43;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 23:
						if (tbK.Text.Length == 0 && tbV.Text == "P_44") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 44;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 24:
						if (tbK.Text.Length == 0 && tbV.Text == "P_45") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 45;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 25:
						if (tbK.Text.Length == 0 && tbV.Text == "P_46") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 46;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 26:
						if (tbK.Text.Length == 0 && tbV.Text == "P_47") {
							drv["K"] = System.DBNull.Value;
							drv["V"] = 47;
							drv["Suma"] = "P_";
						} else {
							return false;
						}
						break;
					case 27:
						if (tbK.Text == "ZakupVAT_Marza" && tbV.Text.Length == 0) {
							drv["K"] = -1;
							drv["V"] = System.DBNull.Value;
							drv["Suma"] = "ZakupVAT_Marza";
						} else {
							return false;
						}
						break;
				}
				// Makes the bound boxes re-read the current row after the K, V and Suma writes.
				// The version 21 path returns true here and never reaches the generic checks
				// below.
				bs.ResetCurrentItem();
				return true;
			}
			// Generic path for other versions. At least one of K and V must be given, and a given
			// text needs at least three characters ("P_" plus one digit), so Substring(0, 2) below
			// always has enough characters.
			if (tbK.Text.Length == 0 && tbV.Text.Length == 0)
            {
				return false;
            }
            if (tbK.Text.Length > 0 && tbK.Text.Length < 3)
			{
				return false;
			}
            if (tbV.Text.Length > 0 && tbV.Text.Length < 3)
            {
				return false;
            }
			if (tbK.Text.Length == 0)
			{
				drv["K"] = DBNull.Value;
			}
			else if (tbK.Text.Substring(0, 2) == "P_")
			{
                // A "P_" K allows V only if V is empty or also starts with "P_". The rest of K
                // must parse as Int16: "P_51" gives 51, while "P_5a" is rejected.
                if (tbV.Text.Length > 0 && (tbV.Text.Substring(0,2)!="P_"))
                {
                    return false;
                }
				try
				{
					drv["K"] = Convert.ToInt16(tbK.Text.Substring(2));
				}
				catch
				{
					return false;
				}
				drv["Suma"] = "P_";
			}
			else if (tbK.Text == "SprzedazVAT_Marza" && tbV.Text.Length == 0)
			{
				// The margin keywords are accepted only with an empty V and store K -1. The SELECT
				// in OpenData turns -1 back into the bare Suma text for tbK.
				drv["K"] = -1;
				drv["Suma"] = "SprzedazVAT_Marza";
			}
			else if (tbK.Text == "ZakupVAT_Marza" && tbV.Text.Length == 0)
			{
				drv["K"] = -1;
				drv["Suma"] = "ZakupVAT_Marza";
			}
			else
			{
				// Any other K text, such as a keyword with a non-empty V, rejects the line.
				return false;
			}
			// walidacja V
			if (tbV.Text.Length == 0)
			{
				drv["V"] = DBNull.Value;
			}
			else if (tbV.Text.Substring(0, 2) == "P_")
			{
				if (tbK.Text.Length > 0)
				{
					if (tbK.Text == "SprzedazVAT_Marza" || tbK.Text == "ZakupVAT_Marza")
					{
						return false;
					}
				}
				try
				{
					// As with K, the V number must parse as Int16 after the prefix. When K is
					// empty, this branch alone sets Suma to "P_".
					drv["V"] = Convert.ToInt16(tbV.Text.Substring(2));
				}
				catch
				{
					return false;
				}
				drv["Suma"] = "P_";
			}
			else
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Loads the row with ID _ID into dt through da. The SELECT computes KK and VV as the texts
		/// shown in tbK and tbV: Suma plus the number when it is positive, Suma alone when K is -1,
		/// and otherwise empty. For example, Suma "P_" with K 15 shows "P_15". Any exception is
		/// shown in a message box and leaves the form unbound, with drv still null.
		/// </summary>
		void OpenData()
		{
            bool ok = false;
            try
			{
                string sql = $@"SELECT ID, JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                        KK=CASE WHEN IsNull(K,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),K) WHEN IsNull(K,0)=-1 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        VV=CASE WHEN IsNull(V,0)>0 THEN Rtrim(IsNull(Suma,''))+Convert(varchar(3),V) WHEN IsNull(V,0)=-2 THEN Rtrim(IsNull(Suma,'')) ELSE '' END,
                        Suma,Aktualizacja, Uzytkownik  FROM fktVat7  WHERE ID={_ID}";
				var sqlCon = new SqlCommand(sql,CommonInfo.Conn);
				da = new SqlDataAdapter(sqlCon);
				// AddWithKey adds key and column-length schema to dt. The MaxLength assignments
				// below read those lengths.
				da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
				// sqlCmd holds the INSERT and sqlIns the UPDATE; both reuse the connection of the
				// SELECT.
				var sqlCmd = new SqlCommand(@"insert into fktVat7
                             (JK,TypD,Wersja,Lp,K,V,Nazwa,Typ,GrupyRej,TypyRej,Rejestry,StawkiVAT,GrupyVAT,
                              Suma,Aktualizacja, Uzytkownik)
                            VALUES (@JK,@TypD,@Wersja,@Lp,@K,@V,@Nazwa,@Typ,@GrupyRej,@TypyRej,@Rejestry,@StawkiVAT,@GrupyVAT,
                              @Suma,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				var sqlIns = new SqlCommand(@"UPDATE fktVat7
                             SET Lp=@Lp,K=@K,V=@V,Nazwa=@Nazwa,Typ=@Typ,GrupyRej=@GrupyRej,TypyRej=@TypyRej,Rejestry=@Rejestry,
                              StawkiVAT=@StawkiVAT,GrupyVAT=@GrupyVAT,Suma=@Suma,
                              Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                              WHERE ID=@ID", da.SelectCommand.Connection);
				// Each parameter takes its value from the like-named column of the row being
				// written (Current version) when da.Update runs. KK and VV are not among them, so
				// they are never stored; only the K, V and Suma values produced by SprLinia are
				// written.
				string paramName = "JK";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.SmallInt));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "TypD";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Wersja";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.TinyInt));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Lp";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.SmallInt));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "K";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "V";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Nazwa";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Typ";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.TinyInt));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "GrupyRej";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "TypyRej";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Rejestry";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "StawkiVAT";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "GrupyVAT";
                sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Suma";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Aktualizacja";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Uzytkownik";
				sqlCmd.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
				sqlCmd.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlCmd.Parameters["@" + paramName].SourceColumn = paramName;

				// The UPDATE finds the row by its own ID and leaves JK, TypD and Wersja as they
				// were.
				paramName = "ID";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Lp";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.SmallInt));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "K";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "V";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.Int));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Nazwa";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Typ";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.TinyInt));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "GrupyRej";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "TypyRej";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Rejestry";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "StawkiVAT";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "GrupyVAT";
                sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
                sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Suma";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.VarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Aktualizacja";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.DateTime));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				paramName = "Uzytkownik";
				sqlIns.Parameters.Add(new SqlParameter("@" + paramName, System.Data.SqlDbType.NVarChar));
				sqlIns.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
				sqlIns.Parameters["@" + paramName].SourceColumn = paramName;

				da.InsertCommand = sqlCmd;
				da.UpdateCommand = sqlIns;
				// For ID -1 this Fill adds no rows but still creates dt's columns, which the
				// bindings and AddNew need.
				da.Fill(dt);

				ok = true;
            }
            catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			if(ok)
			{
				bs.DataSource = dt;
				// Bindings write back on every change (OnPropertyChanged), so drv already holds
				// the typed text when SaveData runs. Lp is displayed with the "N0" format.
				tbLp.DataBindings.Add("Text", bs, "Lp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0");
				tbK.DataBindings.Add("Text", bs, "KK", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbV.DataBindings.Add("Text", bs, "VV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				// Each box takes its length limit from the column schema loaded with AddWithKey,
				// so typed text cannot exceed the column width.
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				tbGrupyRej.DataBindings.Add("Text", bs, "GrupyRej", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbGrupyRej.MaxLength = dt.Columns["GrupyRej"].MaxLength;
				tbTypyRej.DataBindings.Add("Text", bs, "TypyRej", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbTypyRej.MaxLength = dt.Columns["TypyRej"].MaxLength;
				tbRejestry.DataBindings.Add("Text", bs, "Rejestry", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbRejestry.MaxLength = dt.Columns["Rejestry"].MaxLength;
				tbStawkiVAT.DataBindings.Add("Text", bs, "StawkiVAT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
				tbStawkiVAT.MaxLength = dt.Columns["StawkiVAT"].MaxLength;
                tbGrupyVAT.DataBindings.Add("Text", bs, "GrupyVAT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbGrupyVAT.MaxLength = dt.Columns["GrupyVAT"].MaxLength;
                // These two disabled boxes only display who last changed the row and when.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				if (_ID == -1)
				{
					// AddNew creates an in-memory row that reaches the database only through
					// SaveData. Typ 1 matches x1, which the designer checks by default. Nazwa
					// starts empty, so the Nazwa validation blocks saving until a name is typed.
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["JK"] = this._JK;
					drv["TypD"] = this._TypD;
					drv["Wersja"] = this._Wersja;
					drv["Typ"] = 1;
					drv["Nazwa"] = "";
					// The next Lp is one above the highest Lp for this unit, form type and
					// version, e.g. 14 when the last is 13, or 1 when none exists. The 0 passed as
					// @Lp is not used by this query.
					DataTable t = OpenFktVat7Table("SELECT TOP 1 Lp FROM fktVat7 WHERE (JK=@JK) AND (TypD=@TypD) AND (Wersja=@Wersja) ORDER BY Lp DESC", 0);
					if (t.Rows.Count > 0)
					{
						drv["Lp"] = Convert.ToInt16(t.Rows[0]["lp"]) + 1;
					}
					else
					{
						drv["Lp"] = 1;
					}
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					// Under Mono only a reset (not ResetCurrentItem) makes the bindings of a new
					// row read these defaults.
					bs.ResetBindings(false);
				}
				else
				{
					// BeginEdit opens an edit on the loaded row, and EndEdit in SaveData commits
					// it. Typ 2 switches the radio to x2 because the designer checks x1. The byte
					// cast requires Typ to arrive as a tinyint.
					drv = bs.Current as DataRowView;
					drv.BeginEdit();
					if ((byte)drv["Typ"]==2) {
						x2.Checked = true;
						x1.Checked = false;
					}
					bs.ResetCurrentItem();
				}
			}
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Save does the same as the Save accelerator in the KeyDown handler.
			SaveData();
		}
		private void btnExit_Click(object sender, EventArgs e)
		{
			// The button does not cause validation and has DialogResult Cancel, so it closes even
			// with an empty Lp or Nazwa and Otworz returns false.
			this.Close();
		}
		private void F_JPK_V7_Alg_Add_Load(object sender, EventArgs e)
		{
            try
            {
				// Reads the unit's TypJK. If the query or conversion fails, typJK stays false and
				// the Shown handler keeps the full layout.
				this.typJK = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL($"SELECT TypJK FROM fksJednKalk WHERE JK='{this._JK}'"));
			}
			catch {
            }
        }
		private void F_JPK_V7_Alg_Add_Shown(object sender, EventArgs e)
		{
			// When typJK is true, the register-group, register-type and VAT-group rows are hidden
			// and only the register text box stays, under a different label.
			panGrupyRej.Visible = !typJK;
			panTypyRejestrow.Visible = panGrupyRej.Visible;
			panGrupyVAT.Visible = panGrupyRej.Visible;
			cbRejestry.Visible = !typJK;
			if (this.typJK)
			{
				lblNumeryRejestrow.Text = "Rejestry, typy podatku";
			}
			// Order matters: the lookup combos are bound before OpenData, and _Start is cleared
			// only afterwards. Selection events raised while the data sources are bound are
			// therefore ignored, and drv exists before any user pick reaches the handlers.
			Slowniki();
			OpenData();
			this._Start = false;
		}
		private void F_JPK_V7_Alg_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			// Keys are looked up in Parametry.accelHash. Exit closes, Save runs SaveData, and
			// Search does nothing. Every mapped key is marked handled; other keys pass on.
			AcceleratorKey AccKey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(AccKey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;
					case Accelerators.Search:
						break;
				}
				e.Handled = true;
			}
		}
		private void tbLp_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbLp, string.Empty);
		}
		private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty Lp cancels the focus change and shows an error icon. The Validated handler
			// above clears it once a value is entered.
			e.Cancel = tbLp.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbLp, "Lp musi byc podane");
				return;
			}
		}
		private void tbNazwa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}
		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same rule for Nazwa. A new row starts with an empty name, so it fails here until one
			// is typed.
			e.Cancel = tbNazwa.TextLength == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNazwa, "Nazwa musi byc podana");
				return;
			}
		}
		private void cbGrupyRej_SelectedIndexChanged(object sender, EventArgs e)
		{
			// During start-up, drv may still be null and bound combos raise this event, so it is
			// ignored.
			if (_Start)
			{
				return;
			}
			// After start-up, each pick appends the chosen value to the comma list, e.g. "1,3"
			// plus 5 gives "1,3,5". Picking 3 again gives "1,3,3". The trimmed list is written
			// straight into drv.
			if (tbGrupyRej.Text.Length > 0)
			{
				tbGrupyRej.Text = tbGrupyRej.Text + "," + Convert.ToString(cbGrupyRej.SelectedValue);
			}
			else
			{
				tbGrupyRej.Text = Convert.ToString(cbGrupyRej.SelectedValue);
			}
			drv["GrupyRej"] = tbGrupyRej.Text.Trim();
		}
		private void cbTypyRej_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
			{
				return;
			}
			// Same append pattern as the register groups, using the type number as the value.
			if (tbTypyRej.Text.Length > 0)
			{
				tbTypyRej.Text = tbTypyRej.Text + "," + Convert.ToString(cbTypyRej.SelectedValue);
			}
			else
			{
				tbTypyRej.Text = Convert.ToString(cbTypyRej.SelectedValue);
			}
			drv["TypyRej"] = tbTypyRej.Text.Trim();
		}
		private void cbRejestry_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
			{
				return;
			}
			// Same append pattern, using the register number NRej as the value.
			if (tbRejestry.Text.Length > 0)
			{
				tbRejestry.Text = tbRejestry.Text + "," + Convert.ToString(cbRejestry.SelectedValue);
			}
			else
			{
				tbRejestry.Text = Convert.ToString(cbRejestry.SelectedValue);
			}
			drv["Rejestry"] = tbRejestry.Text.Trim();
		}
		private void cbStawkiVAT_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_Start)
			{
				return;
			}
			if (tbStawkiVAT.Text.Length > 0)
			{
				// Unlike the numeric combos, SelectedValue is cast directly to string here, so the
				// VAT column must come back as text.
				tbStawkiVAT.Text = tbStawkiVAT.Text + "," + (string)cbStawkiVAT.SelectedValue;
			}
			else
			{
				tbStawkiVAT.Text = (string)cbStawkiVAT.SelectedValue;
			}
			drv["StawkiVAT"] = tbStawkiVAT.Text.Trim();
		}
        private void cbGrupyVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            // Same pattern and cast as the VAT rates, using the GVat code.
            if (tbGrupyVAT.Text.Length > 0)
            {
                tbGrupyVAT.Text = tbGrupyVAT.Text + "," + (string)cbGrupyVAT.SelectedValue;
            }
            else
            {
                tbGrupyVAT.Text = (string)cbGrupyVAT.SelectedValue;
            }
            drv["GrupyVAT"] = tbGrupyVAT.Text.Trim();
        }
		/// <summary>
		/// Handles both radio buttons. Typ 1 or 2 follows x1, and SprLinia checks the Lp range
		/// against the same choice. ResetCurrentItem refreshes the boxes bound to the changed row.
		/// </summary>
		private void x1_Click(object sender, EventArgs e)
		{
			if (x1.Checked)
			{
				drv["Typ"] = 1;
			}
			else
			{
				drv["Typ"] = 2;
            }
            bs.ResetCurrentItem();
        }
    }
}
