using norneVia;

namespace GARRILIA.Tests;

/// <summary>The program's own controls (norneVia), on a form of their own.</summary>
public class ControlsTests
{
	// A KeyPress handler that refuses digits drops them; the letters typed are upper-cased as the combo's casing asks.
	[Fact]
	public void ComboBox_a_character_its_KeyPress_handler_refuses_is_not_typed()
	{
		using var f = new Form();
		var cb = new gnComboBoxCtrl { CharacterCasing = gnComboBoxCtrl.CharactersCasing.Upper };
		f.Controls.Add(cb);
		f.Show();
		cb.KeyPress += (s, e) => e.Handled = char.IsDigit(e.KeyChar);
		Ui.Type(cb, "ab12");
		Assert.Equal("AB", cb.Text);
	}

	// The same for the text box, in its every-character mode.
	[Fact]
	public void TextBox_a_character_its_KeyPress_handler_refuses_is_not_typed()
	{
		using var f = new Form();
		var tb = new gnTextBoxCtrl();
		f.Controls.Add(tb);
		f.Show();
		tb.KeyPress += (s, e) => e.Handled = char.IsDigit(e.KeyChar);
		Ui.Type(tb, "ab12");
		Assert.Equal("ab", tb.Text);
	}
}
