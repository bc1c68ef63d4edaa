// Stand-in for FastReport.Report (with PrintSettings, PreviewSettings and PreviewButtons) of the FastReport .NET
// report engine, with only the members F_PrintFR uses.
// It is not a renderer: Load reads the template (*.frx, an XML file with a Report root) for its name, referenced
// assemblies and declared parameters; SetParameterValue and RegisterData keep what the program hands over; Prepare
// turns that into a list of values (parameters, then each data source's rows as field = value, nested objects and
// lists written as paths such as Aktywa.KwotaA or Fa.FaWiersz[0].P_7); Show lists those values in a window, Export
// writes them to the file it is given, Print only prepares (there is no printer output), and Design opens the
// template's text with a Save that takes its file name from Config.DesignerSettings.CustomSaveDialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using FastReport.Export;

namespace FastReport
{
	public class Report
	{
		// Depth of nested objects RegisterData(IEnumerable, string) follows (the statement models nest about seven deep).
		private const int DefaultNestingLevel = 10;

		private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();
		private readonly List<DataSourceEntry> _data = new List<DataSourceEntry>();
		private List<PreparedValue> _prepared;

		public string FileName { get; set; } = string.Empty;
		public string[] ReferencedAssemblies { get; set; } = { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Data.dll", "System.Xml.dll" };
		public PrintSettings PrintSettings { get; } = new PrintSettings();

		internal string Name { get; private set; } = string.Empty;
		internal string TemplateText { get; set; }
		internal IList<PreparedValue> PreparedValues => _prepared;

		/// <summary>Reads a template; what was set or registered before is dropped, as a new report would have it.</summary>
		public void Load(string fileName)
		{
			string text = File.ReadAllText(fileName);
			XElement root = XDocument.Parse(text).Root;
			if (root == null || root.Name.LocalName != "Report")
				throw new XmlException("Plik nie jest definicją raportu: " + fileName);
			_parameters.Clear();
			_data.Clear();
			_prepared = null;
			FileName = fileName;
			TemplateText = text;
			Name = (string)root.Attribute("ReportInfo.Name") ?? Path.GetFileNameWithoutExtension(fileName);
			string refs = (string)root.Attribute("ReferencedAssemblies");
			if (refs != null)
				ReferencedAssemblies = refs.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (XElement par in root.Descendants().Where(e => e.Name.LocalName == "Parameter"))
				_parameters[(string)par.Attribute("Name") ?? string.Empty] = (string)par.Attribute("Value");
		}

		/// <summary>Sets a parameter; one the template does not declare is added.</summary>
		public void SetParameterValue(string complexName, object value) => _parameters[complexName] = value;

		public void RegisterData(DataSet data)
		{
			foreach (DataTable table in data.Tables)
				RegisterData(table, table.TableName);
		}

		public void RegisterData(DataTable data, string name) => Register(name, data, 1);

		public void RegisterData(IEnumerable data, string name) => RegisterData(data, name, DefaultNestingLevel);

		public void RegisterData(IEnumerable data, string name, int maxNestingLevel) => Register(name, data, maxNestingLevel);

		private void Register(string name, object data, int maxNestingLevel)
		{
			_data.RemoveAll(d => d.Name == name);
			_data.Add(new DataSourceEntry { Name = name, Data = data, MaxNestingLevel = maxNestingLevel });
			_prepared = null;
		}

		/// <summary>Reads the parameters and the registered data as they are now.</summary>
		public bool Prepare()
		{
			var values = new List<PreparedValue>();
			foreach (var p in _parameters)
				values.Add(new PreparedValue(string.Empty, -1, p.Key, Format(p.Value)));
			foreach (DataSourceEntry d in _data)
			{
				int row = 0;
				if (d.Data is DataTable table)
				{
					foreach (DataRow dr in table.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
							continue;
						foreach (DataColumn c in table.Columns)
							if (dr[c] != DBNull.Value)
								values.Add(new PreparedValue(d.Name, row, c.ColumnName, Format(dr[c])));
						row++;
					}
				}
				else
				{
					foreach (object item in (IEnumerable)d.Data)
					{
						var fields = new List<KeyValuePair<string, string>>();
						Flatten(item, string.Empty, 0, d.MaxNestingLevel, fields);
						values.AddRange(fields.Select(f => new PreparedValue(d.Name, row, f.Key, f.Value)));
						row++;
					}
				}
			}
			_prepared = values;
			return true;
		}

		/// <summary>Prepares the report and lists its values in a preview window (an MDI child when a parent is given).</summary>
		public void Show(Form mdiParent)
		{
			Prepare();
			var window = new PreviewWindow(this);
			if (mdiParent != null && mdiParent.IsMdiContainer)
				window.MdiParent = mdiParent;
			window.Show();
		}

		/// <summary>No printer output: the report is prepared and the program goes on.</summary>
		public void Print() => Prepare();

		/// <summary>Writes the prepared values (preparing first if needed) to the file.</summary>
		public void Export(ExportBase export, string fileName)
		{
			if (_prepared == null)
				Prepare();
			export.Write(this, fileName);
		}

		/// <summary>Opens the template's text for editing; Save asks Config.DesignerSettings.CustomSaveDialog for the file.</summary>
		public void Design(Form mdiParent)
		{
			using (var window = new DesignerWindow(this))
				window.ShowDialog();
		}

		internal static string Format(object value)
		{
			switch (value)
			{
				case null:
					return string.Empty;
				case DateTime d:
					return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("s", CultureInfo.InvariantCulture);
				case XmlNode n:
					return n.OuterXml;
				case byte[] b:
					return Convert.ToBase64String(b);
				case IFormattable f:
					return f.ToString(null, CultureInfo.InvariantCulture);
				default:
					return value.ToString();
			}
		}

		// Values of the framework's own types (other than collections) are written as text, not taken apart.
		private static bool IsSimple(Type t) =>
			t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(byte[]) || typeof(XmlNode).IsAssignableFrom(t)
			|| (t.Namespace != null && t.Namespace.StartsWith("System") && !typeof(IEnumerable).IsAssignableFrom(t));

		// Simple values become path = text; objects give their public properties, lists their items, down to maxLevel.
		private static void Flatten(object value, string path, int level, int maxLevel, List<KeyValuePair<string, string>> fields)
		{
			if (value == null)
				return;
			if (IsSimple(value.GetType()))
			{
				fields.Add(new KeyValuePair<string, string>(path, Format(value)));
				return;
			}
			if (level >= maxLevel)
				return;
			if (value is IEnumerable list)
			{
				int i = 0;
				foreach (object item in list)
					Flatten(item, path + "[" + i++ + "]", level + 1, maxLevel, fields);
				return;
			}
			foreach (PropertyInfo p in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.GetIndexParameters().Length > 0 || !p.CanRead)
					continue;
				object v;
				try
				{
					v = p.GetValue(value, null);
				}
				catch (Exception)
				{
					continue;
				}
				Flatten(v, path.Length == 0 ? p.Name : path + "." + p.Name, level + 1, maxLevel, fields);
			}
		}

		private sealed class DataSourceEntry
		{
			public string Name;
			public object Data;
			public int MaxNestingLevel;
		}
	}

	/// <summary>One value of a prepared report: a parameter (Source empty, Row -1) or a field of a data source's row.</summary>
	internal sealed class PreparedValue
	{
		public PreparedValue(string source, int row, string name, string value)
		{
			Source = source;
			Row = row;
			Name = name;
			Value = value;
		}

		public string Source { get; }
		public int Row { get; }
		public string Name { get; }
		public string Value { get; }
	}

	public class PrintSettings
	{
		public bool ShowDialog { get; set; } = true;
		public string Printer { get; set; } = string.Empty;
	}

	[Flags]
	public enum PreviewButtons
	{
		Edit = 1,
		Design = 2,
		All = 0xFFFF
	}

	public class PreviewSettings
	{
		public PreviewButtons Buttons { get; set; } = PreviewButtons.All;
	}
}
