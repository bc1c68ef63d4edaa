/*
 * A dialog that shows a caption and an editable text, limited to a set number of characters, and
 * hands the edited text back through the XX property. The constructor only stores its arguments,
 * and the Shown handler copies them into the window title, label and text box. Save sets
 * DialogResult to OK; Exit closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX;

public class F_SprawozdaniaXML_Rozw : Form
{
    private readonly string _xx;
    private readonly string _Nazwa;
    private readonly string _NazwaF;

    /// <summary>
    /// The constructor replaces this default of 3500 only when IlZn is positive, so 0 or a negative
    /// value keeps 3500.
    /// </summary>
    private readonly int _IlZn = 3500;

    private IContainer components;

    private Button btnExit;

    private Button btnSave;

    private ErrorProvider errorProv;

    private Label LNazwa;

    private RichTextBox rXX;

    public F_SprawozdaniaXML_Rozw(string xx, string Nazwa, string NazwaF, int IlZn)
    {
        InitializeComponent();
        _xx = xx;
        _Nazwa = Nazwa;
        _NazwaF = NazwaF;
        if (IlZn > 0)
        {
            _IlZn = IlZn;
        }
    }

    public string XX
    {
        get
        {
            if (rXX.TextLength > 0)
            {
                return rXX.Text;
            }

            return string.Empty;
        }
    }

    private void SaveData()
    {
        // On a form opened with ShowDialog, setting DialogResult closes it, and the caller can
        // then read XX.
        base.DialogResult = DialogResult.OK;
    }

    private void OpenData()
    {
        Text = _NazwaF;
        LNazwa.Text = _Nazwa;
        rXX.Text = _xx;
        rXX.MaxLength = _IlZn;
    }

    private void F_SprawozdaniaXML_Rozw_Shown(object sender, EventArgs e)
    {
        OpenData();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void F_SprawozdaniaXML_Rozw_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey key = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(key))
        {
            Accelerators accelerators = (Accelerators)Parametry.accelHash[e.KeyData];
            switch (accelerators)
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Save:
                    SaveData();
                    break;
            }

            // Set for any key found in the table, even one matching neither case; other keys go on
            // to the focused control.
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Rozw));
        btnExit = new System.Windows.Forms.Button();
        btnSave = new System.Windows.Forms.Button();
        errorProv = new System.Windows.Forms.ErrorProvider(components);
        LNazwa = new System.Windows.Forms.Label();
        rXX = new System.Windows.Forms.RichTextBox();
        ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnExit.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExit.Image");
        btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnExit.Location = new System.Drawing.Point(866, 43);
        btnExit.Name = "btnExit";
        btnExit.Size = new System.Drawing.Size(86, 25);
        btnExit.TabIndex = 3;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += new System.EventHandler(btnExit_Click);
        btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSave.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnSave.Image");
        btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSave.Location = new System.Drawing.Point(866, 12);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(86, 25);
        btnSave.TabIndex = 2;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += new System.EventHandler(btnSave_Click);
        errorProv.ContainerControl = this;
        LNazwa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        LNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        LNazwa.Location = new System.Drawing.Point(5, 15);
        LNazwa.Name = "LNazwa";
        LNazwa.Size = new System.Drawing.Size(855, 53);
        LNazwa.TabIndex = 0;
        LNazwa.Text = "Nazwa";
        rXX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        rXX.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        rXX.Location = new System.Drawing.Point(23, 79);
        rXX.MaxLength = 3500;
        rXX.Name = "rXX";
        rXX.Size = new System.Drawing.Size(929, 292);
        rXX.TabIndex = 1;
        rXX.Text = "";
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new System.Drawing.Size(977, 393);
        base.Controls.Add(rXX);
        base.Controls.Add(LNazwa);
        base.Controls.Add(btnExit);
        base.Controls.Add(btnSave);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        base.Name = "F_SprawozdaniaXML_Rozw";
        ShowIcon = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Sprawozdania finansowe";
        base.Shown += new System.EventHandler(F_SprawozdaniaXML_Rozw_Shown);
        KeyDown += new System.Windows.Forms.KeyEventHandler(F_SprawozdaniaXML_Rozw_KeyDown);
        ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
    }
}
