// Stand-in for FastReport.Export.ExportBase and FastReport.Export.Pdf.PDFExport of the FastReport .NET report engine.
// No PDF is made: the export writes the prepared report's values as XML (parameters, then each data source's rows)
// to the file it is given.
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace FastReport.Export
{
	public abstract class ExportBase
	{
		internal void Write(Report report, string fileName)
		{
			var root = new XElement("PreparedReport", new XAttribute("Name", report.Name), new XAttribute("Template", report.FileName ?? string.Empty));
			foreach (PreparedValue p in report.PreparedValues.Where(v => v.Row < 0))
				root.Add(new XElement("Parameter", new XAttribute("Name", p.Name), p.Value));
			foreach (var source in report.PreparedValues.Where(v => v.Row >= 0).GroupBy(v => v.Source))
				root.Add(new XElement("DataSource", new XAttribute("Name", source.Key),
					source.GroupBy(v => v.Row).Select(row => new XElement("Row",
						row.Select(v => new XElement("Value", new XAttribute("Name", v.Name), v.Value))))));
			new XDocument(root).Save(fileName);
		}
	}
}

namespace FastReport.Export.Pdf
{
	public class PDFExport : ExportBase
	{
	}
}
