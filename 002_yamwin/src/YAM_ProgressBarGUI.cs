using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
///  A small window with a title and two progress bars for the long file jobs.
/// </summary>
public class YAM_ProgressBarGUI : System.Windows.Forms.Form
{
    internal System.Windows.Forms.Label labelTitle;
    internal System.Windows.Forms.ProgressBar progressBar1;
    internal System.Windows.Forms.ProgressBar progressBar2;

    public YAM_ProgressBarGUI()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.labelTitle = new System.Windows.Forms.Label();
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.progressBar2 = new System.Windows.Forms.ProgressBar();
        this.SuspendLayout();
        this.labelTitle.Location = new System.Drawing.Point(12, 9);
        this.labelTitle.Size = new System.Drawing.Size(400, 20);
        this.labelTitle.Text = "Working, please wait.";
        this.progressBar1.Location = new System.Drawing.Point(12, 34);
        this.progressBar1.Size = new System.Drawing.Size(400, 20);
        this.progressBar2.Location = new System.Drawing.Point(12, 62);
        this.progressBar2.Size = new System.Drawing.Size(400, 20);
        this.progressBar2.Visible = false;
        this.ClientSize = new System.Drawing.Size(424, 94);
        this.Controls.Add(this.labelTitle);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.progressBar2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.ControlBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Yamaha Inventory - Working";
        this.ResumeLayout(false);
    }

    public string Title
    {
        set { labelTitle.Text = value; labelTitle.Update(); }
    }

    public int Minimum
    {
        set { progressBar1.Minimum = value; }
    }

    public int Maximum
    {
        set { progressBar1.Maximum = value; }
    }

    public int Value
    {
        set { progressBar1.Value = value; progressBar1.Update(); }
    }

    public int Step
    {
        set { progressBar1.Step = value; }
    }

    public int Minimum2
    {
        set { progressBar2.Minimum = value; }
    }

    public int Maximum2
    {
        set { progressBar2.Maximum = value; }
    }

    public int Value2
    {
        set { progressBar2.Value = value; progressBar2.Update(); }
    }

    public int Step2
    {
        set { progressBar2.Step = value; }
    }

    public bool Visible2
    {
        set { progressBar2.Visible = value; }
    }

    public void step()
    {
        progressBar1.PerformStep();
        progressBar1.Update();
    }

    public void step2()
    {
        progressBar2.PerformStep();
        progressBar2.Update();
    }
}
