using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Reports > 1. Purchase Orders. Each test restores the shared stock file and the YCS setting,
// and deletes the PO and YCS files it made.
public class PurchaseOrderTests : IDisposable
{
    string folder = YamData.Folder;
    byte[] stock;
    string ycs;
    YAM_GUI gui = new YAM_GUI(new string[0]);

    public PurchaseOrderTests()
    {
        ycs = YAM_Files.YcsFile;
        stock = File.ReadAllBytes(folder + "yamstock.txt");
        YAM_Files.YcsFile = folder + "ycs" + Path.DirectorySeparatorChar + "PARTORDS.TXT";
    }

    public void Dispose()
    {
        gui.Dispose();
        File.WriteAllBytes(folder + "yamstock.txt", stock);
        foreach (string f in Directory.GetFiles(folder, "TEST*.YAM")) File.Delete(f);
        if (Directory.Exists(folder + "ycs")) Directory.Delete(folder + "ycs", true);
        YAM_Files.YcsFile = ycs;
    }

    static YAM_Bin Stock(string part)
    {
        YAM_Bin bin = new YAM_Bin();
        bin.setPartNumber(part.PadRight(18));
        YAM_Bin.openFile();
        YAM_Bin.getPart(bin, false);
        YAM_Bin.closeFile();
        return bin;
    }

    static void Save(YAM_Bin bin)
    {
        YAM_Bin.openFile();
        YAM_Bin.savePart(bin);
        YAM_Bin.closeFile();
    }

    string[] Shown()
    {
        return gui.DataDisplayListbox.Items.Cast<object>().Select(o => o.ToString().TrimEnd()).ToArray();
    }

    // Ctrl+B: YAM_PO_Create takes the number (and the Yamaha-system option, back order and cross ship) and OK builds the PO
    YAM_PO_Create BuildPO(string po, bool yamaha, string backOrderAndCrossShip = "Y=YES")
    {
        gui.POBuildYDSPO.PerformClick();
        YAM_PO_Create dialog = Application.OpenForms.OfType<YAM_PO_Create>().Last();
        dialog.editPurchaseOrderNumber.Text = po;
        dialog.radioButtonIxvovo.Checked = !yamaha;
        dialog.comboBoxBackOrder.SelectedItem = dialog.comboBoxCrossShip.SelectedItem = backOrderAndCrossShip;
        dialog.buttonOK.PerformClick();
        return Application.OpenForms.OfType<YAM_PO_Create>().LastOrDefault();
    }

    // qty 1 of 90430-08020-00 (min 2, max 10, pack 10, average cost 0.50): it needs reordering
    void SellGaskets()
    {
        YAM_Bin bin = Stock("90430-08020-00");
        bin.setQty(1);
        bin.setAvgCost(0.5f);
        Save(bin);
    }

    [Fact]
    public void LowStockReportListsThePartsBelowTheirMinimum()
    {
        gui.POLowStockReport.PerformClick();
        string[] lines = Shown();
        Assert.Equal(2, lines.Length);
        Assert.Equal("   1 63V-14301-00-00 B2        1    2    4    2 PO011524 01/15/24 CARB FOR F25 S", lines[0]);
        Assert.StartsWith("   2 69J-13440-04-00 A3        0    3    6    0", lines[1]);
    }

    [Fact]
    public void SuggestReorderFillsUpToMaxWithExtendedCostAndTotal()
    {
        gui.POSuggestReorderReport.PerformClick();
        string[] lines = Shown();
        Assert.Equal(3, lines.Length);
        Assert.StartsWith("   1   6 69J-13440-04-00 A3", lines[0]);
        Assert.EndsWith("53.82", lines[0]);
        Assert.Equal("53.82", lines[2].Trim());
    }

    [Fact]
    public void ReorderQuantityCountsWhatIsOnOrderAndRoundsUpToThePack()
    {
        SellGaskets();
        gui.POSuggestReorderReport.PerformClick();
        string[] lines = Shown();
        // 63V: qty 1 + 2 on order is not below min 2; 90430: 10 - 1 = 9, rounded up to the pack of 10
        Assert.DoesNotContain(lines, l => l.Contains("63V-14301"));
        Assert.StartsWith("   2  10 90430-08020-00  B2", lines[1]);
        Assert.EndsWith("6.60", lines[1]);
        Assert.Equal("60.42", lines[3].Trim());
    }

    [Fact]
    public void BuildPOWritesThePOFileTheStockOrderAndTheYCSFile()
    {
        SellGaskets();
        Assert.Null(BuildPO("TEST1", true));
        Assert.Equal("69J-13440-04-00     6\r\n90430-08020-00     10\r\n", File.ReadAllText(folder + "TEST1   .YAM"));
        YAM_Bin bin = Stock("90430-08020-00");
        Assert.Equal(10, bin.getOrderQty());
        Assert.Equal("TEST1   ", bin.getPO());
        Assert.Equal(DateTime.Now.ToString("MM/dd/yy"), bin.getOrderDate());
        string[] ycs = File.ReadAllLines(YAM_Files.YcsFile);
        Assert.Matches("^H , [0-9]{14} , Y , Y , 0  , \"TEST1   \"$", ycs[0]);
        Assert.Equal(new[] { "A , 69J134400400     ,   6", "A , 904300802000     ,  10" }, ycs.Skip(1));
        Assert.Contains(Shown(), l => l.StartsWith("   2  10 90430-08020-00  B2") && l.Contains("TEST1"));
    }

    [Fact]
    public void BuildPORefusesAnExistingPONumber()
    {
        File.WriteAllText(folder + "TEST2   .YAM", "");
        YAM_PO_Create again = BuildPO("TEST2", true, "N=NO");
        Assert.Equal("TEST2    already exists.  Please use a unique number.", again.labelMessage.Text);
        Assert.Equal(new[] { "N=NO", "N=NO" }, new[] { again.comboBoxBackOrder.Text, again.comboBoxCrossShip.Text });
        again.buttonCancel.PerformClick();
        Assert.Equal("", File.ReadAllText(folder + "TEST2   .YAM"));
        Assert.Equal(0, Stock("69J-13440-04-00").getOrderQty());
    }

    [Fact]
    public void EditBackordersWritesTheQuantityReceivedAndAPartialBackorderStaysOnOrder()
    {
        SellGaskets();
        BuildPO("TEST3", false);
        string file = folder + "TEST3   .YAM";
        // Ctrl+E lists the PO's lines; a double-click on one asks YAM_PO_BackOrder for the quantity received
        gui.HeaderListbox.Items.Clear();
        gui.HeaderListbox.Items.Add("PO## QTY PART-NUMBER.... BIN#..");
        foreach (string line in gui.myYAM.POEditBackorders(file)) gui.DataDisplayListbox.Items.Add(line);
        Assert.StartsWith("   2  10 90430-08020-00  B2", gui.DataDisplayListbox.Items[1].ToString());
        gui.DataDisplayListbox.SelectedIndex = 1;
        Timer t = new Timer();
        t.Tick += delegate
        {
            YAM_PO_BackOrder dialog = Application.OpenForms.OfType<YAM_PO_BackOrder>().FirstOrDefault();
            if (dialog == null) return;
            t.Stop();
            dialog.editReceived.Text = "4";
            dialog.buttonOK.PerformClick();
        };
        t.Start();
        typeof(YAM_GUI).GetMethod("DataDisplayListbox_doubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gui, new object[] { null, EventArgs.Empty });
        Assert.Equal("69J-13440-04-00     6\r\n90430-08020-00      4\r\n", File.ReadAllText(file));
        Assert.StartsWith("   2   4 90430-08020-00  B2", Shown()[1]);

        gui.myYAM.POBatchCheckin(file);
        YAM_Bin bin = Stock("90430-08020-00");
        Assert.Equal(5, bin.getQty());
        Assert.Equal(6, bin.getOrderQty());
        Assert.Equal("TEST3   ", bin.getPO());
        Assert.Equal("", Stock("69J-13440-04-00").getPO().Trim());
    }

    [Fact]
    public void CheckInReceivesAWholePOIntoStockAndDeletesItsFile()
    {
        SellGaskets();
        BuildPO("TEST4", false);
        gui.myYAM.POBatchCheckin(folder + "TEST4   .YAM");
        Assert.False(File.Exists(folder + "TEST4   .YAM"));
        YAM_Bin bin = Stock("90430-08020-00");
        Assert.Equal(11, bin.getQty());
        Assert.Equal((0.5 + 10 * 0.66) / 11, bin.getAvgCost(), 3);
        Assert.Equal(0, bin.getOrderQty());
        Assert.Equal("        ", bin.getPO());
        Assert.Equal(6, Stock("69J-13440-04-00").getQty());
    }

    [Fact]
    public void DeletePOUndoesTheOrderOrLeavesItOnOrder()
    {
        BuildPO("TEST5", false);
        gui.myYAM.POBatchDelete(folder + "TEST5   .YAM", true);
        Assert.False(File.Exists(folder + "TEST5   .YAM"));
        YAM_Bin bin = Stock("69J-13440-04-00");
        Assert.Equal(0, bin.getOrderQty());
        Assert.Equal("        ", bin.getPO());

        BuildPO("TEST6", false);
        gui.myYAM.POBatchDelete(folder + "TEST6   .YAM", false);
        Assert.False(File.Exists(folder + "TEST6   .YAM"));
        bin = Stock("69J-13440-04-00");
        Assert.Equal(6, bin.getOrderQty());
        Assert.Equal("TEST6   ", bin.getPO());
    }

    [Fact]
    public void PartsOnOrderListsWhatIsOnOrder()
    {
        gui.POPartsOnOrder.PerformClick();
        Assert.Equal(new[] { "   1 63V-14301-00-00 B2        1    2    4    2 PO011524 01/15/24" }, Shown());
    }

    // Delete looks through the YDS batch order files ORDERS.001, .002, ... and keeps one that is for another order
    [Fact]
    public void DeletePOKeepsTheYdsBatchOrderFileOfAnotherOrder()
    {
        BuildPO("TEST7", false);
        Directory.CreateDirectory(folder + "ycs");
        string other = YAM_Files.YcsFile + "ORDERS.001";
        File.WriteAllText(other, "H , 20240115093000 , Y , Y , 0  , \"PO011524\"\r\n\"PO011524\",63V143010000,2\r\n");
        System.Threading.Thread delete = new System.Threading.Thread(() => gui.myYAM.POBatchDelete(folder + "TEST7   .YAM", true));
        delete.IsBackground = true;
        delete.Start();
        bool ended = delete.Join(20000);
        if (!ended) delete.Abort();
        Assert.True(ended);
        Assert.True(File.Exists(other));
        Assert.False(File.Exists(folder + "TEST7   .YAM"));
        Assert.Equal(0, Stock("69J-13440-04-00").getOrderQty());
    }

    // the key N typed in the back order box (a WM_CHAR to its window), and OK builds the PO with it
    [Fact]
    public void BuildPOTakesTheBackOrderAnswerTypedInItsBox()
    {
        gui.POBuildYDSPO.PerformClick();
        YAM_PO_Create dialog = Application.OpenForms.OfType<YAM_PO_Create>().Last();
        dialog.editPurchaseOrderNumber.Text = "TEST8";
        Message typed = Message.Create(dialog.comboBoxBackOrder.Handle, 0x0102, (IntPtr)'N', IntPtr.Zero);
        typeof(ComboBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog.comboBoxBackOrder, new object[] { typed });
        dialog.buttonOK.PerformClick();
        Assert.Matches("^H , [0-9]{14} , N , Y , 0  , \"TEST8   \"$", File.ReadAllLines(YAM_Files.YcsFile)[0]);
    }
}
