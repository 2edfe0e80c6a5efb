using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Reports > 5 (stock database utilities) and Reports > 6 (price database utilities), clicked in the window,
// on out-of-order, duplicated and invalid copies made from the shared data folder's files; each test puts the
// original bytes back after, with the program's files closed.
public class DatabaseUtilitiesTests
{
    string folder = YamData.Folder;
    static readonly Encoding ascii = Encoding.ASCII;

    // the records of a stock file (153 bytes) or price file (70 bytes)
    static List<byte[]> Records(byte[] file, int length)
    {
        List<byte[]> recs = new List<byte[]>();
        for (int i = 0; i < file.Length; i += length)
        {
            byte[] rec = new byte[length];
            Array.Copy(file, i, rec, 0, length);
            recs.Add(rec);
        }
        return recs;
    }

    static byte[] Join(params byte[][] recs)
    {
        MemoryStream m = new MemoryStream();
        foreach (byte[] r in recs) m.Write(r, 0, r.Length);
        return m.ToArray();
    }

    // a copy of a record with other bytes at offset
    static byte[] With(byte[] rec, int offset, string text)
    {
        byte[] copy = (byte[])rec.Clone();
        ascii.GetBytes(text, 0, text.Length, copy, offset);
        return copy;
    }

    static string[] Shown(YAM_GUI gui)
    {
        string[] lines = new string[gui.DataDisplayListbox.Items.Count];
        gui.DataDisplayListbox.Items.CopyTo(lines, 0);
        return lines;
    }

    static string[] Click(YAM_GUI gui, string menuItem)
    {
        ((MenuItem)typeof(YAM_GUI).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gui)).PerformClick();
        return Shown(gui);
    }

    // fills the YAM_SearchWord dialog with phrase and presses OK once the menu item shows it
    static string[] Search(YAM_GUI gui, string menuItem, string phrase)
    {
        Timer t = new Timer();
        t.Interval = 50;
        t.Tick += delegate
        {
            YAM_SearchWord w = Application.OpenForms["YAM_SearchWord"] as YAM_SearchWord;
            if (w != null && w.Visible) { t.Stop(); w.editSearchPhrase.Text = phrase; w.buttonOK.PerformClick(); }
        };
        t.Start();
        string[] shown = Click(gui, menuItem);
        t.Dispose();
        return shown;
    }

    // runs job on a copy of file changed to changed, then puts the original bytes back
    void OnCopy(string file, byte[] changed, Action<YAM_GUI> job)
    {
        byte[] original = File.ReadAllBytes(folder + file);
        File.WriteAllBytes(folder + file, changed);
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0])) job(gui);
        }
        finally
        {
            File.WriteAllBytes(folder + file, original);
            File.Delete(folder + file + ".old");
        }
    }

    [Fact]
    public void StockCheckAndRepairSortThenDuplicates()
    {
        List<byte[]> r = Records(File.ReadAllBytes(folder + "yamstock.txt"), 153);
        // 0 blank, 1 63V, 2 69J, 3 6E5, 4 6H3, 5 90430-08020, 6 90890, 7 ~
        byte[] dup = With(r[4], 18, "DUP1  ");
        OnCopy("yamstock.txt", Join(r[0], r[4], r[1], r[2], dup, r[3], r[6], r[5], r[7]), delegate (YAM_GUI gui)
        {
            string[] errors = Click(gui, "menuItemStockCheckSort");
            Assert.Equal(6, errors.Length);
            Assert.StartsWith("   1 6H3-44352-00-00 C1", errors[0]);
            Assert.StartsWith("   1 63V-14301-00-00 B2", errors[1]);
            Assert.StartsWith("   3 90430-08020-00  B2", errors[5]);

            Click(gui, "menuItemStockSort");
            List<byte[]> s = Records(File.ReadAllBytes(folder + "yamstock.txt"), 153);
            Assert.Equal(9, s.Count);
            Assert.Equal(new string(' ', 18), ascii.GetString(s[0], 0, 18));
            Assert.Equal(new string('~', 18), ascii.GetString(s[8], 0, 18));
            for (int i = 1; i < s.Count; i++)
                Assert.True(Hug.ASCIICompare(ascii.GetString(s[i - 1], 0, 18), ascii.GetString(s[i], 0, 18)) <= 0);
            Assert.Equal("There were not any sort errors in the stock database.", Click(gui, "menuItemStockCheckSort")[0].Trim());

            string[] dups = Click(gui, "menuItemStockCheckDuplicates");
            Assert.Equal(2, dups.Length);
            Assert.All(dups, l => Assert.StartsWith("   1 6H3-44352-00-00", l));
            Assert.Equal("1 duplicate(s) deleted.", Click(gui, "menuItemStockDeleteDuplicates")[1].Trim());
            List<byte[]> d = Records(File.ReadAllBytes(folder + "yamstock.txt"), 153);
            Assert.Equal(8, d.Count);
            Assert.Single(d, x => ascii.GetString(x, 0, 18) == "6H3-44352-00-00   ");
            Assert.Equal("There were not any duplicate parts in the stock database.", Click(gui, "menuItemStockCheckDuplicates")[0].Trim());
        });
    }

    // two parts in a row that the price book doesn't hold: both are found and both deleted
    [Fact]
    public void StockCheckAndDeletePartsNotInThePriceBook()
    {
        List<byte[]> r = Records(File.ReadAllBytes(folder + "yamstock.txt"), 153);
        OnCopy("yamstock.txt", Join(r[0], r[1], r[2], r[3], r[4], r[5], r[6], With(r[6], 0, "90890-06757-00"), r[7]), delegate (YAM_GUI gui)
        {
            string[] found = Click(gui, "menuItemStockCheckInvalid");
            Assert.Equal(3, found.Length);
            Assert.StartsWith("   1 90890-06756-00  D1", found[0]);
            Assert.StartsWith("   2 90890-06757-00  D1", found[1]);
            Assert.Equal("2 invalid part(s) found.", found[2].Trim());
            Assert.Equal("2 invalid part(s) deleted.", Click(gui, "menuItemStockDeleteInvalid")[2].Trim());
            Assert.Equal(Join(r[0], r[1], r[2], r[3], r[4], r[5], r[7]), File.ReadAllBytes(folder + "yamstock.txt"));
            Assert.Equal("There were not any invalid parts in the stock database.", Click(gui, "menuItemStockCheckInvalid")[0].Trim());
        });
    }

    [Fact]
    public void StockSortAndSearchByDescription()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            string[] sorted = Array.ConvertAll(Click(gui, "menuItemStockSortDesc"), l => l.Substring(25, 20).TrimEnd());
            Assert.Equal(new[] { "CARBURETOR ASSY", "GASKET", "GASKET, HEAD", "IMPELLER", "NOT IN YAMAHA BOOK", "OIL FILTER" }, sorted);

            string[] found = Search(gui, "menuItemStockSearchDesc", "gask");
            Assert.Equal("8.  Stock Database - Search Descriptions For A Word", gui.HeaderListbox.Items[2]);
            Assert.Equal(2, found.Length);
            Assert.StartsWith("OB    6E5-11193-00-00    GASKET, HEAD", found[0]);
            Assert.Contains("A1", found[0]);
            Assert.StartsWith("OB    90430-08020-00     GASKET", found[1]);
        }
    }

    // the spreadsheet's lines: a header, a part in lower case, a quoted value, a part not in stock
    [Fact]
    public void StockImportFromExcelCsv()
    {
        string csv = Path.GetTempFileName();
        File.WriteAllText(csv, "PART NUMBER,BIN\r\n6h3-44352-00-00,z9\r\n69J-13440-04-00,\"A7\"\r\n99999-99999-00,Q1\r\n");
        OnCopy("yamstock.txt", File.ReadAllBytes(folder + "yamstock.txt"), delegate (YAM_GUI gui)
        {
            Click(gui, "menuImportInfoFromExcel");
            YAM_ImportInfoFromExcel dialog = null;
            foreach (Form f in Application.OpenForms) if (f is YAM_ImportInfoFromExcel) dialog = (YAM_ImportInfoFromExcel)f;
            dialog.editFileName.Text = csv;
            dialog.comboBoxField.SelectedIndex = 0;
            dialog.buttonOK.PerformClick();

            string[] summary = Shown(gui);
            Assert.Equal("FIELD: BIN LOCATION", summary[1].Trim());
            Assert.Equal("   1 PART NUMBER        NOT IN STOCK FILE", summary[3].TrimEnd());
            Assert.Equal("   2 6H3-44352-00-00    C1 -> Z9", summary[4].TrimEnd());
            Assert.Equal("   3 69J-13440-04-00    A3 -> A7", summary[5].TrimEnd());
            Assert.Equal("   4 99999-99999-00     NOT IN STOCK FILE", summary[6].TrimEnd());
            Assert.Equal("   4 LINES READ, 2 PARTS CHANGED, 2 NOT IN STOCK FILE, 0 NOT VALID", summary[8].TrimEnd());
            string stock = ascii.GetString(File.ReadAllBytes(folder + "yamstock.txt"));
            Assert.Contains("6H3-44352-00-00   Z9    ", stock);
            Assert.Contains("69J-13440-04-00   A7    ", stock);
            Assert.DoesNotContain("99999", stock);
        });
        File.Delete(csv);
    }

    // out of order, a duplicate, and numbers the invalid-number rule refuses: a dash out of place, a blank
    // inside the number, lower case, a 9-number with the dashes of the other kind
    [Fact]
    public void PriceCheckAndRepairSortDuplicatesAndInvalidNumbers()
    {
        byte[] shipped = File.ReadAllBytes(folder + "yamprice.txt");
        List<byte[]> q = Records(shipped, 70);
        // 0 63V, 1 69J, 2 6E5, 3 6G1, 4 6H3, 5 90430-08002, 6 90430-08003, 7 90430-08020
        byte[] bad = With(q[2], 22, "BAD                 ");
        OnCopy("yamprice.txt", Join(q[4], q[0], q[1], q[4], q[2], With(bad, 4, "6E5-1119-300-00"), q[3], With(bad, 4, "6h3-44352-00-01"),
            q[7], q[5], With(bad, 4, "6E5 11193-00-01"), With(bad, 4, "90430-080-2000 "), q[6]), delegate (YAM_GUI gui)
        {
            string[] errors = Click(gui, "menuItemPriceCheckSort");
            Assert.Equal(10, errors.Length);
            Assert.StartsWith("   5 90430-08002-00", errors[8]);
            Assert.StartsWith("   5 6E5 11193-00-01", errors[9]);

            Click(gui, "menuItemPriceSort");
            List<byte[]> s = Records(File.ReadAllBytes(folder + "yamprice.txt"), 70);
            for (int i = 1; i < s.Count; i++)
                Assert.True(Hug.ASCIICompare(ascii.GetString(s[i - 1], 4, 18), ascii.GetString(s[i], 4, 18)) <= 0);
            Assert.Equal(new[] { "   1 6H3-44352-00-00", "   1 6H3-44352-00-00" }, Array.ConvertAll(Click(gui, "menuItemPriceCheckSort"), l => l.Substring(0, 20)));

            Assert.Equal("1 duplicate(s) detected.", Click(gui, "menuItemPriceCheckDuplicate")[1].Trim());
            Assert.Equal("1 duplicates deleted.", Click(gui, "menuItemPriceDeleteDuplicates")[1].Trim());
            Assert.Single(ascii.GetString(File.ReadAllBytes(folder + "yamprice.txt")).Split('\n'), l => l.Contains("6H3-44352-00-00"));

            string[] invalid = Click(gui, "menuItemPriceCheckInvalid");
            Assert.Equal(new[] { "6E5 11193-00-01", "6E5-1119-300-00", "6h3-44352-00-01", "90430-080-2000 " }, Array.ConvertAll(invalid, l => l.Substring(5, 15)).Take(4));
            Assert.Equal("4 invalid part(s) detected.", invalid[4].Trim());
            Assert.Equal("4 invalid part(s) deleted.", Click(gui, "menuItemPriceDeleteInvalid")[4].Trim());
            Assert.Equal(shipped, File.ReadAllBytes(folder + "yamprice.txt"));
        });
    }

    [Fact]
    public void PriceSearchDescriptionsShowsBinOfStockedParts()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            string[] found = Search(gui, "menuItemPriceSearchDesc", "ER");
            Assert.Equal("8.  Price Database - Search Descriptions For A Word", gui.HeaderListbox.Items[2]);
            Assert.Equal(3, found.Length);
            Assert.StartsWith("OB    69J-13440-04-00    OIL FILTER", found[0]);
            Assert.Contains("A3", found[0]);
            Assert.Contains("OBSOLETE", found[1]);
            Assert.StartsWith("OB    6H3-44352-00-00    IMPELLER", found[2]);
        }
    }
}
