/*
 * Shows a step-by-step progress log in a topmost window that has no control box. AddLogPos appends
 * a row with the first image, and the Pos* methods then change only the last row's icon or Info
 * text. A caller sets ProgressBarMaxValue, then for each step calls AddLogPos, a state method and
 * ProgressBarStep, and finally PosEndProcess enables the CSV and exit buttons.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec {
	public class F_LogWindow : Form {
		private IContainer components;

		private ListView lvLog;

		private ColumnHeader colStep;

		private ColumnHeader colDescr;

		private ColumnHeader colState;

		private ImageList imageList;

        private ToolTip infoToolTip;
        private string _currentInfoToolTipText;

		private ColumnHeader colError;

		private Panel panBottom;

		private ProgressBar pBar;

		private Button btnExitForm;

		private Button btnCSV;

		public F_LogWindow() => InitializeComponent();

		public void SetTitle(string title) {
			Text = title;
		}

		/// <summary>
		/// Subitems follow the column order: step number, description, then an empty Info cell, so
		/// SubItems[3] exists for later text.
		/// </summary>
		public void AddLogPos(int posNumber, string posMsg)
		{
			try
			{
				lvLog.BeginUpdate();
				var listViewItem = new ListViewItem {
					Text = string.Empty,
					ImageIndex = 0
				};
				listViewItem.SubItems.Add(posNumber.ToString());
				listViewItem.SubItems.Add(posMsg);
				listViewItem.SubItems.Add(string.Empty);
				lvLog.Items.Add(listViewItem);
				lvLog.Items[lvLog.Items.Count - 1].EnsureVisible();
			}
			finally
			{
				lvLog.EndUpdate();
			}
			// Processes pending messages so the new row is painted before the caller continues.
			Application.DoEvents();
		}

		/// <summary>
		/// Only the last row changes, and an empty list is skipped; index 1 is the second image in
		/// imageList.
		/// </summary>
		public void PosStateOK() {
			if (lvLog.Items.Count > 0) { lvLog.Items[lvLog.Items.Count - 1].ImageIndex = 1; }
			Application.DoEvents();
		}
		public void PosStateError(string errMsg) {
			if (lvLog.Items.Count > 0) {
				lvLog.Items[lvLog.Items.Count - 1].ImageIndex = 2;
				lvLog.Items[lvLog.Items.Count - 1].SubItems[3].Text = errMsg;
			}
			Application.DoEvents();
		}

		public void PosStateMessage(string txtMsg) {
			if (lvLog.Items.Count > 0) { lvLog.Items[lvLog.Items.Count - 1].SubItems[3].Text = txtMsg; }
			Application.DoEvents();
		}

		public void PosEndProcess() {
			btnCSV.Enabled = true;
			btnExitForm.Enabled = true;
		}

		/// <summary>
		/// With Step = 1, a maxValue of 5 takes five ProgressBarStep calls to fill.
		/// </summary>
		public void ProgressBarMaxValue(int maxValue) {
			pBar.Value = 0;
			pBar.Maximum = maxValue;
		}

		public void ProgressBarStep() {
			pBar.PerformStep();
			Application.DoEvents();
		}

		public void ClearLog() {
			lvLog.Items.Clear();
			pBar.Value = 0;
		}

		private void btnExitForm_Click(object sender, EventArgs e) => Close();

		private void F_LogWindow_Load(object sender, EventArgs e) { }

		private void btnCSV_Click(object sender, EventArgs e) => CommonInfo.ExtractListViewToCSV(lvLog);

        private void lvLog_MouseMove(object sender, MouseEventArgs e)
        {
            var info = lvLog.HitTest(e.Location);

            // The tooltip applies only over a row's fourth (Info) cell; anywhere else clears it.
            if (info.Item == null ||
                info.SubItem == null ||
                info.Item.SubItems.Count <= 3 ||
                info.SubItem != info.Item.SubItems[3])
            {
                SetInfoToolTip(null);
                return;
            }

            SetInfoToolTip(ShouldShowInfoToolTip(info.SubItem.Text) ? info.SubItem.Text : null);
        }

        private void lvLog_MouseLeave(object sender, EventArgs e)
        {
            SetInfoToolTip(null);
        }

        /// <summary>
        /// Only multi-line text qualifies, e.g. "a\r\nb".
        /// </summary>
        private static bool ShouldShowInfoToolTip(string infoText)
        {
            return !string.IsNullOrEmpty(infoText) &&
                   (infoText.Contains('\r') || infoText.Contains('\n'));
        }

        /// <summary>
        /// Caching the last text skips redundant SetToolTip calls on every mouse move; null is
        /// passed as an empty string.
        /// </summary>
        private void SetInfoToolTip(string infoText)
        {
            if (_currentInfoToolTipText == infoText)
            {
                return;
            }

            infoToolTip.SetToolTip(lvLog, infoText ?? string.Empty);
            _currentInfoToolTipText = infoText;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(F_LogWindow));
            lvLog = new ListView();
            colState = new ColumnHeader();
            colStep = new ColumnHeader();
            colDescr = new ColumnHeader();
            colError = new ColumnHeader();
            imageList = new ImageList(components);
            infoToolTip = new ToolTip(components);
            panBottom = new Panel();
            btnCSV = new Button();
            btnExitForm = new Button();
            pBar = new ProgressBar();
            panBottom.SuspendLayout();
            SuspendLayout();
            lvLog.Columns.AddRange(new ColumnHeader[4] {
            colState,
            colStep,
            colDescr,
            colError
        });
            lvLog.Dock = DockStyle.Fill;
            lvLog.GridLines = true;
            lvLog.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvLog.HideSelection = false;
            lvLog.Location = new Point(0, 0);
            lvLog.MultiSelect = false;
            lvLog.Name = "lvLog";
            lvLog.Size = new Size(899, 401);
            lvLog.SmallImageList = imageList;
            lvLog.TabIndex = 1;
            lvLog.UseCompatibleStateImageBehavior = false;
            lvLog.View = View.Details;
            lvLog.MouseLeave += lvLog_MouseLeave;
            lvLog.MouseMove += lvLog_MouseMove;
            colState.Tag = "0";
            colState.Text = "Status";
            colState.Width = 50;
            colStep.Tag = "0";
            colStep.Text = "Krok";
            colStep.TextAlign = HorizontalAlignment.Right;
            colDescr.Tag = "50";
            colDescr.Text = "Opis operacji";
            colDescr.Width = 250;
            colError.Tag = "50";
            colError.Text = "Info";
            colError.Width = 500;
            imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList.ImageStream");
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, "Hourglass.png");
            imageList.Images.SetKeyName(1, "Good mark.png");
            imageList.Images.SetKeyName(2, "Bad mark.png");
            panBottom.Controls.Add(btnCSV);
            panBottom.Controls.Add(btnExitForm);
            panBottom.Controls.Add(pBar);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Location = new Point(0, 401);
            panBottom.Name = "panBottom";
            panBottom.Size = new Size(899, 32);
            panBottom.TabIndex = 2;
            btnCSV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCSV.CausesValidation = false;
            btnCSV.DialogResult = DialogResult.Cancel;
            btnCSV.Enabled = false;
            btnCSV.Image = (Image)componentResourceManager.GetObject("btnCSV.Image");
            btnCSV.Location = new Point(777, 4);
            btnCSV.Name = "btnCSV";
            btnCSV.Size = new Size(33, 25);
            btnCSV.TabIndex = 29;
            btnCSV.TextAlign = ContentAlignment.MiddleRight;
            btnCSV.UseVisualStyleBackColor = true;
            btnCSV.Click += btnCSV_Click;
            btnExitForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExitForm.CausesValidation = false;
            btnExitForm.DialogResult = DialogResult.Cancel;
            btnExitForm.Enabled = false;
            btnExitForm.Image = (Image)componentResourceManager.GetObject("btnExitForm.Image");
            btnExitForm.ImageAlign = ContentAlignment.MiddleLeft;
            btnExitForm.Location = new Point(816, 4);
            btnExitForm.Name = "btnExitForm";
            btnExitForm.Size = new Size(80, 25);
            btnExitForm.TabIndex = 28;
            btnExitForm.Text = "Zakończ";
            btnExitForm.TextAlign = ContentAlignment.MiddleRight;
            btnExitForm.UseVisualStyleBackColor = true;
            btnExitForm.Click += btnExitForm_Click;
            pBar.Location = new Point(3, 4);
            pBar.Name = "pBar";
            pBar.Size = new Size(752, 23);
            pBar.Step = 1;
            pBar.TabIndex = 1;
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(899, 433);
            ControlBox = false;
            Controls.Add(lvLog);
            Controls.Add(panBottom);
            Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "F_LogWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "...";
            TopMost = true;
            Load += F_LogWindow_Load;
            panBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
