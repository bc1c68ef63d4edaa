/*
 * Borderless, top-most splash form that shows a supplied image, fades it in, holds it, then fades
 * out and closes itself. Three timers run one after another: timerINFade raises opacity until it
 * is 1 and then enables timerStart. timerStart counts down count before enabling timerOUTFade,
 * which lowers opacity to 0 and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace lanroVio;

public class F_SplashScreen : Form
{
	/// <summary>
	/// Number of 50 ms hold ticks at full opacity: 20 decrements plus the tick that sees zero make
	/// 21 ticks, about one second.
	/// </summary>
	private int count = 20;

	private IContainer components;

	private System.Windows.Forms.Timer timerStart;

	private System.Windows.Forms.Timer timerINFade;

	private System.Windows.Forms.Timer timerOUTFade;

	public F_SplashScreen(System.Drawing.Image imageSplash)
	{
	    InitializeComponent();
	    this.BackgroundImage = imageSplash;
	}

	private void timerStart_Tick(object sender, EventArgs e)
	{
	    // The fade-out starts only after the countdown reaches zero, so the image is held fully
	    // visible first.
	    if (count == 0)
	    {
	        this.timerStart.Enabled = false;
	        this.timerOUTFade.Enabled = true;
	    }
	    else
	    {
	        count--;
	    }
	}

	private void timerINFade_Tick(object sender, EventArgs e)
	{
	    if (base.Opacity == 1.0)
	    {
	        this.timerINFade.Enabled = false;
	        this.timerStart.Enabled = true;
	    }
	    else
	    {
	        // Each tick adds 0.01, so the fade-in from the initial 0.0 takes about 100 ticks.
	        base.Opacity += 0.01;
	    }
	}

	private void timerOUTFade_Tick(object sender, EventArgs e)
	{
	    if (base.Opacity == 0.0)
	    {
	        this.timerOUTFade.Enabled = false;
	        this.Close();
	    }
	    else
	    {
	        base.Opacity -= 0.01;
	    }
	}

	protected override void Dispose(bool disposing)
	{
	    if (disposing && this.components != null)
	    {
	        this.components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
	    this.components = new System.ComponentModel.Container();
	    this.timerStart = new System.Windows.Forms.Timer(this.components);
	    this.timerINFade = new System.Windows.Forms.Timer(this.components);
	    this.timerOUTFade = new System.Windows.Forms.Timer(this.components);
	    base.SuspendLayout();
	    this.timerStart.Interval = 50;
	    this.timerStart.Tick += new System.EventHandler(timerStart_Tick);
	    this.timerINFade.Enabled = true;
	    this.timerINFade.Interval = 1;
	    this.timerINFade.Tick += new System.EventHandler(timerINFade_Tick);
	    this.timerOUTFade.Interval = 1;
	    this.timerOUTFade.Tick += new System.EventHandler(timerOUTFade_Tick);
	    base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
	    base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
	    base.ClientSize = new System.Drawing.Size(800, 300);
	    base.ControlBox = false;
	    this.DoubleBuffered = true;
	    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
	    base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	    base.Name = "F_SplashScreen";
	    base.Opacity = 0.0;
	    base.ShowIcon = false;
	    base.ShowInTaskbar = false;
	    base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	    this.Text = "Splash Screen";
	    base.TopMost = true;
	    base.ResumeLayout(false);
	}
}
