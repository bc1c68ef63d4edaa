/*
 * Lets the user load licence text from a .lic file, paste it, or fetch it from the licence
 * service, then decodes its lines into a Licence object, shows the decoded fields in a grid and
 * stores the licence in the database. Every source ends in DecodeLicence, and the save button is
 * enabled and DisplayLicence called only when it returns true. Any change to the text box disables
 * saving again until the text is decoded once more. After a successful save in current-module
 * mode, an unactivated licence asks for an activation number, and a cancelled or wrong number ends
 * the thread's message loop.
 */
using LicService.Abstractions;
using LicService.Client;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// Summary description for F_ReadLicence.
    /// </summary>
    public class F_ReadLicence : Form
    {
        private IContainer components;
        private Panel panTop;
        private Button btnReadFromFile;
        private Label lblWklejLicencje;
        private Panel panBottom;
        private TabControl tabCtrl;
        private TabPage tabLicenceCode;
        private TabPage tabPage2;
        private norneVia.gnTextBoxCtrl tbLicCode;
        private DataGridView dgLicence;
        private DataGridViewTextBoxColumn dgcParametr;
        private DataGridViewTextBoxColumn dgcWartosc;
        private OpenFileDialog dlgOpen;
        private Button btnDekoduj;
        private Button btnSaveLic;
        private Button btnExit;
        private Button btnPobierz;
        /// <summary>
        /// Receives the decoded fields from DecodeLicence, even when decoding fails; DisplayLicence
        /// reads it and btnSaveLic_Click saves it.
        /// </summary>
        private readonly Licence _lic;
        /// <summary>
        /// When true, the decoded module name must equal this assembly's product name in upper
        /// case, and saving may require activation.
        /// </summary>
        private readonly Boolean _onlyForCurrMod;

        #region Constants

        /// <summary>
        /// Grid row indexes 0–9; F_ReadLicence_Load adds exactly ten rows, so every index here is
        /// valid after Load.
        /// </summary>
        private const int rowModul = 0;
        private const int rowWlasciciel = 1;
        private const int rowAdres = 2;
        private const int rowNrLic = 3;
        private const int rowDataLic = 4;
        private const int rowTypLic = 5;
        private const int rowOkres = 6;
        private const int rowIloscLic = 7;
        private const int rowSumaKLic = 8;
        private const int rowSumaKWl = 9;

        #endregion Constants

        public F_ReadLicence(string connString, Boolean onlyForCurrentModule)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _lic = new Licence(connString);
            _onlyForCurrMod = onlyForCurrentModule;
        }

        /// <summary>
        /// When true, btnSaveLic_Click skips the activation dialog after saving.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool NoActivationRequired { get; set; }

        private Boolean DecodeLicence()
        {
            Boolean sumKOk = false;
            Boolean sumKWOk = false;
            Boolean modOk = true;

            int val;

            // Saving starts disabled, so a failed decode leaves it off.
            btnSaveLic.Enabled = false;

            for (int i = 0; i < dgLicence.Rows.Count; i++)
                dgLicence[1, i].Value = "";

            // Fewer than nine lines returns false before _lic is touched.
            if (tbLicCode.Lines.Length < 9)
                return sumKOk;

            _lic.LicNazwaMod = ConnectionString.DecodeLicLine(tbLicCode.Lines[0], 1).Trim();
            _lic.LicNazwaWlasc = ConnectionString.DecodeLicLine(tbLicCode.Lines[1], 1).Trim();
            _lic.LicAdresWlasc = ConnectionString.DecodeLicLine(tbLicCode.Lines[2], 1).Trim();
            _lic.LicNumer = ConnectionString.DecodeLicLine(tbLicCode.Lines[3], 1);

            // A date not in dd-MM-yyyy form is ignored and LicData keeps its earlier value.
            try
            {
                _lic.LicData = DateTime.ParseExact(ConnectionString.DecodeLicLine(tbLicCode.Lines[4], 1), "dd-MM-yyyy", null);
            }
            catch { }

            val = ConnectionString.DecodeLicLine(tbLicCode.Lines[5], 1).ParseOrDefault<int>(0);
            _lic.LicTypSzczLic = val;

            var strtemp = ConnectionString.DecodeLicLine(tbLicCode.Lines[6], 1);

            _lic.LicTyp = strtemp.Length > 1 ? strtemp.Substring(0, 1) : "";

            val = strtemp.Substring(1).ParseOrDefault<int>(0);
            _lic.LicLiczba = val;

            // Checksum lines are not decoded; text that does not parse counts as 0 and fails the
            // match.
            val = tbLicCode.Lines[7].ParseOrDefault<int>(0);
            if (_lic.SumaKontrLic() == val)
                sumKOk = true;

            val = tbLicCode.Lines[8].ParseOrDefault<int>(0);
            if (_lic.SumaKontrWl() == val)
                sumKWOk = true;

            var arr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            // The comparison is case-sensitive against the upper-cased product name, so a
            // lower-case module name fails even if it otherwise matches.
            if (_onlyForCurrMod && !_lic.LicNazwaMod.Equals(((AssemblyProductAttribute)arr[0]).Product.ToUpper()))
            {
                modOk = false;
                MessageBox.Show("Plik licencji nie jest od tego modułu", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Uses & rather than &&, so all three flags are combined after every check has already
            // run.
            return sumKOk & sumKWOk & modOk;
        }

        /// <summary>
        /// Called only after DecodeLicence succeeds, which is why both checksum rows are shown as
        /// correct without checking again.
        /// </summary>
        private void DisplayLicence()
        {
            dgLicence[1, rowModul].Value = _lic.LicNazwaMod;
            dgLicence[1, rowWlasciciel].Value = _lic.LicNazwaWlasc;
            dgLicence[1, rowAdres].Value = _lic.LicAdresWlasc;
            dgLicence[1, rowNrLic].Value = _lic.LicNumer;
            dgLicence[1, rowDataLic].Value = _lic.LicDataWyst.ToString("dd-MM-yyyy");
            dgLicence[1, rowTypLic].Value = _lic.LicTypSzczLic;

            // Type "L" means time-limited until LicData; any other type is shown as perpetual with
            // updates until that date.
            if (_lic.LicTyp == "L")
                dgLicence[1, rowOkres].Value = $"Limitowana czasowo do {_lic.LicData:dd-MM-yyyy}";
            else
                dgLicence[1, rowOkres].Value = $"Bezterminowa z prawem do aktualizacji do {_lic.LicData:dd-MM-yyyy}";

            dgLicence[1, rowIloscLic].Value = _lic.LicLiczba.ToString();
            dgLicence[1, rowSumaKWl].Value = "Poprawna";
            dgLicence[1, rowSumaKLic].Value = "Poprawna";

            tabCtrl.SelectedTab = tabPage2;
        }

        /// <summary>
        /// Setting Text raises TextChanged, which also disables saving.
        /// </summary>
        private void ClearLicInfo()
        {
            for (int i = 0; i < dgLicence.Rows.Count; i++)
                dgLicence[1, i].Value = "";

            tbLicCode.Text = string.Empty;
        }

        /// <summary>
        /// The ten rows must exist before any code writes to dgLicence by row index.
        /// </summary>
        private void F_ReadLicence_Load(object sender, EventArgs e)
        {
            dgLicence.Rows.Add(10);

            dgLicence[0, rowModul].Value = "Moduł";
            dgLicence[0, rowWlasciciel].Value = "Właściciel";
            dgLicence[0, rowAdres].Value = "Adres";
            dgLicence[0, rowNrLic].Value = "Nr licencji";
            dgLicence[0, rowDataLic].Value = "Data licencji";
            dgLicence[0, rowTypLic].Value = "Typ licencji";
            dgLicence[0, rowOkres].Value = "Okres";
            dgLicence[0, rowIloscLic].Value = "Ilość stanowisk";
            dgLicence[0, rowSumaKWl].Value = "Poprawność poz. 1";
            dgLicence[0, rowSumaKLic].Value = "Poprawność poz. 2";

            dlgOpen.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // Downloading is possible only when a licence number is already known.
            btnPobierz.Enabled = CommonInfo.LicenceNo != string.Empty;
        }

        private void btnReadFromFile_Click(object sender, EventArgs e)
        {
            dlgOpen.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the file with AppendLine so the text box splits it into lines for
        /// DecodeLicence.
        /// </summary>
        private void dlgOpen_FileOk(object sender, CancelEventArgs e)
        {
            int n = 0;

            var stb = new StringBuilder();

            ClearLicInfo();

            string strContent;

            var strmRead = new System.IO.StreamReader(dlgOpen.FileName);

            while ((strContent = strmRead.ReadLine()) != null)
            {
                stb.AppendLine(strContent);
                n++;
            }

            strmRead.Close();

            tbLicCode.Text = stb.ToString();

            if (DecodeLicence())
            {
                btnSaveLic.Enabled = true;
                DisplayLicence();
            }
        }

        /// <summary>
        /// Decodes whatever is currently typed or pasted in the text box.
        /// </summary>
        private void btnDekoduj_Click(object sender, EventArgs e)
        {
            if (DecodeLicence())
            {
                btnSaveLic.Enabled = true;
                DisplayLicence();
            }
        }

        private void tbLicCode_TextChanged(object sender, EventArgs e)
        {
            btnSaveLic.Enabled = false;
        }

        /// <summary>
        /// If the database save fails, only a warning is shown and the form keeps its state.
        /// </summary>
        private void btnSaveLic_Click(object sender, EventArgs e)
        {
            if (_lic.SaveLicToDatabase())
            {
                MessageBox.Show("Licencja została zapisana", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The activation dialog appears only in current-module mode, when it is not waived
                // and the licence is not yet activated.
                if (_onlyForCurrMod && !NoActivationRequired && !_lic.LicenceIsActivated())
                {
                    using var activator = new F_LicActivator();

                    var result = activator.ShowDialog();

                    // Cancelling or leaving the number blank stops the thread's message loop
                    // without further messages.
                    if (result == DialogResult.Cancel || string.IsNullOrWhiteSpace(activator.ActivationNumber))
                    {
                        Application.ExitThread();
                        return;
                    }

                    if (activator.ActivationNumber != _lic.LicActivationNumber())
                    {
                        MessageBox.Show("Aktywacja nie powiodła się");
                        Application.ExitThread();
                        return;
                    }

                    // Single quotes are doubled so the values stay inside the SQL string literals.
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE toolSysLicencja SET IDAktywacji='{activator.ActivationNumber.Replace("'", "''")}' WHERE NazwaMod='{CommonInfo.ModuleName?.Replace("'", "''")}'");
                }

                // After a successful save the form is reset to the code tab for the next licence.
                ClearLicInfo();
                btnSaveLic.Enabled = false;
                tabCtrl.SelectedTab = tabLicenceCode;
            }
            else
                MessageBox.Show("Wystąpiły problemy z aktywacją licencji, spróbuj ponownie a jeżeli się nie uda, wezwij serwis", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by every click of btnPobierz; each click begins its own scope from it, and that
        /// scope is passed to the service call.
        /// </summary>
        private CancellationTokenScope btnPobierz_scope = new CancellationTokenScope();

        /// <summary>
        /// The service returns the licence lines joined by ';', which become line breaks before
        /// decoding; an empty or null reply leaves the box empty, so decoding returns false.
        /// Cancellation of this click's scope is swallowed, and any other exception is shown as a
        /// message.
        /// </summary>
        private async void btnPobierz_Click(object sender, EventArgs e)
        {
            using var scope = btnPobierz_scope.Begin();

            try
            {
                ClearLicInfo();
                tbLicCode.Text = "";

                var licServiceClient = new LicService.Client.LicServiceClient();
                var licence = await licServiceClient.GetCurrentLicence(new GetCurrentLicenceRequest { LicenceNumber = CommonInfo.LicenceNo, ModuleName = CommonInfo.ModuleName }, scope);

                if (licence?.Length > 0)
                    tbLicCode.Text = licence.Replace(";", Environment.NewLine);

                if (DecodeLicence())
                {
                    btnSaveLic.Enabled = true;
                    DisplayLicence();
                }
            }
            catch (OperationCanceledException) when (scope.IsCancellationRequested)
            {
                // przerwane celowo, UI zostaje czyste
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base form cleans up its controls.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires every event handler used above; btnSaveLic starts disabled
        /// and btnExit is the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(F_ReadLicence));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panTop = new Panel();
            btnPobierz = new Button();
            btnSaveLic = new Button();
            btnDekoduj = new Button();
            btnReadFromFile = new Button();
            lblWklejLicencje = new Label();
            panBottom = new Panel();
            btnExit = new Button();
            tabCtrl = new TabControl();
            tabLicenceCode = new TabPage();
            tbLicCode = new norneVia.gnTextBoxCtrl();
            tabPage2 = new TabPage();
            dgLicence = new DataGridView();
            dgcParametr = new DataGridViewTextBoxColumn();
            dgcWartosc = new DataGridViewTextBoxColumn();
            dlgOpen = new OpenFileDialog();
            panTop.SuspendLayout();
            panBottom.SuspendLayout();
            tabCtrl.SuspendLayout();
            tabLicenceCode.SuspendLayout();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)dgLicence).BeginInit();
            SuspendLayout();
            //
            // panTop
            //
            panTop.Controls.Add(btnPobierz);
            panTop.Controls.Add(btnSaveLic);
            panTop.Controls.Add(btnDekoduj);
            panTop.Controls.Add(btnReadFromFile);
            panTop.Controls.Add(lblWklejLicencje);
            panTop.Dock = DockStyle.Top;
            panTop.Location = new Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new Size(668, 93);
            panTop.TabIndex = 1;
            //
            // btnPobierz
            //
            btnPobierz.Image = (Image)resources.GetObject("btnPobierz.Image");
            btnPobierz.ImageAlign = ContentAlignment.MiddleLeft;
            btnPobierz.Location = new Point(150, 51);
            btnPobierz.Name = "btnPobierz";
            btnPobierz.Size = new Size(136, 31);
            btnPobierz.TabIndex = 2;
            btnPobierz.Text = "Pobierz";
            btnPobierz.UseVisualStyleBackColor = true;
            btnPobierz.Click += btnPobierz_Click;
            //
            // btnSaveLic
            //
            btnSaveLic.Enabled = false;
            btnSaveLic.Image = (Image)resources.GetObject("btnSaveLic.Image");
            btnSaveLic.ImageAlign = ContentAlignment.MiddleLeft;
            btnSaveLic.Location = new Point(434, 51);
            btnSaveLic.Name = "btnSaveLic";
            btnSaveLic.Size = new Size(136, 31);
            btnSaveLic.TabIndex = 4;
            btnSaveLic.Text = "Wpisz licencję";
            btnSaveLic.UseVisualStyleBackColor = true;
            btnSaveLic.Click += btnSaveLic_Click;
            //
            // btnDekoduj
            //
            btnDekoduj.Image = (Image)resources.GetObject("btnDekoduj.Image");
            btnDekoduj.ImageAlign = ContentAlignment.MiddleLeft;
            btnDekoduj.Location = new Point(292, 51);
            btnDekoduj.Name = "btnDekoduj";
            btnDekoduj.Size = new Size(136, 31);
            btnDekoduj.TabIndex = 3;
            btnDekoduj.Text = "Dekoduj licencję";
            btnDekoduj.UseVisualStyleBackColor = true;
            btnDekoduj.Click += btnDekoduj_Click;
            //
            // btnReadFromFile
            //
            btnReadFromFile.Image = (Image)resources.GetObject("btnReadFromFile.Image");
            btnReadFromFile.ImageAlign = ContentAlignment.MiddleLeft;
            btnReadFromFile.Location = new Point(8, 51);
            btnReadFromFile.Name = "btnReadFromFile";
            btnReadFromFile.Size = new Size(136, 31);
            btnReadFromFile.TabIndex = 1;
            btnReadFromFile.Text = "Wczytaj z pliku";
            btnReadFromFile.UseVisualStyleBackColor = true;
            btnReadFromFile.Click += btnReadFromFile_Click;
            //
            // lblWklejLicencje
            //
            lblWklejLicencje.Location = new Point(5, 12);
            lblWklejLicencje.Name = "lblWklejLicencje";
            lblWklejLicencje.Size = new Size(644, 36);
            lblWklejLicencje.TabIndex = 0;
            lblWklejLicencje.Text = resources.GetString("lblWklejLicencje.Text");
            //
            // panBottom
            //
            panBottom.Controls.Add(btnExit);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Location = new Point(0, 386);
            panBottom.Name = "panBottom";
            panBottom.Size = new Size(668, 37);
            panBottom.TabIndex = 2;
            //
            // btnExit
            //
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Location = new Point(569, 6);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(87, 26);
            btnExit.TabIndex = 25;
            btnExit.Text = "&Zamknij";
            btnExit.Click += btnExit_Click;
            //
            // tabCtrl
            //
            tabCtrl.Controls.Add(tabLicenceCode);
            tabCtrl.Controls.Add(tabPage2);
            tabCtrl.Dock = DockStyle.Fill;
            tabCtrl.Location = new Point(0, 93);
            tabCtrl.Name = "tabCtrl";
            tabCtrl.SelectedIndex = 0;
            tabCtrl.Size = new Size(668, 293);
            tabCtrl.TabIndex = 3;
            //
            // tabLicenceCode
            //
            tabLicenceCode.Controls.Add(tbLicCode);
            tabLicenceCode.Location = new Point(4, 24);
            tabLicenceCode.Name = "tabLicenceCode";
            tabLicenceCode.Padding = new Padding(3);
            tabLicenceCode.Size = new Size(660, 265);
            tabLicenceCode.TabIndex = 0;
            tabLicenceCode.Text = "Kod licencji";
            tabLicenceCode.UseVisualStyleBackColor = true;
            //
            // tbLicCode
            //
            tbLicCode.AutoSelectText = false;
            tbLicCode.Dock = DockStyle.Fill;
            tbLicCode.FocusedBackColor = Color.LemonChiffon;
            tbLicCode.FocusedForeColor = Color.Black;
            tbLicCode.Location = new Point(3, 3);
            tbLicCode.Multiline = true;
            tbLicCode.Name = "tbLicCode";
            tbLicCode.ScrollBars = ScrollBars.Horizontal;
            tbLicCode.Size = new Size(654, 259);
            tbLicCode.TabIndex = 0;
            tbLicCode.WordWrap = false;
            tbLicCode.TextChanged += tbLicCode_TextChanged;
            //
            // tabPage2
            //
            tabPage2.Controls.Add(dgLicence);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(660, 265);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Zdekodowane parametry licencji";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // dgLicence
            //
            dgLicence.AllowUserToAddRows = false;
            dgLicence.AllowUserToDeleteRows = false;
            dgLicence.AllowUserToResizeColumns = false;
            dgLicence.AllowUserToResizeRows = false;
            dgLicence.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgLicence.Columns.AddRange(new DataGridViewColumn[] { dgcParametr, dgcWartosc });
            dgLicence.Dock = DockStyle.Fill;
            dgLicence.Location = new Point(3, 3);
            dgLicence.MultiSelect = false;
            dgLicence.Name = "dgLicence";
            dgLicence.ReadOnly = true;
            dgLicence.RowHeadersVisible = false;
            dgLicence.Size = new Size(654, 259);
            dgLicence.TabIndex = 0;
            //
            // dgcParametr
            //
            dataGridViewCellStyle1.BackColor = Color.FromArgb(192, 255, 255);
            dgcParametr.DefaultCellStyle = dataGridViewCellStyle1;
            dgcParametr.HeaderText = "Parametr";
            dgcParametr.Name = "dgcParametr";
            dgcParametr.ReadOnly = true;
            dgcParametr.Width = 200;
            //
            // dgcWartosc
            //
            dgcWartosc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcWartosc.HeaderText = "Wartość parametru";
            dgcWartosc.Name = "dgcWartosc";
            dgcWartosc.ReadOnly = true;
            //
            // dlgOpen
            //
            dlgOpen.Filter = "Pliki licencji|*.lic";
            dlgOpen.Title = "Otwórz plik licencji";
            dlgOpen.FileOk += dlgOpen_FileOk;
            //
            // F_ReadLicence
            //
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(668, 423);
            Controls.Add(tabCtrl);
            Controls.Add(panBottom);
            Controls.Add(panTop);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ReadLicence";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Obsługa licencji";
            Load += F_ReadLicence_Load;
            panTop.ResumeLayout(false);
            panBottom.ResumeLayout(false);
            tabCtrl.ResumeLayout(false);
            tabLicenceCode.ResumeLayout(false);
            tabLicenceCode.PerformLayout();
            tabPage2.ResumeLayout(false);
            ((ISupportInitialize)dgLicence).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
