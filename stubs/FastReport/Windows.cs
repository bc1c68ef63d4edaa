// Stand-in for the preview and designer windows of the FastReport .NET report engine. The preview lists the prepared
// report's values in a grid; the designer shows the template's text and saves it under the name that
// Config.DesignerSettings.CustomSaveDialog gives (or the report's FileName when nothing answers).
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport.Design;
using FastReport.Utils;

namespace FastReport
{
	internal sealed class PreviewWindow : Form
	{
		public PreviewWindow(Report report)
		{
			var table = new DataTable("Podglad");
			table.Columns.Add("Źródło");
			table.Columns.Add("Wiersz", typeof(int));
			table.Columns.Add("Pole");
			table.Columns.Add("Wartość");
			foreach (PreparedValue v in report.PreparedValues)
				table.Rows.Add(v.Row < 0 ? "Parametry" : v.Source, v.Row < 0 ? (object)null : v.Row + 1, v.Name, v.Value);
			var grid = new DataGridView
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
				DataSource = table
			};
			Controls.Add(grid);
			Text = "Podgląd raportu: " + report.Name;
			Size = new Size(800, 600);
		}
	}

	internal sealed class DesignerWindow : Form
	{
		private readonly Report _report;
		private readonly TextBox _text;

		public DesignerWindow(Report report)
		{
			_report = report;
			_text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace.Name, 9F) };
			_text.Text = report.TemplateText ?? "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ReportInfo.Name=\"" + Path.GetFileNameWithoutExtension(report.FileName) + "\">\r\n  <Dictionary/>\r\n  <ReportPage Name=\"Page1\"/>\r\n</Report>\r\n";
			var save = new Button { Text = "Zapisz", Dock = DockStyle.Bottom };
			save.Click += (s, e) => Save();
			Controls.Add(_text);
			Controls.Add(save);
			Text = "Projekt raportu: " + report.FileName;
			Size = new Size(800, 600);
		}

		private void Save()
		{
			var args = new OpenSaveDialogEventArgs(_report.FileName);
			Config.DesignerSettings.OnCustomSaveDialog(this, args);
			if (args.Cancel || string.IsNullOrEmpty(args.FileName))
				return;
			File.WriteAllText(args.FileName, _text.Text);
			_report.FileName = args.FileName;
			_report.TemplateText = _text.Text;
		}
	}
}
