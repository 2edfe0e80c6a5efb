using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Pictures, setup, help and about, driven through YAMWIN's own menus and forms
public class PicturesSetupHelpTests
{
    string folder = YamData.Folder;

    static void Click(YAM_GUI gui, string menuItem)
    {
        ((MenuItem)typeof(YAM_GUI).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gui)).PerformClick();
    }

    static string[] Lines(YAM_GUI gui)
    {
        return gui.DataDisplayListbox.Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    static string Reg(string name)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(YAM_Files.MyRegStr))
            return Convert.ToString(key.GetValue(name));
    }

    // F9 opens YAM_Setup; PASSWORD unlocks it; Save stores the fields (read at the next start)
    static void Setup(YAM_GUI gui, Action<YAM_Setup> change)
    {
        Click(gui, "menuItemFileSetup");
        YAM_Setup setup = Application.OpenForms.OfType<YAM_Setup>().Single();
        setup.editPassword.Text = "PASSWORD";
        setup.passwordEntered();
        change(setup);
        setup.buttonSave.PerformClick();
    }

    [Fact]
    public void LookupShowsThePartsPicturesAndSizeAndTileAreKept()
    {
        Xref_Picture[] shown = null;
        // as YamData.RunMain, but the start part's picture window opens before the main window
        EventHandler idle = null;
        idle = delegate
        {
            Application.Idle -= idle;
            YAM_GUI gui = Application.OpenForms.OfType<YAM_GUI>().Single();
            shown = Application.OpenForms.OfType<Xref_Picture>().Where(p => p.Visible).ToArray();
            Assert.EndsWith(" P", Lines(gui)[0]);
            Click(gui, "menuItemWindowSize250");
            Click(gui, "menuItemTilex2");
            Assert.Equal(250, shown[0].Width);
            gui.buttonF3.PerformClick();
        };
        Application.Idle += idle;
        typeof(YAM_GUI).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[] { "6E5-11193-00-00" } });
        // Xref_Picture.Dispose only hides its window: let go of it, so the next test's main window is OpenForms[0]
        foreach (Xref_Picture p in Application.OpenForms.OfType<Xref_Picture>().ToArray())
            typeof(Control).GetMethod("DestroyHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null);
        Assert.Empty(Application.OpenForms);
        Assert.Equal("YAM6E5-11193-00-00", shown.Single().Text);
        Assert.Equal(160, shown[0].pictureBox1.Image.Width);
        Assert.Equal("250", Reg("PictureSize"));
        Assert.Equal("2", Reg("Tile Pictures"));
    }

    [Fact]
    public void ValidateListsIndexEntriesWhoseImageIsMissingAndPFlagsA14CharacterPart()
    {
        string index = folder + "xref_test.dat";
        File.Copy(folder + "xref_mgf.dat", index);
        File.AppendAllText(index, "YAM90430-08020-00".PadRight(19) + "GASKET".PadRight(31) + "LOWER 2".PadRight(16) + "2024-01-15 " + "yampic09.png".PadRight(80) + "\r\n");
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            Xref_MGF.setMGFName(index);
            try
            {
                Click(gui, "menuItemImageValidate");
                Assert.Equal(new[] { "     1 YAM90430-08020-00  yampic09.png" }, Lines(gui).Select(l => l.TrimEnd()));
                Assert.EndsWith(" P", gui.myYAM.lookup("90430-08020-00", "=")[0].ToString());
            }
            finally { Xref_MGF.setMGFName(folder + YAM_Files.MgfName); }
        }
    }

    [Fact]
    public void SetupOpensWithItsPasswordAndTheNextStartUsesTheSavedCompanyName()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            Click(gui, "menuItemFileSetup");
            YAM_Setup setup = Application.OpenForms.OfType<YAM_Setup>().Single();
            setup.editPassword.Text = "WRONG";
            setup.passwordEntered();
            Assert.False(setup.editCompanyname.Enabled || setup.buttonSave.Enabled);
            setup.buttonQuit.PerformClick();
            try
            {
                Setup(gui, s => s.editCompanyname.Text = "Lakeside Marine");
                Assert.Equal("Lakeside Marine", Reg("Company Name"));
                using (YAM_GUI next = new YAM_GUI(new string[0]))
                    Assert.Equal("Lakeside Marine", next.CompanyNameLabel.Text);
            }
            finally { Setup(gui, s => s.editCompanyname.Text = "Try And Buy Demo Marine"); }
        }
    }

    [Fact]
    public void SetupPriceRangesAndMinimumChangeTheDealerPriceTheLookupShows()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            try
            {
                Setup(gui, s => { s.edit1n.Text = "150.00"; s.editMinimum.Text = "5.00"; });
                Assert.Contains("    37.50 A1", gui.myYAM.lookup("6E5-11193-00-00", "=")[0].ToString());   // list 25.00 x 150 / 100
                Assert.Contains("     5.00 B2", gui.myYAM.lookup("90430-08020-00", "=")[0].ToString());   // list 1.10 x 1.5 under the minimum
            }
            finally { Setup(gui, s => { s.edit1n.Text = "100.00"; s.editMinimum.Text = "0.00"; }); }
        }
    }

    [Fact]
    public void HelpStartsTheGuideAndBrowserWithTheirAddressesAndAboutRefusesAWrongCode()
    {
        string bin = Path.Combine(Path.GetTempPath(), "yamwin-help-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(bin);
        string started = Path.Combine(bin, "started.txt");
        File.WriteAllText(Path.Combine(bin, "IExplore.exe"), "#!/bin/sh\necho \"$*\" > '" + started + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "IExplore.exe")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                Click(gui, "menuItemHelpUser");
                for (int i = 0; i < 100 && !File.Exists(started); i++) Thread.Sleep(50);
                // Mono here has no browser to hand a URL to: each web link ends in Process.Start(url), which throws
                foreach (string item in new[] { "menuItemHelpIxvovoWeb", "menuItemHelpSupportWeb", "menuItemHelpUpdates" })
                    Assert.Contains("at System.Diagnostics.Process.Start (System.String fileName)", Assert.Throws<Win32Exception>(() => Click(gui, item)).StackTrace);
                Click(gui, "menuItemHelpLicenseUnlock");   // License Unlock
                YAM_AboutGUI about = Application.OpenForms.OfType<YAM_AboutGUI>().Single();
                string shown = YamData.Texts(about) + string.Join("\n", about.AboutListBox.Items.Cast<object>());
                Assert.Contains("YAMAHA price file " + File.GetLastWriteTime(folder + "yamprice.txt").ToString("MM/dd/yyyy hh:mm:ss tt") + ",       8 parts.", shown);
                Assert.Contains("YAMAHA image file", shown);
                Assert.Contains("DEMO MODE", shown);
                Assert.Contains(YAM_Files.getRegFirstUseDate(), shown);
                Assert.Contains(folder, shown);
                int limit = YAM_Files.getRegPartLookupCountLimit();
                Controls(about).OfType<TextBox>().Single(t => t.Name == "textBoxUnlockKey").Text = "000000";
                about.HelpAboutButton.PerformClick();
                Assert.Equal("DEMO MODE", YAM_Files.Custom1);
                Assert.Equal(limit, YAM_Files.getRegPartLookupCountLimit());
            }
            Assert.Equal(folder + "YAMhelpu.htm\n", File.ReadAllText(started));
        }
        finally { Environment.SetEnvironmentVariable("PATH", path); }
    }

    static Control[] Controls(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x))).ToArray();
    }

    // The colours Setup saves are the ones the next start reads (a fresh AppDomain: YAMWIN's settings start anew)
    [Fact]
    public void SetupColoursAreTheOnesTheNextStartReads()
    {
        using (YAM_GUI gui = new YAM_GUI(new string[0]))
        {
            try
            {
                Setup(gui, s => { s.editTextcolor.Text = "12"; s.editBackground.Text = "3"; s.editAccentcolor.Text = "10"; });
                AppDomain next = AppDomain.CreateDomain("next start", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    next.DoCallBack(ColoursAtStart);
                    Assert.Equal("12 3 10", next.GetData("colours"));
                }
                finally { AppDomain.Unload(next); }
                Assert.Equal("12", Reg("Custom Foreground Color"));
            }
            finally { Setup(gui, s => { s.editTextcolor.Text = "15"; s.editBackground.Text = "1"; s.editAccentcolor.Text = "14"; }); }
        }
    }

    static void ColoursAtStart()
    {
        new YAM_Files();
        AppDomain.CurrentDomain.SetData("colours", YAM_Files.getColor() + " " + YAM_Files.getBackg() + " " + YAM_Files.getAccentColor());
    }

    // a lookup whose image file is missing shows the default image instead; with no default image its window goes
    [Fact]
    public void MissingImageShowsTheDefaultImageAndWithoutOneItsWindowGoes()
    {
        string index = folder + "xref_missing.dat", deflt = folder + "images\\default.jpg";
        File.Copy(folder + "xref_mgf.dat", index);
        File.AppendAllText(index, "YAM90430-08020-00".PadRight(19) + "GASKET".PadRight(31) + "LOWER 2".PadRight(16) + "2024-01-15 " + "yampic09.png".PadRight(80) + "\r\n");
        using (System.Drawing.Bitmap small = new System.Drawing.Bitmap(40, 30)) small.Save(deflt, System.Drawing.Imaging.ImageFormat.Png);
        try
        {
            using (YAM_GUI gui = new YAM_GUI(new string[0]))
            {
                Xref_MGF.setMGFName(index);
                gui.Show();
                foreach (string part in new[] { "6E5-11193-00-00", "90430-08020-00" })
                {
                    gui.EnterPartnumberEdit.Text = part;
                    gui.buttonLookup.PerformClick();
                }
                Xref_Picture shown = Application.OpenForms.OfType<Xref_Picture>().Single(p => p.Visible);
                Assert.Equal("YAM90430-08020-00", shown.Text);
                Assert.Equal(40, shown.pictureBox1.Image.Width);
                File.Delete(deflt);
                gui.EnterPartnumberEdit.Text = "90430-08020-00";
                gui.buttonLookup.PerformClick();
                Assert.DoesNotContain(Application.OpenForms.OfType<Xref_Picture>(), p => p.Visible);
            }
        }
        finally
        {
            Xref_MGF.setMGFName(folder + YAM_Files.MgfName);
            File.Delete(deflt);
            File.Delete(index);
            foreach (Xref_Picture p in Application.OpenForms.OfType<Xref_Picture>().ToArray())
                typeof(Control).GetMethod("DestroyHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, null);
        }
    }
}
