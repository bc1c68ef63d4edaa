/*
 * Dialog that builds a save file name from a fixed, read-only base name, an optional version typed
 * by the user and an extension. The constructor splits a previously used extended name back into a
 * separator and a version for editing. Validation of the version box rejects characters that Path
 * reports as invalid in file names. Saving by button or accelerator closes the dialog with OK only
 * when validation passes, and callers then read FileName, which validates again and returns an
 * empty string on failure.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using lanroVio;

namespace FastRepSup
{
    public partial class F_FRSaveFile : AllowFocusChangeForm
    {
        private readonly string _baseFileName;
        /// <summary>
        /// Taken from the first character left after trimming the extended name; FileName sets it
        /// to "_" if it is still empty when a version is typed.
        /// </summary>
        private string _separator = string.Empty;
        private readonly string _extension = string.Empty;

        private readonly char[] _invalidChars = Path.GetInvalidFileNameChars();

        public F_FRSaveFile(string baseFileName, string extendedName, string extension)
        {
            InitializeComponent();

            _baseFileName = baseFileName;
            // Adds a leading dot when it is missing, so "pdf" becomes ".pdf" and ".pdf" is kept as
            // is.
            _extension = extension.StartsWith(".") ? extension : "." + extension;

            tbBaseName.Text = baseFileName;

            if (extendedName != string.Empty)
            {
                if (extendedName != string.Empty)
                    extendedName = extendedName.TrimStart(baseFileName.ToCharArray());

                if (extendedName.StartsWith(" "))
                {
                    _separator = " ";
                }
                else if (extendedName.StartsWith("_"))
                {
                    _separator = "_";
                }
                else if (extendedName.StartsWith("-"))
                {
                    _separator = "-";
                }
                // Only a recognised separator is removed from the version text, so "_v1" shows as
                // "v1"; any other first character stays part of the version.
                if (_separator != string.Empty)
                {
                    extendedName = extendedName.Substring(1);
                }
                tbVersion.Text = extendedName;
            }
        }

        public string FileName
        {
            get
            {
                // Runs the same validation as saving, so an invalid version yields an empty string
                // instead of a bad name.
                if (this.ValidateChildren())
                {
                    // A version with no known separator gets "_" so it is not joined directly to
                    // the base name; the assignment stays in the field for later reads.
                    if (tbVersion.TextLength > 0 && _separator == string.Empty)
                    {
                        _separator = "_";
                    }
                    // The combined name is kept whole and the extension is added after it.
                    // "Rep" + "_" + "v1.2" with ".pdf" gives "Rep_v1.2.pdf".
                    return _baseFileName + _separator + tbVersion.Text + _extension;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        private static string DescribeChars(char[] chars)
        {
            // Control characters are left out because a message box cannot show them; the rest are
            // listed separated by spaces.
            return string.Join(" ", chars.Where(c => !char.IsControl(c)));
        }

        private void SaveIt()
        {
            if (this.ValidateChildren())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                var s = Path.GetInvalidFileNameChars();
                System.Windows.Forms.MessageBox.Show("Sprawdź czy nazwa nie zawiera jednego ze znaków: \n" + DescribeChars(s), "Uwaga");
            }
        }
        private void F_FRSaveFile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so keys arrive here before the focused control; only keys found in
            // the shared accelerator table are marked handled, and all other keys pass on.
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_FRSaveFile_Shown(object sender, EventArgs e)
        {
            // Focus goes to the version box because the base name box is read-only and out of the
            // tab order.
            tbVersion.Focus();
        }

        private void tbVersion_Validating(object sender, CancelEventArgs e)
        {
            // An empty version is allowed and gives just the base name plus the extension.
            if (tbVersion.TextLength == 0)
                return;

            if (tbVersion.Text.IndexOfAny(_invalidChars) >= 0)
            {
                // Cancelling keeps the error icon shown, while the form's AutoValidate mode still
                // lets focus leave the box.
                e.Cancel = true;
                errorProv.SetError(tbVersion, "Nazwa zawiera nieprawidłowe znaki: \n" + DescribeChars(_invalidChars));
            }
        }

        private void tbVersion_Validated(object? sender, EventArgs e)
        {
            // Validated follows only a Validating that was not cancelled, so this clears an
            // earlier error once the text is corrected.
            errorProv.SetError(tbVersion, string.Empty);
        }
    }
}
