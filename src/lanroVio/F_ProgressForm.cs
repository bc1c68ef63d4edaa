/*
 * Provides a top-most progress window without a control box. The text setters and StepProgress
 * call Refresh, which repaints at once, so updates show while the UI thread is busy with the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
	/// <summary>
	/// Okno postępu długiej operacji: komunikat główny, bieżący krok i pasek postępu.
	/// </summary>
	public class F_ProgressForm : Form
	{
		private Label lblInfo;
		private Label lblStep;
		private ProgressBar pbProgress;

		public F_ProgressForm()
		{
			InitializeComponent();
		}

		public string InfoMsg
		{
			get => lblInfo.Text;
			set { lblInfo.Text = value; Refresh(); }
		}

		public string StepMsg
		{
			get => lblStep.Text;
			set { lblStep.Text = value; Refresh(); }
		}

		public bool HideProgressBar
		{
			get => !pbProgress.Visible;
			set => pbProgress.Visible = !value;
		}

		public int MaxProgressValue
		{
			get => pbProgress.Maximum;
			// A negative maximum is clamped to 0, and the bar restarts at 0. Set this before
			// calling StepProgress.
			set { pbProgress.Maximum = Math.Max(value, 0); pbProgress.Value = 0; }
		}

		public void StepProgress()
		{
			// Steps past Maximum are ignored, because ProgressBar rejects a Value above Maximum.
			if (pbProgress.Value < pbProgress.Maximum) pbProgress.Value++;
			Refresh();
		}

		private void InitializeComponent()
		{
			this.lblInfo = new Label();
			this.lblStep = new Label();
			this.pbProgress = new ProgressBar();
			this.SuspendLayout();
			this.lblInfo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.lblInfo.Location = new Point(12, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new Size(396, 20);
			this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
			this.lblStep.Location = new Point(12, 38);
			this.lblStep.Name = "lblStep";
			this.lblStep.Size = new Size(396, 20);
			this.lblStep.TextAlign = ContentAlignment.MiddleCenter;
			this.pbProgress.Location = new Point(12, 66);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new Size(396, 18);
			this.pbProgress.Step = 1;
			this.ClientSize = new Size(420, 96);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.lblStep);
			this.Controls.Add(this.pbProgress);
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "F_ProgressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Proszę czekać...";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
