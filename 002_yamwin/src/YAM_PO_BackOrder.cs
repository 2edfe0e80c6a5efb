using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



public class YAM_PO_BackOrder : System.Windows.Forms.Form
{
    internal YAM myYAM;
    internal System.Windows.Forms.Label labelMessage;
    internal System.Windows.Forms.Label labelPOFileName;
    internal System.Windows.Forms.Label labelPO;
    internal System.Windows.Forms.Label labelPartNumber;
    internal System.Windows.Forms.Label labelDescription;
    internal System.Windows.Forms.Label labelBin;
    internal System.Windows.Forms.Label labelOrderQty;
    internal System.Windows.Forms.Label labelBackOrder;
    internal System.Windows.Forms.Label labelReceived;
    internal System.Windows.Forms.Label textPOFileName;
    internal System.Windows.Forms.Label textPO;
    internal System.Windows.Forms.Label textPartNumber;
    internal System.Windows.Forms.Label textDescription;
    internal System.Windows.Forms.Label textBin;
    internal System.Windows.Forms.Label textOrderQty;
    internal System.Windows.Forms.Label textBackOrder;
    internal System.Windows.Forms.TextBox editReceived;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_PO_BackOrder(YAM inYAM, string inPOFileName, string inPO, string inPartNumber, string inDescription, string inBin, string inOrderQty, string inBackOrder)
    {
        InitializeComponent();
        myYAM = inYAM;
        textPOFileName.Text = System.IO.Path.GetFileName(inPOFileName);
        textPO.Text = inPO;
        textPartNumber.Text = inPartNumber.Trim();
        textDescription.Text = inDescription;
        textBin.Text = inBin;
        textOrderQty.Text = inOrderQty;
        textBackOrder.Text = inBackOrder;
        editReceived.Text = inBackOrder;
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
        int received;
        try
        {
            received = int.Parse(editReceived.Text.Trim());
        }
        catch (FormatException)
        {
            labelMessage.Text = "The number you typed could not be converted.  Type the quantity received.";
            editReceived.Focus();
            return;
        }
        myYAM.POEditBackorders_setQuantity(received);
        this.DialogResult = DialogResult.OK;
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void InitializeComponent()
    {
        this.labelMessage = new System.Windows.Forms.Label();
        this.labelPOFileName = new System.Windows.Forms.Label();
        this.labelPO = new System.Windows.Forms.Label();
        this.labelPartNumber = new System.Windows.Forms.Label();
        this.labelDescription = new System.Windows.Forms.Label();
        this.labelBin = new System.Windows.Forms.Label();
        this.labelOrderQty = new System.Windows.Forms.Label();
        this.labelBackOrder = new System.Windows.Forms.Label();
        this.labelReceived = new System.Windows.Forms.Label();
        this.textPOFileName = new System.Windows.Forms.Label();
        this.textPO = new System.Windows.Forms.Label();
        this.textPartNumber = new System.Windows.Forms.Label();
        this.textDescription = new System.Windows.Forms.Label();
        this.textBin = new System.Windows.Forms.Label();
        this.textOrderQty = new System.Windows.Forms.Label();
        this.textBackOrder = new System.Windows.Forms.Label();
        this.editReceived = new System.Windows.Forms.TextBox();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 8);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(328, 32);
        this.labelMessage.TabIndex = 18;
        this.labelMessage.Text = "Enter the quantity you actually received.  The rest stays on order.";
        // 
        // labelPOFileName
        // 
        this.labelPOFileName.Location = new System.Drawing.Point(8, 44);
        this.labelPOFileName.Name = "labelPOFileName";
        this.labelPOFileName.Size = new System.Drawing.Size(136, 16);
        this.labelPOFileName.TabIndex = 3;
        this.labelPOFileName.Text = "Purchase Order File:";
        // 
        // labelPO
        // 
        this.labelPO.Location = new System.Drawing.Point(8, 64);
        this.labelPO.Name = "labelPO";
        this.labelPO.Size = new System.Drawing.Size(136, 16);
        this.labelPO.TabIndex = 4;
        this.labelPO.Text = "Purchase Order Number:";
        // 
        // labelPartNumber
        // 
        this.labelPartNumber.Location = new System.Drawing.Point(8, 84);
        this.labelPartNumber.Name = "labelPartNumber";
        this.labelPartNumber.Size = new System.Drawing.Size(136, 16);
        this.labelPartNumber.TabIndex = 5;
        this.labelPartNumber.Text = "Part Number:";
        // 
        // labelDescription
        // 
        this.labelDescription.Location = new System.Drawing.Point(8, 104);
        this.labelDescription.Name = "labelDescription";
        this.labelDescription.Size = new System.Drawing.Size(136, 16);
        this.labelDescription.TabIndex = 6;
        this.labelDescription.Text = "Description:";
        // 
        // labelBin
        // 
        this.labelBin.Location = new System.Drawing.Point(8, 124);
        this.labelBin.Name = "labelBin";
        this.labelBin.Size = new System.Drawing.Size(136, 16);
        this.labelBin.TabIndex = 7;
        this.labelBin.Text = "Bin Location:";
        // 
        // labelOrderQty
        // 
        this.labelOrderQty.Location = new System.Drawing.Point(8, 144);
        this.labelOrderQty.Name = "labelOrderQty";
        this.labelOrderQty.Size = new System.Drawing.Size(136, 16);
        this.labelOrderQty.TabIndex = 8;
        this.labelOrderQty.Text = "Total On Order:";
        // 
        // labelBackOrder
        // 
        this.labelBackOrder.Location = new System.Drawing.Point(8, 164);
        this.labelBackOrder.Name = "labelBackOrder";
        this.labelBackOrder.Size = new System.Drawing.Size(136, 16);
        this.labelBackOrder.TabIndex = 9;
        this.labelBackOrder.Text = "Quantity On This Order:";
        // 
        // labelReceived
        // 
        this.labelReceived.Location = new System.Drawing.Point(8, 192);
        this.labelReceived.Name = "labelReceived";
        this.labelReceived.Size = new System.Drawing.Size(136, 16);
        this.labelReceived.TabIndex = 10;
        this.labelReceived.Text = "Quantity Received:";
        // 
        // textPOFileName
        // 
        this.textPOFileName.Location = new System.Drawing.Point(144, 44);
        this.textPOFileName.Name = "textPOFileName";
        this.textPOFileName.Size = new System.Drawing.Size(192, 16);
        this.textPOFileName.TabIndex = 11;
        // 
        // textPO
        // 
        this.textPO.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textPO.Location = new System.Drawing.Point(144, 64);
        this.textPO.Name = "textPO";
        this.textPO.Size = new System.Drawing.Size(192, 16);
        this.textPO.TabIndex = 12;
        // 
        // textPartNumber
        // 
        this.textPartNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textPartNumber.Location = new System.Drawing.Point(144, 84);
        this.textPartNumber.Name = "textPartNumber";
        this.textPartNumber.Size = new System.Drawing.Size(192, 16);
        this.textPartNumber.TabIndex = 13;
        // 
        // textDescription
        // 
        this.textDescription.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textDescription.Location = new System.Drawing.Point(144, 104);
        this.textDescription.Name = "textDescription";
        this.textDescription.Size = new System.Drawing.Size(192, 16);
        this.textDescription.TabIndex = 14;
        // 
        // textBin
        // 
        this.textBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textBin.Location = new System.Drawing.Point(144, 124);
        this.textBin.Name = "textBin";
        this.textBin.Size = new System.Drawing.Size(192, 16);
        this.textBin.TabIndex = 15;
        // 
        // textOrderQty
        // 
        this.textOrderQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textOrderQty.Location = new System.Drawing.Point(144, 144);
        this.textOrderQty.Name = "textOrderQty";
        this.textOrderQty.Size = new System.Drawing.Size(192, 16);
        this.textOrderQty.TabIndex = 16;
        // 
        // textBackOrder
        // 
        this.textBackOrder.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.textBackOrder.Location = new System.Drawing.Point(144, 164);
        this.textBackOrder.Name = "textBackOrder";
        this.textBackOrder.Size = new System.Drawing.Size(192, 16);
        this.textBackOrder.TabIndex = 17;
        // 
        // editReceived
        // 
        this.editReceived.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editReceived.Location = new System.Drawing.Point(144, 188);
        this.editReceived.MaxLength = 3;
        this.editReceived.Name = "editReceived";
        this.editReceived.Size = new System.Drawing.Size(68, 21);
        this.editReceived.TabIndex = 0;
        // 
        // buttonOK
        // 
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(85, 224);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 1;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(189, 224);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // YAM_PO_BackOrder
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(338, 260);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.editReceived);
        this.Controls.Add(this.textBackOrder);
        this.Controls.Add(this.textOrderQty);
        this.Controls.Add(this.textBin);
        this.Controls.Add(this.textDescription);
        this.Controls.Add(this.textPartNumber);
        this.Controls.Add(this.textPO);
        this.Controls.Add(this.textPOFileName);
        this.Controls.Add(this.labelReceived);
        this.Controls.Add(this.labelBackOrder);
        this.Controls.Add(this.labelOrderQty);
        this.Controls.Add(this.labelBin);
        this.Controls.Add(this.labelDescription);
        this.Controls.Add(this.labelPartNumber);
        this.Controls.Add(this.labelPO);
        this.Controls.Add(this.labelPOFileName);
        this.Controls.Add(this.labelMessage);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Name = "YAM_PO_BackOrder";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Edit Purchase Order Backorder";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
