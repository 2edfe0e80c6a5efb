using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The folder YAMWIN runs in: a fresh copy of 002_yamwin/data made the current folder once for all tests,
// as the start script does; with HOME=. (YAMWIN.Tests.runsettings) Mono's registry is a fresh one inside it.
public static class YamData
{
    public static readonly string Folder = Start();

    static string Start()
    {
        if (Environment.GetFolderPath(Environment.SpecialFolder.Personal) != ".")
            throw new InvalidOperationException("Run with YAMWIN.Tests.runsettings (HOME=.), else the user's registry is used.");
        string dir = Path.Combine(Path.GetTempPath(), "yamwin-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "yamdata")))
            File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        File.SetLastWriteTime(Path.Combine(dir, "yamqdisc.txt"), DateTime.Now);
        Environment.CurrentDirectory = dir;
        return dir + Path.DirectorySeparatorChar;
    }

    public static string Texts(Control c)
    {
        string s = c.Text + "\n";
        foreach (Control child in c.Controls) s += Texts(child);
        return s;
    }

    // Runs YAMWIN's Main(args); when its window is up and idle, hands it to inWindow
    public static void RunMain(string[] args, Action<YAM_GUI> inWindow)
    {
        EventHandler idle = null;
        idle = delegate
        {
            Application.Idle -= idle;
            inWindow((YAM_GUI)Application.OpenForms[0]);
        };
        Application.Idle += idle;
        typeof(YAM_GUI).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
    }
}

public class YamwinStartTests
{
    string folder = YamData.Folder;

    [Fact]
    public void StartShowsCompanyDatesAndCountsOfTheDataFolder()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            string shown = YamData.Texts(gui);
            Assert.Equal(folder, YAM_Files.Directory);
            Assert.Equal("Try And Buy Demo Marine", gui.CompanyNameLabel.Text);
            Assert.Contains("Price Count:       8 Part numbers", shown);
            Assert.Contains("Stock Count:       6 Part numbers", shown);
            Assert.Contains("Price Date: " + File.GetLastWriteTime(folder + "yamprice.txt").ToString("MM/dd/yyyy HH:mm:ss"), shown);
            Assert.Contains("Stock Date: " + File.GetLastWriteTime(folder + "yamstock.txt").ToString("MM/dd/yyyy HH:mm:ss"), shown);
        }
    }

    [Fact]
    public void StartWithAPartNumberLooksItUpAndF3ClosesTheFiles()
    {
        string[] lines = null;
        YamData.RunMain(new string[] { "6h3-44352-00-00" }, delegate (YAM_GUI gui)
        {
            lines = new string[gui.DataDisplayListbox.Items.Count];
            gui.DataDisplayListbox.Items.CopyTo(lines, 0);
            YAM_Bin.openFile();
            Assert.Throws<IOException>(() => new FileStream(folder + "yamstock.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None));
            gui.buttonF3.PerformClick();
        });
        Assert.StartsWith("OB    6H3-44352-00-00    IMPELLER", lines[0]);
        Assert.Contains("C1", lines[0]);
        Assert.Contains(lines, l => l.Contains("+SEE SIERRA") && l.Contains("18-3064"));
        new FileStream(folder + "yamstock.txt", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
    }
}
