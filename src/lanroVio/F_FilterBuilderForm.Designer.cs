using System.Windows.Forms;

namespace lanroVio
{
	public partial class F_FilterBuilderForm
	{
		private System.ComponentModel.IContainer components = null;

		private Panel panBottom;

		private myDataGrid dgMain;

		private Button btnCancel;

		private Button btnSearch;

		private DataGridViewTextBoxColumn Pole;

		private DataGridViewComboBoxColumn Operand;

		private DataGridViewTextBoxColumn Value;

		private DataGridViewTextBoxColumn Separator;

		private DataGridViewTextBoxColumn Value2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FilterBuilderForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			panBottom = new System.Windows.Forms.Panel();
			btnCancel = new System.Windows.Forms.Button();
			btnSearch = new System.Windows.Forms.Button();
			dgMain = new lanroVio.F_FilterBuilderForm.myDataGrid();
			Pole = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Operand = new System.Windows.Forms.DataGridViewComboBoxColumn();
			Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Separator = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
			SuspendLayout();
			panBottom.Controls.Add(btnCancel);
			panBottom.Controls.Add(btnSearch);
			panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			panBottom.Location = new System.Drawing.Point(0, 312);
			panBottom.Name = "panBottom";
			panBottom.Size = new System.Drawing.Size(776, 38);
			panBottom.TabIndex = 0;
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Image = (System.Drawing.Image)resources.GetObject("btnCancel.Image");
			btnCancel.Location = new System.Drawing.Point(679, 6);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(87, 27);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "&Anuluj";
			btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
			btnSearch.Location = new System.Drawing.Point(10, 6);
			btnSearch.Name = "btnSearch";
			btnSearch.Size = new System.Drawing.Size(87, 27);
			btnSearch.TabIndex = 0;
			btnSearch.Text = "&Filtruj";
			btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			btnSearch.UseVisualStyleBackColor = true;
			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			dgMain.AllowUserToAddRows = false;
			dgMain.AllowUserToDeleteRows = false;
			dgMain.AllowUserToResizeColumns = false;
			dgMain.AllowUserToResizeRows = false;
			dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[5] { Pole, Operand, Value, Separator, Value2 });
			dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			dgMain.Location = new System.Drawing.Point(0, 0);
			dgMain.MultiSelect = false;
			dgMain.Name = "dgMain";
			dgMain.Replacement4Enter = "f";
			dgMain.RowHeadersVisible = false;
			dgMain.ShowEditingIcon = false;
			dgMain.Size = new System.Drawing.Size(776, 312);
			dgMain.TabIndex = 1;
			dgMain.SelectionChanged += new System.EventHandler(dgMain_SelectionChanged);
			Pole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			Pole.DefaultCellStyle = dataGridViewCellStyle;
			Pole.DividerWidth = 1;
			Pole.Frozen = true;
			Pole.HeaderText = "Pole";
			Pole.Name = "Pole";
			Pole.ReadOnly = true;
			Pole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Pole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Pole.Width = 160;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Operand.DefaultCellStyle = dataGridViewCellStyle2;
			Operand.Frozen = true;
			Operand.HeaderText = "Operacja";
			Operand.Name = "Operand";
			Operand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			Value.DefaultCellStyle = dataGridViewCellStyle3;
			Value.HeaderText = "Szukana wartość";
			Value.Name = "Value";
			Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Separator.DefaultCellStyle = dataGridViewCellStyle4;
			Separator.HeaderText = "-";
			Separator.MinimumWidth = 20;
			Separator.Name = "Separator";
			Separator.ReadOnly = true;
			Separator.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			Separator.Width = 20;
			Value2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			Value2.HeaderText = "Szukana wartość";
			Value2.Name = "Value2";
			AcceptButton = btnSearch;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			base.ClientSize = new System.Drawing.Size(776, 350);
			base.Controls.Add(dgMain);
			base.Controls.Add(panBottom);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "F_FilterBuilderForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Wpisz warunki filtrowania";
			base.Load += new System.EventHandler(F_FilterBuilderForm_Load);
			base.Shown += new System.EventHandler(F_FilterBuilderForm_Shown);
			panBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
			ResumeLayout(false);
		}
	}
}
