/*
 * Shows the given view in a read-only, double-buffered grid. Enter and Escape both close the
 * window with OK.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Podgląd tabeli danych, na których oprze się wydruk (F_PrintFR, opcja „Pokaż tabelę z danymi przed wydrukiem”).
	/// Widok jest przekazywany przez ref: sortowanie w siatce zmienia jego Sort, który wydruk potem widzi.
	/// </summary>
	public class F_PreviewTable : Form
	{
		private DataGridView dgvDane;
		private Button btnOK;

		public F_PreviewTable(ref DataView dv, string title)
		{
			InitializeComponent();
			CommonInfo.DataGridDoubleBuffered(dgvDane, true);
			dgvDane.DataSource = dv;
			// A null or empty title keeps the default caption "Dane do wydruku".
			if (!string.IsNullOrEmpty(title))
				Text = title;
		}

		private void InitializeComponent()
		{
			this.dgvDane = new DataGridView();
			this.btnOK = new Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvDane)).BeginInit();
			this.SuspendLayout();
			this.dgvDane.AllowUserToAddRows = false;
			this.dgvDane.AllowUserToDeleteRows = false;
			this.dgvDane.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvDane.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgvDane.Location = new Point(12, 12);
			this.dgvDane.Name = "dgvDane";
			this.dgvDane.ReadOnly = true;
			this.dgvDane.Size = new Size(760, 500);
			this.dgvDane.TabIndex = 0;
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(697, 522);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new Size(784, 559);
			this.Controls.Add(this.dgvDane);
			this.Controls.Add(this.btnOK);
			this.MinimizeBox = false;
			this.Name = "F_PreviewTable";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Dane do wydruku";
			((System.ComponentModel.ISupportInitialize)(this.dgvDane)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
