using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;



public class YAM_ImportInfoFromExcel : System.Windows.Forms.Form
{
    internal YAM myYAM;
    internal ArrayList multiList1 = new ArrayList();
    internal int myFieldSelection;
    internal System.Windows.Forms.Label labelMessage;
    internal System.Windows.Forms.Label labelFileName;
    internal System.Windows.Forms.TextBox editFileName;
    internal System.Windows.Forms.Button buttonBrowse;
    internal System.Windows.Forms.Label labelField;
    internal System.Windows.Forms.ComboBox comboBoxField;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;
    internal System.Windows.Forms.OpenFileDialog openFileDialogExcel;

    internal System.ComponentModel.Container components = new System.ComponentModel.Container();
    public YAM_ImportInfoFromExcel(YAM inYAM)
    {
        InitializeComponent();
        myYAM = inYAM;
        comboBoxField.SelectedIndex = 0;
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

    void buttonBrowse_click(object source, System.EventArgs e)
    {
        openFileDialogExcel.InitialDirectory = YAM_Files.Directory;
        openFileDialogExcel.Filter = "Excel files saved as CSV (*.csv)|*.csv|All files (*.*)|*.*";
        openFileDialogExcel.FilterIndex = 1;

        if (openFileDialogExcel.ShowDialog() == DialogResult.OK)
        {
            editFileName.Text = openFileDialogExcel.FileName;
        }
    }

    void buttonOK_click(object source, System.EventArgs e)
    {
        StreamReader strm;
        try
        {
            strm = new StreamReader(editFileName.Text);
        }
        catch (Exception)
        {
            MessageBox.Show("The file could not be opened: " + editFileName.Text, "Import Stock Data from Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        myFieldSelection = comboBoxField.SelectedIndex;
        this.Cursor = Cursors.WaitCursor;
        importFile(strm);
        strm.Close();
        this.Cursor = Cursors.Default;

        myYAM.InfoFromExcelCallback(multiList1, myFieldSelection);

        Dispose();
    }

    void buttonCancel_click(object source, System.EventArgs e)
    {
        Dispose();
    }

    // Each line of the CSV file: part number, value for the selected stock field
    public virtual void importFile(StreamReader strm)
    {
        YAM_Bin bin = new YAM_Bin();
        int n1 = 0;
        int changed = 0;
        int notInStock = 0;
        int notValid = 0;
        string partNumber;
        string value;
        string oldValue;

        multiList1.Clear();
        multiList1.Add("FILE: " + editFileName.Text);
        multiList1.Add("FIELD: " + comboBoxField.SelectedItem.ToString());
        multiList1.Add("");

        YAM_Bin.openFile();
        string line = strm.ReadLine();
        while (line != null)
        {
            ArrayList cells = splitLine(line);
            if (cells.Count >= 2 && ((string)cells[0]).Trim().Length > 0)
            {
                n1++;
                partNumber = ((string)cells[0]).Trim().ToUpper();
                value = ((string)cells[1]).Trim();
                bin.setPartNumber(partNumber);
                if (YAM_Bin.getPart(bin, false))
                {
                    oldValue = getField(bin);
                    try
                    {
                        setField(bin, value);
                        YAM_Bin.savePart(bin);
                        changed++;
                        multiList1.Add(n1.ToString().PadLeft(4) + ' ' + partNumber.PadRight(18) + ' ' + oldValue + " -> " + getField(bin));
                    }
                    catch (FormatException)
                    {
                        notValid++;
                        multiList1.Add(n1.ToString().PadLeft(4) + ' ' + partNumber.PadRight(18) + " NOT A VALID NUMBER: " + value);
                    }
                    catch (OverflowException)
                    {
                        notValid++;
                        multiList1.Add(n1.ToString().PadLeft(4) + ' ' + partNumber.PadRight(18) + " NOT A VALID NUMBER: " + value);
                    }
                }
                else
                {
                    notInStock++;
                    multiList1.Add(n1.ToString().PadLeft(4) + ' ' + partNumber.PadRight(18) + " NOT IN STOCK FILE");
                }
            }
            line = strm.ReadLine();
        }
        YAM_Bin.closeFile();

        multiList1.Add("");
        multiList1.Add(n1.ToString().PadLeft(4) + " LINES READ, " + changed + " PARTS CHANGED, " + notInStock + " NOT IN STOCK FILE, " + notValid + " NOT VALID");
    }

    public virtual string getField(YAM_Bin inBin)
    {
        switch (myFieldSelection)
        {
            case 0:
                return inBin.getBin().Trim();
            case 1:
                return inBin.getInfo().Trim();
            case 2:
                return inBin.QtyString;
            case 3:
                return inBin.MinString;
            case 4:
                return inBin.MaxString;
            default:
                return inBin.AvgCostString;
        }
    }

    public virtual void setField(YAM_Bin inBin, string inValue)
    {
        switch (myFieldSelection)
        {
            case 0:
                inBin.ShortBin = maxLength(inValue.ToUpper(), 6);
                break;
            case 1:
                inBin.ShortInfo = maxLength(inValue.ToUpper(), 75);
                break;
            case 2:
                inBin.QtyString = inValue;
                break;
            case 3:
                inBin.MinString = inValue;
                break;
            case 4:
                inBin.MaxString = inValue;
                break;
            default:
                inBin.AvgCostString = inValue;
                break;
        }
    }

    private string maxLength(string inStr, int inMax)
    {
        if (inStr.Length > inMax)
        {
            inStr = inStr.Substring(0, inMax);
        }
        return inStr;
    }

    // Excel's CSV: cells separated by commas, a cell with a comma or quote is quoted and its quotes doubled
    private ArrayList splitLine(string inLine)
    {
        ArrayList cells = new ArrayList();
        StringBuilder cell = new StringBuilder();
        bool quoted = false;
        for (int i = 0; i < inLine.Length; i++)
        {
            char c = inLine[i];
            if (quoted)
            {
                if (c == '"' && i + 1 < inLine.Length && inLine[i + 1] == '"')
                {
                    cell.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = false;
                }
                else
                {
                    cell.Append(c);
                }
            }
            else if (c == '"')
            {
                quoted = true;
            }
            else if (c == ',')
            {
                cells.Add(cell.ToString());
                cell.Length = 0;
            }
            else
            {
                cell.Append(c);
            }
        }
        cells.Add(cell.ToString());
        return cells;
    }

    private void InitializeComponent()
    {
        this.labelMessage = new System.Windows.Forms.Label();
        this.labelFileName = new System.Windows.Forms.Label();
        this.editFileName = new System.Windows.Forms.TextBox();
        this.buttonBrowse = new System.Windows.Forms.Button();
        this.labelField = new System.Windows.Forms.Label();
        this.comboBoxField = new System.Windows.Forms.ComboBox();
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.openFileDialogExcel = new System.Windows.Forms.OpenFileDialog();
        this.SuspendLayout();
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(8, 8);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(360, 44);
        this.labelMessage.TabIndex = 7;
        this.labelMessage.Text = "Save the spreadsheet from Excel as CSV (comma delimited).  Column A holds the part number, column B the new value of the stock field chosen below.";
        // 
        // labelFileName
        // 
        this.labelFileName.Location = new System.Drawing.Point(8, 64);
        this.labelFileName.Name = "labelFileName";
        this.labelFileName.Size = new System.Drawing.Size(64, 16);
        this.labelFileName.TabIndex = 5;
        this.labelFileName.Text = "CSV File:";
        // 
        // editFileName
        // 
        this.editFileName.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.editFileName.Location = new System.Drawing.Point(80, 60);
        this.editFileName.Name = "editFileName";
        this.editFileName.Size = new System.Drawing.Size(208, 21);
        this.editFileName.TabIndex = 0;
        // 
        // buttonBrowse
        // 
        this.buttonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonBrowse.Location = new System.Drawing.Point(296, 58);
        this.buttonBrowse.Name = "buttonBrowse";
        this.buttonBrowse.Size = new System.Drawing.Size(72, 24);
        this.buttonBrowse.TabIndex = 1;
        this.buttonBrowse.Text = "Browse...";
        this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_click);
        // 
        // labelField
        // 
        this.labelField.Location = new System.Drawing.Point(8, 96);
        this.labelField.Name = "labelField";
        this.labelField.Size = new System.Drawing.Size(72, 16);
        this.labelField.TabIndex = 6;
        this.labelField.Text = "Stock Field:";
        // 
        // comboBoxField
        // 
        this.comboBoxField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxField.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.comboBoxField.Items.AddRange(new object[] {
            "BIN LOCATION",
            "INFO",
            "QUANTITY",
            "MINIMUM",
            "MAXIMUM",
            "AVERAGE COST"});
        this.comboBoxField.Location = new System.Drawing.Point(80, 92);
        this.comboBoxField.Name = "comboBoxField";
        this.comboBoxField.Size = new System.Drawing.Size(208, 23);
        this.comboBoxField.TabIndex = 2;
        // 
        // buttonOK
        // 
        this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonOK.Location = new System.Drawing.Point(104, 132);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(64, 24);
        this.buttonOK.TabIndex = 3;
        this.buttonOK.Text = "Import";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.buttonCancel.Location = new System.Drawing.Point(208, 132);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(64, 24);
        this.buttonCancel.TabIndex = 4;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_click);
        // 
        // YAM_ImportInfoFromExcel
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(376, 168);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.comboBoxField);
        this.Controls.Add(this.labelField);
        this.Controls.Add(this.buttonBrowse);
        this.Controls.Add(this.editFileName);
        this.Controls.Add(this.labelFileName);
        this.Controls.Add(this.labelMessage);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
        this.Name = "YAM_ImportInfoFromExcel";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Import Stock Data from Excel";
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
