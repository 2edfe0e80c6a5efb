// TEMPORARY placeholders so YAMWIN compiles until branch dlg lands; the lead deletes this file when merging.
using System;
using System.Collections;
using System.Windows.Forms;

public class YAM_Security : Form
{
    public YAM_Security(string inPassword) { }
}

public class YAM_SearchWord : Form
{
    public YAM_SearchWord() { }
    public string getSearchPhrase() { return ""; }
}

public class YAM_SortBinGUI : Form
{
    public YAM_SortBinGUI(YAM_GUI inYAM_GUI) { }
}

public class YAM_PO_BackOrder : Form
{
    public YAM_PO_BackOrder(YAM inYAM, string inPO_FileName, string inPO, string inPartNumber, string inDescription, string inBin, string inOrderQty, string inBackOrder) { }
}

public class YAM_ImportInfoFromExcel : Form
{
    public YAM_ImportInfoFromExcel(YAM inYAM) { }
}
