using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Komunikat w osobnym wątku: okienko w rogu ekranu, które zamyka się samo po kilku sekundach lub po kliknięciu.
	/// Uruchamiane przez new Thread(SplashInfoThread.DoWork).Start(tekst).
	/// </summary>
	public static class SplashInfoThread
	{
		public static void DoWork(object data)
		{
			var form = new Form
			{
				FormBorderStyle = FormBorderStyle.FixedToolWindow,
				ShowInTaskbar = false,
				TopMost = true,
				StartPosition = FormStartPosition.Manual,
				Size = new Size(360, 110),
				Text = "Informacja"
			};
			var label = new Label { Dock = DockStyle.Fill, Text = Convert.ToString(data), TextAlign = ContentAlignment.MiddleCenter };
			var timer = new System.Windows.Forms.Timer { Interval = 5000 };
			timer.Tick += (s, e) => form.Close();
			label.Click += (s, e) => form.Close();
			form.Controls.Add(label);
			var area = Screen.PrimaryScreen.WorkingArea;
			form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
			form.Shown += (s, e) => timer.Start();
			form.FormClosed += (s, e) => timer.Dispose();
			Application.Run(form);
		}
	}
}
