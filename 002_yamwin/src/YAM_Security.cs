using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



public class YAM_Security : System.Windows.Forms.Form
{
    internal string myPassword;
    internal System.Windows.Forms.Label labelMessage;
    internal System.Windows.Forms.Label labelPassword;
    internal System.Windows.Forms.TextBox editPassword;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_Security(string inPassword)
    {
        InitializeComponent();
        myPassword = inPassword;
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
    void buttonOK_click(object source, System.EventArgs e)
    {
        if (editPassword.Text.Trim().ToUpper().Equals(myPassword.ToUpper()))
        {
            this.DialogResult = DialogResult.OK;
        }
        else
        {
            labelMessage.Text = "Incorrect password.  Try again or click Cancel.";
            editPassword.Text = "";
            editPassword.Focus();
        }
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void InitializeComponent()
    {
        this.labelMessage = new System.Windows.Forms.Label();
        this.labelPassword = new System.Windows.Forms.Label();
        this.editPassword = new System.Windows.Forms.TextBox();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 8);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(272, 24);
        this.labelMessage.TabIndex = 4;
        this.labelMessage.Text = "Security is on.  Type the password to continue.";
        // 
        // labelPassword
        // 
        this.labelPassword.Location = new System.Drawing.Point(8, 44);
        this.labelPassword.Name = "labelPassword";
        this.labelPassword.Size = new System.Drawing.Size(64, 16);
        this.labelPassword.TabIndex = 3;
        this.labelPassword.Text = "Password:";
        // 
        // editPassword
        // 
        this.editPassword.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editPassword.Location = new System.Drawing.Point(80, 40);
        this.editPassword.MaxLength = 60;
        this.editPassword.Name = "editPassword";
        this.editPassword.PasswordChar = '*';
        this.editPassword.Size = new System.Drawing.Size(200, 21);
        this.editPassword.TabIndex = 0;
        // 
        // buttonOK
        // 
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(64, 76);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 1;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(160, 76);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // YAM_Security
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(288, 112);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.editPassword);
        this.Controls.Add(this.labelPassword);
        this.Controls.Add(this.labelMessage);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "YAM_Security";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Security Password";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
