using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



public class YAM_SortBinGUI : System.Windows.Forms.Form
{
    internal YAM_GUI myYAM_GUI;
    internal System.Windows.Forms.Label labelMessage;
    internal System.Windows.Forms.Label labelMinBin;
    internal System.Windows.Forms.Label labelMaxBin;
    internal System.Windows.Forms.TextBox editMinBin;
    internal System.Windows.Forms.TextBox editMaxBin;
    internal System.Windows.Forms.CheckBox checkBoxShowQty;
    internal System.Windows.Forms.CheckBox checkBoxRightJustify;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_SortBinGUI(YAM_GUI inYAM_GUI)
    {
        InitializeComponent();
        myYAM_GUI = inYAM_GUI;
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
        string minBin = editMinBin.Text.Trim().ToUpper().PadRight(6);
        string maxBin = editMaxBin.Text.Trim().ToUpper().PadRight(6);
        Hide();
        myYAM_GUI.Cursor = Cursors.WaitCursor;
        myYAM_GUI.StockSortBin_callback(checkBoxShowQty.Checked,
                                        checkBoxRightJustify.Checked,
                                        minBin,
                                        maxBin);

        Dispose();
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        Dispose();
    }

    private void InitializeComponent()
    {
        this.labelMessage = new System.Windows.Forms.Label();
        this.labelMinBin = new System.Windows.Forms.Label();
        this.labelMaxBin = new System.Windows.Forms.Label();
        this.editMinBin = new System.Windows.Forms.TextBox();
        this.editMaxBin = new System.Windows.Forms.TextBox();
        this.checkBoxShowQty = new System.Windows.Forms.CheckBox();
        this.checkBoxRightJustify = new System.Windows.Forms.CheckBox();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 8);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(272, 32);
        this.labelMessage.TabIndex = 8;
        this.labelMessage.Text = "List the stock parts sorted by bin location, from the first bin to the last bin.";
        // 
        // labelMinBin
        // 
        this.labelMinBin.Location = new System.Drawing.Point(8, 52);
        this.labelMinBin.Name = "labelMinBin";
        this.labelMinBin.Size = new System.Drawing.Size(120, 16);
        this.labelMinBin.TabIndex = 6;
        this.labelMinBin.Text = "First Bin Location:";
        // 
        // labelMaxBin
        // 
        this.labelMaxBin.Location = new System.Drawing.Point(8, 80);
        this.labelMaxBin.Name = "labelMaxBin";
        this.labelMaxBin.Size = new System.Drawing.Size(120, 16);
        this.labelMaxBin.TabIndex = 7;
        this.labelMaxBin.Text = "Last Bin Location:";
        // 
        // editMinBin
        // 
        this.editMinBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editMinBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editMinBin.Location = new System.Drawing.Point(144, 48);
        this.editMinBin.MaxLength = 6;
        this.editMinBin.Name = "editMinBin";
        this.editMinBin.Size = new System.Drawing.Size(68, 21);
        this.editMinBin.TabIndex = 0;
        this.editMinBin.Text = "";
        // 
        // editMaxBin
        // 
        this.editMaxBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.editMaxBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editMaxBin.Location = new System.Drawing.Point(144, 76);
        this.editMaxBin.MaxLength = 6;
        this.editMaxBin.Name = "editMaxBin";
        this.editMaxBin.Size = new System.Drawing.Size(68, 21);
        this.editMaxBin.TabIndex = 1;
        this.editMaxBin.Text = "~~~~~~";
        // 
        // checkBoxShowQty
        // 
        this.checkBoxShowQty.Checked = true;
        this.checkBoxShowQty.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkBoxShowQty.Location = new System.Drawing.Point(8, 108);
        this.checkBoxShowQty.Name = "checkBoxShowQty";
        this.checkBoxShowQty.Size = new System.Drawing.Size(272, 23);
        this.checkBoxShowQty.TabIndex = 2;
        this.checkBoxShowQty.Text = "Show the quantity on hand";
        // 
        // checkBoxRightJustify
        // 
        this.checkBoxRightJustify.Location = new System.Drawing.Point(8, 132);
        this.checkBoxRightJustify.Name = "checkBoxRightJustify";
        this.checkBoxRightJustify.Size = new System.Drawing.Size(272, 23);
        this.checkBoxRightJustify.TabIndex = 3;
        this.checkBoxRightJustify.Text = "Right justify the bin locations (numeric bins)";
        // 
        // buttonOK
        // 
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(64, 168);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 4;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(160, 168);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 5;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // YAM_SortBinGUI
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(288, 204);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.checkBoxRightJustify);
        this.Controls.Add(this.checkBoxShowQty);
        this.Controls.Add(this.editMaxBin);
        this.Controls.Add(this.editMinBin);
        this.Controls.Add(this.labelMaxBin);
        this.Controls.Add(this.labelMinBin);
        this.Controls.Add(this.labelMessage);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Name = "YAM_SortBinGUI";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Sort By Bin Location";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
