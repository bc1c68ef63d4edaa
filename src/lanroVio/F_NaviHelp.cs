/*
 * Lists every key in Parametry.accelHash with a Polish description of its command, sorted by
 * command value and then by key code. Whichever key is mapped to Accelerators.Exit also closes
 * this window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Skróty klawiaturowe: lista klawiszy z Parametry.accelHash i poleceń (Accelerators), które wywołują.
	/// </summary>
	public class F_NaviHelp : Form
	{
		internal ListView lvSkroty;

		/// <summary>
		/// The array is indexed by the numeric value of Accelerators, so entry i must describe
		/// command value i.
		/// </summary>
		private static readonly string[] Opisy =
		{
			"Zamknięcie okna", "Zapis", "Pomoc", "Dodanie pozycji", "Poprawa pozycji", "Anulowanie zmian", "Wydruk",
			"Odświeżenie", "Usunięcie pozycji", "Filtr", "Wyszukiwanie", "Dodanie do słownika", "Funkcje specjalne"
		};

		public F_NaviHelp()
		{
			InitializeComponent();
			var keys = new KeysConverter();
			foreach (var item in Parametry.accelHash.Cast<DictionaryEntry>().OrderBy(d => (int)(Accelerators)d.Value).ThenBy(d => (int)((AcceleratorKey)d.Key).Key))
			{
				var acc = (Accelerators)item.Value;
				// KeysConverter renders the key combination as text, for example "Ctrl+S".
				lvSkroty.Items.Add(new ListViewItem(new[] { keys.ConvertToString(((AcceleratorKey)item.Key).Key), Opisy[(int)acc] }));
			}
		}

		private void InitializeComponent()
		{
			this.lvSkroty = new ListView();
			this.SuspendLayout();
			this.lvSkroty.Columns.Add("Klawisz", 140);
			this.lvSkroty.Columns.Add("Funkcja", 240);
			this.lvSkroty.Dock = DockStyle.Fill;
			this.lvSkroty.FullRowSelect = true;
			this.lvSkroty.GridLines = true;
			this.lvSkroty.Name = "lvSkroty";
			this.lvSkroty.View = View.Details;
			this.ClientSize = new Size(400, 330);
			this.Controls.Add(this.lvSkroty);
			this.KeyPreview = true;
			this.KeyDown += (s, e) => { if (Parametry.accelHash[new AcceleratorKey(e.KeyData)] is Accelerators.Exit) this.Close(); };
			this.Name = "F_NaviHelp";
			this.ShowIcon = false;
			this.Text = "Skróty klawiaturowe";
			this.ResumeLayout(false);
		}
	}
}
