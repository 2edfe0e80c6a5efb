using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

// Looking up parts and the display options of YAMWIN, on the data folder of YamData
public class LookupAndDisplayTests
{
    string folder = YamData.Folder;

    static string[] Shown(YAM_GUI gui)
    {
        string[] lines = new string[gui.DataDisplayListbox.Items.Count];
        gui.DataDisplayListbox.Items.CopyTo(lines, 0);
        return lines;
    }

    static string[] Type(YAM_GUI gui, string typed)
    {
        gui.EnterPartnumberEdit.Text = typed;
        gui.buttonLookup.PerformClick();     // Enter: the form's AcceptButton
        return Shown(gui);
    }

    [Fact]
    public void TypedSupersededNumberShowsChainAftermarketAndReverseLinesAndF10GoesToTheNewNumber()
    {
        string[] lines = null, f10 = null;
        YamData.RunMain(new string[0], delegate (YAM_GUI gui)
        {
            lines = Type(gui, "9043008003");
            gui.buttonF10.PerformClick();
            f10 = Shown(gui);
            gui.buttonF3.PerformClick();
        });
        Assert.StartsWith("OB  S 90430-08003-00     90430-08020-00       A   10    SUPER", lines[0]);
        Assert.StartsWith("INFO:", lines[1]);
        Assert.StartsWith("YAM PRICE:    0.00  YAM COST:    0.00", lines[3]);
        Assert.StartsWith("OB    90430-08020-00     GASKET               A   10     1.10 B2         5    10", lines[5]);
        Assert.StartsWith("                +SEE SIERRA.... 18-2945", lines[6]);
        Assert.Contains("1.95", lines[6]);
        Assert.StartsWith("Rev:   90430-08002-00 -> 90430-08003-00", lines[7]);
        Assert.Equal(8, lines.Length);
        Assert.StartsWith("OB    90430-08020-00", f10[0]);
        Assert.StartsWith("YAM PRICE:    1.10  YAM COST:    0.66  AVG COST:    0.66", f10[3]);
    }

    [Fact]
    public void ReverseSSToggleHidesTheRevLinesAndIsKeptForTheNextStart()
    {
        string[] before = null, after = null, nextStart = null;
        bool nextChecked = true;
        YamData.RunMain(new string[] { "90430-08020-00" }, delegate (YAM_GUI gui)
        {
            before = Shown(gui);
            gui.menuItemOptionsRevSS.PerformClick();
            after = Shown(gui);
            gui.buttonF3.PerformClick();
        });
        YamData.RunMain(new string[] { "90430-08020-00" }, delegate (YAM_GUI gui)
        {
            nextChecked = gui.menuItemOptionsRevSS.Checked;
            nextStart = Shown(gui);
            Type(gui, "B");     // the typed command toggles it back on
            gui.buttonF3.PerformClick();
        });
        Assert.Equal(2, Array.FindAll(before, l => l.StartsWith("Rev:")).Length);
        Assert.Equal(before.Length - 2, after.Length);
        Assert.DoesNotContain(after, l => l.StartsWith("Rev:"));
        Assert.False(nextChecked);
        Assert.Equal(after, nextStart);
        Assert.True(YAM_Files.getRegShowRevSS());
    }

    [Fact]
    public void ParseMakesTheYamahaFormOfATypedNumber()
    {
        Assert.Equal("6E5-11193-00-00", YAM.parse("6E51119300"));
        Assert.Equal("6E5-11193-00-00", YAM.parse("6E5-11193"));
        Assert.Equal("6H3-44352-00-00", YAM.parse("6H3-44352-00-00"));
        Assert.Equal("90430-08002-00", YAM.parse("9043008002"));
        Assert.Equal("90430-08002-00", YAM.parse("90430-08002"));
    }

    [Fact]
    public void NumberInNoFileGivesTheCloseFitListAndBrowsingStopsAtBothEndsOfTheStockFile()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            string[] fit = (string[])gui.myYAM.lookup("6E5-11190", "=").ToArray(typeof(string));
            Assert.Equal(8, fit.Length);
            Assert.StartsWith("OB    63V-14301-00-00", fit[0]);
            Assert.StartsWith("OB    6E5-11193-00-00", fit[2]);
            Assert.StartsWith("OB  > 6G1-45501-00-00", fit[3]);
            Assert.Contains("OBSOLETE", fit[3]);
            Assert.StartsWith("OB    90430-08020-00", fit[7]);

            Assert.StartsWith("OB    63V-14301-00-00", (string)gui.myYAM.lookup("", "--")[0]);
            Assert.StartsWith("OB    63V-14301-00-00", (string)gui.myYAM.lookup("", "-")[0]);
            Assert.StartsWith("OB    69J-13440-04-00", (string)gui.myYAM.lookup("", "+")[0]);
            Assert.StartsWith("      90890-06756-00     NOT IN YAMAHA BOOK", (string)gui.myYAM.lookup("", "++")[0]);
            Assert.StartsWith("      90890-06756-00     NOT IN YAMAHA BOOK", (string)gui.myYAM.lookup("", "+")[0]);
            Assert.StartsWith("OB    90430-08020-00", (string)gui.myYAM.lookup("", "-")[0]);
        }
    }

    // The trial's limit runs out in LookupLimitChild.Run, in a mono process of its own with its own HOME and data copy,
    // so the lookups of the other tests stay in force
    [Fact]
    public void LookupPastTheTrialLimitIsRefusedAndAsksForAnUnlockCode()
    {
        string dir = Path.Combine(Path.GetTempPath(), "yamwin-limit-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string here = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string f in Directory.GetFiles(Path.Combine(here, "yamdata")))
            File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        File.SetLastWriteTime(Path.Combine(dir, "yamqdisc.txt"), DateTime.Now);
        CompilerParameters p = new CompilerParameters();
        p.GenerateExecutable = true;
        p.OutputAssembly = Path.Combine(here, "limitchild.exe");    // beside the tests: their assemblies and binding redirects
        File.Copy(Path.Combine(here, "YAMWIN.Tests.dll.config"), p.OutputAssembly + ".config", true);
        CompilerResults r = new CSharpCodeProvider().CompileAssemblyFromSource(p, "class L { static void Main(string[] a) {" +
            " System.Reflection.Assembly.LoadFrom(a[0]).GetType(\"LookupLimitChild\").GetMethod(\"Run\").Invoke(null, null); } }");
        Assert.Empty(r.Errors);
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + p.OutputAssembly + "\" \"" + Path.Combine(here, "YAMWIN.Tests.dll") + "\"");
        start.WorkingDirectory = dir;
        start.EnvironmentVariables["HOME"] = dir;
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        Process child = Process.Start(start);
        if (!child.WaitForExit(180000)) child.Kill();
        string output = child.StandardOutput.ReadToEnd();
        Directory.Delete(dir, true);
        Assert.Contains("200 lookups shown", output);
        Assert.Contains("refused: Program Lookup Limit Exceeded", output);
        Assert.Contains("box: [buyprogram ] list kept: True", output);
    }

    // Without yamsuper.txt, yamafter.txt and yaminver.txt each lookup says so and still shows the part
    [Fact]
    public void LookupWithoutTheSupersedeAndAftermarketFilesShowsThePart()
    {
        string[] moved = { "yamsuper.txt", "yamafter.txt", "yaminver.txt" };
        foreach (string f in moved) File.Move(folder + f, folder + f + ".away");
        Timer ok = new Timer();
        ok.Interval = 50;
        ok.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                foreach (Control c in f.Controls)
                    if (f.GetType().Name == "MessageBoxForm" && c is Button && c.Text == "OK") { ((Button)c).PerformClick(); return; }
        };
        ok.Start();
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                string[] lines = (string[])gui.myYAM.lookup("90430-08020-00", "=").ToArray(typeof(string));
                Assert.StartsWith("OB    90430-08020-00     GASKET", lines[0]);
                Assert.DoesNotContain(lines, l => l.StartsWith("Rev:") || l.Contains("+SEE"));
                Assert.StartsWith("OB    63V-14301-00-00", (string)gui.myYAM.lookup("18-2945", "=")[0]);   // no reverse file: the close-fit list
            }
        }
        finally
        {
            ok.Dispose();
            foreach (string f in moved) File.Move(folder + f + ".away", folder + f);
        }
    }

    // 110 older numbers and 150 aftermarket numbers of one part: with the details and the aftermarket lines hidden
    // the list box shows 111 of the lookup's 265 lines
    [Fact]
    public void LookupOfOver100ShownLinesWithDetailsAndAftermarketHiddenSelectsTheMiddleLine()
    {
        byte[] super = File.ReadAllBytes(folder + "yamsuper.txt"), after = File.ReadAllBytes(folder + "yamafter.txt");
        string s = System.Text.Encoding.ASCII.GetString(super), a = System.Text.Encoding.ASCII.GetString(after);
        string older = "", crosses = "";
        for (int i = 0; i < 110; i++) older += "6H3-44352-00-00".PadRight(18) + ("6H3-4" + i.ToString("D4") + "-00-00").PadRight(18);
        for (int i = 0; i < 150; i++) crosses += "6H3-44352-00-00".PadRight(19) + "GLM MARINE " + ("10-" + i.ToString("D4")).PadRight(18) + "12.95".PadLeft(8) + "\r\n";
        File.WriteAllText(folder + "yamsuper.txt", s.Substring(0, 36) + older + s.Substring(36));
        File.WriteAllText(folder + "yamafter.txt", a.Replace(a.Split('\n')[1] + "\n", crosses));
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                gui.Show();
                gui.menuItemViewPictures.Checked = false;
                gui.menuItemOptionsDetails.Checked = false;
                gui.menuItemOptionsAftermarket.Checked = false;
                string[] shown = Type(gui, "6H3-44352-00-00");
                Assert.Equal(265, gui.myYAM.lookup("6H3-44352-00-00", "=").Count);
                Assert.Equal(111, shown.Length);
                Assert.StartsWith("OB    6H3-44352-00-00", shown[0]);
                Assert.Equal(55, gui.DataDisplayListbox.SelectedIndex);
            }
        }
        finally
        {
            File.WriteAllBytes(folder + "yamsuper.txt", super);
            File.WriteAllBytes(folder + "yamafter.txt", after);
        }
    }

    // Down in the part number box moves the selected line of the list down, from the first line too
    [Fact]
    public void DownKeyMovesTheSelectedLineDownFromTheFirstLine()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            gui.Show();
            gui.menuItemViewPictures.Checked = false;
            Type(gui, "90430-08020-00");
            gui.DataDisplayListbox.SelectedIndex = 0;
            System.Reflection.MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            keyUp.Invoke(gui.EnterPartnumberEdit, new object[] { new KeyEventArgs(Keys.Down) });
            Assert.Equal(1, gui.DataDisplayListbox.SelectedIndex);
        }
    }
}

public static class LookupLimitChild
{
    public static void Run()
    {
        EventHandler idle = null;
        idle = delegate
        {
            Application.Idle -= idle;
            YAM_GUI gui = (YAM_GUI)Application.OpenForms[0];
            int shown = 0;
            while (!YAM_Files.lookupExceeded())
            {
                gui.EnterPartnumberEdit.Text = "69J-13440-04-00";
                gui.buttonLookup.PerformClick();
                if (((string)gui.DataDisplayListbox.Items[0]).StartsWith("OB    69J-13440-04-00")) shown++;
            }
            Console.WriteLine(shown + " lookups shown");
            Timer close = new Timer();
            close.Interval = 200;
            close.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f != gui && f.Visible)
                    {
                        Console.WriteLine("refused: " + f.Text);
                        close.Stop();
                        f.Close();
                        return;
                    }
            };
            close.Start();
            gui.EnterPartnumberEdit.Text = "6H3-44352-00-00";
            gui.buttonLookup.PerformClick();
            Console.WriteLine("box: [" + gui.EnterPartnumberEdit.Text + "] list kept: "
                + ((string)gui.DataDisplayListbox.Items[0]).StartsWith("OB    69J-13440-04-00"));
            gui.buttonF3.PerformClick();
        };
        Application.Idle += idle;
        typeof(YAM_GUI).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
            .Invoke(null, new object[] { new string[0] });
    }
}
