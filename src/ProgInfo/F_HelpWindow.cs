/*
 * Shows a module's text file read-only in a resizable window and highlights the first
 * case-insensitive match of a search string. F_ProgInfo reuses it with the module's change file
 * and passes the version as that string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace ProgInfo
{
	/// <summary>
	/// Dokumentacja modułu: tekst z pliku Pomoc\&lt;moduł&gt;.txt w folderze programu; tag (jeśli podany) jest
	/// wyszukiwany i zaznaczany w tekście.
	/// </summary>
	public class F_HelpWindow : Form
	{
		internal TextBox tbTekst;
		private Button btnZamknij;

		public F_HelpWindow(string module, string tag) : this($"Dokumentacja - {module}", CommonInfo.GetFilesPath("Pomoc", module + ".txt"), tag)
		{
		}

		protected F_HelpWindow(string title, string file, string find)
		{
			InitializeComponent();
			Text = title;
			tbTekst.Text = File.Exists(file) ? File.ReadAllText(file) : $"Brak pliku: {file}";
			// A null or empty find skips the search. HideSelection false keeps the match visible
			// even though the box takes no focus.
			var i = string.IsNullOrEmpty(find) ? -1 : tbTekst.Text.IndexOf(find, StringComparison.CurrentCultureIgnoreCase);
			if (i >= 0)
				tbTekst.Select(i, find.Length);
		}

		private void InitializeComponent()
		{
			this.tbTekst = new TextBox();
			this.btnZamknij = new Button();
			this.SuspendLayout();
			this.tbTekst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbTekst.HideSelection = false;
			this.tbTekst.Location = new Point(8, 8);
			this.tbTekst.Multiline = true;
			this.tbTekst.Name = "tbTekst";
			this.tbTekst.ReadOnly = true;
			this.tbTekst.ScrollBars = ScrollBars.Both;
			this.tbTekst.TabStop = false;
			this.tbTekst.Size = new Size(624, 384);
			this.btnZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnZamknij.DialogResult = DialogResult.Cancel;
			this.btnZamknij.Location = new Point(545, 400);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new Size(87, 26);
			this.btnZamknij.Text = "&Zamknij";
			this.CancelButton = this.btnZamknij;
			this.ClientSize = new Size(640, 434);
			this.Controls.Add(this.tbTekst);
			this.Controls.Add(this.btnZamknij);
			this.Name = "F_HelpWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Zmiany w programie: opis zmian modułu z pliku Pomoc\&lt;moduł&gt;_zmiany.txt, z zaznaczoną podaną wersją.
	/// </summary>
	public class F_ProgInfo : F_HelpWindow
	{
		public F_ProgInfo(string module, string version) : base($"Zmiany w programie - {module}, wersja {version}", CommonInfo.GetFilesPath("Pomoc", module + "_zmiany.txt"), version)
		{
			// Set after the base constructor, replacing the name InitializeComponent gave.
			Name = "F_ProgInfo";
		}
	}
}
