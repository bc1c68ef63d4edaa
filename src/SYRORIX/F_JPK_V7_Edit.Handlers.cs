using norneVia;
using lanroVio;
using System;
using System.Windows.Forms;

namespace SYRORIX;

public partial class F_JPK_V7_Edit : Form
{
    private void F_JPK_V7_Edit_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey c = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(c))
        {
            Accelerators num = (Accelerators)Parametry.accelHash[e.KeyData];
            if (num == Accelerators.Exit)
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

    private void P39_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_39.Text.Length > 0)
        {
            num = Convert.ToInt32(P_39.Text);
        }
        if (num != p39)
        {
            p48 = p48 - p39 + num;
            P_48.Text = p48.ToString();
            p39 = num;
            Dalej(49, tak1: true);
        }
    }

    private void P49_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_49.Text.Length > 0)
        {
            num = Convert.ToInt32(P_49.Text);
        }
        if (num == p49)
        {
            return;
        }
        KP = p38 - p48;
        if (KP < 0)
        {
            KP = 0;
        }
        if (num > KP)
        {
            p52 = num - KP;
            num = KP;
            P_52.Text = p52.ToString();
        }
        else
        {
            p51 = KP - num;
            P_51.Text = p51.ToString();
        }
        p49 = num;
        Dalej(49, tak1: false);
    }

    private void P50_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_50.Text.Length > 0)
        {
            num = Convert.ToInt32(P_50.Text);
        }
        if (num != p50)
        {
            KP = p38 - p48 - p49;
            if (KP < 0)
            {
                KP = 0;
            }
            if (num > KP)
            {
                num = KP;
            }
            p50 = num;
            Dalej(50, tak1: false);
        }
    }

    private void P52_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_52.Text.Length > 0)
        {
            num = Convert.ToInt32(P_52.Text);
        }
        if (num != p52)
        {
            p52 = num;
            Dalej(53, tak1: false);
        }
    }

    private void P54_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_54.Text.Length > 0)
        {
            num = Convert.ToInt32(P_54.Text);
        }
        if (num > p53)
        {
            num = p53;
        }
        if (num != p54)
        {
            p54 = num;
            Dalej(54, tak1: true);
        }
    }

    private void P_60_Leave(object sender, System.EventArgs e)
    {
        int num = 0;
        if (P_60.Text.Length > 0)
        {
            num = Convert.ToInt32(P_60.Text);
            ch59.Checked = true;
        }
        else
        {
            ch59.Checked = false;
        }
        if (num != p60)
        {
            p60 = num;
            Dalej(60, tak1: true);
        }
    }

    private void Dalej(int poz, bool tak1)
    {
        int num = p38 - p48;
        int num2 = poz;
        bool flag = false;
        if (num < 0)
        {
            num = 0;
        }
        if (num2 == 49 && p49 > 0 && p49 > num)
        {
            p49 = num;
            P_49.Text = p49.ToString();
            num2 = 50;
            flag = true;
        }
        if (num2 == 50)
        {
            num -= p49;
            if (p50 > 0 && p50 > num)
            {
                p50 = num;
                P_50.Text = p50.ToString();
                num2 = 51;
            }
            else if (flag)
            {
                num2 = 51;
            }
        }
        if (tak1)
        {
            num2 = 51;
        }
        if (num2 == 51)
        {
            num = p38 - p48 - p49 - p50;
            if (num < 0)
            {
                num = 0;
            }
            if (p51 != num)
            {
                p51 = num;
                P_51.Text = num.ToString();
                num2 = 53;
            }
        }
        if (tak1)
        {
            num2 = 53;
        }
        flag = false;
        if (num2 == 53)
        {
            num = p48 - p38 + p52;
            if (num < 0)
            {
                num = 0;
            }
            if (p53 != num)
            {
                p53 = num;
                P_53.Text = num.ToString();
                num2 = 54;
                flag = true;
            }
        }
        if (tak1)
        {
            num2 = 54;
        }
        if (num2 == 54)
        {
            if (p54 > p53)
            {
                p54 = p53;
                P_54.Text = p54.ToString();
                num2 = 60;
            }
            else if (flag)
            {
                num2 = 60;
            }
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
                num2 = 62;
            }
            else if (!(ch540.Checked || ch55.Checked || ch560.Checked || ch56.Checked || ch57.Checked) && !ch58.Checked)
            {
                ch55.Checked = true;
            }
        }
        if (tak1)
        {
            num2 = 60;
        }
        if (num2 == 60)
        {
            if (p60 > p54)
            {
                p60 = p54;
                P_60.Text = p60.ToString();
                num2 = 62;
            }
            else if (flag)
            {
                num2 = 62;
            }
            if (p60 == 0)
            {
                ch59.Checked = false;
            }
        }
        if (tak1)
        {
            num2 = 62;
        }
        if (num2 == 62)
        {
            num = p53 - p54;
            if (num < 0)
            {
                num = 0;
            }
            if (p62 != num)
            {
                p62 = num;
                P_62.Text = p62.ToString();
                num2 = 62;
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
