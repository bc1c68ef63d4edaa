using norneVia;

namespace GARRILIA.Tests;

/// <summary>The program's own controls (norneVia), on a form of their own.</summary>
public class ControlsTests
{
	/// <summary>Types "ab12" into the box, on a form of its own, with a KeyPress handler that refuses digits; its text.</summary>
	static string TypedWithDigitsRefused(Control box)
	{
		using var f = new Form();
		f.Controls.Add(box);
		f.Show();
		box.KeyPress += (s, e) => e.Handled = char.IsDigit(e.KeyChar);
		Ui.Type(box, "ab12");
		return box.Text;
	}

	// A KeyPress handler that refuses digits drops them; the letters typed are upper-cased as the combo's casing asks.
	[Fact]
	public void ComboBox_a_character_its_KeyPress_handler_refuses_is_not_typed() =>
		Assert.Equal("AB", TypedWithDigitsRefused(new gnComboBoxCtrl { CharacterCasing = gnComboBoxCtrl.CharactersCasing.Upper }));

	// The same for the text box, in its every-character mode.
	[Fact]
	public void TextBox_a_character_its_KeyPress_handler_refuses_is_not_typed() =>
		Assert.Equal("ab", TypedWithDigitsRefused(new gnTextBoxCtrl()));

	// A progress cell bound to a decimal column (its value not an int) opens no window as the grid is drawn; the cell gets
	// its background.
	[Fact]
	public void ProgressColumn_a_value_it_cannot_draw_opens_no_window_and_the_cell_is_drawn()
	{
		var dt = new DataTable();
		dt.Columns.Add("Postep", typeof(decimal));
		dt.Rows.Add(50m);
		using var f = new Form();
		var dg = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, RowHeadersVisible = false };
		dg.Columns.Add(new gnDataGridViewProgressColumn { DataPropertyName = "Postep" });
		f.Controls.Add(dg);
		dg.DataSource = dt;
		dg.ClearSelection();
		using var bmp = new System.Drawing.Bitmap(dg.Width, dg.Height);
		using (new Ui())
			dg.DrawToBitmap(bmp, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size));
		var cell = dg.GetCellDisplayRectangle(0, 0, false);
		Assert.Equal(dg.DefaultCellStyle.BackColor.ToArgb(), bmp.GetPixel(cell.X + cell.Width / 2, cell.Y + cell.Height / 2).ToArgb());
	}
}
