using norneVia;
using lanroVio;
using System;
using System.Windows.Forms;

namespace SYRORIX;

public partial class F_JPK_V7_Edit : Form
{
    /// <summary>
    /// Any key found in Parametry.accelHash is marked handled, but only the Exit accelerator closes
    /// the form. Escape closes the form only when it is not registered there.
    /// </summary>
    private void F_JPK_V7_Edit_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey c = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(c))
        {
            Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
            if (acc == Accelerators.Exit)
            {
                Close();
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            Close();
            e.Handled = true;
        }
    }

    private void F_JPK_V7_Edit_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    /// <summary>
    /// The box is expected to hold an integer, and an empty box counts as 0. P_48 moves by the
    /// change in P_39: with p48 = 500, changing p39 from 100 to 150 gives p48 = 550.
    /// </summary>
    private void P39_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_39.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_39.Text);
        }
        if (wartosc != p39)
        {
            p48 = p48 - p39 + wartosc;
            P_48.Text = p48.ToString();
            p39 = wartosc;
            Dalej(49, wszystkieDalsze: true);
        }
    }

    /// <summary>
    /// P_49 is capped at KP = max(p38 - p48, 0). With p38 = 1000 and p48 = 700, KP is 300. Entering
    /// 400 stores p49 = 300 and p52 = 100. Entering 200 stores p49 = 200 and p51 = 100.
    /// </summary>
    private void P49_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_49.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_49.Text);
        }
        if (wartosc == p49)
        {
            return;
        }
        KP = p38 - p48;
        if (KP < 0)
        {
            KP = 0;
        }
        if (wartosc > KP)
        {
            p52 = wartosc - KP;
            wartosc = KP;
            P_52.Text = p52.ToString();
        }
        else
        {
            p51 = KP - wartosc;
            P_51.Text = p51.ToString();
        }
        p49 = wartosc;
        Dalej(49, wszystkieDalsze: false);
    }

    /// <summary>
    /// P_50 is capped at what p49 leaves. With p38 = 1000, p48 = 700 and p49 = 200, the cap is 100.
    /// </summary>
    private void P50_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_50.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_50.Text);
        }
        if (wartosc != p50)
        {
            KP = p38 - p48 - p49;
            if (KP < 0)
            {
                KP = 0;
            }
            if (wartosc > KP)
            {
                wartosc = KP;
            }
            p50 = wartosc;
            Dalej(50, wszystkieDalsze: false);
        }
    }

    private void P52_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_52.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_52.Text);
        }
        if (wartosc != p52)
        {
            p52 = wartosc;
            Dalej(53, wszystkieDalsze: false);
        }
    }

    /// <summary>
    /// P_54 can never exceed p53.
    /// </summary>
    private void P54_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_54.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_54.Text);
        }
        if (wartosc > p53)
        {
            wartosc = p53;
        }
        if (wartosc != p54)
        {
            p54 = wartosc;
            Dalej(54, wszystkieDalsze: true);
        }
    }

    /// <summary>
    /// Filling P_60 ticks ch59, and clearing it unticks ch59.
    /// </summary>
    private void P_60_Leave(object sender, System.EventArgs e)
    {
        int wartosc = 0;
        if (P_60.Text.Length > 0)
        {
            wartosc = Convert.ToInt32(P_60.Text);
            ch59.Checked = true;
        }
        else
        {
            ch59.Checked = false;
        }
        if (wartosc != p60)
        {
            p60 = wartosc;
            Dalej(60, wszystkieDalsze: true);
        }
    }

    /// <summary>
    /// Recomputes the positions after poz in the fixed order 49, 50, 51, 53, 54, 60, 62, because
    /// each stage uses results of the stages before it. A stage runs only when poz reaches it,
    /// which happens when the previous stage changed a value, or from 51 on when wszystkieDalsze is
    /// true. Every derived amount is floored at 0.
    /// </summary>
    private void Dalej(int poz, bool wszystkieDalsze)
    {
        int kwota = p38 - p48;
        bool zmiana = false;
        if (kwota < 0)
        {
            kwota = 0;
        }
        if (poz == 49 && p49 > 0 && p49 > kwota)
        {
            p49 = kwota;
            P_49.Text = p49.ToString();
            poz = 50;
            zmiana = true;
        }
        if (poz == 50)
        {
            kwota -= p49;
            if (p50 > 0 && p50 > kwota)
            {
                p50 = kwota;
                P_50.Text = p50.ToString();
                poz = 51;
            }
            else if (zmiana)
            {
                poz = 51;
            }
        }
        if (wszystkieDalsze)
        {
            poz = 51;
        }
        if (poz == 51)
        {
            // For example, p38 = 1000, p48 = 700, p49 = 100 and p50 = 50 give p51 = 150.
            kwota = p38 - p48 - p49 - p50;
            if (kwota < 0)
            {
                kwota = 0;
            }
            if (p51 != kwota)
            {
                p51 = kwota;
                P_51.Text = kwota.ToString();
                poz = 53;
            }
        }
        if (wszystkieDalsze)
        {
            poz = 53;
        }
        // Reset so that only a change of p53 carries on to the P_54 and P_60 stages.
        zmiana = false;
        if (poz == 53)
        {
            // For example, p48 = 1200, p38 = 1000 and p52 = 50 give p53 = 250.
            kwota = p48 - p38 + p52;
            if (kwota < 0)
            {
                kwota = 0;
            }
            if (p53 != kwota)
            {
                p53 = kwota;
                P_53.Text = kwota.ToString();
                poz = 54;
                zmiana = true;
            }
        }
        if (wszystkieDalsze)
        {
            poz = 54;
        }
        if (poz == 54)
        {
            if (p54 > p53)
            {
                p54 = p53;
                P_54.Text = p54.ToString();
                poz = 60;
            }
            else if (zmiana)
            {
                poz = 60;
            }
            // A zero P_54 clears every refund choice, p60 and P_61, and jumps straight to P_62.
            if (p54 == 0)
            {
                ch540.Checked = false;
                ch55.Checked = false;
                ch56.Checked = false;
                ch560.Checked = false;
                ch57.Checked = false;
                ch58.Checked = false;
                ch59.Checked = false;
                p60 = 0;
                P_61.Text = "";
                poz = 62;
            }
            else if (!(ch540.Checked || ch55.Checked || ch560.Checked || ch56.Checked || ch57.Checked) && !ch58.Checked)
            {
                ch55.Checked = true;
            }
        }
        if (wszystkieDalsze)
        {
            poz = 60;
        }
        if (poz == 60)
        {
            if (p60 > p54)
            {
                p60 = p54;
                P_60.Text = p60.ToString();
                poz = 62;
            }
            else if (zmiana)
            {
                poz = 62;
            }
            if (p60 == 0)
            {
                ch59.Checked = false;
            }
        }
        if (wszystkieDalsze)
        {
            poz = 62;
        }
        if (poz == 62)
        {
            // For example, p53 = 200 and p54 = 150 give p62 = 50.
            kwota = p53 - p54;
            if (kwota < 0)
            {
                kwota = 0;
            }
            if (p62 != kwota)
            {
                p62 = kwota;
                P_62.Text = p62.ToString();
                poz = 62;
            }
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
}
