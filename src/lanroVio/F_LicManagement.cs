/*
 * Loads allocation rows from toolSysLicencjaWyk into a read-only grid, either for all modules or
 * only for CommonInfo.ModuleName. It shows how many rows the current module holds against its
 * LiczbaLic. Releasing deletes the selected rows by their hidden ID and reloads the grid. All SQL
 * runs on the shared CommonInfo.Conn.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Alokacja licencji: stanowiska zapisane w toolSysLicencjaWyk przez Licence.LicenceIsValid i zwalnianie ich.
	/// Zwolnione stanowisko nie przechodzi już kontroli licencji (timer licencji); miejsce zajmie następne logowanie.
	/// </summary>
	public class F_LicManagement : Form
	{
		private readonly bool _onlyForCurrMod;
		internal DataGridView dgStanowiska;
		internal Label lblInfo;
		internal Button btnZwolnij;
		private Button btnOdswiez;
		private Button btnZamknij;
		private Panel panBottom;

		public F_LicManagement(bool onlyForCurrentModule)
		{
			_onlyForCurrMod = onlyForCurrentModule;
			InitializeComponent();
		}

		internal void LoadData()
		{
			var dt = new DataTable();
			// The @NazwaMod parameter is added even when there is no WHERE clause; within each
			// module, the most recent use comes first.
			using (var cmd = new SqlCommand("SELECT ID, NazwaMod, HostName, IDMaszyny, DataPrzypisania, DataOstLog FROM toolSysLicencjaWyk" + (_onlyForCurrMod ? " WHERE NazwaMod = @NazwaMod" : "") + " ORDER BY NazwaMod, DataOstLog DESC", CommonInfo.Conn))
			{
				cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName ?? "");
				using (var da = new SqlDataAdapter(cmd))
					da.Fill(dt);
			}
			dgStanowiska.DataSource = dt;
			dgStanowiska.Columns["ID"].Visible = false;
			dgStanowiska.Columns["NazwaMod"].HeaderText = "Moduł";
			dgStanowiska.Columns["HostName"].HeaderText = "Komputer";
			dgStanowiska.Columns["IDMaszyny"].HeaderText = "ID stanowiska";
			dgStanowiska.Columns["DataPrzypisania"].HeaderText = "Przypisano";
			dgStanowiska.Columns["DataOstLog"].HeaderText = "Ostatnie użycie";
			// Rows whose IDMaszyny text equals CommonInfo.MachineID are shown in bold as this
			// workstation.
			foreach (DataGridViewRow row in dgStanowiska.Rows)
				if (Convert.ToString(row.Cells["IDMaszyny"].Value) == CommonInfo.MachineID)
					row.DefaultCellStyle.Font = new Font(dgStanowiska.Font, FontStyle.Bold);

			using (var cmd = new SqlCommand("SELECT LiczbaLic FROM toolSysLicencja WHERE NazwaMod = @NazwaMod", CommonInfo.Conn))
			{
				cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName ?? "");
				var liczba = cmd.ExecuteScalar();
				// Counts only the current module's rows in the loaded table, with quotes in the
				// name doubled for the filter expression. With 5 such rows and LiczbaLic 10, the
				// label reads "przypisano 5 z 10".
				var zajete = dt.Select($"NazwaMod = '{(CommonInfo.ModuleName ?? "").Replace("'", "''")}'").Length;
				// A DBNull count shows as 0. No matching row makes ExecuteScalar return null,
				// which Convert.ToInt32 also turns into 0.
				lblInfo.Text = $"Moduł {CommonInfo.ModuleName}: przypisano {zajete} z {Convert.ToInt32(liczba == DBNull.Value ? 0 : liczba)} licencji. To stanowisko (pogrubione): {CommonInfo.MachineID}";
			}
		}

		private void btnZwolnij_Click(object sender, EventArgs e)
		{
			// Each selected row is deleted with its own command, and the grid is then reloaded
			// from the database.
			foreach (DataGridViewRow row in dgStanowiska.SelectedRows)
			{
				using var cmd = new SqlCommand("DELETE FROM toolSysLicencjaWyk WHERE ID = @ID", CommonInfo.Conn);
				cmd.Parameters.AddWithValue("@ID", Convert.ToInt32(row.Cells["ID"].Value));
				cmd.ExecuteNonQuery();
			}
			LoadData();
		}

		/// <summary>
		/// Also wired to the refresh button. An SQL error during loading is shown in a message box,
		/// and the grid keeps its previous contents.
		/// </summary>
		private void F_LicManagement_Load(object sender, EventArgs e)
		{
			try
			{
				LoadData();
			}
			catch (SqlException ex)
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
		}

		private void InitializeComponent()
		{
			this.lblInfo = new Label();
			this.dgStanowiska = new DataGridView();
			this.panBottom = new Panel();
			this.btnZwolnij = new Button();
			this.btnOdswiez = new Button();
			this.btnZamknij = new Button();
			((System.ComponentModel.ISupportInitialize)this.dgStanowiska).BeginInit();
			this.panBottom.SuspendLayout();
			this.SuspendLayout();
			this.lblInfo.Dock = DockStyle.Top;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Padding = new Padding(5);
			this.lblInfo.Size = new Size(640, 30);
			this.dgStanowiska.AllowUserToAddRows = false;
			this.dgStanowiska.AllowUserToDeleteRows = false;
			this.dgStanowiska.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgStanowiska.Dock = DockStyle.Fill;
			this.dgStanowiska.Name = "dgStanowiska";
			this.dgStanowiska.ReadOnly = true;
			this.dgStanowiska.RowHeadersVisible = false;
			this.dgStanowiska.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.panBottom.Controls.Add(this.btnZwolnij);
			this.panBottom.Controls.Add(this.btnOdswiez);
			this.panBottom.Controls.Add(this.btnZamknij);
			this.panBottom.Dock = DockStyle.Bottom;
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new Size(640, 37);
			this.btnZwolnij.Location = new Point(8, 6);
			this.btnZwolnij.Name = "btnZwolnij";
			this.btnZwolnij.Size = new Size(140, 26);
			this.btnZwolnij.Text = "Zwolnij stanowisko";
			this.btnZwolnij.Click += new EventHandler(this.btnZwolnij_Click);
			this.btnOdswiez.Location = new Point(154, 6);
			this.btnOdswiez.Name = "btnOdswiez";
			this.btnOdswiez.Size = new Size(100, 26);
			this.btnOdswiez.Text = "Odśwież";
			this.btnOdswiez.Click += new EventHandler(this.F_LicManagement_Load);
			this.btnZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnZamknij.DialogResult = DialogResult.Cancel;
			this.btnZamknij.Location = new Point(545, 6);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new Size(87, 26);
			this.btnZamknij.Text = "&Zamknij";
			this.btnZamknij.Click += (s, e) => this.Close();
			this.CancelButton = this.btnZamknij;
			this.ClientSize = new Size(640, 300);
			this.Controls.Add(this.dgStanowiska);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.panBottom);
			this.Name = "F_LicManagement";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Alokacja licencji";
			this.Load += new EventHandler(this.F_LicManagement_Load);
			((System.ComponentModel.ISupportInitialize)this.dgStanowiska).EndInit();
			this.panBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
