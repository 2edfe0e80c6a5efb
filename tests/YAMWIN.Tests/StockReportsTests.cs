using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Reports > 2 (QTY/YTD filters), > 3 (stock reports, value, end of year), > 4 (utilities) and Reports > 5 > 9
// (sort by bin), clicked on the window. Each test works on the shipped stock file and puts back the one it found.
public class StockReportsTests
{
    string folder = YamData.Folder;

    static void OnShippedStock(Action<YAM_GUI> job)
    {
        string stock = YamData.Folder + "yamstock.txt";
        byte[] found = File.ReadAllBytes(stock);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yamdata", "yamstock.txt"), stock, true);
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0])) job(gui);
        }
        finally
        {
            YAM_Bin.closeFile();
            File.WriteAllBytes(stock, found);
        }
    }

    static string[] Lines(ListBox box)
    {
        string[] lines = new string[box.Items.Count];
        for (int i = 0; i < lines.Length; i++) lines[i] = box.Items[i].ToString().TrimEnd();
        return lines;
    }

    static void Click(YAM_GUI gui, string menuItem)
    {
        ((MenuItem)typeof(YAM_GUI).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gui)).PerformClick();
    }

    // Answers the message boxes the click opens, in turn, with the buttons named
    static void Answer(params string[] buttons)
    {
        int next = 0;
        Timer timer = new Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "MessageBoxForm")
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == buttons[next])
                        {
                            if (++next == buttons.Length) timer.Dispose();
                            ((Button)c).PerformClick();
                            return;
                        }
        };
        timer.Start();
    }

    static short[] Years(int record)
    {
        YAM_Bin bin = new YAM_Bin();
        YAM_Bin.openFile();
        YAM_Bin.getPart(bin, record);
        YAM_Bin.closeFile();
        return (short[])bin.getYear().Clone();
    }

    [Fact]
    public void QtyYtdFilterListsStockWithQuantityAndNoYtdUnderItsOwnTitle()
    {
        OnShippedStock(delegate (YAM_GUI gui)
        {
            gui.QTYYTDNonZeroQTYZeroYTD.PerformClick();
            string[] lines = Lines(gui.DataDisplayListbox);
            Assert.Single(lines);
            Assert.StartsWith("   1 90890-06756-00  D1        1    0    1    0", lines[0]);
            Assert.EndsWith("35.00    0", lines[0]);
            Assert.Equal(gui.QTYYTDNonZeroQTYZeroYTD.Text, gui.HeaderListbox.Items[2]);
        });
    }

    [Fact]
    public void EndOfYearShowsTheValueReportThenMovesYtdIntoTheHistoryYears()
    {
        OnShippedStock(delegate (YAM_GUI gui)
        {
            short[] before = Years(2);
            Answer("Yes", "No");
            gui.StockEOY.PerformClick();
            Assert.Equal("End Of Year Report", gui.HeaderListbox.Items[0]);
            Assert.Contains("This year, 37 parts were sold by 5 different part numbers.", Lines(gui.DataDisplayListbox));
            Assert.Equal(new short[] { 0, 14, 22, 18, 0, 0, 0, 0, 0, 0 }, Years(2));
            Assert.Equal(new short[] { 14, 22, 18, 0, 0, 0, 0, 0, 0, 0 }, before);
        });
    }

    [Fact]
    public void SortByBinListsTheBinRangeInBinOrderWithoutQuantities()
    {
        OnShippedStock(delegate (YAM_GUI gui)
        {
            Click(gui, "StockSortBin");
            YAM_SortBinGUI dialog = null;
            foreach (Form f in Application.OpenForms) if (f is YAM_SortBinGUI) dialog = (YAM_SortBinGUI)f;
            dialog.editMinBin.Text = "a2";
            dialog.editMaxBin.Text = "C1";
            dialog.checkBoxShowQty.Checked = false;
            dialog.buttonOK.PerformClick();
            string[] lines = Lines(gui.DataDisplayListbox);
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("OB    69J-13440-04-00    OIL FILTER", lines[0]);
            Assert.StartsWith("OB    63V-14301-00-00", lines[1]);
            Assert.StartsWith("OB    90430-08020-00", lines[2]);
            Assert.StartsWith("OB    6H3-44352-00-00", lines[3]);
            Assert.EndsWith(" C1" + new string(' ', 14) + "7", lines[3]);
        });
    }

    [Fact]
    public void RebuiltReverseSupersedeFileIsFoundByTheNextLookupsRevLine()
    {
        string super = folder + "yamsuper.txt";
        byte[] shipped = File.ReadAllBytes(super);
        File.WriteAllBytes(super, System.Text.Encoding.ASCII.GetBytes(new string('!', 36) + new string('~', 36)));
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                Answer("Yes");
                Click(gui, "menuItemUtilitiesReverseSS");
                Assert.Equal(shipped, File.ReadAllBytes(super));
                gui.EnterPartnumberEdit.Text = "90430-08020-00";
                typeof(YAM_GUI).GetMethod("myLookupMethod", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gui, new object[] { null, EventArgs.Empty });
                Assert.Contains(Lines(gui.DataDisplayListbox), l => l.StartsWith("Rev:") && l.Contains("90430-08003-00 -> 90430-08020-00"));
            }
        }
        finally
        {
            File.WriteAllBytes(super, shipped);
        }
    }

    // End of year moves each year one back; Utilities 5 moves them forward again, Utilities 7 folds Y-1 into YTD
    [Fact]
    public void YearRotationForwardThenBackGivesTheHistoryBack()
    {
        OnShippedStock(delegate (YAM_GUI gui)
        {
            short[] before = Years(1);
            gui.myYAM.StockRotateYTD();
            Assert.Equal(new short[] { 0, 2, 3, 1, 0, 0, 0, 0, 0, 0 }, Years(1));
            gui.myYAM.UtilitiesRotateYTD();
            Assert.Equal(before, Years(1));
            gui.myYAM.StockRotateYTD();
            gui.myYAM.UtilitiesRotateYTDSpecial();
            Assert.Equal(before, Years(1));
            gui.myYAM.UtilitiesRotateYTDSpecial();
            Assert.Equal(new short[] { 5, 1, 0, 0, 0, 0, 0, 0, 0, 0 }, Years(1));
        });
    }

    // Stock at average cost, Yamaha cost and list; a part not in the book counts its average cost (list: twice it);
    // the replacement cost book shows Yamaha's cost, not the average cost
    [Fact]
    public void ValueTotalsCountTheStockAndThisYearsSalesAtEachCost()
    {
        OnShippedStock(delegate (YAM_GUI gui)
        {
            string[] lines = (string[])gui.myYAM.StockAllCalValue().ToArray(typeof(string));
            Assert.Contains("90890-06756-00      not found in pricebook.  Average cost used for calculations.", lines);
            Assert.Contains("There are 1 parts in inventory that are not in the MFG book.", lines);
            Assert.Contains("Average cost          412.93       774.76      0", lines);
            Assert.Contains("YAMAHA cost           412.93       774.76      0", lines);
            Assert.Contains("YAMAHA list           674.00      1239.50      0", lines);
            Assert.Contains("YAMAHA list          1877.00      1045.40         0.00", lines);
            YAM_Bin bin = new YAM_Bin();
            YAM_Bin.openFile();
            YAM_Bin.getPart(bin, 1);
            bin.setAvgCost(100);
            YAM_Bin.savePart(bin);
            YAM_Bin.closeFile();
            Assert.Contains(" 100.00 B B2", (string)gui.myYAM.StockAllAvgCost()[0]);
            Assert.Contains(" 201.83 B B2", (string)gui.myYAM.StockAllRepCost()[0]);
        });
    }

    // The inverted aftermarket file: no Yamaha records, sorted on the maker's number (offset 30) that lookups search,
    // each number once
    [Fact]
    public void InvertedAftermarketFileIsSortedOnTheMakersNumberAndTheLookupFindsEach()
    {
        string after = folder + "yamafter.txt", inver = folder + "yaminver.txt";
        byte[] shippedAfter = File.ReadAllBytes(after), shippedInver = File.ReadAllBytes(inver);
        File.WriteAllText(after, "69J-13440-04-00    GLM MARINE 10-7915               6.45\r\n"
            + "6H3-44352-00-00    SIERRA     18-3064              12.95\r\n"
            + "6H3-44352-00-00    YAMAHA     6H3-44352-00-00      42.60\r\n"
            + "90430-08020-00     GLM MARINE 18-3064               1.95\r\n");
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                gui.myYAM.AftermarketUtilitiesInvertUPC();
                string[] keys = Array.ConvertAll(File.ReadAllLines(inver), l => l.Substring(30, 18).Trim());
                Assert.Equal(new[] { "10-7915", "18-3064", "GLM10-7915", "GLM18-3064", "SIE18-3064" }, keys);
                Assert.StartsWith("OB    69J-13440-04-00", (string)gui.myYAM.lookup("10-7915", "=")[0]);
                Assert.StartsWith("OB    6H3-44352-00-00", (string)gui.myYAM.lookup("SIE18-3064", "=")[0]);
            }
        }
        finally
        {
            File.WriteAllBytes(after, shippedAfter);
            File.WriteAllBytes(inver, shippedInver);
        }
    }
}
