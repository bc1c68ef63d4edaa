/*
 * Thin wrappers over MessageBox.Show: the one-argument form titles the box with the product name,
 * and YesNo makes No the default button, so pressing Enter answers No.
 */
using System.Windows.Forms;

namespace gnMsgBox
{
	/// <summary>
	/// Okna komunikatów programu.
	/// </summary>
	public static class MsgBox
	{
		public static void Show(string text) => MessageBox.Show(text, Application.ProductName);

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
			MessageBox.Show(text, caption, buttons, icon);

		/// <summary>Pytanie Tak/Nie; true dla odpowiedzi Tak.</summary>
		public static bool YesNo(string text, string caption) =>
			MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
	}
}
