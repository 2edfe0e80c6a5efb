/*
 * Keeps the program's setup in static fields shared by every caller and stores them under one
 * per-user registry key, with a one-time import from a fixed-layout binary setup file. The
 * constructor first seeds the pricing tables and tries readDOSSetup. On a first run it creates and
 * seeds the registry key through writeRegistry, then loads every value back by parsing its text
 * and raises the run count. After that, most Reg setters change a field and write just that value
 * to the key, while writeSetup rewrites everything. getCustomPrice turns a price into a marked-up,
 * minimum-checked and rounded price from the ten-entry custom tables, and the lookup and picture
 * limits drive lookupExceeded and the Custom1 text.
 */
using System;
using System.IO;
using System.Text;

using Microsoft.Win32;

    /// <summary>
    /// Holds file names and setup information.
    /// First, methods squirrel away information and prepare it for
    /// the rest of the program.  Second methods save setup information back
    /// into the file.
    /// <p>
    /// Registry Related Methods
    /// <p>
    /// RegUse Related Methods
    /// <p>
    /// </summary>
    public class YAM_Files {
        /// <summary>
        /// Root directory of the data files. readDOSSetup joins it to Setup_filename by plain
        /// concatenation, so it must end with a directory separator. The constructor replaces it
        /// with the registry's data-root value, and the Directory setter writes any new value back
        /// at once.
        /// </summary>
        private static String devString = "C:\\ixvovo\\";
        /// <summary>
        /// Name of the fixed-layout binary setup file that readDOSSetup looks for inside devString.
        /// </summary>
        private static String Setup_filename = "yamfiles.dat";
        internal int windowCount = 0;
        /// <summary>
        /// Number of numbered picture-window entries, 0 to windowMax-1, that writeRegistry lays out
        /// on its grid.
        /// </summary>
        internal int windowMax = 20;
        internal int titleBarHeight = 19;
        /// <summary>
        /// Width and height of one grid cell; writeRegistry uses them for the position and size of
        /// each numbered picture window.
        /// </summary>
        internal int PicWidth = 160;
        internal int PicHeight = 179;
        /// <summary>
        /// Fallback company name, used when neither the setup file nor the registry supplies one,
        /// and used in custom3.
        /// </summary>
        private static String defaultCompanyName = "Try And Buy Demo Marine";
        private static String copyright = "(C) Copyright 2024, Ixvovo Outboard Computer Programs, Inc. ";
        static private String custom1 = "";
        static private String custom2 = "2024-101H";

        /// <summary>
        /// Built once at static initialisation from three spaces and the default name, so later
        /// changes to companyName do not change it.
        /// </summary>
        static private String custom3 = "   " + defaultCompanyName;

        /// <summary>
        /// Set by the constructor only when readDOSSetup returns 0, that is, when the binary setup
        /// file exists and was read without an IOException.
        /// </summary>
        private static bool DOSCompatibilityMode = false;

        // File names
        private static String priceName = "yamprice.txt";
        /// <summary>
        /// These names, like priceName above, start from their initialisers, may be replaced by
        /// readDOSSetup, and are then replaced by the registry value or by the constructor's own
        /// fallback text.
        /// </summary>
        private static String superName = "yamsuper.txt";
        private static String afterName = "yamafter.txt";
        private static String inverName = "yaminver.txt";
        private static String qdiscName = "yamqdisc.txt";
        private static String stockName = "yamstock.txt";
        private static String mgf_filename = "xref_mgf.dat";
        private static String ycsFile = "C:\\YCS\\PARTORDS.TXT";
        private static String printName = "lpt1:";
        private static String password = "PASSWORD";
        private static String companyName = defaultCompanyName;

        /// <summary>
        /// Plain accessors over the static fields. Setting a file name changes only memory, so the
        /// change reaches the registry only when writeSetup rewrites the key.
        /// </summary>
        static public String PriceName {
            get {
                return priceName;
            }
            set {
                priceName = value;
            }
        }
        static public String SuperName { 
            get {
                return superName;
            }
            set {
                superName = value;
            }
        }
        static public String AfterName {
            get {
                return afterName;
            }
            set {
                afterName = value;
            }
        }
        static public String InverName {
            get {
                return inverName;
            }
            set {
                inverName = value;
            }
        }

        static public String QdiscName {
            get {
                return qdiscName;
            }
            set {
                qdiscName = value;
            }
        }

        static public String StockName {
            get {
                return stockName;
            }
            set {
                stockName = value;
            }
        }

        static public String YcsFile {
            get {
                return ycsFile;
            }
            set {
                ycsFile = value;
            }
        }
        static public String PrintName {
            get {
                return printName;
            }
            set {
                printName = value;
            }
        }
        static public String Password {
            get {
                return password;
            }
            set {
                password = value;
            }
        }
        static public String DefaultCompanyName {
            get {
                return defaultCompanyName;
            }
        }
        static public String CompanyName {
            get {
                return companyName;
            }
            set {
                companyName = value;
            }
        }
        /// <summary>
        /// Like the file names, these flags and InflRate stay in memory until writeSetup rewrites
        /// the whole key.
        /// </summary>
        static public bool Sounds {
            get {
                return sounds;
            }
            set {
                sounds = value;
            }
        }
        static public bool SoundTicks {
            get {
                return soundTicks;
            }
            set {
                soundTicks = value;
            }
        }
        static public bool Details {
            get {
                return details;
            }
            set {
                details = value;
            }
        }
        static public bool ListBased {
            get {
                return listBased;
            }
            set {
                listBased = value;
            }
        }
        static public float InflRate {
            get {
                return inflRate;
            }
            set {
                inflRate = value;
            }
        }
        /// <summary>
        /// Read-only path of the registry key under the current user that every Reg setter opens.
        /// </summary>
        static public String MyRegStr {
            get {
                return myRegStr;
            }
        }

        /// <summary>
        /// Unlike the plain properties, setting the data root writes it to the registry at once.
        /// OpenSubKey returns null when the key is missing, so this needs the constructor to have
        /// created the key first.
        /// </summary>
        static public String Directory {
            get {
                return devString;
            }
            set {
                devString = value;
                RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
                RegKey.SetValue(myRegDataFileRootStr, devString);
                RegKey.Close();
            }
        }

        static public String MgfName {
            get {
                return mgf_filename;
            }
        }

        static public String Copyright {
            get { return copyright; }
        }

        /// <summary>
        /// Reports LICENSED only when the lookup limit equals RegPartLookupCountLimitMax exactly,
        /// the value unlock and unlockPictures store. Any other limit, including one raised by
        /// unlock50, gives DEMO MODE.
        /// </summary>
        static public String Custom1 {
            get {
                if (RegPartLookupCountLimit.Equals(RegPartLookupCountLimitMax)) {
                    return "LICENSED";
                } else {
                    return "DEMO MODE";
                }
            }
        }

        static public String Custom2 {
            get { return custom2; }
        }

        static public String Custom3 {
            get { return custom3; }
        }

        /// <summary>
        /// Setting the font size writes it to the registry immediately as decimal text, which the
        /// constructor parses back with int.Parse.
        /// </summary>
        static public int FontSize {
            get { return fontSize; }
            set {
                fontSize = value;
                RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
                RegKey.SetValue(myRegFontSizeStr, fontSize.ToString());
                RegKey.Close();
            }
        }

        // Sound Variables...
        private static bool sounds = true;
        private static bool soundTicks = false;
        /// <summary>
        /// Tick frequency. The setup file stores it as a 16-bit integer, while the registry keeps
        /// it as decimal text.
        /// </summary>
        private static int hertz = 20;
        
        // Colors
        private static int Backg = 1;
        private static int Color = 7;
        private static int AccentColor = 14;

        // Future use...
        private static String futureUse = "not__used_now";

        // Details...
        private static bool details = true;

        private static bool listBased = true;
        /// <summary>
        /// Ten-entry pricing tables, indexed 0 to 9, that getCustomPrice reads together. customR is
        /// the lowest price an entry applies to, and the price becomes price * customPercent /
        /// customDivisor + customFlat. In the registry, entry i is stored under its base name with
        /// i+1 appended.
        /// </summary>
        private static float[] customR = new float[10];
        private static float[] customPercent = new float[10];
        private static float[] customDivisor = new float[10];
        private static float[] customFlat = new float[10];
        /// <summary>
        /// getCustomPrice raises results that are below this value but above half a cent up to it.
        /// </summary>
        private static float minimumPrice = 0.0f;
        /// <summary>
        /// Step that getCustomPrice rounds to. Values of 0.015 or less turn rounding off.
        /// </summary>
        private static float roundCents = 0.05f;
        private static float inflRate = 10.0f;

        /// <summary>
        /// Byte colour values that readDOSSetup and the constructor load. writeRegistry stores them
        /// last under the colour value names.
        /// </summary>
        private static byte color = 0x0f;
        private static byte backg = 0x01;
        private static byte accentColor = 0x0e;

        /// <summary>
        /// Holds 'Y' or 'N', and getSecurityBool is true only for 'Y'. A fresh key is seeded with
        /// this initial 'N', because writeRegistry runs before any value is read back.
        /// </summary>
        private static Char security = 'N';

        // used to save space in Setup File
        private static char[] dummy = new char[89];

        /// <summary>
        /// Starting part-lookup and picture limits for a fresh key. writeRegistry seeds the new key
        /// with these fields before they are read back.
        /// </summary>
        private const int RegPartLookupCountLimitFinal = 200;

        /// <summary>
        /// Usage counters and limits. RegPartLookupCountLimitMax is the value unlock stores, and
        /// Custom1 and lookupExceeded compare the limit against it for equality only, so any other
        /// large limit is still treated as not unlocked.
        /// </summary>
        static int RegProgramRunCount = 0,
            RegPartLookupCount = 0,
            RegPartLookupCountLimit = RegPartLookupCountLimitFinal,
            RegPartLookupCountLimitMax = 999999925,
            RegPartPictureCountLimit = RegPartLookupCountLimitFinal,
            RegPartPictureCountLimitMax = 999999925;

        /// <summary>
        /// Main and edit window position and size in pixels. RegMinSizeX and RegMinSizeY are
        /// read-only and are not written to the registry.
        /// </summary>
        static int RegLocationX = 50,
            RegLocationXEdit = 100,
            RegLocationY = 50,
            RegLocationYEdit = 100,
            RegSizeX = 618,
            RegSizeY = 455,
            RegMinSizeX = 416,
            RegMinSizeY = 223,
            fontSize = 11;

        /// <summary>
        /// Display flags are stored as True or False text through bool.ToString and read back with
        /// Boolean.Parse, which ignores case, so they round-trip.
        /// </summary>
        static bool RegShowAftermarket = true,
            RegShowRevSS = true,
            RegAutomaticFontSize = true,
            RegShowDetails = true,
            RegShowDetailsInfo = true,
            RegShowDetailsHistory = true,
            RegShowDetailsPrices = true,
            RegShowDetailsMinMax = true;

        /// <summary>
        /// Dates are held as DateTime.ToString text in the current culture. The constructor sets
        /// first and last use to the current time before reading, so on a fresh key those become
        /// the stored values. The license date stays empty until unlock or unlockPictures.
        /// </summary>
        static String RegFirstUseDate = "1/1/2019 10:10:10 AM",
            RegLastUseDate = "1/1/2019 10:10:10 AM",
            RegLicenseDate = "";

        static bool RegShowPictures = true,
            RegCropPictures = true;

        /// <summary>
        /// Columns per row in the window grid that writeRegistry lays out. It is used there with %
        /// and /, so it must not be zero.
        /// </summary>
        static int RegTilePictures = 4;

        // Definition of Pic was changed from 200 to 160...
        static int RegPictureSize = 160;

        //registry entries have root setting and root date setting definitions
        private static String myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Yamaha Inventory Program\\Version 1.0";
        private static String myRegSubKeyStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Yamaha Inventory Program";
        private static String myRegCoSubKeyStr = "Software\\Ixvovo Outboard Computer Programs";

        /// <summary>
        /// Value names inside the key, each paired with one field. The location, size and
        /// custom-table names also get a number appended for the per-window and per-table-entry
        /// values.
        /// </summary>
        private static String myRegDataFileRootStr = "Data File Root",
            myRegFirstUseDate = "First Use Date",
            myRegLastUseDate = "Last Use Date",
            myRegLicenseDate = "License Date",
            myRegRunStr = "Program Run Count",
            myRegLookupStr = "Part Lookup Count",
            myRegLookupCountLimitStr = "Part Lookup Count Limit",
            myRegPictureCountLimitStr = "Part Picture Count Limit",
            myRegLocationXStr = "Location X",
            myRegLocationXEditStr = "Location X Edit",
            myRegLocationYStr = "Location Y",
            myRegLocationYEditStr = "Location Y Edit",
            myRegSizeXStr = "Size X",
            myRegSizeYStr = "Size Y",
            myRegShowAftermarketStr = "Show Aftermarket",
            myRegShowRevSSStr = "Show RevSS",
            myRegAutomaticFontSizeStr = "Automatic Font Size",
            myRegFontSizeStr = "Font Size",
            myRegShowDetailsStr = "Show Details",
            myRegShowDetailsInfoStr = "Show Details Info",
            myRegShowDetailsHistoryStr = "Show Details History",
            myRegShowDetailsPricesStr = "Show Details Prices",
            myRegShowDetailsMinMaxStr = "Show Details MinMax",
            myRegShowPicturesStr = "Show Pictures",
            myRegCropPicturesStr = "Crop Pictures",
            myRegTilePicturesStr = "Tile Pictures",
            myRegPictureSizeStr = "PictureSize",

            myRegPriceName = "Price File Name",
            myRegSuperName = "Super File Name",
            myRegAfterName = "After File Name",
            myRegInverName = "Inver File Name",
            myRegStockName = "Stock File Name",
            myRegYcsFile = "YCS File",
            myRegPrintName = "Printer Name",
            myRegPassword = "Password",
            myRegCompanyName = "Company Name",

            myRegSounds = "Sounds",
            myRegSoundTicks = "Sound Ticks",
            myRegHertz = "Tick Hertz",
            myRegDetails = "Show Details",
            myRegListBased = "List Based Formula",
            myRegCustomR = "Custom Range",
            myRegCustomPercent = "Custom Percent",
            myRegCustomDivisor = "Custom Divisor",
            myRegCustomFlat = "Custom Flat",
            myRegMinimumPrice = "Custom Min Price",
            myRegRoundCents = "Custom Round Cents",
            myRegInflRate = "Custom Inflation Rate",
            myRegColor = "Custom Foreground Color",
            myRegBackg = "Custom Background Color",
            myRegAccentColor = "Custom Accent Color",
            myRegSecurity = "Security";

        // Read registry and get program run count.
        // Update program run count and save back into registry.

        /// <summary>
        /// Create a YAM_Files Object to read and
        /// hold setup values.  These are initialized from
        /// the yamfiles.dat file if the YAMFILES.DAT file
        /// exists in the data file directory.
        /// </summary>
        internal YAM_Files() {
            int i;

            // Seeds every table entry with a neutral rule (applies from 0.01, 100/100 markup, no
            // flat amount), so an absent or short setup file still leaves usable values. The
            // registry read below replaces them again.
            for (i = 0; i < 10; i++) {
                customR[i] = 0.01f;
                customPercent[i] = 100.0f;
                customDivisor[i] = 100.0f;
                customFlat[i] = 0.0f;
            }

            // readDOSSetup returns 0 only after a read with no IOException. Its values stay in the
            // static fields and, on a first run, writeRegistry copies them into the new key below.
            if (readDOSSetup() == 0) {
                DOSCompatibilityMode = true;
            }

            // Setup the Registry.
            DateTime dt = DateTime.Now;

            // The current time as text, used as the dates written on a first run and as the
            // fallbacks when the key lacks date values.
            RegFirstUseDate = dt.ToString();
            RegLastUseDate = dt.ToString();
            RegistryKey RegKey;
            RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            if (RegKey == null) {
                RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
                if (RegKey != null) {
                    RegistryKey RegKeyNew = Registry.CurrentUser.CreateSubKey(myRegStr);
                    String[] valueNames = RegKey.GetValueNames();
                    foreach (String valueName in valueNames) {
                        RegKeyNew.SetValue(valueName, RegKey.GetValue(valueName));
                    }
                    RegKeyNew.Close();
                    RegKey.Close();

                    RegKey = Registry.CurrentUser.OpenSubKey(myRegSubKeyStr, true);
                    Registry.CurrentUser.DeleteSubKeyTree(myRegSubKeyStr);
                    RegKey.Close();

                    RegKey = Registry.CurrentUser.OpenSubKey(myRegCoSubKeyStr, true);
                    if (RegKey.SubKeyCount == 0) {
                        Registry.CurrentUser.DeleteSubKey(myRegCoSubKeyStr, false);
                    }
                    RegKey.Close();
                }
            } else {
                // The key exists, so this handle is released and the key is reopened below for the
                // read.
                RegKey.Close();
            }

            // Check for RegKey again
            RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            // A missing key means a first run. The key is created, the data root is taken from the
            // working directory, and writeRegistry stores every current field, including anything
            // readDOSSetup loaded, before the read-back below.
            if (RegKey == null) {
                RegKey = Registry.CurrentUser.CreateSubKey(myRegStr);
                // First time use.
                String dirName = Environment.CurrentDirectory;
                // Falls back to the built-in root when the working-directory text is empty.
                if (dirName.Length < 1) {
                    dirName = devString;
                }
                // Adds a trailing separator so that plain concatenation with a file name forms a
                // path. For example, D:\parts becomes D:\parts\.
                if (!dirName.EndsWith(Path.DirectorySeparatorChar.ToString())) {
                    dirName += Path.DirectorySeparatorChar;
                }
                RegKey.SetValue(myRegDataFileRootStr, dirName);
                writeRegistry(RegKey);
            }

            try {
                // If the root value is absent it is written from devString. Otherwise the stored
                // root replaces devString.
                if (RegKey.GetValue(myRegDataFileRootStr) == null) {
                    RegKey.SetValue(myRegDataFileRootStr, devString);
                } else {
                    devString = (String)RegKey.GetValue(myRegDataFileRootStr);
                }
                // Each read takes the stored text, or the given fallback when the name is absent.
                // Values are cast to String, so they must be string values, which is how every
                // writer in this class stores them.
                RegFirstUseDate = (String)RegKey.GetValue(myRegFirstUseDate, RegFirstUseDate);
                RegLastUseDate = (String)RegKey.GetValue(myRegLastUseDate, RegLastUseDate);
                RegLicenseDate = (String)RegKey.GetValue(myRegLicenseDate, RegLicenseDate);
                // Counts are stored as decimal text. A missing limit falls back to 999999999,
                // which is not RegPartLookupCountLimitMax, so Custom1 reports DEMO MODE for it.
                RegProgramRunCount = int.Parse((String)RegKey.GetValue(myRegRunStr, "0"));
                RegPartLookupCount = int.Parse((String)RegKey.GetValue(myRegLookupStr, "0"));
                RegPartLookupCountLimit = int.Parse((String)RegKey.GetValue(
                    myRegLookupCountLimitStr, "999999999"));
                RegPartPictureCountLimit = int.Parse((String)RegKey.GetValue(
                    myRegPictureCountLimitStr, "999999999"));

                RegLocationX = int.Parse((String)RegKey.GetValue(myRegLocationXStr, "50"));
                RegLocationXEdit = int.Parse((String)RegKey.GetValue(myRegLocationXEditStr, "100"));
                RegLocationY = int.Parse((String)RegKey.GetValue(myRegLocationYStr, "50"));
                RegLocationYEdit = int.Parse((String)RegKey.GetValue(myRegLocationYEditStr, "100"));
                RegSizeX = int.Parse((String)RegKey.GetValue(myRegSizeXStr, "618"));
                RegSizeY = int.Parse((String)RegKey.GetValue(myRegSizeYStr, "455"));

                RegShowAftermarket = Boolean.Parse((String)RegKey.GetValue(myRegShowAftermarketStr, "true"));
                RegShowRevSS = Boolean.Parse((String)RegKey.GetValue(myRegShowRevSSStr, "true"));

                RegAutomaticFontSize = Boolean.Parse((String)RegKey.GetValue(myRegAutomaticFontSizeStr, "true"));
                fontSize = int.Parse((String)RegKey.GetValue(myRegFontSizeStr, "11"));

                RegShowDetails = Boolean.Parse((String)RegKey.GetValue(myRegShowDetailsStr, "true"));
                RegShowDetailsInfo = Boolean.Parse((String)RegKey.GetValue(myRegShowDetailsInfoStr, "true"));
                RegShowDetailsHistory = Boolean.Parse((String)RegKey.GetValue(myRegShowDetailsHistoryStr, "true"));
                RegShowDetailsPrices = Boolean.Parse((String)RegKey.GetValue(myRegShowDetailsPricesStr, "true"));
                RegShowDetailsMinMax = Boolean.Parse((String)RegKey.GetValue(myRegShowDetailsMinMaxStr, "true"));

                RegShowPictures = Boolean.Parse((String)RegKey.GetValue(myRegShowPicturesStr, "true"));
                RegCropPictures = Boolean.Parse((String)RegKey.GetValue(myRegCropPicturesStr, "true"));
                RegTilePictures = Int32.Parse((String)RegKey.GetValue(myRegTilePicturesStr, "4"));
                // Changed from 200 to 160
                RegPictureSize = Int32.Parse((String)RegKey.GetValue(myRegPictureSizeStr, "160"));

                // Continue Reading the file data
                priceName = (String)RegKey.GetValue(myRegPriceName, "yamprice.txt");
                // These fallbacks are fixed text, not the current fields. On a key that lacks one
                // of these names, a value loaded by readDOSSetup is replaced.
                superName = (String)RegKey.GetValue(myRegSuperName, "yamsuper.txt");
                afterName = (String)RegKey.GetValue(myRegAfterName, "yamafter.txt");
                inverName = (String)RegKey.GetValue(myRegInverName, "yaminver.txt");
                stockName = (String)RegKey.GetValue(myRegStockName, "yamstock.txt");
                ycsFile = (String)RegKey.GetValue(myRegYcsFile, "C:\\ycs\\partords.txt");
                printName = (String)RegKey.GetValue(myRegPrintName, "lpt1");
                password = (String)RegKey.GetValue(myRegPassword, "PASSWORD");
                companyName = (String)RegKey.GetValue(myRegCompanyName, defaultCompanyName);
                companyName = companyName.Trim();  // apparently the WCS file can pad PerSonAL.  Kill the pad.

                sounds = Boolean.Parse((String)RegKey.GetValue(myRegSounds, "true"));
                soundTicks = Boolean.Parse((String)RegKey.GetValue(myRegSoundTicks, "true"));
                hertz = int.Parse((String)RegKey.GetValue(myRegHertz, "20"));
                details = Boolean.Parse((String)RegKey.GetValue(myRegDetails, "true"));
                listBased = Boolean.Parse((String)RegKey.GetValue(myRegListBased, "true"));

                // Colours are stored as decimal text and parsed as bytes, so only 0 to 255 are
                // valid. The fallback 01 parses as 1.
                color = byte.Parse((String)RegKey.GetValue(myRegColor, "15"));
                backg = byte.Parse((String)RegKey.GetValue(myRegBackg, "01"));
                accentColor = byte.Parse((String)RegKey.GetValue(myRegAccentColor, "14"));

                // Entry counter is read from the name with counter+1 appended. For example, entry
                // 0 of the range table comes from the custom-range name ending in 1.
                for (int counter = 0; counter < 10; counter++) {
                    customR[counter] = float.Parse((String)RegKey.GetValue(myRegCustomR + (counter + 1), "0.01"));
                    customPercent[counter] = float.Parse((String)RegKey.GetValue(myRegCustomPercent + (counter + 1), "100"));
                    customDivisor[counter] = float.Parse((String)RegKey.GetValue(myRegCustomDivisor + (counter + 1), "100"));
                    customFlat[counter] = float.Parse((String)RegKey.GetValue(myRegCustomFlat + (counter + 1), "0.00"));
                }
                minimumPrice = float.Parse((String)RegKey.GetValue(myRegMinimumPrice, "0.00"));
                roundCents = float.Parse((String)RegKey.GetValue(myRegRoundCents, "0.05"));

                inflRate = float.Parse((String)RegKey.GetValue(myRegInflRate, "10.0"));

                // Char.Parse needs exactly one character. Anything else raises FormatException and
                // lands in the catch below.
                security = Char.Parse((String)RegKey.GetValue(myRegSecurity, "Y"));

            } catch (FormatException) {
                // An unparsable value stops the read at that point. Fields read earlier keep their
                // registry values, later ones keep what they held before, and writeRegistry then
                // writes all of them back over the key, replacing the bad text.
                Console.Out.WriteLine("NumberFormatException reading Registry");
                RegKey.SetValue(myRegDataFileRootStr, devString);
                writeRegistry(RegKey);
            }

            // The run count goes up by one on every construction. A key without a first-use date
            // gets a full rewrite. Otherwise only the new count is stored, so fields changed in
            // memory are not saved here.
            RegProgramRunCount++;
            if (RegKey.GetValue(myRegFirstUseDate) == null) {
                writeRegistry(RegKey);
            } else {
                RegKey.SetValue(myRegRunStr, Convert.ToString(RegProgramRunCount));
            }
            RegKey.Close();
        }

        // writes the standard data into the registry.
        private void writeRegistry(RegistryKey myKey) {
            // Writes every field as text into the given key, which must be open for writing, and
            // leaves closing it to the caller. It needs an instance only for windowMax, PicWidth
            // and PicHeight, which the window grid below uses.
            myKey.SetValue(myRegFirstUseDate, RegFirstUseDate);
            myKey.SetValue(myRegLastUseDate, RegLastUseDate);
            myKey.SetValue(myRegLicenseDate, RegLicenseDate);
            myKey.SetValue(myRegRunStr, RegProgramRunCount.ToString());
            myKey.SetValue(myRegLookupStr, RegPartLookupCount.ToString());
            myKey.SetValue(myRegLookupCountLimitStr, RegPartLookupCountLimit.ToString());
            myKey.SetValue(myRegPictureCountLimitStr, RegPartPictureCountLimit.ToString());

            myKey.SetValue(myRegLocationXStr, RegLocationX.ToString());
            myKey.SetValue(myRegLocationXEditStr, RegLocationXEdit.ToString());
            myKey.SetValue(myRegLocationYStr, RegLocationY.ToString());
            myKey.SetValue(myRegLocationYEditStr, RegLocationYEdit.ToString());

            // Lays out windowMax numbered windows in rows of RegTilePictures cells. With 4
            // columns, 160 wide and 179 high, window 5 gets X = (5 % 4) * 160 = 160 and Y = (5 /
            // 4) * 179 = 179, and window 7 gets X = 480 and Y = 179.
            for (int i = 0; i < windowMax; i++) {
                myKey.SetValue(myRegLocationXStr + Convert.ToString(i),
                    Convert.ToString((i % RegTilePictures) * PicWidth));
                myKey.SetValue(myRegLocationYStr + Convert.ToString(i),
                    Convert.ToString((i / RegTilePictures) * PicHeight));
                myKey.SetValue(myRegSizeXStr + Convert.ToString(i),
                    Convert.ToString(PicWidth));
                myKey.SetValue(myRegSizeYStr + Convert.ToString(i),
                    Convert.ToString(PicHeight));
            }
            // The unnumbered size names hold the main window size and are distinct from the
            // numbered names written in the loop.
            myKey.SetValue(myRegSizeXStr, RegSizeX.ToString());
            myKey.SetValue(myRegSizeYStr, RegSizeY.ToString());

            myKey.SetValue(myRegShowAftermarketStr, RegShowAftermarket.ToString());
            myKey.SetValue(myRegShowRevSSStr, RegShowRevSS.ToString());

            myKey.SetValue(myRegAutomaticFontSizeStr, RegAutomaticFontSize.ToString());

            myKey.SetValue(myRegShowDetailsStr, RegShowDetails.ToString());
            myKey.SetValue(myRegShowDetailsInfoStr, RegShowDetailsInfo.ToString());
            myKey.SetValue(myRegShowDetailsHistoryStr, RegShowDetailsHistory.ToString());
            myKey.SetValue(myRegShowDetailsPricesStr, RegShowDetailsPrices.ToString());
            myKey.SetValue(myRegShowDetailsMinMaxStr, RegShowDetailsMinMax.ToString());

            myKey.SetValue(myRegShowPicturesStr, RegShowPictures.ToString());
            myKey.SetValue(myRegCropPicturesStr, RegCropPictures.ToString());
            myKey.SetValue(myRegTilePicturesStr, RegTilePictures.ToString());
            myKey.SetValue(myRegPictureSizeStr, RegPictureSize.ToString());

            // Continue Writing the file data
            myKey.SetValue(myRegPriceName, priceName);
            myKey.SetValue(myRegSuperName, superName);
            myKey.SetValue(myRegAfterName, afterName);
            myKey.SetValue(myRegInverName, inverName);
            myKey.SetValue(myRegStockName, stockName);
            myKey.SetValue(myRegYcsFile, ycsFile);
            myKey.SetValue(myRegPrintName, printName);
            myKey.SetValue(myRegPassword, password);
            myKey.SetValue(myRegCompanyName, companyName);

            myKey.SetValue(myRegSounds, sounds.ToString());
            myKey.SetValue(myRegSoundTicks, soundTicks.ToString());
            myKey.SetValue(myRegHertz, hertz.ToString());
            // These write the int colour fields, but the byte fields written near the end reuse
            // the same names and replace these values.
            myKey.SetValue(myRegColor, Color.ToString());
            myKey.SetValue(myRegBackg, Backg.ToString());
            myKey.SetValue(myRegAccentColor, AccentColor.ToString());
            myKey.SetValue(myRegDetails, details.ToString());
            myKey.SetValue(myRegListBased, listBased.ToString());

            // Uses the same numbering as the constructor's read: table index i is stored under its
            // name with i+1 appended. Floats are formatted with the current culture, and
            // float.Parse in the constructor reads them back with that same culture.
            for (int counter = 0; counter < 10; counter++) {
                myKey.SetValue(myRegCustomR + (counter + 1), customR[counter].ToString());
                myKey.SetValue(myRegCustomPercent + (counter + 1), customPercent[counter].ToString());
                myKey.SetValue(myRegCustomDivisor + (counter + 1), customDivisor[counter].ToString());
                myKey.SetValue(myRegCustomFlat + (counter + 1), customFlat[counter].ToString());
            }
            myKey.SetValue(myRegMinimumPrice, minimumPrice.ToString());
            myKey.SetValue(myRegRoundCents, roundCents.ToString());
            myKey.SetValue(myRegInflRate, inflRate.ToString());
            myKey.SetValue(myRegColor, color.ToString());
            myKey.SetValue(myRegBackg, backg.ToString());
            myKey.SetValue(myRegAccentColor, accentColor.ToString());
            myKey.SetValue(myRegSecurity, security.ToString());
        }

        /// <summary>
        /// This is the method to control DOS file opening/closing as well
        /// as not found filename response.
        /// The sourceOpened method is for setting dialog and status text.
        /// </summary>
        public static int readDOSSetup() {
            // should be a returned value to signal good/bad.
            int returnInt = 0;

            // These are used to read file input and conversions.
            byte[] input = new Byte[80];  // string of data to convert to char
            byte length = 0;  // string of data to convert to char

            // A missing file returns 1 without touching any field.
            if (File.Exists(devString + Setup_filename)) {
                try {
                    // The file is one fixed record of 647 bytes. It holds four 60-byte names, then
                    // a 10-byte and a 29-byte field, each slot preceded by a length byte. Then
                    // come a flag, the tick rate, three colours and a 14-byte reserve, followed by
                    // an 80-byte company slot with its length, three flags and 43 six-byte
                    // numbers.
                    FileStream setupFile = File.OpenRead(devString + Setup_filename);
                    BinaryReader reader = new BinaryReader(setupFile);
                    ASCIIEncoding asciiFormat = new ASCIIEncoding();
                    try {
                        // Each text field is a length byte followed by a fixed slot. The full slot
                        // width is requested so the next field starts at the right offset, and the
                        // length, capped at the slot width, says how many of the slot's bytes form
                        // the string. For example, a length of 75 on a 60-byte slot takes the
                        // first 60 bytes.
                        length = reader.ReadByte();
                        if (length > 60) {
                            length = 60;
                        }
                        input = reader.ReadBytes(60);
                        priceName = asciiFormat.GetString(input, 0, length);

                        length = reader.ReadByte();
                        if (length > 60) {
                            length = 60;
                        }
                        input = reader.ReadBytes(60);
                        superName = asciiFormat.GetString(input, 0, length);

                        length = reader.ReadByte();
                        if (length > 60) {
                            length = 60;
                        }
                        input = reader.ReadBytes(60);
                        stockName = asciiFormat.GetString(input, 0, length);

                        length = reader.ReadByte();
                        if (length > 60) {
                            length = 60;
                        }
                        input = reader.ReadBytes(60);
                        printName = asciiFormat.GetString(input, 0, length);

                        // Same scheme with a 10-byte slot.
                        length = reader.ReadByte();
                        if (length > 10) {
                            length = 10;
                        }
                        input = reader.ReadBytes(10);
                        password = asciiFormat.GetString(input, 0, length);

                        // Same scheme with a 29-byte slot.
                        length = reader.ReadByte();
                        if (length > 29) {
                            length = 29;
                        }
                        input = reader.ReadBytes(29);
                        ycsFile = asciiFormat.GetString(input, 0, length);

                        // ReadBoolean takes one byte, and any non-zero byte means true.
                        soundTicks = reader.ReadBoolean();
                        // Two bytes, read little-endian by BinaryReader.
                        hertz = reader.ReadInt16();
                        color = reader.ReadByte();
                        backg = reader.ReadByte();
                        accentColor = reader.ReadByte();

                        // Fixed 14-byte reserve with no length byte, kept in futureUse.
                        length = 14;
                        input = reader.ReadBytes(length);
                        futureUse = asciiFormat.GetString(input, 0, length);

                        // Company field: a length byte and an 80-byte slot, trimmed after
                        // decoding.
                        length = reader.ReadByte();
                        if (length > 80) {
                            length = 80;
                        }
                        input = reader.ReadBytes(80);
                        companyName = asciiFormat.GetString(input, 0, length);
                        companyName = companyName.Trim();  // apparently the WCS file can pad PerSonAL.  Kill the pad.

                        sounds = reader.ReadBoolean();
                        details = reader.ReadBoolean();
                        listBased = reader.ReadBoolean();
                        // Each number is six bytes converted by Hug.BytesToFloat, read in table
                        // order: all ten ranges, then the percents, the divisors and the flat
                        // amounts, then the minimum price, the rounding step and the inflation
                        // rate.
                        for (int i = 0; i < 10; i++) {
                            customR[i] = Hug.BytesToFloat(reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte());
                        }
                        for (int i = 0; i < 10; i++) {
                            customPercent[i] = Hug.BytesToFloat(reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte());
                        }
                        for (int i = 0; i < 10; i++) {
                            customDivisor[i] = Hug.BytesToFloat(reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte());
                        }
                        for (int i = 0; i < 10; i++) {
                            customFlat[i] = Hug.BytesToFloat(reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte(), reader.ReadByte(),
                                reader.ReadByte());
                        }
                        minimumPrice = Hug.BytesToFloat(reader.ReadByte(),
                            reader.ReadByte(),
                            reader.ReadByte(), reader.ReadByte(), reader.ReadByte(),
                            reader.ReadByte());
                        roundCents = Hug.BytesToFloat(reader.ReadByte(),
                            reader.ReadByte(),
                            reader.ReadByte(), reader.ReadByte(), reader.ReadByte(),
                            reader.ReadByte());
                        inflRate = Hug.BytesToFloat(reader.ReadByte(),
                            reader.ReadByte(),
                            reader.ReadByte(), reader.ReadByte(), reader.ReadByte(),
                            reader.ReadByte());
                    } catch (IOException) {
                        // EndOfStreamException is an IOException, so a short file ends up here and
                        // returns 1. Fields read before the end keep their new values.
                        Console.Out.WriteLine("YAM_Files Read error");
                        returnInt = 1;
                    }
                    try {
                        reader.Close();
                    } catch (IOException) {
                        Console.Out.WriteLine("YAM_Files file close error");
                        returnInt = 1;
                    }
                } catch (IOException) {
                    // Failure to open the file also returns 1.
                    Console.Out.WriteLine("YAM_Files open error.  This is normal for Windows only custoYAMs.");
                    returnInt = 1;
                }
            } else {
                returnInt = 1;
            }

            // 0 means the record was read without a caught I/O error; 1 means the file is absent
            // or a caught I/O call failed.
            return returnInt;
        }

        // This method simply saves the File Name Values to the Registry.
        public static void writeSetup(YAM_Files inYAM_Files) {
            // The key must already exist, as created by the constructor. The whole field set,
            // including in-memory file names and pricing values, is rewritten in one pass.
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            inYAM_Files.writeRegistry(RegKey);
            RegKey.Close();
        }


        public static int getHertz() {
            return hertz;
        }
        public static void setHertz(int inInt) {
            hertz = inInt;
        }
        public static void setHertz(String inString) {
            // int.Parse throws on non-numeric text, and hertz is left unchanged in that case.
            hertz = int.Parse(inString);
        }

        // Have to check to see which custom check range to use.
        // Check each from top to bottom until valid one is found.
        // If no valid range found, no custom calculation is performed,
        // otherwise use first valid custom calculation.
        // return a (String)...
        public static String get8CustomPriceString(float inPrice) {
            // Pads the computed price to 8 characters with two decimals. For example, 12.35
            // becomes three spaces followed by 12.35, with the decimal mark of the current
            // culture.
            return String.Format("{0,8:F2}", getCustomPrice(inPrice));
        }
        // This one returns the float.
        public static float getCustomPrice(float inPrice) {
            // Stays 0 when no table entry applies, for example for a price below every customR.
            float returnPrice = (float)0.0;
            bool calcNotDone = true;
            int counter = 0;

            // Scans entries 0 to 9 and stops at the first whose customR the price reaches, so an
            // entry with a lower threshold placed ahead of a higher one hides it. Example: entry 0
            // is 100 with 150/100 and +2, and entry 1 is 0.01 with 200/100 and +0. A price of 120
            // gives 120 * 1.5 + 2 = 182, and a price of 50 skips entry 0 and gives 100.
            do {
                if (inPrice >= customR[counter]) {
                    // A divisor of 0 gives Infinity or NaN rather than an exception, because this
                    // is float arithmetic.
                    returnPrice = inPrice * (customPercent[counter] / customDivisor[counter]) + customFlat[counter];
                    calcNotDone = false;
                }
                counter++;
            } while (counter < 10 & calcNotDone);

            // back translate to some fairly close amount.
            // The minimum rounded price.

            if (returnPrice < minimumPrice & returnPrice > 0.005f) {
                // A result of 0 from no matching entry stays 0. With a minimum of 1.00, a result
                // of 0.40 becomes 1.00.
                returnPrice = minimumPrice;
            }

            // Rounds up to the next multiple of roundCents, except that a price within half a cent
            // above a multiple drops to that multiple. With 0.05, 12.34 gives floor(12.385 / 0.05)
            // = 247, times 0.05 = 12.35, while 12.30 gives floor(246.9) = 246, so 12.30.
            if (roundCents > 0.015) {
                returnPrice = (float)Math.Floor((returnPrice + roundCents - 0.005) / roundCents)
                    * roundCents;
            }

            return returnPrice;
        }

        /// <summary>
        /// Index must be 0 to 9. Other values throw IndexOutOfRangeException.
        /// </summary>
        public static float getCustomR(int index) {
            return customR[index];
        }
        /// <summary>
        /// Both argument orders do the same thing. Changes stay in memory until setRegCustom or
        /// writeSetup stores them.
        /// </summary>
        public static void setCustomR(float inFloat, int index) {
            customR[index] = inFloat;
        }
        public static void setCustomR(int index, float inFloat) {
            customR[index] = inFloat;
        }
        /// <summary>
        /// The text is parsed with the current culture and throws on text that is not a number,
        /// leaving the entry unchanged.
        /// </summary>
        public static void setCustomR(int index, String inString) {
            customR[index] = float.Parse(inString);
        }

        public static float getCustomPercent(int index) {
            return customPercent[index];
        }
        public static void setCustomPercent(float inFloat, int index) {
            customPercent[index] = inFloat;
        }
        public static void setCustomPercent(int index, float inFloat) {
            customPercent[index] = inFloat;
        }
        public static void setCustomPercent(int index, String inString) {
            customPercent[index] = float.Parse(inString);
        }

        public static float getCustomDivisor(int index) {
            return customDivisor[index];
        }
        public static void setCustomDivisor(float inFloat, int index) {
            customDivisor[index] = inFloat;
        }
        public static void setCustomDivisor(int index, float inFloat) {
            customDivisor[index] = inFloat;
        }
        public static void setCustomDivisor(int index, String inString) {
            customDivisor[index] = float.Parse(inString);
        }

        public static float getCustomFlat(int index) {
            return customFlat[index];
        }
        public static void setCustomFlat(float inFloat, int index) {
            customFlat[index] = inFloat;
        }
        public static void setCustomFlat(int index, float inFloat) {
            customFlat[index] = inFloat;
        }
        public static void setCustomFlat(int index, String inString) {
            customFlat[index] = float.Parse(inString);
        }

        /// <summary>
        /// Stores only the four tables, under the same numbered names the constructor reads. The
        /// minimum price, rounding step and inflation rate reach the registry only through
        /// writeSetup.
        /// </summary>
        public static void setRegCustom() {
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            for (int counter = 0; counter < 10; counter++) {
                RegKey.SetValue(myRegCustomR + (counter + 1), customR[counter].ToString());
                RegKey.SetValue(myRegCustomPercent + (counter + 1), customPercent[counter].ToString());
                RegKey.SetValue(myRegCustomDivisor + (counter + 1), customDivisor[counter].ToString());
                RegKey.SetValue(myRegCustomFlat + (counter + 1), customFlat[counter].ToString());
            }
            RegKey.Close();
        }

        public static float getMinimumPrice() {
            return minimumPrice;
        }
        public static void setMinimumPrice(float inFloat) {
            minimumPrice = inFloat;
        }
        public static void setMinimumPrice(String inString) {
            minimumPrice = float.Parse(inString);
        }

        public static float getRoundCents() {
            return roundCents;
        }
        public static void setRoundCents(float inFloat) {
            roundCents = inFloat;
        }
        public static void setRoundCents(String inString) {
            roundCents = float.Parse(inString);
        }

        /// <summary>
        /// Colour getters widen the byte to int, and the String setters accept decimal text from 0
        /// to 255.
        /// </summary>
        public static int getColor() {
            return color;
        }
        public static void setColor(byte inInt) {
            color = inInt;
        }
        public static void setColor(String inString) {
            color = byte.Parse(inString);
        }

        public static int getBackg() {
            return backg;
        }
        public static void setBackg(byte inInt) {
            backg = inInt;
        }
        public static void setBackg(String inString) {
            backg = byte.Parse(inString);
        }

        public static int getAccentColor() {
            return accentColor;
        }
        public static void setAccentColor(byte inInt) {
            accentColor = inInt;
        }
        public static void setAccentColor(String inString) {
            accentColor = byte.Parse(inString);
        }

        public static char getSecurity() {
            return security;
        }
        public static bool getSecurityBool() {
            return security.Equals('Y');
        }
        /// <summary>
        /// Stores only 'Y' or 'N' in memory. The value reaches the registry through writeSetup.
        /// </summary>
        public static void setSecurity(bool inSecurity) {
            if (inSecurity) {
                security = 'Y';
            } else {
                security = 'N';
            }
        }

        public static int getRegProgramRunCount() {
            return RegProgramRunCount;
        }
        /// <summary>
        /// Writes through to the key immediately. Like the other Reg setters below, it opens and
        /// closes the key on each call and needs the key to exist.
        /// </summary>
        public static void setRegProgramRunCount(int inInt) {
            RegProgramRunCount = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegRunStr, Convert.ToString(RegProgramRunCount));
            RegKey.Close();
        }
        public static int getRegPartLookupCount() {
            return RegPartLookupCount;
        }
        /// <summary>
        /// Replaces both the field and the stored count, and incRegPartLookupCount later continues
        /// from whatever this wrote.
        /// </summary>
        public static void setRegPartLookupCount(int inInt) {
            RegPartLookupCount = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupStr, Convert.ToString(RegPartLookupCount));
            RegKey.Close();
        }
        /// <summary>
        /// Re-reads the stored count before adding one, so the registry value is the base, not the
        /// field. For example, with 41 stored and 39 in the field, 42 is written and kept.
        /// </summary>
        public static void incRegPartLookupCount() {
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegPartLookupCount = int.Parse((String)RegKey.GetValue(myRegLookupStr, "0"));
            RegPartLookupCount++;
            RegKey.SetValue(myRegLookupStr, Convert.ToString(RegPartLookupCount));
            RegKey.Close();
        }
        public static int getRegPartLookupCountLimit() {
            return RegPartLookupCountLimit;
        }
        /// <summary>
        /// Any value other than RegPartLookupCountLimitMax leaves Custom1 at DEMO MODE.
        /// </summary>
        public static void setRegPartLookupCountLimit(int inInt) {
            RegPartLookupCountLimit = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
            RegKey.Close();
        }
        public static void unlock() // sets the unlocked number to 9 (to really mean unlocked)
        {
            // Raises the lookup limit to the exact value that Custom1 and lookupExceeded test for,
            // and records the current time as text as the license date.
            RegPartLookupCountLimit = RegPartLookupCountLimitMax;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
            RegLicenseDate = Convert.ToString(DateTime.Now.ToString());
            RegKey.SetValue(myRegLicenseDate, RegLicenseDate);
            RegKey.Close();
        }
        public static void unlockPictures() // sets the unlocked number to 9 (to really mean unlocked)
        {
            // Same as unlock, but also sets the picture limit to its own maximum.
            RegPartLookupCountLimit = RegPartLookupCountLimitMax;
            RegPartPictureCountLimit = RegPartPictureCountLimitMax;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
            RegKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
            RegLicenseDate = Convert.ToString(DateTime.Now.ToString());
            RegKey.SetValue(myRegLicenseDate, RegLicenseDate);
            RegKey.Close();
        }

        public static void unlock50() // adds 50 to the lookup number
        {
            // Adds 50 to the in-memory limit and stores it, so a limit of 200 becomes 250. The
            // result is not the maximum value, so Custom1 still reports DEMO MODE and
            // lookupExceeded still applies its 400 cap.
            RegPartLookupCountLimit = RegPartLookupCountLimit + 50;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
            RegKey.Close();
        }
        public static void unlockPictures50() // adds 50 to the lookup number
        {
            // Adds 50 to both the lookup limit and the picture limit and stores both.
            RegPartLookupCountLimit = RegPartLookupCountLimit + 50;
            RegPartPictureCountLimit = RegPartPictureCountLimit + 50;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLookupCountLimitStr, Convert.ToString(RegPartLookupCountLimit));
            RegKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
            RegKey.Close();
        }

        public static int getRegPartPictureCountLimit() {
            return RegPartPictureCountLimit;
        }
        public static void setRegPartPictureCountLimit(int inInt) {
            RegPartPictureCountLimit = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegPictureCountLimitStr, Convert.ToString(RegPartPictureCountLimit));
            RegKey.Close();
        }
        public static int getRegLocationX() {
            return RegLocationX;
        }
        public static int getRegLocationXEdit() {
            return RegLocationXEdit;
        }
        /// <summary>
        /// Each location and size setter updates its field and writes just that value into the key
        /// at once, and the key must exist.
        /// </summary>
        public static void setRegLocationX(int inInt) {
            RegLocationX = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationXStr, Convert.ToString(RegLocationX));
            RegKey.Close();
        }
        public static void setRegLocationXEdit(int inInt) {
            RegLocationXEdit = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationXEditStr, Convert.ToString(RegLocationXEdit));
            RegKey.Close();
        }
        /// <summary>
        /// Writes both edit-window coordinates through a single open of the key.
        /// </summary>
        public static void setRegLocationXYEdit(int inIntX, int inIntY) {
            RegLocationXEdit = inIntX;
            RegLocationYEdit = inIntY;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationXEditStr, Convert.ToString(RegLocationXEdit));
            RegKey.SetValue(myRegLocationYEditStr, Convert.ToString(RegLocationYEdit));
            RegKey.Close();
        }

        public static int getRegLocationY() {
            return RegLocationY;
        }
        public static int getRegLocationYEdit() {
            return RegLocationYEdit;
        }
        public static void setRegLocationY(int inInt) {
            RegLocationY = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationYStr, Convert.ToString(RegLocationY));
            RegKey.Close();
        }
        public static void setRegLocationYEdit(int inInt) {
            RegLocationYEdit = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationYEditStr, Convert.ToString(RegLocationYEdit));
            RegKey.Close();
        }

        public static void setRegLocation(int inIntX, int inIntY) {
            RegLocationX = inIntX;
            RegLocationY = inIntY;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLocationXStr, Convert.ToString(RegLocationX));
            RegKey.SetValue(myRegLocationYStr, Convert.ToString(RegLocationY));
            RegKey.Close();
        }

        /// <summary>
        /// Minimum sizes are fixed values with no setter and no stored registry value.
        /// </summary>
        public static int getRegMinSizeX() {
            return RegMinSizeX;
        }
        public static int getRegSizeX() {
            return RegSizeX;
        }
        public static void setRegSizeX(int inInt) {
            RegSizeX = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegSizeXStr, Convert.ToString(RegSizeX));
            RegKey.Close();
        }
        public static int getRegMinSizeY() {
            return RegMinSizeY;
        }
        public static int getRegSizeY() {
            return RegSizeY;
        }
        public static void setRegSizeY(int inInt) {
            RegSizeY = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegSizeYStr, Convert.ToString(RegSizeY));
            RegKey.Close();
        }
        public static void setRegSize(int inIntX, int inIntY) {
            RegSizeX = inIntX;
            RegSizeY = inIntY;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegSizeXStr, Convert.ToString(RegSizeX));
            RegKey.SetValue(myRegSizeYStr, Convert.ToString(RegSizeY));
            RegKey.Close();
        }

        public static bool getRegShowAftermarket() {
            return RegShowAftermarket;
        }
        public static void setRegShowAftermarket(bool inBool) {
            RegShowAftermarket = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowAftermarketStr, RegShowAftermarket.ToString());
            RegKey.Close();
        }

        public static bool getRegShowRevSS() {
            return RegShowRevSS;
        }
        public static void setRegShowRevSS(bool inBool) {
            RegShowRevSS = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowRevSSStr, RegShowRevSS.ToString());
            RegKey.Close();
        }

        public static bool getRegAutomaticFontSize() {
            return RegAutomaticFontSize;
        }
        public static void setRegAutomaticFontSize(bool inBool) {
            RegAutomaticFontSize = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegAutomaticFontSizeStr, RegAutomaticFontSize.ToString());
            RegKey.Close();
        }

        public static bool getRegShowDetails() {
            return RegShowDetails;
        }
        public static void setRegShowDetails(bool inBool) {
            RegShowDetails = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowDetailsStr, RegShowDetails.ToString());
            RegKey.Close();
        }

        public static bool getRegShowDetailsInfo() {
            return RegShowDetailsInfo;
        }
        public static void setRegShowDetailsInfo(bool inBool) {
            RegShowDetailsInfo = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowDetailsInfoStr, RegShowDetailsInfo.ToString());
            RegKey.Close();
        }

        public static bool getRegShowDetailsHistory() {
            return RegShowDetailsHistory;
        }
        public static void setRegShowDetailsHistory(bool inBool) {
            RegShowDetailsHistory = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowDetailsHistoryStr, RegShowDetailsHistory.ToString());
            RegKey.Close();
        }

        public static bool getRegShowDetailsPrices() {
            return RegShowDetailsPrices;
        }
        public static void setRegShowDetailsPrices(bool inBool) {
            RegShowDetailsPrices = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowDetailsPricesStr, RegShowDetailsPrices.ToString());
            RegKey.Close();
        }

        public static bool getRegShowDetailsMinMax() {
            return RegShowDetailsMinMax;
        }
        public static void setRegShowDetailsMinMax(bool inBool) {
            RegShowDetailsMinMax = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowDetailsMinMaxStr, RegShowDetailsMinMax.ToString());
            RegKey.Close();
        }
        public static bool getRegShowPictures() {
            return RegShowPictures;
        }
        public static void setRegShowPictures(bool inBool) {
            RegShowPictures = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegShowPicturesStr, RegShowPictures.ToString());
            RegKey.Close();
        }

        public static bool getRegCropPictures() {
            return RegCropPictures;
        }
        public static void setRegCropPictures(bool inBool) {
            RegCropPictures = inBool;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegCropPicturesStr, RegCropPictures.ToString());
            RegKey.Close();
        }
        public static int getRegTilePictures() {
            return RegTilePictures;
        }
        /// <summary>
        /// The new tile count shapes the grid in writeRegistry on the next full write, where a
        /// value of zero would make the % throw.
        /// </summary>
        public static void setRegTilePictures(int inInt) {
            RegTilePictures = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegTilePicturesStr, Convert.ToString(RegTilePictures));
            RegKey.Close();
        }
        public static int getRegPictureSize() {
            return RegPictureSize;
        }
        public static void setRegPictureSize(int inInt) {
            RegPictureSize = inInt;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegPictureSizeStr, Convert.ToString(RegPictureSize));
            RegKey.Close();
        }

        /// <summary>
        /// First use date has no setter. Its value comes from the key or, on a fresh key, from the
        /// constructor's current time.
        /// </summary>
        public static String getRegFirstUseDate() {
            return RegFirstUseDate;
        }
        public static String getRegLastUseDate() {
            return RegLastUseDate;
        }
        /// <summary>
        /// The caller supplies the text, and nothing here parses or checks it as a date.
        /// </summary>
        public static void setRegLastUseDate(String inString) {
            RegLastUseDate = inString;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLastUseDate, RegLastUseDate);
            RegKey.Close();
        }

        public static String getRegLicenseDate() {
            return RegLicenseDate;
        }
        public static void setRegLicenseDate(String inString) {
            RegLicenseDate = inString;
            RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
            RegKey.SetValue(myRegLicenseDate, RegLicenseDate);
            RegKey.Close();
        }

        /// <summary>
        /// Decides from the in-memory count and limit, so the count must have been refreshed
        /// through incRegPartLookupCount or setRegPartLookupCount to be current.
        /// </summary>
        public static bool lookupExceeded() {
            // && binds tighter than ||, so this is true when the count reaches the limit, or when
            // the count is above 400 and the limit is not the unlock maximum, or when the count is
            // negative. With the fallback limit 999999999, a count of 401 is exceeded. With the
            // maximum, only a negative count or one of at least 999999925 is exceeded.
            if (RegPartLookupCount >= RegPartLookupCountLimit
                || (RegPartLookupCount > 400
                    && RegPartLookupCountLimit != RegPartLookupCountLimitMax
                    || RegPartLookupCount < 0)) {
                return true;
            } else {
                return false;
            }
        }
    }
