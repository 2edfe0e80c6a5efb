/*
 * Main form of a parts-lookup application. The constructor restores menu check states from
 * registry-backed settings, checks how old the price file is and the year of last use, and can
 * look up a part number given on the command line. normalLookup asks the YAM object for a list of
 * text lines. displayVector shows those lines filtered by the View options, and displayPictures
 * fills up to windowMax picture windows for the listed parts. The picture windows share the
 * myPicture array, and windowCount marks the highest slot in use. refreshAfterEdit works out which
 * screen was showing from the first header line and rebuilds it, while the demo methods fill the
 * same slots with random image entries.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public partial class YAM_GUI : System.Windows.Forms.Form
{
   /// <summary>
   /// Read by the constructor right after the YAM object is built; if it is true at that point, the
   /// process exits with code 1 instead of finishing setup.
   /// </summary>
   public static bool error = false;

   internal YAM myYAM;
   internal YAM_Files myYAM_Files;
   /// <summary>
   /// Holds the lines returned by the most recent lookup or report; refreshAfterEdit replaces it
   /// when it rebuilds the screen.
   /// </summary>
   internal ArrayList myVector;
   private System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
   /// <summary>
   /// Picture window slots, sized to match windowMax; a slot becomes null once its window is
   /// disposed and is recreated on demand before reuse.
   /// </summary>
   internal Xref_Picture[] myPicture = new Xref_Picture[20];
   /// <summary>
   /// Replaced with a six-digit code derived from myHash when the lookup limit is exceeded, and
   /// that code is shown to the user.
   /// </summary>
   internal string RandomString = "537740";
   internal Random myRandom = new Random();
   internal System.Windows.Forms.Timer demoTimer = null;
   /// <summary>
   /// Slot that demoCallBack fills next; it wraps back to 0 at windowMax.
   /// </summary>
   internal int demoCount = 0;
   /// <summary>
   /// Part number that refreshAfterEdit looks up again on the lookup screen; it is set from the
   /// command line and by processBarCode.
   /// </summary>
   internal string prevPartnumber = "HELP";
   internal string defaultImage = "images\\default.jpg";
   internal string myYAMStr = "Software\\VB and VBA Program Settings\\OBBEZO\\Directory Path";
   internal string YAMFilePath = "ixvovo\\partnbr.dat";
   internal string myRegYAMPathStr = "IXVOVO";
   internal string myObbezoFile = "obbezo\\partords.txt";
   internal int mySavedSelectedIndex = 0;
   /// <summary>
   /// Index of the last picture slot filled, or -1 when none is filled; hidePictures disposes slots
   /// 0 through this index.
   /// </summary>
   internal int windowCount;
   /// <summary>
   /// Must not exceed the 20 slots allocated in myPicture, because every loop over the slots is
   /// bounded by this value.
   /// </summary>
   internal int windowMax = 20;
   /// <summary>
   /// Overwritten in the constructor with the system caption height, so 19 only holds until then.
   /// </summary>
   internal int titleBarHeight = 19;
   internal int Size08 = 450;
   internal int Size09 = 515;
   internal int Size10 = 610;
   internal int Size11 = 690;
   internal int Size12 = 770;
   internal int Size13 = 850;
   internal int Size14 = 930;
   internal int Size15 = 1010;
   internal int Size16 = 1090;
   internal int Size17 = 1172;
   internal int Size18 = 1250;
   internal int Size19 = 1312;
   internal System.Windows.Forms.Label CompanyNameLabel;
   private System.Windows.Forms.Label labelPriceFileDate;
   private System.Windows.Forms.Label labelStockFileDate;
   private System.Windows.Forms.Label labelPriceFileCount;
   private System.Windows.Forms.Label labelStockFileCount;
   private System.Windows.Forms.MenuItem menuItemUtilitiesReverseSS;
   private System.Windows.Forms.MenuItem menuItemFilePrint;
   internal int ProgramMoveCount = 0;
   /// <summary>
   /// Print document whose PrintPage event is routed to PrintPageHandler; the fonts, margins and
   /// item counters below hold its layout state between pages.
   /// </summary>
   private System.Drawing.Printing.PrintDocument m_pd = null;
   private ArrayList m_al = null;	
   private Font font = null;
   private Font fontB = null;
   private Font fontS = null;
   private float fTopMargin = 0;
   private float fLeftMargin = 0;
   private float fBottomMargin = 0;
   private float fRightMargin = 0;
   private float fPosition = 0;
   private float fHeight = 0;
   private int m_nPageLineLimit = 0;
	private int m_nPageItemLimit = 0;
   private int m_nCurrentItem = 0;
	private int m_nTotalItemLimit = 0;
	private int m_nMaximumItemLimit = 0;
   private MenuItem menuItemDivider1;
   private MenuItem menuItemDivider2;
   private MenuItem menuItemDivider3;
   private MenuItem menuItemDivider4;
   private MenuItem menuItemDivider5;
   private MenuItem menuItemDivider6;
   private MenuItem menuItemDivider7;
   private MenuItem menuItemAftermarketDatabaseUtilities;
   private MenuItem menuItemAftermarketAddUPC;
   private MenuItem menuItemAftermarketSortYAMAFTER;
   private MenuItem menuItemAftermarketInvertUPC;
   private MenuItem menuItemAftermarketSortYAMINVER;
	private System.Windows.Forms.MenuItem menuItemStockSortDesc;
	private System.Windows.Forms.MenuItem menuItemStockSearchDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSortDesc;
	private System.Windows.Forms.MenuItem menuItemPriceSearchDesc;
	private System.Windows.Forms.MenuItem StockNLA;
	private System.Windows.Forms.MenuItem StockPriced;
	internal System.Windows.Forms.MenuItem StockSS;
	private System.Windows.Forms.MenuItem StockSortBin;
	private MenuItem menuItemFilePrintPreview;
	private MenuItem menuItemAutomaticFontSize;
	private MenuItem menuItemImageDatabaseUtilities;
	private MenuItem menuItemImageValidate;
	private MenuItem menuImportInfoFromExcel;
	private MenuItem menuItemHelpUpdates;
	private MenuItem menuItemHelpLicenseUnlock;
   private string[] header = new string[8];   // this is only the size of the windows

   /// <summary>
   /// Win32 imports: MessageBeep plays a system sound by type, and Beep plays a tone given a
   /// frequency in hertz and a duration in milliseconds.
   /// </summary>
   [DllImport("user32", EntryPoint = "MessageBeep")]
   private static extern void MessageBeep(int type);

   [DllImport("Kernel32.dll", EntryPoint = "Beep", SetLastError = true)]
   private static extern bool Beep(uint frequency, uint duration);

   /// <summary>
   /// InitializeComponent has to run first, because every menu item and label used below is created
   /// there.
   /// </summary>
   public YAM_GUI(string[] args)
   {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

       // The print handler is attached once here, so each page printed later through m_pd goes
       // through PrintPageHandler.
       m_pd = new System.Drawing.Printing.PrintDocument();
		 m_pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPageHandler);

		 m_al = new ArrayList();
		 // The fonts are sized in pixels rather than points, so the 12 and 10 are device pixels on
		 // the print surface.
		 font = new Font("Courier New", 12, FontStyle.Regular, GraphicsUnit.Pixel);
		 fontB = new Font("Courier New", 12, FontStyle.Bold, GraphicsUnit.Pixel);
		 fontS = new Font("Courier New", 10, FontStyle.Regular, GraphicsUnit.Pixel);
		 fTopMargin = 50; 
		 fLeftMargin = 100; 
		 fBottomMargin = 1037.5f; //1037 = 12"  //790 = 8.5"
		 fRightMargin = 800; 
		 fPosition = 0; 
		 fHeight = 0;

      // Replaces the default 19 with the actual caption height from system metrics.
      titleBarHeight = SystemInformation.CaptionHeight;
      
      // The form passes itself to YAM, and the error flag is checked immediately after.
      myYAM = new YAM(this);

      if (error == false) {
         myYAM_Files = myYAM.YAM_Files;
         GUIDateUpdate();

      // get GUI changes done first so display is correct
         CompanyNameLabel.Text = YAM_Files.CompanyName;
         menuItemOptionsAftermarket.Checked = YAM_Files.getRegShowAftermarket();
         menuItemOptionsRevSS.Checked = YAM_Files.getRegShowRevSS();
         menuItemAutomaticFontSize.Checked = YAM_Files.getRegAutomaticFontSize();
         // The font size submenu is enabled only while automatic font size is checked.
         menuItemFontSize.Enabled = menuItemAutomaticFontSize.Checked;
         menuItemOptionsDetails.Checked = YAM_Files.getRegShowDetails();
         // This only sets Enabled on the four detail items, so their Checked states restored below
         // are not affected by the order.
         updateShowDetails();
         menuItemInfoLine.Checked = YAM_Files.getRegShowDetailsInfo();
         menuItemHistory.Checked = YAM_Files.getRegShowDetailsHistory();
         menuItemPrices.Checked = YAM_Files.getRegShowDetailsPrices();
         menuItemMinMax.Checked = YAM_Files.getRegShowDetailsMinMax();
         menuItemViewPictures.Checked = YAM_Files.getRegShowPictures();
					// The picture option is forced off when the picture index cannot be opened;
					// closeFile runs either way.
					if (!Xref_MGF.openFile()) menuItemViewPictures.Checked = false;
				Xref_MGF.closeFile();
         menuItemViewCropPictureWindows.Checked = YAM_Files.getRegCropPictures();
         menuItemViewCropPictureWindows.Enabled = menuItemViewPictures.Checked;

       // window tiling
         int myWindowTiling = YAM_Files.getRegTilePictures();
         // Stored tiling values 1 through 10 check the matching item; any other value clears all
         // tiling checks.
         switch (myWindowTiling)
         {
            case (1): menuItemTilex1.Checked = true;    break;
            case (2): menuItemTilex2.Checked = true;    break;
            case (3): menuItemTilex3.Checked = true;    break;
            case (4): menuItemTilex4.Checked = true;    break;
            case (5): menuItemTilex5.Checked = true;    break;
            case (6): menuItemTilex6.Checked = true;    break;
            case (7): menuItemTilex7.Checked = true;    break;
            case (8): menuItemTilex8.Checked = true;    break;
            case (9): menuItemTilex9.Checked = true;    break;
            case (10): menuItemTilex10.Checked = true;  break;
            default: menuItemTileUncheck();  break;
						}
	 
         // Tiling, and the window size submenu below, are only usable while pictures are shown.
         menuItemWindowTile.Enabled = menuItemViewPictures.Checked;

       // window size
         switch (YAM_Files.getRegPictureSize())
         {
            // Sizes run from 130 to 400 in steps of 30; any other stored value leaves none
            // checked.
            case (130): menuItemWindowSize130.Checked = true;    break;
            case (160): menuItemWindowSize160.Checked = true;    break;
            case (190): menuItemWindowSize190.Checked = true;    break;
            case (220): menuItemWindowSize220.Checked = true;    break;
            case (250): menuItemWindowSize250.Checked = true;    break;
            case (280): menuItemWindowSize280.Checked = true;    break;
            case (310): menuItemWindowSize310.Checked = true;    break;
            case (340): menuItemWindowSize340.Checked = true;    break;
            case (370): menuItemWindowSize370.Checked = true;    break;
            case (400): menuItemWindowSize400.Checked = true;    break;
            default: menuItemWindowSizeUncheck();  break;
         }

         menuItemWindowSize.Enabled = menuItemViewPictures.Checked;
         // The starting capacity of 10 is only an initial allocation; the list grows as needed.
         myVector = new ArrayList(10);

       // create picture windows
         for (int i = 0; i < windowMax; i++) {
            // All twenty windows are created up front with their slot index, but none is shown, so
            // windowCount is reset to -1 afterwards.
            myPicture[i] = new Xref_Picture(i,YAM_Files.MyRegStr);
            myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
         }
         windowCount = -1;

       // invalid price file detection //End Date of the active period
         DateTime myDESCPRTDate = YAM.QdiscFileDate();
         // The same instant is used for the file-age check and for the last-use date stored below.
         DateTime myDate = DateTime.Now;
         TimeSpan myDiff = myDate - myDESCPRTDate;
         // Whole-day age of the price file: 505 days shows a warning and continues, while 511 days
         // shows an error and exits with code 1.
         if (myDiff.Days > 500) {
            if (myDiff.Days > 510) {
               MessageBox.Show("Please contact Ixvovo Outboard for a valid price file.  Please call 555-555-0100.","Your Price File Is Invalid",MessageBoxButtons.OK , MessageBoxIcon.Error);
               System.Environment.Exit(1);
            }
            else {
               MessageBox.Show("Please write down these notes to load in a valid file:\n\n          1.  Click Help\n\n          2.  Click Updates\n\nClick the OK button below to get started.\n\nCall Ixvovo Outboard at 555-555-0100 for help.","Invalid File Detected In Your Ixvovo System",MessageBoxButtons.OK , MessageBoxIcon.Error);
            }
         }

			// The previous last-use date is read before it is overwritten, so the year test below
			// compares against the prior session.
			string myOldDateTimeString = YAM_Files.getRegLastUseDate();
			DateTime myOldDate = System.DateTime.Parse(myOldDateTimeString);
			DateTime myFirstDate = System.DateTime.Parse(YAM_Files.getRegFirstUseDate());

				// Stored with the current culture's format, which matches the DateTime.Parse used
				// to read it on the next run.
				YAM_Files.setRegLastUseDate(myDate.ToString());

			// Only the calendar year is compared: a last use on 31 December followed by a start on
			// 1 January shows the message, and a second start the same day does not, because the
			// stored date was just updated.
			if (myOldDate.Year != myDate.Year) {
             MessageBox.Show("Welcome to the new year.  Please remember to run the end of year report if you have not already done so.  You must run this report manually once per year to zero out your YTD (Year To Date) count.  You must run this report to move last years YTD into the proper history field.  If you do not run this report as soon as the new year starts, your accounting information will not be accurate.","Happy New Year",MessageBoxButtons.OK , MessageBoxIcon.Information);
			}

       // if prog called with a startup part number, write it and lookup it up
         if (args.Length > 0) {
            // The part number is remembered even when the limit blocks the lookup.
            prevPartnumber = args[0];
            if (YAM_Files.lookupExceeded() == true) {
               // The unlock code is the absolute value of myHash over the random double's text,
               // cut to its first six digits; for example, a hash of 1234567 gives "123456".
               double myDouble = myRandom.NextDouble();
               int hashCode = Math.Abs(myHash(myDouble.ToString()));
               RandomString = Convert.ToString(hashCode).Substring(0,6);
               MessageBox.Show("This program is limited to " + Convert.ToString(YAM_Files.getRegPartLookupCountLimit()) + " lookups.\nCall Ixvovo Outboard at (555) 555-0100 to increase this limit.\nPlease tell Ixvovo support your unlock code is " + RandomString,"Program Lookup Limit Exceeded",MessageBoxButtons.OK, MessageBoxIcon.Error);
               EnterPartnumberEdit.Text = "buyprogram ";
            }
         else {
               // The lookup count is incremented before the lookup, so this lookup counts toward
               // the limit on the next start.
               YAM_Files.incRegPartLookupCount();
               normalLookup(prevPartnumber,"=");
               EnterPartnumberEdit.Clear();
               EnterPartnumberEdit.Focus();
            }
         }
      }
      else { 
         System.Environment.Exit(1);
      }
   }

   // The main entry point for the application; args[0] is a part number to look up.
   [STAThread]
   static void Main(string[] args)
   {
      // Runs the message loop on this form until it closes; the STAThread attribute is required by
      // Windows Forms.
      Application.Run(new YAM_GUI(args));
   }

   //Clean up any resources being used.
   protected override void Dispose(bool disposing)
   {
      // Disposes the base form first, then the designer-created components container when
      // disposing explicitly.
      base.Dispose(disposing);
      if(disposing && components != null)
      {
         components.Dispose();
      }
   }

   /// <summary>
   /// Refreshes the four file date and count labels from static YAM methods; it is called at
   /// startup and after each edit.
   /// </summary>
   public virtual void GUIDateUpdate()
   {
      labelPriceFileDate.Text = "Price Date: " + YAM.PriceFileDate();
      labelStockFileDate.Text = "Stock Date: " + YAM.StockFileDate();
      labelPriceFileCount.Text = "Price Count:" + YAM.PriceFileCount() + " Part numbers";
      labelStockFileCount.Text = "Stock Count:" + YAM.StockFileCount() + " Part numbers";
   }

   /// <summary>
   /// Enables the four detail sub-options exactly when Details is checked; their Checked states are
   /// left alone, so they come back unchanged when re-enabled.
   /// </summary>
   public virtual void updateShowDetails()
   {
      if (menuItemOptionsDetails.Checked == true) {
         menuItemInfoLine.Enabled = true;
         menuItemHistory.Enabled = true;
         menuItemPrices.Enabled = true;
         menuItemMinMax.Enabled = true;
      }
      else {
         menuItemInfoLine.Enabled = false;
         menuItemHistory.Enabled = false;
         menuItemPrices.Enabled = false;
         menuItemMinMax.Enabled = false;
      }
   }

   internal System.Windows.Forms.Label EnterPartnumberLabel;
	internal System.Windows.Forms.TextBox EnterPartnumberEdit;
   internal System.Windows.Forms.ListBox HeaderListbox;
   internal System.Windows.Forms.MainMenu mainMenu;
   internal System.Windows.Forms.MenuItem MenuItemFile;
   internal System.Windows.Forms.MenuItem menuItemOptionsRevSS;
   internal System.Windows.Forms.MenuItem menuItemHelpUser;
   internal System.Windows.Forms.MenuItem menuItemFileExit;
   internal System.Windows.Forms.MenuItem menuItemOptionsAftermarket;
   internal System.Windows.Forms.MenuItem menuItemPartsListF7;
   internal System.Windows.Forms.MenuItem menuItemHelpAbout;
   internal System.Windows.Forms.MenuItem menuItemHelp;
   internal System.Windows.Forms.ListBox DataDisplayListbox;
   internal System.Windows.Forms.Button buttonLookup;
   internal System.Windows.Forms.Label ProgramName;
   internal System.Windows.Forms.Button buttonF1;
   internal System.Windows.Forms.Button buttonF2;
   internal System.Windows.Forms.Button buttonF3;
   internal System.Windows.Forms.Button buttonF4;
   internal System.Windows.Forms.Button buttonF5;
   internal System.Windows.Forms.Button buttonF6;
   internal System.Windows.Forms.Button buttonF7;
   internal System.Windows.Forms.Button buttonF8;
   internal System.Windows.Forms.Button buttonF9;
   internal System.Windows.Forms.Button buttonF10;
   internal System.Windows.Forms.MenuItem menuItemMinMax;
   internal System.Windows.Forms.MenuItem menuItemHelpIxvovoWeb;
   internal System.Windows.Forms.MenuItem menuItemExport;
   internal System.Windows.Forms.MenuItem menuItemInfoLine;
   internal System.Windows.Forms.MenuItem menuItemView;
   internal System.Windows.Forms.MenuItem menuItemOptionsDetails;
   internal System.Windows.Forms.MenuItem menuItemHistory;
   internal System.Windows.Forms.MenuItem menuItemPrices;
   private System.ComponentModel.IContainer components;
   internal System.Windows.Forms.MenuItem menuItemReports;
   internal System.Windows.Forms.MenuItem PO;
   internal System.Windows.Forms.MenuItem QTYYTD;
   internal System.Windows.Forms.MenuItem Stock;
   internal System.Windows.Forms.MenuItem Utilities;
   internal System.Windows.Forms.MenuItem POLowStockReport;
   internal System.Windows.Forms.MenuItem POSuggestReorderReport;
   internal System.Windows.Forms.MenuItem POBuildYDSPO;
   internal System.Windows.Forms.MenuItem POEditPO;
   internal System.Windows.Forms.MenuItem POCheckInPO;
   internal System.Windows.Forms.MenuItem PODeletePO;
   internal System.Windows.Forms.MenuItem POPartsOnOrder;
   internal System.Windows.Forms.MenuItem QTYYTDZeroQTY;
   internal System.Windows.Forms.MenuItem QTYYTDQTY;
   internal System.Windows.Forms.MenuItem QTYYTDZeroYTD;
   internal System.Windows.Forms.MenuItem QTYYTDYTD;
   internal System.Windows.Forms.MenuItem QTYYTDZeroQTYZeroYTD;
   internal System.Windows.Forms.MenuItem QTYYTDZeroQTYNonZeroYTD;
   internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYZeroYTD;
   internal System.Windows.Forms.MenuItem QTYYTDNonZeroQTYNonZeroYTD;
   internal System.Windows.Forms.MenuItem StockAll;
   internal System.Windows.Forms.MenuItem StockAllDetails;
   internal System.Windows.Forms.MenuItem StockAllAvgCost;
   internal System.Windows.Forms.MenuItem StockAllRepCost;
   internal System.Windows.Forms.MenuItem StockAllCalValue;
   internal System.Windows.Forms.MenuItem StockEOY;
   internal System.Windows.Forms.MenuItem UtilitiesMinMax;
   internal System.Windows.Forms.MenuItem UtilitiesAvgToCurCost;
   internal System.Windows.Forms.MenuItem UtilitiesAvg0ToCurCost;
   internal System.Windows.Forms.MenuItem UtilitiesAvg0To01;
   internal System.Windows.Forms.MenuItem UtilitiesRotateYTD;
   internal System.Windows.Forms.MenuItem UtilitiesQTYTo0;
   internal System.Windows.Forms.MenuItem UtilitiesRotateYTDSpecial;
   internal System.Windows.Forms.MenuItem menuItemFileSetup;
   internal System.Windows.Forms.MenuItem menuItemFileEdit;
   internal System.Windows.Forms.MenuItem menuItemHelpSupportWeb;
   internal System.Windows.Forms.MenuItem menuItemPictures;
   internal System.Windows.Forms.MenuItem menuItemViewPictures;
   internal System.Windows.Forms.MenuItem menuItemViewCropPictureWindows;
   internal System.Windows.Forms.MenuItem menuItemWindowTile;
   internal System.Windows.Forms.MenuItem menuItemWindowSize;
   internal System.Windows.Forms.MenuItem menuItemTilex1;
   internal System.Windows.Forms.MenuItem menuItemTilex2;
   internal System.Windows.Forms.MenuItem menuItemTilex3;
   internal System.Windows.Forms.MenuItem menuItemTilex4;
   internal System.Windows.Forms.MenuItem menuItemTilex5;
   internal System.Windows.Forms.MenuItem menuItemTilex6;
   internal System.Windows.Forms.MenuItem menuItemTilex7;
   internal System.Windows.Forms.MenuItem menuItemTilex8;
   internal System.Windows.Forms.MenuItem menuItemTilex9;
   internal System.Windows.Forms.MenuItem menuItemTilex10;
   internal System.Windows.Forms.MenuItem menuItemWindowSize130;
   internal System.Windows.Forms.MenuItem menuItemWindowSize160;
   internal System.Windows.Forms.MenuItem menuItemWindowSize190;
   internal System.Windows.Forms.MenuItem menuItemWindowSize220;
   internal System.Windows.Forms.MenuItem menuItemWindowSize250;
   internal System.Windows.Forms.MenuItem menuItemWindowSize280;
   internal System.Windows.Forms.MenuItem menuItemWindowSize310;
   internal System.Windows.Forms.MenuItem menuItemWindowSize340;
   internal System.Windows.Forms.MenuItem menuItemWindowSize370;
   internal System.Windows.Forms.MenuItem menuItemWindowSize400;
   internal System.Windows.Forms.MenuItem menuItemFontSize;
   internal System.Windows.Forms.MenuItem menuItemFont08;
   internal System.Windows.Forms.MenuItem menuItemFont09;
   internal System.Windows.Forms.MenuItem menuItemFont10;
   internal System.Windows.Forms.MenuItem menuItemFont11;
   internal System.Windows.Forms.MenuItem menuItemFont12;
   internal System.Windows.Forms.MenuItem menuItemFont13;
   internal System.Windows.Forms.MenuItem menuItemFont14;
   internal System.Windows.Forms.MenuItem menuItemFont15;
   internal System.Windows.Forms.MenuItem menuItemFont16;
   internal System.Windows.Forms.MenuItem menuItemFont17;
   internal System.Windows.Forms.MenuItem menuItemFont18;
   internal System.Windows.Forms.MenuItem menuItemFont19;
   internal System.Windows.Forms.MenuItem menuItemHelpDivider1;
   internal System.Windows.Forms.MenuItem menuItemHelpDivider2;
   internal System.Windows.Forms.OpenFileDialog Checkin;
   internal System.Windows.Forms.MenuItem menuItemExportPickList;
   internal System.Windows.Forms.MenuItem menuItemAddToPickList;
   internal System.Windows.Forms.MenuItem menuItemStartNewPickList;
   internal System.Windows.Forms.MenuItem menuItemStockUtilities;
   internal System.Windows.Forms.MenuItem menuItemStockSort;
   internal System.Windows.Forms.MenuItem menuItemStockDeleteInvalid;
   internal System.Windows.Forms.MenuItem menuItemStockDeleteDuplicates;
   internal System.Windows.Forms.MenuItem menuItemStockCheckSort;
   internal System.Windows.Forms.MenuItem menuItemStockCheckDuplicates;
   internal System.Windows.Forms.MenuItem menuItemStockCheckInvalid;
   internal System.Windows.Forms.MenuItem menuItemPriceUtilities;
   internal System.Windows.Forms.MenuItem menuItemPriceCheckSort;
   internal System.Windows.Forms.MenuItem menuItemPriceSort;
   internal System.Windows.Forms.MenuItem menuItemPriceCheckDuplicate;
   internal System.Windows.Forms.MenuItem menuItemPriceDeleteDuplicates;
   internal System.Windows.Forms.MenuItem menuItemPriceCheckInvalid;
   internal System.Windows.Forms.MenuItem menuItemPriceDeleteInvalid;
   /// <summary>
   /// Fills every slot at once with random image entries. Math.Round of NextDouble()*8804 gives 0
   /// to 8804, so demoMGF receives 638 to 9442.
   /// </summary>
   private void demo11()
   {
      // Marking every slot as used lets hidePictures dispose all twenty afterwards.
      windowCount = windowMax - 1;
      Xref_MGF.openFile();
      int i;
      for (i = 0; i < windowMax; i++)
   {
         int randomInt = (int)Math.Round(myRandom.NextDouble()*8804);
         // Slots disposed by an earlier lookup are null and are recreated before use.
         if (myPicture[i] == null) myPicture[i] = new Xref_Picture(i,YAM_Files.MyRegStr);
         
         // On an IOException this slot keeps its previous content and the loop moves to the next
         // slot; the title drops the first seven characters of the returned name.
         try {
            string myFile = myYAM.demoMGF(638+randomInt);
            myPicture[i].setImage(YAM_Files.Directory + myFile,YAM_Files.Directory+defaultImage); 
            myPicture[i].Text = myFile.Substring(7).ToUpper();
            myPicture[i].Show();
            myPicture[i].Focus();
            myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
         }
         catch (IOException) {
         }
      }
      Xref_MGF.closeFile();
      EnterPartnumberEdit.Focus();
   }

   /// <summary>
   /// Toggles the timed demo. The first call starts a timer whose interval in milliseconds comes
   /// from the edit box, and the next call disposes it, which stops the ticks.
   /// </summary>
   private void demo12()
   {
      windowCount = windowMax - 1;
      int myInt;
      try		{
         // Text such as "250" gives 250 ms; non-numeric or out-of-range text falls back to 1000.
         myInt = Int32.Parse(EnterPartnumberEdit.Text);
      }
      catch (FormatException) {
         myInt = 1000;
      }
      catch (OverflowException) {
         myInt = 1000;
      }
      if (demoTimer == null) {
         demoTimer = new System.Windows.Forms.Timer();
         demoTimer.Tick += new System.EventHandler(demoCallBack);
         // Zero or negative values also fall back to 1000 ms, because a Windows Forms timer needs
         // a positive interval.
         demoTimer.Interval = myInt > 0 ? myInt : 1000;
         demoTimer.Enabled = true;
      }
      else {
         demoTimer.Dispose();
         demoTimer = null;
      }
   }

   /// <summary>
   /// Fills one slot per tick in round-robin order, opening and closing the picture index on each
   /// tick.
   /// </summary>
   public virtual void demoCallBack(Object sender, EventArgs e)
   {
      int i = demoCount;
      int randomInt = (int)Math.Round(myRandom.NextDouble()*8804);
      Xref_MGF.openFile();
      if (myPicture[i] == null) myPicture[i] = new Xref_Picture(i,YAM_Files.MyRegStr);
      try {
         string myFile = myYAM.demoMGF(638+randomInt);
         myPicture[i].setImage(YAM_Files.Directory + myFile,YAM_Files.Directory+defaultImage); 
         myPicture[i].Text = myFile.Substring(7).ToUpper();
         myPicture[i].Show();
         myPicture[i].Focus();
         myPicture[i].sizeImage(menuItemViewCropPictureWindows.Checked);
      }
      catch (IOException) {
      }
      EnterPartnumberEdit.Focus();
      demoCount++;
      // Wraps back to slot 0 after slot windowMax - 1, so the twenty windows are refreshed in
      // order.
      if (demoCount >= windowMax) demoCount = 0;
      Xref_MGF.closeFile();
   }
   /// <summary>
   /// Shows every line without filtering, padding each one to 82 characters; unlike displayVector,
   /// longer lines are not truncated.
   /// </summary>
   private void displayVectorFullyQuick(ArrayList inVector)
   {
      DataDisplayListbox.Items.Clear();
      DataDisplayListbox.BeginUpdate();
      int i;
      int myLength = 82;
      for  (i = 0; i < inVector.Count; i++) {
            DataDisplayListbox.Items.Add((((string)inVector[i]).PadRight(myLength)));
      }
      DataDisplayListbox.EndUpdate();
   }

   /// <summary>
   /// Shows the lines and applies the View options, but only on the lookup screen. Report screens
   /// get every line, normalized in length.
   /// </summary>
   private void displayVector(ArrayList inVector)
   {
      DataDisplayListbox.Items.Clear();
      DataDisplayListbox.BeginUpdate();
      int i;
      int myLength = 82;
      for  (i = 0; i < inVector.Count; i++) {
         string myString = (string)inVector[i];
         // Short lines get 84 spaces and then every line is cut to 82, so a 10-character line
         // becomes 10 characters plus 72 spaces, and a 90-character line loses its last 8.
         if (myString.Length < myLength)
            myString = myString + "                                                                                    ";
         myString = myString.Substring(0,myLength);
         // Stays true unless one of the rules below hides the line.
         bool myExpression = true;
         // With Details unchecked, all six detail prefixes are hidden; the non-short-circuit
         // operators are harmless here because every line now has 82 characters.
         if (menuItemOptionsDetails.Checked == false & 
            (myString.Substring(0,3).Equals("INF") |
            myString.Substring(0,3).Equals("Y1:") |
            myString.Substring(0,3).Equals("YAM") |
            myString.Substring(0,3).Equals("QUA") |
            myString.Substring(0,3).Equals("MIN") |
            myString.Substring(0,3).Equals("Buy")))
            myExpression = false;
         // Lines made of sixteen spaces followed by "+SEE" are hidden while the aftermarket option
         // is off.
         if (menuItemOptionsAftermarket.Checked == false && myString.Substring(0,20).Equals("                +SEE")) myExpression = false;
         if (menuItemOptionsRevSS.Checked == false && myString.Substring(0,3).Equals("Rev")) myExpression = false;
         // Each sub-option hides only its own prefix even when Details is checked; Prices controls
         // both the "YAM" and the "QUA" lines.
         if (menuItemInfoLine.Checked == false && myString.Substring(0,3).Equals("INF")) myExpression = false;
         if (menuItemHistory.Checked == false && myString.Substring(0,3).Equals("Y1:")) myExpression = false;
         if (menuItemPrices.Checked == false && myString.Substring(0,3).Equals("YAM")) myExpression = false;
         if (menuItemPrices.Checked == false && myString.Substring(0,3).Equals("QUA")) myExpression = false;
         if (menuItemMinMax.Checked == false && myString.Substring(0,3).Equals("MIN")) myExpression = false;
         //resize to hide aftermarket
         if ((menuItemOptionsDetails.Checked == false &&  myString.Substring(0,20).Equals("                +SEE")) || 
            (menuItemOptionsDetails.Checked == true && menuItemPrices.Checked == false && myString.Substring(0,20).Equals("                +SEE"))) 
            myString = myString.Substring(0,50);
         // The third header line decides whether filtering applies, so HeaderListbox must hold at
         // least three items before this runs; normalLookup fills them first.
         if (myExpression || !this.HeaderListbox.Items[2].Equals("Part Number Lookup"))
            DataDisplayListbox.Items.Add(myString);
      }
      DataDisplayListbox.EndUpdate();
   }

   /// <summary>
   /// For each listed line it builds a lookup key and asks lookupMGF for image file names; each
   /// name fills the next slot, and slots left over from an earlier lookup are disposed.
   /// </summary>
   private void displayPictures(ArrayList inVector)
   {
		if (Xref_MGF.openFile() == true) {
			ArrayList myMGFs = null;
			string myString;
			string myScanString = "";
			windowCount = -1;
         // Pictures are skipped when the option is off or the lookup count is above the picture
         // limit; leftover windows stay open in that case.
         if (menuItemViewPictures.Checked == true && YAM_Files.getRegPartLookupCount() <= YAM_Files.getRegPartPictureCountLimit()) {
            for (int i = 0; i < inVector.Count; i++) {
               // The 40 added spaces let the fixed-column reads below return blanks instead of
               // running past the end of a short line.
               myString = (string)inVector[i] + "                                        ";
               if (menuItemOptionsAftermarket.Checked == true && myString.Substring(0,20).Equals("                +SEE")) {
                  // For "+SEE" lines the key is the three characters at column 21 followed by the
                  // trimmed 15 characters at column 32.
                  myScanString = myString.Substring(21,3) + myString.Substring(32,15).Trim();
                  myMGFs = myYAM.lookupMGF(myScanString);
               }
               else {
                  // Detail lines yield no key; the part number is then taken from column 6 and
                  // prefixed with "YAM".
                  if (!myString.Substring(0,3).Equals("Rev") &
                     !myString.Substring(0,3).Equals("INF") &
                     !myString.Substring(0,3).Equals("Y1:") &
                     !myString.Substring(0,3).Equals("YAM") &
                     !myString.Substring(0,3).Equals("QUA") &
                     !myString.Substring(0,3).Equals("MIN")) {                
                     myScanString = "YAM" + myString.Substring(6,15).Trim();
                     myMGFs = myYAM.lookupMGF(myScanString);
                  }
                  else myMGFs = null;
               }
               if (myMGFs != null) {
                  for (int j = 0; j < myMGFs.Count; j++) {
                     windowCount++;
                     // Once all twenty slots are used, each further image overwrites slot 19: with
                     // 25 images, slots 0 to 18 keep the first 19 and slot 19 ends with the last.
                     if (windowCount == windowMax) windowCount = windowMax - 1;
                     if (myPicture[windowCount] == null) myPicture[windowCount] = new Xref_Picture(windowCount,YAM_Files.MyRegStr);
                     try {
                        myString = ((string)myMGFs[j]).Trim();
                        myPicture[windowCount].setImage(YAM_Files.Directory + myString,YAM_Files.Directory+defaultImage);
                        myPicture[windowCount].Text = myScanString;
                        myPicture[windowCount].Show();
                        myPicture[windowCount].Focus();
                        myPicture[windowCount].sizeImage(menuItemViewCropPictureWindows.Checked);
                     }
                     catch (IOException) {
                        // A failed load steps back so the next image reuses this slot.
                        windowCount--;
                     }
                  }
               }
            }
            for (int i = windowCount+1; i < windowMax; i++)
               if (myPicture[i] != null) {
                  myPicture[i].Dispose();
                  myPicture[i] = null;
               }
         }
			// closeFile is only reached when openFile succeeded.
			Xref_MGF.closeFile();
		}
   }

   /// <summary>
   /// Disposes slots 0 through windowCount; windowCount is not reset here, and later slots are left
   /// as they are.
   /// </summary>
   private void hidePictures()
   {
      for (int i = 0; i <= windowCount; i++) {
         if (myPicture[i] != null) {
            myPicture[i].Dispose();
            myPicture[i] = null;
         }
      }
   }

   /// <summary>
   /// Works out which screen to rebuild from the first header line. On the lookup screen it repeats
   /// the lookup for prevPartnumber; on the F4 and F7 report screens it reruns the report and
   /// restores the saved selection.
   /// </summary>
   public virtual void refreshAfterEdit(YAM_Part inYAM_Part, YAM_Bin inYAM_Bin)
   {
      GUIDateUpdate();
      // find the way back from the edit screen
      if (this.HeaderListbox.Items[0].Equals("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD"))
              {myVector = myYAM.lookup(prevPartnumber,"="); displayVector(myVector);}
      if (this.HeaderListbox.Items[0].Equals("F4## QTY PART-NUMBER.... BIN#.. QTY MIN MAX ORD  PKG PO#..... ORD_DATE      COST")) {
         Cursor = Cursors.WaitCursor;
         myVector = myYAM.POSuggestReorderReport();
         Cursor = Cursors.Default;
         displayVector(myVector);
         // The report may have shrunk after the edit, so the saved index is only restored while it
         // is still in range.
         if (mySavedSelectedIndex < DataDisplayListbox.Items.Count)
            DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
      }
      if (this.HeaderListbox.Items[0].Equals("F7## PART-NUMBER....... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P"))
      {
         Cursor = Cursors.WaitCursor;
         myVector = myYAM.F7();
         Cursor = Cursors.Default;
         displayVector(myVector);
         if (mySavedSelectedIndex < DataDisplayListbox.Items.Count)
            DataDisplayListbox.SelectedIndex = mySavedSelectedIndex;
      }
      EnterPartnumberEdit.Focus();
   }

   /// <summary>
   /// Only records the scanned part number; a later refreshAfterEdit on the lookup screen looks it
   /// up.
   /// </summary>
   public void processBarCode(string inPartnumber)
   {
      prevPartnumber = inPartnumber;
   }

      private void normalLookup(string inPartnumber, string inCommand)
   {
      // The header lines are filled before displayVector because it reads the third header line to
      // decide on filtering.
      myVector = myYAM.lookup(inPartnumber,inCommand);
      HeaderListbox.Items.Clear();
      HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
      HeaderListbox.Items.Add("");
      HeaderListbox.Items.Add("Part Number Lookup");
      displayVector(myVector);

      // only do picture and indexing hack on lookup
      if (DataDisplayListbox.Items.Count > 100) {hidePictures();
         // BeginUpdate hides the intermediate selections so only the final scroll position is
         // painted.
         DataDisplayListbox.BeginUpdate();
         DataDisplayListbox.SelectedIndex = DataDisplayListbox.Items.Count/2;
         int myOriginalIndex = DataDisplayListbox.TopIndex;
         int myDifference = (DataDisplayListbox.Items.Count/2) - myOriginalIndex;
         DataDisplayListbox.SelectedIndex = DataDisplayListbox.Items.Count/2 + myDifference/2;
         DataDisplayListbox.SelectedIndex = DataDisplayListbox.Items.Count/2;
         DataDisplayListbox.EndUpdate();
      }
      else displayPictures(myVector);
      EnterPartnumberEdit.Focus();
   }
	
   /// <summary>
   /// Polynomial hash with base 37 over the ASCII bytes, wrapping silently on int overflow. For
   /// "12", the bytes 49 and 50 give 0*37+49 = 49, then 49*37+50 = 1863.
   /// </summary>
   int myHash(string inStr) {
      // ASCIIEncoding produces one byte per character, replacing non-ASCII characters with '?', so
      // the byte count equals inStr.Length.
      byte[] b = ascii.GetBytes(inStr);
      int hash_code = 0;
      for (int i = 0; i < inStr.Length; i++) {
         hash_code = hash_code * 37 + b[i];
      }
      return hash_code;
   }
}
