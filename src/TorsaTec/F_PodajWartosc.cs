/*
 * Shows a small fixed dialog that asks for one decimal value, typed into a digits-and-dot text
 * box. The caller can set the title, the number format and an initial value, then read the result
 * back through EnteredValue. The text is reformatted whenever the box loses focus. Save closes the
 * dialog with OK and Exit closes it with Cancel, by button or by an accelerator key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using System.ComponentModel;

namespace TorsaTec
{
    public class F_PodajWartosc : Form
    {
        private IContainer components;
        private Label lblPodajWartosc;
        private norneVia.gnTextBoxCtrl tbLiczba;
        private Button btnExit;
        private Button btnSave;

        /// <summary>
        /// Format string used both when writing EnteredValue and when reformatting on leave; "N0"
        /// rounds to whole numbers with group separators.
        /// </summary>
        string numFormatForText = "N0";

        public void SetTitle(string newTitle)
        {
            Text = newTitle;
        }

        public void NumberFormat(string numFormat)
        {
            numFormatForText = numFormat;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal EnteredValue
        {
            get { return tbLiczba.TextAsDecimal(); }
            // The current format is applied here, so NumberFormat must be called before this
            // setter for it to take effect.
            set { tbLiczba.Text = value.ToString(numFormatForText); }
        }

        public F_PodajWartosc()
        {
            InitializeComponent();
        }

        private void F_PodajWartosc_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview lets the form see keys before the focused control does.
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators myAccel = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (myAccel)
                {
                    case (Accelerators.Exit):
                        {
                            Close();
                            break;
                        }
                    case (Accelerators.Save):
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                            break;
                        }
                }

                // Consumes only keys found in the accelerator table, so the text box never also
                // receives them.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void tbLiczba_Leave(object sender, EventArgs e)
        {
            // Text is rewritten only when the formatted value differs, so a box already showing
            // "12" under "N0" is left untouched.
            if (tbLiczba.TextAsDecimal().ToString(numFormatForText) != tbLiczba.Text)
            {
                tbLiczba.Text = tbLiczba.TextAsDecimal().ToString(numFormatForText);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnExit skips validation and is the CancelButton, so Esc or Zakończ closes without
        /// reformatting.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PodajWartosc));
            this.lblPodajWartosc = new Label();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.tbLiczba = new norneVia.gnTextBoxCtrl();
            this.SuspendLayout();
            // 
            // lblPodajWartosc
            // 
            this.lblPodajWartosc.AutoSize = true;
            this.lblPodajWartosc.Location = new Point(15, 41);
            this.lblPodajWartosc.Name = "lblPodajWartosc";
            this.lblPodajWartosc.Size = new Size(87, 15);
            this.lblPodajWartosc.TabIndex = 0;
            this.lblPodajWartosc.Text = "Podaj wartość:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(283, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 29);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(283, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 29);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // tbLiczba
            // 
            this.tbLiczba.AllowInputCharacters = norneVia.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbLiczba.AutoSelectText = false;
            this.tbLiczba.FocusedBackColor = Color.LemonChiffon;
            this.tbLiczba.FocusedForeColor = Color.Black;
            this.tbLiczba.Hint = null;
            this.tbLiczba.HintForeColor = Color.Gray;
            this.tbLiczba.Location = new Point(108, 38);
            this.tbLiczba.Name = "tbLiczba";
            this.tbLiczba.Size = new Size(100, 21);
            this.tbLiczba.TabIndex = 1;
            this.tbLiczba.TextAlign = HorizontalAlignment.Right;
            this.tbLiczba.Leave += new EventHandler(this.tbLiczba_Leave);
            // 
            // F_PodajWartosc
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(390, 103);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbLiczba);
            this.Controls.Add(this.lblPodajWartosc);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PodajWartosc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Podaj wartość";
            this.KeyDown += new KeyEventHandler(this.F_PodajWartosc_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
