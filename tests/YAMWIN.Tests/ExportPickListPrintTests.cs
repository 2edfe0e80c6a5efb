using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// File > Export, the pick list (start, F2, export) and the pages of Print / Print Preview.
public class ExportPickListPrintTests
{
    string folder = YamData.Folder;

    static ExportPickListPrintTests()
    {
        // the Notepad stand-in on PATH, as the start script puts it
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    static string[] Shown(YAM_GUI gui)
    {
        string[] lines = new string[gui.DataDisplayListbox.Items.Count];
        gui.DataDisplayListbox.Items.CopyTo(lines, 0);
        return lines;
    }

    static string Dashes(string header)
    {
        char[] c = header.ToCharArray();
        for (int i = 0; i < c.Length; i++) if (c[i] != ' ') c[i] = '-';
        return new string(c);
    }

    // while a modal dialog of the GUI is up, presses its button (or closes it when button is null)
    static void WhileModal(string button, Action show)
    {
        EventHandler idle = delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is YAM_GUI || !f.Visible) continue;
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text.Replace("&", "") == button) { ((Button)c).PerformClick(); return; }
                if (button == null) { f.Close(); return; }
            }
        };
        Application.Idle += idle;
        try { show(); } finally { Application.Idle -= idle; }
    }

    // dark pixels in the rows from line a to line b of a page (a line is fHeight high, from the top margin 50)
    static int Ink(Bitmap sheet, float fHeight, int a, int b)
    {
        int n = 0;
        for (int y = (int) (50 + a * fHeight); y < 50 + b * fHeight; y++)
            for (int x = 100; x < 800; x++) if (sheet.GetPixel(x, y).R < 128) n++;
        return n;
    }

    static object Field(YAM_GUI gui, string name)
    {
        return typeof(YAM_GUI).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gui);
    }

    [Fact]
    public void ExportWritesTheScreenToYamOutAndOpensItInNotepad()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[] { "6h3-44352-00-00" }))
        {
            gui.menuItemExport.PerformClick();
            string[] lines = File.ReadAllLines(folder + "YAM_out.txt");
            string header = gui.HeaderListbox.Items[0].ToString();
            Assert.StartsWith("Ixvovo Outboard Computer Programs", lines[0]);
            Assert.Equal("Part Number Lookup", lines[5]);
            Assert.Equal(new[] { header, Dashes(header) }, new[] { lines[7], lines[8] });
            Assert.Equal(Shown(gui), new List<string>(lines).GetRange(9, lines.Length - 9));
            Assert.StartsWith("OB    6H3-44352-00-00    IMPELLER", lines[9]);
        }
    }

    [Fact]
    public void PickListStartsWithTheScreenAndGrowsWithF2()
    {
        string pick = folder + "YAM_PICK.TXT";
        using (YAM_GUI gui = new YAM_GUI(new string[] { "90430-08002-00" }))
        {
            string header = gui.HeaderListbox.Items[0].ToString();
            WhileModal("Yes", delegate { gui.menuItemStartNewPickList.PerformClick(); });
            List<string> expected = new List<string> { header, Dashes(header) };
            expected.AddRange(Shown(gui));
            expected.Add("");
            Assert.Equal(expected, File.ReadAllLines(pick));
            Assert.Contains(expected, l => l.StartsWith("OB    90430-08020-00     GASKET"));

            gui.menuItemAddToPickList.PerformClick(); // F2
            expected.AddRange(Shown(gui));
            expected.Add("");
            Assert.Equal(expected, File.ReadAllLines(pick));

            WhileModal("No", delegate { gui.menuItemStartNewPickList.PerformClick(); });
            Assert.Equal(expected, File.ReadAllLines(pick));
            gui.menuItemExportPickList.PerformClick();
        }
    }

    [Fact]
    public void PrintPageHandlerDrawsHeaderAnd62LinesAPageWithPageNumbers()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            string columns = gui.HeaderListbox.Items[0].ToString();
            gui.HeaderListbox.Items.Clear();
            gui.HeaderListbox.Items.AddRange(new object[] { columns, "", "3.  Price book of all parts in stock" });
            for (int i = 0; i < 130; i++) gui.DataDisplayListbox.Items.Add("line " + i);
            // Print Preview sets up the header and the lines; its dialog (or, with no printer, Mono's message) is closed
            MenuItem preview = (MenuItem) Field(gui, "menuItemFilePrintPreview");
            WhileModal(null, delegate { preview.PerformClick(); });

            string[] header = (string[]) Field(gui, "header");
            Assert.Equal("Try And Buy Demo Marine", header[0].Trim());
            Assert.Equal("YAMAHA Inventory Program", header[1].Trim());
            Assert.Equal("Price book of all parts in stock", header[2].Trim());
            Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy"), header[3].Trim().Substring(0, 10));
            string shown = YamData.Texts(gui); // the window's own file dates and counts
            foreach (string s in new[] { header[4], header[5] })
            {
                Assert.Contains(s.Substring(0, 31) + "\n", shown);
                Assert.Contains(s.Substring(s.IndexOf("Count:") - 6) + "\n", shown);
            }
            Assert.Equal(new[] { columns, Dashes(columns) }, new[] { header[6], header[7] });

            // the pages as PrintDocument.Print draws them, each on a blank sheet
            PrintDocument pd = (PrintDocument) Field(gui, "m_pd");
            MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
            List<string> pages = new List<string>();
            PrintPageEventArgs e;
            do
            {
                Bitmap sheet = new Bitmap(850, 1100);
                Graphics g = Graphics.FromImage(sheet);
                g.Clear(Color.White);
                e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                onPrintPage.Invoke(pd, new object[] { e });
                float h = (float) Field(gui, "fHeight");
                // items printed so far; ink in the header, the page's item lines 1-6 and 7-62, the page number
                pages.Add(Field(gui, "m_nCurrentItem") + (e.HasMorePages ? " more" : " last")
                    + (Ink(sheet, h, 0, 8) > 0) + (Ink(sheet, h, 8, 14) > 0) + (Ink(sheet, h, 14, 70) > 0) + (Ink(sheet, h, 71, 72) > 0));
                g.Dispose();
                sheet.Dispose();
            } while (e.HasMorePages && pages.Count < 5);
            Assert.Equal(new[] { "62 moreTrueTrueTrueTrue", "124 moreTrueTrueTrueTrue", "0 lastTrueTrueFalseTrue" }, pages);
        }
    }
}
