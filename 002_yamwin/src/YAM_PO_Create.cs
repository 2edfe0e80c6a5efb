/*
 * A Windows Forms dialog collects a purchase order number, an order type, and freight, back-order
 * and alternate-warehouse choices, then passes them to a YAM object. The detailed constructor
 * builds the designer controls first and then overwrites them with the caller's values. OK sends
 * the current values to myYAM.POReorderReport_callback and then disposes the form; Cancel just
 * disposes it. The two radio buttons share a group box, so checking one clears the other, and
 * their handlers enable the three shipping options only while the YDS button is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



public class YAM_PO_Create : System.Windows.Forms.Form
{
    internal System.Windows.Forms.Label labelMessage;
    private System.Windows.Forms.ComboBox comboBoxFreightCode;
    private System.Windows.Forms.Label labelFreightCode;
    /// <summary>
    /// Receives the OK callback; only the nine-argument constructor assigns it.
    /// </summary>
    internal YAM myYAM;
    internal System.Windows.Forms.Label labelPurchaseOrderNumber;
    internal System.Windows.Forms.Label labelCrossShip;
    internal System.Windows.Forms.Label labelBackOrder;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;
    internal System.Windows.Forms.TextBox editPurchaseOrderNumber;
    internal System.Windows.Forms.ComboBox comboBoxCrossShip;
    internal System.Windows.Forms.ComboBox comboBoxBackOrder;
    internal System.Windows.Forms.RadioButton radioButtonYDS;
    internal System.Windows.Forms.GroupBox groupBoxPurchaseOrderType;
    internal System.Windows.Forms.Label labelPurchaseOrderNumberLength;
    internal System.Windows.Forms.RadioButton radioButtonIxvovo;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_PO_Create()
	{
		//
		// Required for Win Form Designer support
		//
		InitializeComponent();
	}

    /// <summary>
    /// InitializeComponent must run first so that the controls exist and the caller's values
    /// replace the designer defaults.
    /// </summary>
    public YAM_PO_Create(YAM inYAM, string inPO, string inMessage, bool inDoYDS, string inFreightCode, string inBillDealer, string inShipDealer, string inCrossShip, string inBackOrder)
    {
        InitializeComponent();
        myYAM = inYAM;
        editPurchaseOrderNumber.Text = inPO;
        labelMessage.Text = inMessage;

        radioButtonYDS.Checked = inDoYDS;
        // Setting radioButtonYDS.Checked to false does not check the other button in the group, so
        // it is checked here to leave exactly one selected.
        if (!inDoYDS)
        {
            radioButtonIxvovo.Checked = true;
        }

        object FreightCodeItem = inFreightCode;
        // A value is selected only if it matches an item string exactly, leading space included: "
        // 3=UPS 2nd DAY" matches, but "3=UPS 2nd DAY" does not, and then the current selection
        // stays.
        if (comboBoxFreightCode.Items.IndexOf(FreightCodeItem) != -1)
        comboBoxFreightCode.SelectedItem = FreightCodeItem;

        object CrossShipItem = inCrossShip;
        if (comboBoxCrossShip.Items.IndexOf(CrossShipItem) != -1)
        comboBoxCrossShip.SelectedItem = CrossShipItem;

        object BackOrderItem = inBackOrder;
        if (comboBoxBackOrder.Items.IndexOf(BackOrderItem) != -1)
        comboBoxBackOrder.SelectedItem = BackOrderItem;


    }
    /// <summary>
    /// The base form is disposed before the component container.
    /// </summary>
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
    #region Windows Form Designer generated code
    #endregion

    void buttonOK_click(object source, System.EventArgs e)
    {
        // The combo values passed on are the full item texts, such as "Y=YES" or "10=FEDEX
        // GROUND", not just the code before the equals sign.
        myYAM.POReorderReport_callback(editPurchaseOrderNumber.Text,
                                        radioButtonYDS.Checked,
                                        comboBoxFreightCode.SelectedItem.ToString(),
                                        comboBoxCrossShip.SelectedItem.ToString(),
                                        comboBoxBackOrder.SelectedItem.ToString());

        Dispose();
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        Dispose();
    }

    /// <summary>
    /// The YDS handler mirrors this one, so the enabled state stays consistent whichever button
    /// raises its event.
    /// </summary>
    void radioButtonIxvovo_checkedChanged(object source, System.EventArgs e)
    {
        if (radioButtonIxvovo.Checked)
        {
            labelFreightCode.Enabled = false;
            comboBoxFreightCode.Enabled = false;
            labelCrossShip.Enabled = false;
            comboBoxCrossShip.Enabled = false;
            labelBackOrder.Enabled = false;
            comboBoxBackOrder.Enabled = false;
        }
        else
        {
            labelFreightCode.Enabled = true;
            comboBoxFreightCode.Enabled = true;
            labelCrossShip.Enabled = true;
            comboBoxCrossShip.Enabled = true;
            labelBackOrder.Enabled = true;
            comboBoxBackOrder.Enabled = true;
        }
    }
    void radioButtonYDS_checkedChanged(object source, System.EventArgs e)
    {
        if (radioButtonYDS.Checked)
        {
            labelFreightCode.Enabled = true;
            comboBoxFreightCode.Enabled = true;
            labelCrossShip.Enabled = true;
            comboBoxCrossShip.Enabled = true;
            labelBackOrder.Enabled = true;
            comboBoxBackOrder.Enabled = true;
        }
        else
        {
            labelFreightCode.Enabled = false;
            comboBoxFreightCode.Enabled = false;
            labelCrossShip.Enabled = false;
            comboBoxCrossShip.Enabled = false;
            labelBackOrder.Enabled = false;
            comboBoxBackOrder.Enabled = false;
        }
    }

    void comboBoxBackOrder_selectedIndexChanged(object source, System.EventArgs e)
    {
    }


    /// <summary>
    /// The purchase order box has a MaxLength of 8, which matches the "8 characters maximum" label.
    /// Its tab order starts at the purchase order number.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YAM_PO_Create));
        this.labelPurchaseOrderNumber = new System.Windows.Forms.Label();
        this.labelCrossShip = new System.Windows.Forms.Label();
        this.labelBackOrder = new System.Windows.Forms.Label();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.editPurchaseOrderNumber = new System.Windows.Forms.TextBox();
        this.comboBoxCrossShip = new System.Windows.Forms.ComboBox();
        this.comboBoxBackOrder = new System.Windows.Forms.ComboBox();
        this.radioButtonYDS = new System.Windows.Forms.RadioButton();
        this.groupBoxPurchaseOrderType = new System.Windows.Forms.GroupBox();
        this.radioButtonIxvovo = new System.Windows.Forms.RadioButton();
        this.labelPurchaseOrderNumberLength = new System.Windows.Forms.Label();
        this.labelMessage = new System.Windows.Forms.Label();
        this.labelFreightCode = new System.Windows.Forms.Label();
        this.comboBoxFreightCode = new System.Windows.Forms.ComboBox();
        this.groupBoxPurchaseOrderType.SuspendLayout();
        this.SuspendLayout();
        // 
        // labelPurchaseOrderNumber
        // 
        this.labelPurchaseOrderNumber.Location = new System.Drawing.Point(8, 44);
        this.labelPurchaseOrderNumber.Name = "labelPurchaseOrderNumber";
        this.labelPurchaseOrderNumber.Size = new System.Drawing.Size(136, 16);
        this.labelPurchaseOrderNumber.TabIndex = 8;
        this.labelPurchaseOrderNumber.Text = "Purchase Order Number:";
        // 
        // labelCrossShip
        // 
        this.labelCrossShip.Location = new System.Drawing.Point(8, 192);
        this.labelCrossShip.Name = "labelCrossShip";
        this.labelCrossShip.Size = new System.Drawing.Size(120, 16);
        this.labelCrossShip.TabIndex = 2;
        this.labelCrossShip.Text = "Alternate Warehouse:";
        this.labelCrossShip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // labelBackOrder
        // 
        this.labelBackOrder.Location = new System.Drawing.Point(8, 168);
        this.labelBackOrder.Name = "labelBackOrder";
        this.labelBackOrder.Size = new System.Drawing.Size(120, 16);
        this.labelBackOrder.TabIndex = 1;
        this.labelBackOrder.Text = "Back Order OK:";
        this.labelBackOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // buttonOK
        // 
        this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(85, 264);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 9;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(189, 264);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 10;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // editPurchaseOrderNumber
        // 
        this.editPurchaseOrderNumber.AcceptsReturn = true;
        this.editPurchaseOrderNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editPurchaseOrderNumber.Location = new System.Drawing.Point(144, 40);
        this.editPurchaseOrderNumber.MaxLength = 8;
        this.editPurchaseOrderNumber.Name = "editPurchaseOrderNumber";
        this.editPurchaseOrderNumber.Size = new System.Drawing.Size(68, 21);
        this.editPurchaseOrderNumber.TabIndex = 0;
        this.editPurchaseOrderNumber.Text = "PO123456";
        // 
        // comboBoxCrossShip
        // 
        this.comboBoxCrossShip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxCrossShip.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.comboBoxCrossShip.Items.AddRange(new object[] {
            "Y=YES",
            "N=NO"});
        this.comboBoxCrossShip.Location = new System.Drawing.Point(144, 184);
        this.comboBoxCrossShip.Name = "comboBoxCrossShip";
        this.comboBoxCrossShip.Size = new System.Drawing.Size(184, 23);
        this.comboBoxCrossShip.TabIndex = 7;
        this.comboBoxCrossShip.Tag = "";
        this.comboBoxCrossShip.Text = "Y=YES";
        // 
        // comboBoxBackOrder
        // 
        this.comboBoxBackOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxBackOrder.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.comboBoxBackOrder.Items.AddRange(new object[] {
            "Y=YES",
            "N=NO"});
        this.comboBoxBackOrder.Location = new System.Drawing.Point(144, 160);
        this.comboBoxBackOrder.Name = "comboBoxBackOrder";
        this.comboBoxBackOrder.Size = new System.Drawing.Size(184, 23);
        this.comboBoxBackOrder.TabIndex = 8;
        this.comboBoxBackOrder.Text = "Y=YES";
        this.comboBoxBackOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxBackOrder_selectedIndexChanged);
        // 
        // radioButtonYDS
        // 
        this.radioButtonYDS.Checked = true;
        this.radioButtonYDS.Location = new System.Drawing.Point(8, 16);
        this.radioButtonYDS.Name = "radioButtonYDS";
        this.radioButtonYDS.Size = new System.Drawing.Size(272, 23);
        this.radioButtonYDS.TabIndex = 0;
        this.radioButtonYDS.TabStop = true;
        this.radioButtonYDS.Text = "Yamaha Marine Business System";
        this.radioButtonYDS.CheckedChanged += new System.EventHandler(this.radioButtonYDS_checkedChanged);
        // 
        // groupBoxPurchaseOrderType
        // 
        this.groupBoxPurchaseOrderType.Controls.Add(this.radioButtonIxvovo);
        this.groupBoxPurchaseOrderType.Controls.Add(this.radioButtonYDS);
        this.groupBoxPurchaseOrderType.Location = new System.Drawing.Point(0, 64);
        this.groupBoxPurchaseOrderType.Name = "groupBoxPurchaseOrderType";
        this.groupBoxPurchaseOrderType.Size = new System.Drawing.Size(336, 80);
        this.groupBoxPurchaseOrderType.TabIndex = 1;
        this.groupBoxPurchaseOrderType.TabStop = false;
        this.groupBoxPurchaseOrderType.Text = "Purchase Order Type";
        // 
        // radioButtonIxvovo
        // 
        this.radioButtonIxvovo.Location = new System.Drawing.Point(8, 44);
        this.radioButtonIxvovo.Name = "radioButtonIxvovo";
        this.radioButtonIxvovo.Size = new System.Drawing.Size(272, 23);
        this.radioButtonIxvovo.TabIndex = 1;
        this.radioButtonIxvovo.Text = "Ixvovo system Only = Paper/FAX";
        this.radioButtonIxvovo.CheckedChanged += new System.EventHandler(this.radioButtonIxvovo_checkedChanged);
        // 
        // labelPurchaseOrderNumberLength
        // 
        this.labelPurchaseOrderNumberLength.Location = new System.Drawing.Point(216, 44);
        this.labelPurchaseOrderNumberLength.Name = "labelPurchaseOrderNumberLength";
        this.labelPurchaseOrderNumberLength.Size = new System.Drawing.Size(120, 16);
        this.labelPurchaseOrderNumberLength.TabIndex = 7;
        this.labelPurchaseOrderNumberLength.Text = "8 characters maximum";
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 8);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(328, 24);
        this.labelMessage.TabIndex = 18;
        // 
        // labelFreightCode
        // 
        this.labelFreightCode.Location = new System.Drawing.Point(8, 216);
        this.labelFreightCode.Name = "labelFreightCode";
        this.labelFreightCode.Size = new System.Drawing.Size(88, 16);
        this.labelFreightCode.TabIndex = 19;
        this.labelFreightCode.Text = "Freight Code:";
        this.labelFreightCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // comboBoxFreightCode
        // 
        this.comboBoxFreightCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxFreightCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.comboBoxFreightCode.Items.AddRange(new object[] {
            " 0=DEFAULT",
            " 1=WILL CALL PICK UP",
            " 2=AIR PARCEL POST",
            " 3=UPS 2nd DAY",
            " 4=FEDEX NEXT DAY",
            " 5=AIR FREIGHT",
            " 6=UPS GROUND",
            " 7=EXPRESS MAIL",
            " 8=TRUCK FREIGHT",
            " 9=UPS NEXT DAY",
            "10=FEDEX GROUND",
            "11=UPS NEXT DAY SAT",
            "12=FED-X NEXT DAY SAT",
            "13=UPS 3 DAY SELECT",
            "14=FEDEX 2ND DAY"});
        this.comboBoxFreightCode.Location = new System.Drawing.Point(144, 208);
        this.comboBoxFreightCode.Name = "comboBoxFreightCode";
        this.comboBoxFreightCode.Size = new System.Drawing.Size(184, 23);
        this.comboBoxFreightCode.TabIndex = 20;
        this.comboBoxFreightCode.Text = " 0=DEFAULT";
        // 
        // YAM_PO_Create
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(338, 308);
        this.Controls.Add(this.comboBoxFreightCode);
        this.Controls.Add(this.labelFreightCode);
        this.Controls.Add(this.labelMessage);
        this.Controls.Add(this.groupBoxPurchaseOrderType);
        this.Controls.Add(this.labelPurchaseOrderNumberLength);
        this.Controls.Add(this.comboBoxBackOrder);
        this.Controls.Add(this.comboBoxCrossShip);
        this.Controls.Add(this.editPurchaseOrderNumber);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.labelBackOrder);
        this.Controls.Add(this.labelCrossShip);
        this.Controls.Add(this.labelPurchaseOrderNumber);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "YAM_PO_Create";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Create Yamaha Purchase Order";
        this.Load += new System.EventHandler(this.YAM_PO_Create_Load);
        this.groupBoxPurchaseOrderType.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    public static void main(string[] args)
    {
        // This starts the form with the parameterless constructor, so the designer defaults apply.
        Application.Run(new YAM_PO_Create());
    }

    private void YAM_PO_Create_Load(object sender, System.EventArgs e)
    {

    }
}
