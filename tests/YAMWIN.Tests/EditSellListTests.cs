using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Edit a part (F1, YAM_Edit), sell / receive one (F5 / F6), the parts list (F7), and the rules under them.
// Every test that writes puts yamstock.txt and yamprice.txt back as they were.
public class EditSellListTests
{
    string folder = YamData.Folder;

    static void Restoring(Action job)
    {
        byte[] stock = File.ReadAllBytes("yamstock.txt"), price = File.ReadAllBytes("yamprice.txt");
        try { job(); }
        finally { File.WriteAllBytes("yamstock.txt", stock); File.WriteAllBytes("yamprice.txt", price); CloseAll(); }
    }

    // the dialogs the program leaves hidden (YAM_Security after ShowDialog) go too: other tests look at OpenForms[0]
    static void CloseAll()
    {
        for (int i = Application.OpenForms.Count - 1; i >= 0; i--) Application.OpenForms[i].Dispose();
    }

    // Runs job; each dialog it opens (a modal form) is handed to the next step
    static void Answering(Action job, params Action<Form>[] steps)
    {
        int n = 0;
        Timer t = new Timer();
        t.Interval = 50;
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                if (n < steps.Length && f.Modal && f.Visible) { steps[n++](f); break; }
        };
        t.Start();
        try { job(); }
        finally { t.Dispose(); }
        Assert.Equal(steps.Length, n);
    }

    static Action<Form> Click(string text)
    {
        return f => { foreach (Control c in f.Controls) if (c is Button && c.Text.Replace("&", "") == text) ((Button)c).PerformClick(); };
    }

    static Action<Form> Password(string pw)
    {
        return f => { ((YAM_Security)f).editPassword.Text = pw; ((YAM_Security)f).buttonOK.PerformClick(); };
    }

    static YAM_GUI ShowOn(string part)
    {
        YAM_GUI gui = new YAM_GUI(new string[0]);
        gui.Show();
        gui.menuItemViewPictures.Checked = false; // a shown picture window stays open (Xref_Picture.Dispose only hides it)
        gui.EnterPartnumberEdit.Text = part;
        gui.buttonLookup.PerformClick();
        return gui;
    }

    static YAM_Bin Stock(string part)
    {
        YAM_Bin bin = new YAM_Bin();
        bin.setPartNumber(part);
        YAM_Bin.openFile();
        bool found = YAM_Bin.getPart(bin, false);
        YAM_Bin.closeFile();
        return found ? bin : null;
    }

    static string[] StockParts()
    {
        YAM_Bin.openFile();
        string[] parts = new string[YAM_Bin.NumRecords()];
        for (int i = 0; i < parts.Length; i++) parts[i] = YAM_Bin.getPartNumberByIndex(i);
        YAM_Bin.closeFile();
        return parts;
    }

    static YAM_Edit EditWindow()
    {
        foreach (Form f in Application.OpenForms) if (f is YAM_Edit) return (YAM_Edit)f;
        return null;
    }

    [Fact]
    public void F1EditSavesStockAndPriceFieldsAndTheLookupShowsThem()
    {
        Restoring(delegate
        {
            using (YAM_GUI gui = ShowOn("63V-14301-00-00"))
            {
                gui.buttonF1.PerformClick();
                YAM_Edit edit = EditWindow();
                Assert.Equal("B2", edit.editBin.Text);
                edit.editBin.Text = "B3"; edit.editInfo.Text = "CARB F25 EDITED"; edit.editQuantity.Text = "3";
                edit.editMin.Text = "1"; edit.editMax.Text = "5"; edit.editOrderQty.Text = "3"; edit.editPO.Text = "PO999";
                edit.editAvgCost.Text = "180.00"; edit.editY1.Text = "5"; edit.editYAMList.Text = "320.00";
                edit.buttonSave.PerformClick();
                Assert.True(edit.IsDisposed);

                YAM_Bin bin = Stock("63V-14301-00-00");
                Assert.Equal("B3    ", bin.getBin());
                Assert.StartsWith("CARB F25 EDITED ", bin.getInfo());
                Assert.Equal(new short[] { 3, 1, 5, 3, 5 }, new short[] { bin.getQty(), bin.getMin(), bin.getMax(), bin.getOrderQty(), bin.getYear(1) });
                Assert.Equal("PO999   ", bin.getPO());
                Assert.Equal(180f, bin.getAvgCost(), 2);
                Assert.Contains("OB  63V-14301-00-00   CARBURETOR ASSY     B    1    320.00    201.83\r\n", File.ReadAllText("yamprice.txt"));
                string shown = "";
                foreach (object line in gui.DataDisplayListbox.Items) shown += line + "\n";
                Assert.Contains("320.00 B3", shown);
                Assert.Contains("INFO:CARB F25 EDITED", shown);
                Assert.Contains("AVG COST:  180.00", shown);
            }
        });
    }

    [Fact]
    public void F5SellsOneIntoYtdAndF6ReceivesOneWithBothBeeps()
    {
        Restoring(delegate
        {
            YAM_Files.SoundTicks = true;
            try
            {
                using (YAM_GUI gui = ShowOn("6H3-44352-00-00"))
                {
                    gui.buttonF5.PerformClick();
                    YAM_Bin bin = Stock("6H3-44352-00-00");
                    Assert.Equal(new short[] { 4, 8 }, new short[] { bin.getQty(), bin.YTD });
                    Assert.Matches(@"C1 +4 +8", gui.DataDisplayListbox.Items[0].ToString());
                    gui.buttonF6.PerformClick();
                    bin = Stock("6H3-44352-00-00");
                    Assert.Equal(new short[] { 5, 8 }, new short[] { bin.getQty(), bin.YTD });
                    Assert.Equal(25.56f, bin.getAvgCost(), 2);
                }
            }
            finally { YAM_Files.SoundTicks = false; }
        });
    }

    [Fact]
    public void F7ListsEveryStockPartWithItsOrderCostAndPictureFlag()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            gui.Show();
            gui.buttonF7.PerformClick();
            Assert.Equal("F7## PART-NUMBER....... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P", gui.HeaderListbox.Items[0]);
            string[] list = new string[gui.DataDisplayListbox.Items.Count];
            for (int i = 0; i < list.Length; i++) list[i] = gui.DataDisplayListbox.Items[i].ToString().TrimEnd();
            Assert.Equal(6, list.Length);
            Assert.Equal("   1 63V-14301-00-00    B2        1    2    4    2 PO011524 01/15/24  201.83", list[0]);
            Assert.Equal("   3 6E5-11193-00-00    A1        3    1    4    0" + new string(' ', 21) + "15.00 P", list[2]);
            Assert.StartsWith("   6 90890-06756-00     D1", list[5]);
        }
    }

    [Fact]
    public void ReceivingReaveragesTheCostAndSellingCountsYtdEvenWithoutAPriceRecord()
    {
        YAM_Bin bin = new YAM_Bin();
        bin.setQty(3); bin.setAvgCost(180f);
        bin.recalculateAverageCost(1, 201.83f);
        Assert.Equal(185.4575f, bin.getAvgCost(), 3);
        bin.setQty(-2);
        bin.recalculateAverageCost(1, 7f);
        Assert.Equal(7f, bin.getAvgCost());

        Restoring(delegate
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                gui.myYAM.F5andF6Callback("90890-06756-00    ", -1);
                YAM_Bin stockOnly = Stock("90890-06756-00");
                Assert.Equal(new short[] { 0, 1 }, new short[] { stockOnly.getQty(), stockOnly.YTD });
                gui.myYAM.F5andF6Callback("90890-06756-00    ", 1);
                stockOnly = Stock("90890-06756-00");
                Assert.Equal(new short[] { 1, 1 }, new short[] { stockOnly.getQty(), stockOnly.YTD });
                Assert.Equal(35f, stockOnly.getAvgCost());
            }
        });
    }

    [Fact]
    public void ANewStockRecordGoesInItsSortedPlaceBetweenTheBlankAndTildeRecords()
    {
        Restoring(delegate
        {
            foreach (string part in new string[] { "6G1-45501-00-00", "00000-00000-00", "99999-99999-99" })
            {
                YAM_Bin bin = new YAM_Bin();
                bin.init18(part.PadRight(18));
                YAM_Bin.openFile();
                YAM_Bin.savePart(bin);
                YAM_Bin.closeFile();
            }
            string[] parts = StockParts();
            Assert.Equal(new string[] { "", "00000-00000-00", "63V-14301-00-00", "69J-13440-04-00", "6E5-11193-00-00", "6G1-45501-00-00",
                "6H3-44352-00-00", "90430-08020-00", "90890-06756-00", "99999-99999-99", "~~~~~~~~~~~~~~~~~~" },
                Array.ConvertAll(parts, p => p.Trim()));
        });
    }

    [Fact]
    public void DeleteAsksTheSecurityPasswordAndRemovesTheFirstAndLastRealRecords()
    {
        Restoring(delegate
        {
            using (YAM_GUI gui = ShowOn("63V-14301-00-00"))
            {
                YAM_Files.setSecurity(true); // the setting Setup saves; YAM_GUI's start reads it from the registry
                try
                {
                    gui.buttonF1.PerformClick();
                    YAM_Edit edit = EditWindow();
                    Answering(() => edit.buttonDelete.PerformClick(), Password("WRONG"), Click("Cancel"));
                    Assert.Equal(8, StockParts().Length);
                    Answering(() => edit.buttonDelete.PerformClick(), Password("password"), Click("Yes"), Click("OK"));
                    Assert.True(edit.IsDisposed);

                    gui.EnterPartnumberEdit.Text = "90890-06756-00";
                    gui.buttonLookup.PerformClick();
                    gui.buttonF1.PerformClick();
                    edit = EditWindow();
                    Answering(() => edit.buttonDelete.PerformClick(), Password("PASSWORD"), Click("Yes"), Click("OK"));
                    Assert.Equal(new string[] { "", "69J-13440-04-00", "6E5-11193-00-00", "6H3-44352-00-00", "90430-08020-00", "~~~~~~~~~~~~~~~~~~" },
                        Array.ConvertAll(StockParts(), p => p.Trim()));

                    // no stock record left: it offers the price record instead; No keeps it
                    gui.buttonF1.PerformClick();
                    edit = EditWindow();
                    string price = File.ReadAllText("yamprice.txt");
                    Answering(() => edit.buttonDelete.PerformClick(), Password("PASSWORD"), Click("Yes"), Click("No"));
                    Assert.Equal(price, File.ReadAllText("yamprice.txt"));
                    edit.buttonQuit.PerformClick();

                    gui.EnterPartnumberEdit.Text = "6H3-44352-00-00";
                    gui.buttonLookup.PerformClick();
                    Answering(() => gui.buttonF5.PerformClick(), Password("NOPE"), Click("Cancel"));
                    Assert.Equal(5, Stock("6H3-44352-00-00").getQty());
                }
                finally { YAM_Files.setSecurity(false); }
            }
        });
    }

    // a part made with the default constructor (zero prices) saved into an empty price file is its record 0
    [Fact]
    public void ANewPartSavedIntoAnEmptyPriceFileIsItsFirstRecord()
    {
        Restoring(delegate
        {
            File.WriteAllText("yamprice.txt", "");
            YAM_Part.setFileName(folder + "yamprice.txt");
            YAM_Part part = new YAM_Part();
            part.setPartNumber("6H3-44352-00-00");
            YAM_Part.openFile();
            YAM_Part.savePart(part);
            YAM_Part.closeFile();
            Assert.Equal("    6H3-44352-00-00" + new string(' ', 24) + "    1      0.00      0.00\r\n", File.ReadAllText("yamprice.txt"));
        });
    }

    // lowering the quantity counts the pieces sold into YTD once, however often the box is left
    [Fact]
    public void LoweredQuantityCountsIntoYtdOnceWhenTheBoxIsLeftTwice()
    {
        Restoring(delegate
        {
            using (YAM_GUI gui = ShowOn("6H3-44352-00-00"))
            {
                YAM_Bin before = Stock("6H3-44352-00-00");
                gui.buttonF1.PerformClick();
                YAM_Edit edit = EditWindow();
                edit.editQuantity.Focus();
                edit.editQuantity.Text = (before.getQty() - 2).ToString();
                edit.editYtd.Focus();
                edit.editQuantity.Focus();
                edit.editYtd.Focus();
                Assert.Equal((before.YTD + 2).ToString(), edit.editYtd.Text);
                edit.buttonSave.PerformClick();
                YAM_Bin after = Stock("6H3-44352-00-00");
                Assert.Equal(new short[] { (short)(before.getQty() - 2), (short)(before.YTD + 2) }, new short[] { after.getQty(), after.YTD });
            }
        });
    }
}
