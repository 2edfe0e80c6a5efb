using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



public class YAM_SearchWord : System.Windows.Forms.Form
{
    internal System.Windows.Forms.Label labelSearchPhrase;
    internal System.Windows.Forms.TextBox editSearchPhrase;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_SearchWord()
    {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing)
    {
        // Run base code
        base.Dispose(disposing);

        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
    }

    public virtual string getSearchPhrase()
    {
        return editSearchPhrase.Text.ToUpper();
    }

    void buttonOK_click(object source, System.EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void InitializeComponent()
    {
        this.labelSearchPhrase = new System.Windows.Forms.Label();
        this.editSearchPhrase = new System.Windows.Forms.TextBox();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // labelSearchPhrase
        // 
        this.labelSearchPhrase.Location = new System.Drawing.Point(8, 8);
        this.labelSearchPhrase.Name = "labelSearchPhrase";
        this.labelSearchPhrase.Size = new System.Drawing.Size(272, 16);
        this.labelSearchPhrase.TabIndex = 3;
        this.labelSearchPhrase.Text = "Word or phrase to find in the descriptions:";
        // 
        // editSearchPhrase
        // 
        this.editSearchPhrase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editSearchPhrase.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editSearchPhrase.Location = new System.Drawing.Point(8, 28);
        this.editSearchPhrase.MaxLength = 20;
        this.editSearchPhrase.Name = "editSearchPhrase";
        this.editSearchPhrase.Size = new System.Drawing.Size(176, 21);
        this.editSearchPhrase.TabIndex = 0;
        // 
        // buttonOK
        // 
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(64, 64);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 1;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(160, 64);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // YAM_SearchWord
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(288, 100);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.editSearchPhrase);
        this.Controls.Add(this.labelSearchPhrase);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "YAM_SearchWord";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Search Descriptions";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
