// Stand-in for FastReport.Utils.Config and FastReport.Design's DesignerSettings, OpenSaveDialogEventArgs and
// OpenSaveDialogEventHandler of the FastReport .NET report engine: the designer's save hook and the preview's buttons.
using System;

namespace FastReport.Utils
{
	public static class Config
	{
		public static FastReport.Design.DesignerSettings DesignerSettings { get; } = new FastReport.Design.DesignerSettings();
		public static PreviewSettings PreviewSettings { get; } = new PreviewSettings();
	}
}

namespace FastReport.Design
{
	public delegate void OpenSaveDialogEventHandler(object sender, OpenSaveDialogEventArgs e);

	public class OpenSaveDialogEventArgs : EventArgs
	{
		internal OpenSaveDialogEventArgs(string fileName)
		{
			FileName = fileName;
		}

		public bool Cancel { get; set; }
		public string FileName { get; set; }
	}

	public class DesignerSettings
	{
		/// <summary>Raised by the designer's Save to ask for the file name.</summary>
		public event OpenSaveDialogEventHandler CustomSaveDialog;

		internal void OnCustomSaveDialog(object sender, OpenSaveDialogEventArgs e) => CustomSaveDialog?.Invoke(sender, e);
	}
}
