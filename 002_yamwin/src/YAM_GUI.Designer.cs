using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

    public partial class YAM_GUI : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YAM_GUI));
            this.CompanyNameLabel = new System.Windows.Forms.Label();
            this.EnterPartnumberLabel = new System.Windows.Forms.Label();
            this.EnterPartnumberEdit = new System.Windows.Forms.TextBox();
            this.HeaderListbox = new System.Windows.Forms.ListBox();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.MenuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemFileEdit = new System.Windows.Forms.MenuItem();
            this.menuItemDivider1 = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            this.menuItemDivider2 = new System.Windows.Forms.MenuItem();
            this.menuItemStartNewPickList = new System.Windows.Forms.MenuItem();
            this.menuItemAddToPickList = new System.Windows.Forms.MenuItem();
            this.menuItemExportPickList = new System.Windows.Forms.MenuItem();
            this.menuItemDivider3 = new System.Windows.Forms.MenuItem();
            this.menuItemPartsListF7 = new System.Windows.Forms.MenuItem();
            this.menuItemDivider4 = new System.Windows.Forms.MenuItem();
            this.menuItemFileSetup = new System.Windows.Forms.MenuItem();
            this.menuItemDivider5 = new System.Windows.Forms.MenuItem();
            this.menuItemFilePrintPreview = new System.Windows.Forms.MenuItem();
            this.menuItemFilePrint = new System.Windows.Forms.MenuItem();
            this.menuItemDivider6 = new System.Windows.Forms.MenuItem();
            this.menuItemFileExit = new System.Windows.Forms.MenuItem();
            this.menuItemView = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsDetails = new System.Windows.Forms.MenuItem();
            this.menuItemInfoLine = new System.Windows.Forms.MenuItem();
            this.menuItemHistory = new System.Windows.Forms.MenuItem();
            this.menuItemPrices = new System.Windows.Forms.MenuItem();
            this.menuItemMinMax = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsAftermarket = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsRevSS = new System.Windows.Forms.MenuItem();
            this.menuItemDivider7 = new System.Windows.Forms.MenuItem();
            this.menuItemFontSize = new System.Windows.Forms.MenuItem();
            this.menuItemFont08 = new System.Windows.Forms.MenuItem();
            this.menuItemFont09 = new System.Windows.Forms.MenuItem();
            this.menuItemFont10 = new System.Windows.Forms.MenuItem();
            this.menuItemFont11 = new System.Windows.Forms.MenuItem();
            this.menuItemFont12 = new System.Windows.Forms.MenuItem();
            this.menuItemFont13 = new System.Windows.Forms.MenuItem();
            this.menuItemFont14 = new System.Windows.Forms.MenuItem();
            this.menuItemFont15 = new System.Windows.Forms.MenuItem();
            this.menuItemFont16 = new System.Windows.Forms.MenuItem();
            this.menuItemFont17 = new System.Windows.Forms.MenuItem();
            this.menuItemFont18 = new System.Windows.Forms.MenuItem();
            this.menuItemFont19 = new System.Windows.Forms.MenuItem();
            this.menuItemAutomaticFontSize = new System.Windows.Forms.MenuItem();
            this.menuItemReports = new System.Windows.Forms.MenuItem();
            this.PO = new System.Windows.Forms.MenuItem();
            this.POLowStockReport = new System.Windows.Forms.MenuItem();
            this.POSuggestReorderReport = new System.Windows.Forms.MenuItem();
            this.POBuildYDSPO = new System.Windows.Forms.MenuItem();
            this.POEditPO = new System.Windows.Forms.MenuItem();
            this.POCheckInPO = new System.Windows.Forms.MenuItem();
            this.PODeletePO = new System.Windows.Forms.MenuItem();
            this.POPartsOnOrder = new System.Windows.Forms.MenuItem();
            this.QTYYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDZeroQTY = new System.Windows.Forms.MenuItem();
            this.QTYYTDQTY = new System.Windows.Forms.MenuItem();
            this.QTYYTDZeroYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDZeroQTYZeroYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDZeroQTYNonZeroYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDNonZeroQTYZeroYTD = new System.Windows.Forms.MenuItem();
            this.QTYYTDNonZeroQTYNonZeroYTD = new System.Windows.Forms.MenuItem();
            this.Stock = new System.Windows.Forms.MenuItem();
            this.StockAll = new System.Windows.Forms.MenuItem();
            this.StockAllDetails = new System.Windows.Forms.MenuItem();
            this.StockAllAvgCost = new System.Windows.Forms.MenuItem();
            this.StockAllRepCost = new System.Windows.Forms.MenuItem();
            this.StockAllCalValue = new System.Windows.Forms.MenuItem();
            this.StockEOY = new System.Windows.Forms.MenuItem();
            this.StockPriced = new System.Windows.Forms.MenuItem();
            this.StockSS = new System.Windows.Forms.MenuItem();
            this.StockNLA = new System.Windows.Forms.MenuItem();
            this.Utilities = new System.Windows.Forms.MenuItem();
            this.UtilitiesMinMax = new System.Windows.Forms.MenuItem();
            this.UtilitiesAvgToCurCost = new System.Windows.Forms.MenuItem();
            this.UtilitiesAvg0ToCurCost = new System.Windows.Forms.MenuItem();
            this.UtilitiesAvg0To01 = new System.Windows.Forms.MenuItem();
            this.UtilitiesRotateYTD = new System.Windows.Forms.MenuItem();
            this.UtilitiesQTYTo0 = new System.Windows.Forms.MenuItem();
            this.UtilitiesRotateYTDSpecial = new System.Windows.Forms.MenuItem();
            this.menuItemUtilitiesReverseSS = new System.Windows.Forms.MenuItem();
            this.menuItemStockUtilities = new System.Windows.Forms.MenuItem();
            this.menuItemStockCheckSort = new System.Windows.Forms.MenuItem();
            this.menuItemStockSort = new System.Windows.Forms.MenuItem();
            this.menuItemStockCheckDuplicates = new System.Windows.Forms.MenuItem();
            this.menuItemStockDeleteDuplicates = new System.Windows.Forms.MenuItem();
            this.menuItemStockCheckInvalid = new System.Windows.Forms.MenuItem();
            this.menuItemStockDeleteInvalid = new System.Windows.Forms.MenuItem();
            this.menuItemStockSortDesc = new System.Windows.Forms.MenuItem();
            this.menuItemStockSearchDesc = new System.Windows.Forms.MenuItem();
            this.StockSortBin = new System.Windows.Forms.MenuItem();
            this.menuImportInfoFromExcel = new System.Windows.Forms.MenuItem();
            this.menuItemPriceUtilities = new System.Windows.Forms.MenuItem();
            this.menuItemPriceCheckSort = new System.Windows.Forms.MenuItem();
            this.menuItemPriceSort = new System.Windows.Forms.MenuItem();
            this.menuItemPriceCheckDuplicate = new System.Windows.Forms.MenuItem();
            this.menuItemPriceDeleteDuplicates = new System.Windows.Forms.MenuItem();
            this.menuItemPriceCheckInvalid = new System.Windows.Forms.MenuItem();
            this.menuItemPriceDeleteInvalid = new System.Windows.Forms.MenuItem();
            this.menuItemPriceSortDesc = new System.Windows.Forms.MenuItem();
            this.menuItemPriceSearchDesc = new System.Windows.Forms.MenuItem();
            this.menuItemAftermarketDatabaseUtilities = new System.Windows.Forms.MenuItem();
            this.menuItemAftermarketAddUPC = new System.Windows.Forms.MenuItem();
            this.menuItemAftermarketSortYAMAFTER = new System.Windows.Forms.MenuItem();
            this.menuItemAftermarketInvertUPC = new System.Windows.Forms.MenuItem();
            this.menuItemAftermarketSortYAMINVER = new System.Windows.Forms.MenuItem();
            this.menuItemImageDatabaseUtilities = new System.Windows.Forms.MenuItem();
            this.menuItemImageValidate = new System.Windows.Forms.MenuItem();
            this.menuItemPictures = new System.Windows.Forms.MenuItem();
            this.menuItemViewPictures = new System.Windows.Forms.MenuItem();
            this.menuItemViewCropPictureWindows = new System.Windows.Forms.MenuItem();
            this.menuItemWindowTile = new System.Windows.Forms.MenuItem();
            this.menuItemTilex1 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex2 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex3 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex4 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex5 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex6 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex7 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex8 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex9 = new System.Windows.Forms.MenuItem();
            this.menuItemTilex10 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize130 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize160 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize190 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize220 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize250 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize280 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize310 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize340 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize370 = new System.Windows.Forms.MenuItem();
            this.menuItemWindowSize400 = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemHelpUser = new System.Windows.Forms.MenuItem();
            this.menuItemHelpDivider1 = new System.Windows.Forms.MenuItem();
            this.menuItemHelpIxvovoWeb = new System.Windows.Forms.MenuItem();
            this.menuItemHelpSupportWeb = new System.Windows.Forms.MenuItem();
            this.menuItemHelpUpdates = new System.Windows.Forms.MenuItem();
            this.menuItemHelpDivider2 = new System.Windows.Forms.MenuItem();
            this.menuItemHelpLicenseUnlock = new System.Windows.Forms.MenuItem();
            this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
            this.DataDisplayListbox = new System.Windows.Forms.ListBox();
            this.buttonLookup = new System.Windows.Forms.Button();
            this.ProgramName = new System.Windows.Forms.Label();
            this.buttonF1 = new System.Windows.Forms.Button();
            this.buttonF2 = new System.Windows.Forms.Button();
            this.buttonF3 = new System.Windows.Forms.Button();
            this.buttonF4 = new System.Windows.Forms.Button();
            this.buttonF5 = new System.Windows.Forms.Button();
            this.buttonF6 = new System.Windows.Forms.Button();
            this.buttonF7 = new System.Windows.Forms.Button();
            this.buttonF8 = new System.Windows.Forms.Button();
            this.buttonF9 = new System.Windows.Forms.Button();
            this.buttonF10 = new System.Windows.Forms.Button();
            this.Checkin = new System.Windows.Forms.OpenFileDialog();
            this.labelPriceFileDate = new System.Windows.Forms.Label();
            this.labelStockFileDate = new System.Windows.Forms.Label();
            this.labelPriceFileCount = new System.Windows.Forms.Label();
            this.labelStockFileCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CompanyNameLabel
            // 
            this.CompanyNameLabel.Anchor = AnchorStyles.Top;
            this.CompanyNameLabel.BackColor = SystemColors.Control;
            this.CompanyNameLabel.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CompanyNameLabel.Location = new Point(-54, 0);
            this.CompanyNameLabel.Name = "CompanyNameLabel";
            this.CompanyNameLabel.Size = new Size(716, 28);
            this.CompanyNameLabel.TabIndex = 0;
            this.CompanyNameLabel.Text = "Ixvovo Outboard";
            this.CompanyNameLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // EnterPartnumberLabel
            // 
            this.EnterPartnumberLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.EnterPartnumberLabel.Location = new Point(5, 80);
            this.EnterPartnumberLabel.Name = "EnterPartnumberLabel";
            this.EnterPartnumberLabel.Size = new Size(350, 38);
            this.EnterPartnumberLabel.TabIndex = 1;
            this.EnterPartnumberLabel.Text = "Enter part number to search:";
            this.EnterPartnumberLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // EnterPartnumberEdit
            // 
            this.EnterPartnumberEdit.Anchor = AnchorStyles.Top;
            this.EnterPartnumberEdit.CharacterCasing = CharacterCasing.Upper;
            this.EnterPartnumberEdit.Location = new Point(301, 88);
            this.EnterPartnumberEdit.MaxLength = 0;
            this.EnterPartnumberEdit.Name = "EnterPartnumberEdit";
            this.EnterPartnumberEdit.Size = new Size(192, 20);
            this.EnterPartnumberEdit.TabIndex = 1;
            this.EnterPartnumberEdit.KeyUp += new KeyEventHandler(this.myFunctionKeyMethod);
            // 
            // HeaderListbox
            // 
            this.HeaderListbox.BackColor = SystemColors.Menu;
            this.HeaderListbox.Font = new Font("Courier New", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HeaderListbox.ForeColor = SystemColors.WindowText;
            this.HeaderListbox.IntegralHeight = false;
            this.HeaderListbox.ItemHeight = 14;
            this.HeaderListbox.Items.AddRange(new object[1]
            {
        "COD S XXX-XXXXX-XX-XX    DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD"
            });
            this.HeaderListbox.Location = new Point(5, 121);
            this.HeaderListbox.Name = "HeaderListbox";
            this.HeaderListbox.SelectionMode = SelectionMode.None;
            this.HeaderListbox.Size = new Size(711, 119);
            this.HeaderListbox.TabIndex = 3;
            this.HeaderListbox.TabStop = false;
            this.HeaderListbox.UseTabStops = false;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new MenuItem[5]
            {
        this.MenuItemFile,
        this.menuItemView,
        this.menuItemReports,
        this.menuItemPictures,
        this.menuItemHelp
            });
            // 
            // MenuItemFile
            // 
            this.MenuItemFile.Index = 0;
            this.MenuItemFile.MenuItems.AddRange(new MenuItem[16]
            {
        this.menuItemFileEdit,
        this.menuItemDivider1,
        this.menuItemExport,
        this.menuItemDivider2,
        this.menuItemStartNewPickList,
        this.menuItemAddToPickList,
        this.menuItemExportPickList,
        this.menuItemDivider3,
        this.menuItemPartsListF7,
        this.menuItemDivider4,
        this.menuItemFileSetup,
        this.menuItemDivider5,
        this.menuItemFilePrintPreview,
        this.menuItemFilePrint,
        this.menuItemDivider6,
        this.menuItemFileExit
            });
            this.MenuItemFile.Text = "File";
            // 
            // menuItemFileEdit
            // 
            this.menuItemFileEdit.Index = 0;
            this.menuItemFileEdit.Shortcut = Shortcut.F1;
            this.menuItemFileEdit.Text = "Edit Current Part";
            this.menuItemFileEdit.Click += new EventHandler(this.menuItemFileEdit_click);
            // 
            // menuItemDivider1
            // 
            this.menuItemDivider1.Index = 1;
            this.menuItemDivider1.Text = "-";
            // 
            // menuItemExport
            // 
            this.menuItemExport.Index = 2;
            this.menuItemExport.Text = "Export Current Display to Notepad";
            this.menuItemExport.Click += new EventHandler(this.menuItemFileExport_click);
            // 
            // menuItemDivider2
            // 
            this.menuItemDivider2.Index = 3;
            this.menuItemDivider2.Text = "-";
            // 
            // menuItemStartNewPickList
            // 
            this.menuItemStartNewPickList.Index = 4;
            this.menuItemStartNewPickList.Text = "Start a new Pick List with Current Part";
            this.menuItemStartNewPickList.Click += new EventHandler(this.menuItemFileStartPickList_click);
            // 
            // menuItemAddToPickList
            // 
            this.menuItemAddToPickList.Index = 5;
            this.menuItemAddToPickList.Shortcut = Shortcut.F2;
            this.menuItemAddToPickList.Text = "Add Current Part to Pick List";
            this.menuItemAddToPickList.Click += new EventHandler(this.myF2Method);
            // 
            // menuItemExportPickList
            // 
            this.menuItemExportPickList.Index = 6;
            this.menuItemExportPickList.Text = "Export Pick List to Notepad";
            this.menuItemExportPickList.Click += new EventHandler(this.menuItemFileExportPickList_click);
            // 
            // menuItemDivider3
            // 
            this.menuItemDivider3.Index = 7;
            this.menuItemDivider3.Text = "-";
            // 
            // menuItemPartsListF7
            // 
            this.menuItemPartsListF7.Index = 8;
            this.menuItemPartsListF7.Shortcut = Shortcut.F7;
            this.menuItemPartsListF7.Text = "Parts List";
            this.menuItemPartsListF7.Click += new EventHandler(this.myF7Method);
            // 
            // menuItemDivider4
            // 
            this.menuItemDivider4.Index = 9;
            this.menuItemDivider4.Text = "-";
            // 
            // menuItemFileSetup
            // 
            this.menuItemFileSetup.Index = 10;
            this.menuItemFileSetup.Shortcut = Shortcut.F9;
            this.menuItemFileSetup.Text = "Setup";
            this.menuItemFileSetup.Click += new EventHandler(this.menuItemFileSetup_click);
            // 
            // menuItemDivider5
            // 
            this.menuItemDivider5.Index = 11;
            this.menuItemDivider5.Text = "-";
            // 
            // menuItemFilePrintPreview
            // 
            this.menuItemFilePrintPreview.Index = 12;
            this.menuItemFilePrintPreview.Text = "Print Preview";
            this.menuItemFilePrintPreview.Click += new EventHandler(this.menuItemFilePrintPreview_Click);
            // 
            // menuItemFilePrint
            // 
            this.menuItemFilePrint.Index = 13;
            this.menuItemFilePrint.Text = "Print";
            this.menuItemFilePrint.Click += new EventHandler(this.menuItemFilePrint_Click);
            // 
            // menuItemDivider6
            // 
            this.menuItemDivider6.Index = 14;
            this.menuItemDivider6.Text = "-";
            // 
            // menuItemFileExit
            // 
            this.menuItemFileExit.Index = 15;
            this.menuItemFileExit.Shortcut = Shortcut.F3;
            this.menuItemFileExit.Text = "Exit";
            this.menuItemFileExit.Click += new EventHandler(this.myF3Method);
            // 
            // menuItemView
            // 
            this.menuItemView.Index = 1;
            this.menuItemView.MenuItems.AddRange(new MenuItem[10]
            {
        this.menuItemOptionsDetails,
        this.menuItemInfoLine,
        this.menuItemHistory,
        this.menuItemPrices,
        this.menuItemMinMax,
        this.menuItemOptionsAftermarket,
        this.menuItemOptionsRevSS,
        this.menuItemDivider7,
        this.menuItemFontSize,
        this.menuItemAutomaticFontSize
            });
            this.menuItemView.Text = "View";
            // 
            // menuItemOptionsDetails
            // 
            this.menuItemOptionsDetails.Index = 0;
            this.menuItemOptionsDetails.Shortcut = Shortcut.F8;
            this.menuItemOptionsDetails.Text = "Show Details (F8=COST)";
            this.menuItemOptionsDetails.Click += new EventHandler(this.toggleDetails);
            // 
            // menuItemInfoLine
            // 
            this.menuItemInfoLine.Checked = true;
            this.menuItemInfoLine.Index = 1;
            this.menuItemInfoLine.Text = "     Details includes Info Line";
            this.menuItemInfoLine.Click += new EventHandler(this.menuItemInfoLine_click);
            // 
            // menuItemHistory
            // 
            this.menuItemHistory.Checked = true;
            this.menuItemHistory.Index = 2;
            this.menuItemHistory.Text = "     Details includes 9 Year History";
            this.menuItemHistory.Click += new EventHandler(this.menuItemHistory_click);
            // 
            // menuItemPrices
            // 
            this.menuItemPrices.Checked = true;
            this.menuItemPrices.Index = 3;
            this.menuItemPrices.Text = "     Details includes Price Lines";
            this.menuItemPrices.Click += new EventHandler(this.menuItemPrices_click);
            // 
            // menuItemMinMax
            // 
            this.menuItemMinMax.Checked = true;
            this.menuItemMinMax.Index = 4;
            this.menuItemMinMax.Text = "     Details includes Min/Max Reorder Line";
            this.menuItemMinMax.Click += new EventHandler(this.menuItemMinMax_click);
            // 
            // menuItemOptionsAftermarket
            // 
            this.menuItemOptionsAftermarket.Checked = true;
            this.menuItemOptionsAftermarket.Index = 5;
            this.menuItemOptionsAftermarket.Text = "Show Aftermarket";
            this.menuItemOptionsAftermarket.Click += new EventHandler(this.menuItemAftermarket_click);
            // 
            // menuItemOptionsRevSS
            // 
            this.menuItemOptionsRevSS.Index = 6;
            this.menuItemOptionsRevSS.Text = "Show Reverse SS";
            this.menuItemOptionsRevSS.Click += new EventHandler(this.menuItemRevSS_click);
            // 
            // menuItemDivider7
            // 
            this.menuItemDivider7.Index = 7;
            this.menuItemDivider7.Text = "-";
            // 
            // menuItemFontSize
            // 
            this.menuItemFontSize.Index = 8;
            this.menuItemFontSize.MenuItems.AddRange(new MenuItem[12]
            {
        this.menuItemFont08,
        this.menuItemFont09,
        this.menuItemFont10,
        this.menuItemFont11,
        this.menuItemFont12,
        this.menuItemFont13,
        this.menuItemFont14,
        this.menuItemFont15,
        this.menuItemFont16,
        this.menuItemFont17,
        this.menuItemFont18,
        this.menuItemFont19
            });
            this.menuItemFontSize.Text = "Font size";
            // 
            // menuItemFont08
            // 
            this.menuItemFont08.Index = 0;
            this.menuItemFont08.Text = "8 point font";
            this.menuItemFont08.Click += new EventHandler(this.menuItemFont08_click);
            // 
            // menuItemFont09
            // 
            this.menuItemFont09.Index = 1;
            this.menuItemFont09.Text = "9 point font";
            this.menuItemFont09.Click += new EventHandler(this.menuItemFont09_click);
            // 
            // menuItemFont10
            // 
            this.menuItemFont10.Index = 2;
            this.menuItemFont10.Text = "10 point font";
            this.menuItemFont10.Click += new EventHandler(this.menuItemFont10_click);
            // 
            // menuItemFont11
            // 
            this.menuItemFont11.Index = 3;
            this.menuItemFont11.Text = "11 point font";
            this.menuItemFont11.Click += new EventHandler(this.menuItemFont11_click);
            // 
            // menuItemFont12
            // 
            this.menuItemFont12.Index = 4;
            this.menuItemFont12.Text = "12 point font";
            this.menuItemFont12.Click += new EventHandler(this.menuItemFont12_click);
            // 
            // menuItemFont13
            // 
            this.menuItemFont13.Index = 5;
            this.menuItemFont13.Text = "13 point font";
            this.menuItemFont13.Click += new EventHandler(this.menuItemFont13_click);
            // 
            // menuItemFont14
            // 
            this.menuItemFont14.Index = 6;
            this.menuItemFont14.Text = "14 point font";
            this.menuItemFont14.Click += new EventHandler(this.menuItemFont14_click);
            // 
            // menuItemFont15
            // 
            this.menuItemFont15.Index = 7;
            this.menuItemFont15.Text = "15 point font";
            this.menuItemFont15.Click += new EventHandler(this.menuItemFont15_click);
            // 
            // menuItemFont16
            // 
            this.menuItemFont16.Index = 8;
            this.menuItemFont16.Text = "16 point font";
            this.menuItemFont16.Click += new EventHandler(this.menuItemFont16_click);
            // 
            // menuItemFont17
            // 
            this.menuItemFont17.Index = 9;
            this.menuItemFont17.Text = "17 point font";
            this.menuItemFont17.Click += new EventHandler(this.menuItemFont17_click);
            // 
            // menuItemFont18
            // 
            this.menuItemFont18.Index = 10;
            this.menuItemFont18.Text = "18 point font";
            this.menuItemFont18.Click += new EventHandler(this.menuItemFont18_click);
            // 
            // menuItemFont19
            // 
            this.menuItemFont19.Index = 11;
            this.menuItemFont19.Text = "19 point font";
            this.menuItemFont19.Click += new EventHandler(this.menuItemFont19_click);
            // 
            // menuItemAutomaticFontSize
            // 
            this.menuItemAutomaticFontSize.Index = 9;
            this.menuItemAutomaticFontSize.Text = "Automatic Font Size Adjustment";
            this.menuItemAutomaticFontSize.Click += new EventHandler(this.menuItemAutomaticFontSize_Click);
            // 
            // menuItemReports
            // 
            this.menuItemReports.Index = 2;
            this.menuItemReports.MenuItems.AddRange(new MenuItem[8]
            {
        this.PO,
        this.QTYYTD,
        this.Stock,
        this.Utilities,
        this.menuItemStockUtilities,
        this.menuItemPriceUtilities,
        this.menuItemAftermarketDatabaseUtilities,
        this.menuItemImageDatabaseUtilities
            });
            this.menuItemReports.Text = "Reports";
            // 
            // PO
            // 
            this.PO.Index = 0;
            this.PO.MenuItems.AddRange(new MenuItem[7]
            {
        this.POLowStockReport,
        this.POSuggestReorderReport,
        this.POBuildYDSPO,
        this.POEditPO,
        this.POCheckInPO,
        this.PODeletePO,
        this.POPartsOnOrder
            });
            this.PO.Text = "1.  Purchase Orders";
            // 
            // POLowStockReport
            // 
            this.POLowStockReport.Index = 0;
            this.POLowStockReport.Text = "1.  Low Stock Report";
            this.POLowStockReport.Click += new EventHandler(this.POLowStockReport_click);
            // 
            // POSuggestReorderReport
            // 
            this.POSuggestReorderReport.Index = 1;
            this.POSuggestReorderReport.Shortcut = Shortcut.CtrlS;
            this.POSuggestReorderReport.Text = "2.  Suggest Reorder Report";
            this.POSuggestReorderReport.Click += new EventHandler(this.POSuggestReorderReport_click);
            // 
            // POBuildYDSPO
            // 
            this.POBuildYDSPO.Index = 2;
            this.POBuildYDSPO.Shortcut = Shortcut.CtrlB;
            this.POBuildYDSPO.Text = "3.  Build Yamaha YDS Purchase Order";
            this.POBuildYDSPO.Click += new EventHandler(this.POReorderReport_click);
            // 
            // POEditPO
            // 
            this.POEditPO.Index = 3;
            this.POEditPO.Shortcut = Shortcut.CtrlE;
            this.POEditPO.Text = "4.  Edit Purchase Order for backorders";
            this.POEditPO.Click += new EventHandler(this.POEditBackorders_click);
            // 
            // POCheckInPO
            // 
            this.POCheckInPO.Index = 4;
            this.POCheckInPO.Text = "5.  Check in Purchase Order";
            this.POCheckInPO.Click += new EventHandler(this.POBatchCheckin_click);
            // 
            // PODeletePO
            // 
            this.PODeletePO.Index = 5;
            this.PODeletePO.Text = "6.  Delete Purchase Order";
            this.PODeletePO.Click += new EventHandler(this.POBatchDelete_click);
            // 
            // POPartsOnOrder
            // 
            this.POPartsOnOrder.Index = 6;
            this.POPartsOnOrder.Text = "7.  Parts on Order";
            this.POPartsOnOrder.Click += new EventHandler(this.POPartsOnOrder_click);
            // 
            // QTYYTD
            // 
            this.QTYYTD.Index = 1;
            this.QTYYTD.MenuItems.AddRange(new MenuItem[8]
            {
        this.QTYYTDZeroQTY,
        this.QTYYTDQTY,
        this.QTYYTDZeroYTD,
        this.QTYYTDYTD,
        this.QTYYTDZeroQTYZeroYTD,
        this.QTYYTDZeroQTYNonZeroYTD,
        this.QTYYTDNonZeroQTYZeroYTD,
        this.QTYYTDNonZeroQTYNonZeroYTD
            });
            this.QTYYTD.Text = "2.  Quantity and YTD subset reports";
            // 
            // QTYYTDZeroQTY
            // 
            this.QTYYTDZeroQTY.Index = 0;
            this.QTYYTDZeroQTY.Text = "1.  Parts with zero Quantity";
            this.QTYYTDZeroQTY.Click += new EventHandler(this.QTYYTDZeroQTY_click);
            // 
            // QTYYTDQTY
            // 
            this.QTYYTDQTY.Index = 1;
            this.QTYYTDQTY.Text = "2.  Parts with Quantity";
            this.QTYYTDQTY.Click += new EventHandler(this.QTYYTDQTY_click);
            // 
            // QTYYTDZeroYTD
            // 
            this.QTYYTDZeroYTD.Index = 2;
            this.QTYYTDZeroYTD.Text = "3.  Parts with zero YTD";
            this.QTYYTDZeroYTD.Click += new EventHandler(this.QTYYTDZeroYTD_click);
            // 
            // QTYYTDYTD
            // 
            this.QTYYTDYTD.Index = 3;
            this.QTYYTDYTD.Text = "4.  Parts with YTD";
            this.QTYYTDYTD.Click += new EventHandler(this.QTYYTDYTD_click);
            // 
            // QTYYTDZeroQTYZeroYTD
            // 
            this.QTYYTDZeroQTYZeroYTD.Index = 4;
            this.QTYYTDZeroQTYZeroYTD.Text = "5.  Parts with zero Quantity and zero YTD";
            this.QTYYTDZeroQTYZeroYTD.Click += new EventHandler(this.QTYYTDZeroQTYZeroYTD_click);
            // 
            // QTYYTDZeroQTYNonZeroYTD
            // 
            this.QTYYTDZeroQTYNonZeroYTD.Index = 5;
            this.QTYYTDZeroQTYNonZeroYTD.Text = "6.  Parts with zero Quantity and non-zero YTD";
            this.QTYYTDZeroQTYNonZeroYTD.Click += new EventHandler(this.QTYYTDZeroQTYNonZeroYTD_click);
            // 
            // QTYYTDNonZeroQTYZeroYTD
            // 
            this.QTYYTDNonZeroQTYZeroYTD.Index = 6;
            this.QTYYTDNonZeroQTYZeroYTD.Text = "7.  Parts with non-zero Quantity and zero YTD";
            this.QTYYTDNonZeroQTYZeroYTD.Click += new EventHandler(this.QTYYTDNonZeroQTYZeroYTD_click);
            // 
            // QTYYTDNonZeroQTYNonZeroYTD
            // 
            this.QTYYTDNonZeroQTYNonZeroYTD.Index = 7;
            this.QTYYTDNonZeroQTYNonZeroYTD.Text = "8.  Parts with non-zero Quantity and non-zero YTD";
            this.QTYYTDNonZeroQTYNonZeroYTD.Click += new EventHandler(this.QTYYTDNonZeroQTYNonZeroYTD_click);
            // 
            // Stock
            // 
            this.Stock.Index = 2;
            this.Stock.MenuItems.AddRange(new MenuItem[9]
            {
        this.StockAll,
        this.StockAllDetails,
        this.StockAllAvgCost,
        this.StockAllRepCost,
        this.StockAllCalValue,
        this.StockEOY,
        this.StockPriced,
        this.StockSS,
        this.StockNLA
            });
            this.Stock.Text = "3.  Stock Reports and Price Books";
            // 
            // StockAll
            // 
            this.StockAll.Index = 0;
            this.StockAll.Text = "1.  Price book of all parts in stock";
            this.StockAll.Click += new EventHandler(this.StockAll_click);
            // 
            // StockAllDetails
            // 
            this.StockAllDetails.Index = 1;
            this.StockAllDetails.Text = "2.  Price book with all Inventory details ";
            this.StockAllDetails.Click += new EventHandler(this.StockAllDetails_click);
            // 
            // StockAllAvgCost
            // 
            this.StockAllAvgCost.Index = 2;
            this.StockAllAvgCost.Text = "3.  Price book showing average cost";
            this.StockAllAvgCost.Click += new EventHandler(this.StockAllAvgCost_click);
            // 
            // StockAllRepCost
            // 
            this.StockAllRepCost.Index = 3;
            this.StockAllRepCost.Text = "4.  Price book showing replacement cost";
            this.StockAllRepCost.Click += new EventHandler(this.StockAllRepCost_click);
            // 
            // StockAllCalValue
            // 
            this.StockAllCalValue.Index = 4;
            this.StockAllCalValue.Text = "5.  Calculate value of current inventory ";
            this.StockAllCalValue.Click += new EventHandler(this.StockAllCalValue_click);
            // 
            // StockEOY
            // 
            this.StockEOY.Index = 5;
            this.StockEOY.Text = "6.  End of year processing to reset YTD";
            this.StockEOY.Click += new EventHandler(this.StockEOY_click);
            // 
            // StockPriced
            // 
            this.StockPriced.Index = 6;
            this.StockPriced.Text = "7.  Price book of priced parts only";
            this.StockPriced.Click += new EventHandler(this.StockPriced_Click);
            // 
            // StockSS
            // 
            this.StockSS.Index = 7;
            this.StockSS.Text = "8.  Price book of superseded parts only";
            this.StockSS.Click += new EventHandler(this.StockSuperseded_Click);
            // 
            // StockNLA
            // 
            this.StockNLA.Index = 8;
            this.StockNLA.Text = "9.  Price book of obsolete parts only";
            this.StockNLA.Click += new EventHandler(this.StockNLA_Click);
            // 
            // Utilities
            // 
            this.Utilities.Index = 3;
            this.Utilities.MenuItems.AddRange(new MenuItem[8]
            {
        this.UtilitiesMinMax,
        this.UtilitiesAvgToCurCost,
        this.UtilitiesAvg0ToCurCost,
        this.UtilitiesAvg0To01,
        this.UtilitiesRotateYTD,
        this.UtilitiesQTYTo0,
        this.UtilitiesRotateYTDSpecial,
        this.menuItemUtilitiesReverseSS
            });
            this.Utilities.Text = "4.  Utilities";
            // 
            // UtilitiesMinMax
            // 
            this.UtilitiesMinMax.Index = 0;
            this.UtilitiesMinMax.Text = "1.  Set all Min's and Max's to current QTY";
            this.UtilitiesMinMax.Click += new EventHandler(this.UtilitiesMinMax_click);
            // 
            // UtilitiesAvgToCurCost
            // 
            this.UtilitiesAvgToCurCost.Index = 1;
            this.UtilitiesAvgToCurCost.Text = "2.  Set all Avg Cost to current cost";
            this.UtilitiesAvgToCurCost.Click += new EventHandler(this.UtilitiesAvgToCurCost_click);
            // 
            // UtilitiesAvg0ToCurCost
            // 
            this.UtilitiesAvg0ToCurCost.Index = 2;
            this.UtilitiesAvg0ToCurCost.Text = "3.  Set all Avg Cost that are 0 to current cost";
            this.UtilitiesAvg0ToCurCost.Click += new EventHandler(this.UtilitiesAvg0ToCurCost_click);
            // 
            // UtilitiesAvg0To01
            // 
            this.UtilitiesAvg0To01.Index = 3;
            this.UtilitiesAvg0To01.Text = "4.  Set all Avg Cost that are 0 to 0.01";
            this.UtilitiesAvg0To01.Click += new EventHandler(this.UtilitiesAvg0To01_click);
            // 
            // UtilitiesRotateYTD
            // 
            this.UtilitiesRotateYTD.Index = 4;
            this.UtilitiesRotateYTD.Text = "5.  Rotate YTD, Y-1, Y-2, etc. backwards";
            this.UtilitiesRotateYTD.Click += new EventHandler(this.UtilitiesRotateYTD_click);
            // 
            // UtilitiesQTYTo0
            // 
            this.UtilitiesQTYTo0.Index = 5;
            this.UtilitiesQTYTo0.Text = "6.  Set all QTY fields back to 0";
            this.UtilitiesQTYTo0.Click += new EventHandler(this.UtilitiesQTYTo0_click);
            // 
            // UtilitiesRotateYTDSpecial
            // 
            this.UtilitiesRotateYTDSpecial.Index = 6;
            this.UtilitiesRotateYTDSpecial.Text = "7.  Rotate YTD, Y-1, etc. back combining YTD && Y-1";
            this.UtilitiesRotateYTDSpecial.Click += new EventHandler(this.UtilitiesRotateYTDSpecial_click);
            // 
            // menuItemUtilitiesReverseSS
            // 
            this.menuItemUtilitiesReverseSS.Index = 7;
            this.menuItemUtilitiesReverseSS.Text = "8.  Rebuild reverse supersede database";
            this.menuItemUtilitiesReverseSS.Click += new EventHandler(this.menuItemUtilitiesReverseSS_Click);
            // 
            // menuItemStockUtilities
            // 
            this.menuItemStockUtilities.Index = 4;
            this.menuItemStockUtilities.MenuItems.AddRange(new MenuItem[10]
            {
        this.menuItemStockCheckSort,
        this.menuItemStockSort,
        this.menuItemStockCheckDuplicates,
        this.menuItemStockDeleteDuplicates,
        this.menuItemStockCheckInvalid,
        this.menuItemStockDeleteInvalid,
        this.menuItemStockSortDesc,
        this.menuItemStockSearchDesc,
        this.StockSortBin,
        this.menuImportInfoFromExcel
            });
            this.menuItemStockUtilities.Text = "5.  Stock Database Utilities";
            // 
            // menuItemStockCheckSort
            // 
            this.menuItemStockCheckSort.Index = 0;
            this.menuItemStockCheckSort.Text = "1.  Stock Database - Check for Sort Errors";
            this.menuItemStockCheckSort.Click += new EventHandler(this.menuItemStockCheckSort_click);
            // 
            // menuItemStockSort
            // 
            this.menuItemStockSort.Index = 1;
            this.menuItemStockSort.Text = "2.  Stock Database - Repair Sort Errors";
            this.menuItemStockSort.Click += new EventHandler(this.menuItemStockSort_click);
            // 
            // menuItemStockCheckDuplicates
            // 
            this.menuItemStockCheckDuplicates.Index = 2;
            this.menuItemStockCheckDuplicates.Text = "3.  Stock Database - Check for Duplicate Parts";
            this.menuItemStockCheckDuplicates.Click += new EventHandler(this.menuItemStockCheckDuplicates_click);
            // 
            // menuItemStockDeleteDuplicates
            // 
            this.menuItemStockDeleteDuplicates.Index = 3;
            this.menuItemStockDeleteDuplicates.Text = "4.  Stock Database - Delete Duplicate Parts";
            this.menuItemStockDeleteDuplicates.Click += new EventHandler(this.menuItemStockDeleteDuplicates_click);
            // 
            // menuItemStockCheckInvalid
            // 
            this.menuItemStockCheckInvalid.Index = 4;
            this.menuItemStockCheckInvalid.Text = "5.  Stock Database - Check for Invalid Parts";
            this.menuItemStockCheckInvalid.Click += new EventHandler(this.menuItemStockCheckInvalid_click);
            // 
            // menuItemStockDeleteInvalid
            // 
            this.menuItemStockDeleteInvalid.Index = 5;
            this.menuItemStockDeleteInvalid.Text = "6.  Stock Database - Delete Invalid Parts";
            this.menuItemStockDeleteInvalid.Click += new EventHandler(this.menuItemStockDeleteInvalid_click);
            // 
            // menuItemStockSortDesc
            // 
            this.menuItemStockSortDesc.Index = 6;
            this.menuItemStockSortDesc.Text = "7.  Stock Database - Sort By Description";
            this.menuItemStockSortDesc.Click += new EventHandler(this.menuItemStockSortDesc_Click);
            // 
            // menuItemStockSearchDesc
            // 
            this.menuItemStockSearchDesc.Index = 7;
            this.menuItemStockSearchDesc.Text = "8.  Stock Database - Search Descriptions For A Word";
            this.menuItemStockSearchDesc.Click += new EventHandler(this.menuItemStockSearchDesc_Click);
            // 
            // StockSortBin
            // 
            this.StockSortBin.Index = 8;
            this.StockSortBin.Text = "9.  Stock Database - Sort By Bin Location";
            this.StockSortBin.Click += new EventHandler(this.StockSortBin_click);
            // 
            // menuImportInfoFromExcel
            // 
            this.menuImportInfoFromExcel.Index = 9;
            this.menuImportInfoFromExcel.Text = "0.  Stock Database - Import Stock Data from Excel";
            this.menuImportInfoFromExcel.Click += new EventHandler(this.menuImportInfoFromExcel_Click);
            // 
            // menuItemPriceUtilities
            // 
            this.menuItemPriceUtilities.Index = 5;
            this.menuItemPriceUtilities.MenuItems.AddRange(new MenuItem[8]
            {
        this.menuItemPriceCheckSort,
        this.menuItemPriceSort,
        this.menuItemPriceCheckDuplicate,
        this.menuItemPriceDeleteDuplicates,
        this.menuItemPriceCheckInvalid,
        this.menuItemPriceDeleteInvalid,
        this.menuItemPriceSortDesc,
        this.menuItemPriceSearchDesc
            });
            this.menuItemPriceUtilities.Text = "6.  Price Database Utilities";
            // 
            // menuItemPriceCheckSort
            // 
            this.menuItemPriceCheckSort.Index = 0;
            this.menuItemPriceCheckSort.Text = "1.  Price Database - Check for Sort Errors";
            this.menuItemPriceCheckSort.Click += new EventHandler(this.menuItemPriceCheckSort_click);
            // 
            // menuItemPriceSort
            // 
            this.menuItemPriceSort.Index = 1;
            this.menuItemPriceSort.Text = "2.  Price Database - Repair Sort Errors";
            this.menuItemPriceSort.Click += new EventHandler(this.menuItemPriceSort_click);
            // 
            // menuItemPriceCheckDuplicate
            // 
            this.menuItemPriceCheckDuplicate.Index = 2;
            this.menuItemPriceCheckDuplicate.Text = "3.  Price Database - Check for Duplicate Parts";
            this.menuItemPriceCheckDuplicate.Click += new EventHandler(this.menuItemPriceCheckDuplicate_click);
            // 
            // menuItemPriceDeleteDuplicates
            // 
            this.menuItemPriceDeleteDuplicates.Index = 3;
            this.menuItemPriceDeleteDuplicates.Text = "4.  Price Database - Delete Duplicate Parts";
            this.menuItemPriceDeleteDuplicates.Click += new EventHandler(this.menuItemPriceDeleteDuplicates_click);
            // 
            // menuItemPriceCheckInvalid
            // 
            this.menuItemPriceCheckInvalid.Index = 4;
            this.menuItemPriceCheckInvalid.Text = "5.  Price Database - Check for Invalid Parts";
            this.menuItemPriceCheckInvalid.Click += new EventHandler(this.menuItemPriceCheckInvalid_click);
            // 
            // menuItemPriceDeleteInvalid
            // 
            this.menuItemPriceDeleteInvalid.Index = 5;
            this.menuItemPriceDeleteInvalid.Text = "6.  Price Database - Delete Invalid Parts";
            this.menuItemPriceDeleteInvalid.Click += new EventHandler(this.menuItemPriceDeleteInvalid_click);
            // 
            // menuItemPriceSortDesc
            // 
            this.menuItemPriceSortDesc.Index = 6;
            this.menuItemPriceSortDesc.Text = "7.  Reserved";
            this.menuItemPriceSortDesc.Click += new EventHandler(this.menuItemPriceSortDesc_Click);
            // 
            // menuItemPriceSearchDesc
            // 
            this.menuItemPriceSearchDesc.Index = 7;
            this.menuItemPriceSearchDesc.Text = "8.  Price Database - Search Descriptions For A Word";
            this.menuItemPriceSearchDesc.Click += new EventHandler(this.menuItemPriceSearchDesc_Click);
            // 
            // menuItemAftermarketDatabaseUtilities
            // 
            this.menuItemAftermarketDatabaseUtilities.Index = 6;
            this.menuItemAftermarketDatabaseUtilities.MenuItems.AddRange(new MenuItem[4]
            {
        this.menuItemAftermarketAddUPC,
        this.menuItemAftermarketSortYAMAFTER,
        this.menuItemAftermarketInvertUPC,
        this.menuItemAftermarketSortYAMINVER
            });
            this.menuItemAftermarketDatabaseUtilities.Text = "7.  Aftermarket Database Utilities";
            // 
            // menuItemAftermarketAddUPC
            // 
            this.menuItemAftermarketAddUPC.Index = 0;
            this.menuItemAftermarketAddUPC.Text = "1.  Aftermarket Database - Reserved";
            this.menuItemAftermarketAddUPC.Click += new EventHandler(this.menuItemAftermarketAddUPC_Click);
            // 
            // menuItemAftermarketSortYAMAFTER
            // 
            this.menuItemAftermarketSortYAMAFTER.Index = 1;
            this.menuItemAftermarketSortYAMAFTER.Text = "2.  Aftermarket Database - Reserved";
            this.menuItemAftermarketSortYAMAFTER.Click += new EventHandler(this.menuItemAftermarketSortYAMAFTER_Click);
            // 
            // menuItemAftermarketInvertUPC
            // 
            this.menuItemAftermarketInvertUPC.Index = 2;
            this.menuItemAftermarketInvertUPC.Text = "3.  Aftermarket Database - Reserved";
            this.menuItemAftermarketInvertUPC.Click += new EventHandler(this.menuItemAftermarketInvertUPC_Click);
            // 
            // menuItemAftermarketSortYAMINVER
            // 
            this.menuItemAftermarketSortYAMINVER.Index = 3;
            this.menuItemAftermarketSortYAMINVER.Text = "4.  Aftermarket Database - Reserved";
            this.menuItemAftermarketSortYAMINVER.Click += new EventHandler(this.menuItemAftermarketSortYAMINVER_Click);
            // 
            // menuItemImageDatabaseUtilities
            // 
            this.menuItemImageDatabaseUtilities.Index = 7;
            this.menuItemImageDatabaseUtilities.MenuItems.AddRange(new MenuItem[1]
            {
        this.menuItemImageValidate
            });
            this.menuItemImageDatabaseUtilities.Text = "8.  Image Database Utilities";
            // 
            // menuItemImageValidate
            // 
            this.menuItemImageValidate.Index = 0;
            this.menuItemImageValidate.Text = "1.  Image Database - Validate Image List";
            this.menuItemImageValidate.Click += new EventHandler(this.menuItemImageValidate_Click);
            // 
            // menuItemPictures
            // 
            this.menuItemPictures.Index = 3;
            this.menuItemPictures.MenuItems.AddRange(new MenuItem[4]
            {
        this.menuItemViewPictures,
        this.menuItemViewCropPictureWindows,
        this.menuItemWindowTile,
        this.menuItemWindowSize
            });
            this.menuItemPictures.Text = "Pictures";
            // 
            // menuItemViewPictures
            // 
            this.menuItemViewPictures.Index = 0;
            this.menuItemViewPictures.Text = "Show pictures";
            this.menuItemViewPictures.Click += new EventHandler(this.menuItemViewPictures_click);
            // 
            // menuItemViewCropPictureWindows
            // 
            this.menuItemViewCropPictureWindows.Index = 1;
            this.menuItemViewCropPictureWindows.Text = "Crop pictures";
            this.menuItemViewCropPictureWindows.Click += new EventHandler(this.menuItemViewCropPictureWindows_click);
            // 
            // menuItemWindowTile
            // 
            this.menuItemWindowTile.Index = 2;
            this.menuItemWindowTile.MenuItems.AddRange(new MenuItem[10]
            {
        this.menuItemTilex1,
        this.menuItemTilex2,
        this.menuItemTilex3,
        this.menuItemTilex4,
        this.menuItemTilex5,
        this.menuItemTilex6,
        this.menuItemTilex7,
        this.menuItemTilex8,
        this.menuItemTilex9,
        this.menuItemTilex10
            });
            this.menuItemWindowTile.Text = "Tile pictures";
            // 
            // menuItemTilex1
            // 
            this.menuItemTilex1.Index = 0;
            this.menuItemTilex1.Text = "Tile pictures 1 across";
            this.menuItemTilex1.Click += new EventHandler(this.menuItemTilex1_click);
            // 
            // menuItemTilex2
            // 
            this.menuItemTilex2.Index = 1;
            this.menuItemTilex2.Text = "Tile pictures 2 across";
            this.menuItemTilex2.Click += new EventHandler(this.menuItemTilex2_click);
            // 
            // menuItemTilex3
            // 
            this.menuItemTilex3.Index = 2;
            this.menuItemTilex3.Text = "Tile pictures 3 across";
            this.menuItemTilex3.Click += new EventHandler(this.menuItemTilex3_click);
            // 
            // menuItemTilex4
            // 
            this.menuItemTilex4.Index = 3;
            this.menuItemTilex4.Text = "Tile pictures 4 across";
            this.menuItemTilex4.Click += new EventHandler(this.menuItemTilex4_click);
            // 
            // menuItemTilex5
            // 
            this.menuItemTilex5.Index = 4;
            this.menuItemTilex5.Text = "Tile pictures 5 across";
            this.menuItemTilex5.Click += new EventHandler(this.menuItemTilex5_click);
            // 
            // menuItemTilex6
            // 
            this.menuItemTilex6.Index = 5;
            this.menuItemTilex6.Text = "Tile pictures 6 across";
            this.menuItemTilex6.Click += new EventHandler(this.menuItemTilex6_click);
            // 
            // menuItemTilex7
            // 
            this.menuItemTilex7.Index = 6;
            this.menuItemTilex7.Text = "Tile pictures 7 across";
            this.menuItemTilex7.Click += new EventHandler(this.menuItemTilex7_click);
            // 
            // menuItemTilex8
            // 
            this.menuItemTilex8.Index = 7;
            this.menuItemTilex8.Text = "Tile pictures 8 across";
            this.menuItemTilex8.Click += new EventHandler(this.menuItemTilex8_click);
            // 
            // menuItemTilex9
            // 
            this.menuItemTilex9.Index = 8;
            this.menuItemTilex9.Text = "Tile pictures 9 across";
            this.menuItemTilex9.Click += new EventHandler(this.menuItemTilex9_click);
            // 
            // menuItemTilex10
            // 
            this.menuItemTilex10.Index = 9;
            this.menuItemTilex10.Text = "Tile pictures 10 across";
            this.menuItemTilex10.Click += new EventHandler(this.menuItemTilex10_click);
            // 
            // menuItemWindowSize
            // 
            this.menuItemWindowSize.Index = 3;
            this.menuItemWindowSize.MenuItems.AddRange(new MenuItem[10]
            {
        this.menuItemWindowSize130,
        this.menuItemWindowSize160,
        this.menuItemWindowSize190,
        this.menuItemWindowSize220,
        this.menuItemWindowSize250,
        this.menuItemWindowSize280,
        this.menuItemWindowSize310,
        this.menuItemWindowSize340,
        this.menuItemWindowSize370,
        this.menuItemWindowSize400
            });
            this.menuItemWindowSize.Text = "Size pictures";
            // 
            // menuItemWindowSize130
            // 
            this.menuItemWindowSize130.Index = 0;
            this.menuItemWindowSize130.Text = "130x130";
            this.menuItemWindowSize130.Click += new EventHandler(this.menuItemWindowSize130_click);
            // 
            // menuItemWindowSize160
            // 
            this.menuItemWindowSize160.Index = 1;
            this.menuItemWindowSize160.Text = "160x160";
            this.menuItemWindowSize160.Click += new EventHandler(this.menuItemWindowSize160_click);
            // 
            // menuItemWindowSize190
            // 
            this.menuItemWindowSize190.Index = 2;
            this.menuItemWindowSize190.Text = "190x190";
            this.menuItemWindowSize190.Click += new EventHandler(this.menuItemWindowSize190_click);
            // 
            // menuItemWindowSize220
            // 
            this.menuItemWindowSize220.Index = 3;
            this.menuItemWindowSize220.Text = "220x220";
            this.menuItemWindowSize220.Click += new EventHandler(this.menuItemWindowSize220_click);
            // 
            // menuItemWindowSize250
            // 
            this.menuItemWindowSize250.Index = 4;
            this.menuItemWindowSize250.Text = "250x250";
            this.menuItemWindowSize250.Click += new EventHandler(this.menuItemWindowSize250_click);
            // 
            // menuItemWindowSize280
            // 
            this.menuItemWindowSize280.Index = 5;
            this.menuItemWindowSize280.Text = "280x280";
            this.menuItemWindowSize280.Click += new EventHandler(this.menuItemWindowSize280_click);
            // 
            // menuItemWindowSize310
            // 
            this.menuItemWindowSize310.Index = 6;
            this.menuItemWindowSize310.Text = "310x310";
            this.menuItemWindowSize310.Click += new EventHandler(this.menuItemWindowSize310_click);
            // 
            // menuItemWindowSize340
            // 
            this.menuItemWindowSize340.Index = 7;
            this.menuItemWindowSize340.Text = "340x340";
            this.menuItemWindowSize340.Click += new EventHandler(this.menuItemWindowSize340_click);
            // 
            // menuItemWindowSize370
            // 
            this.menuItemWindowSize370.Index = 8;
            this.menuItemWindowSize370.Text = "370x370";
            this.menuItemWindowSize370.Click += new EventHandler(this.menuItemWindowSize370_click);
            // 
            // menuItemWindowSize400
            // 
            this.menuItemWindowSize400.Index = 9;
            this.menuItemWindowSize400.Text = "400x400";
            this.menuItemWindowSize400.Click += new EventHandler(this.menuItemWindowSize400_click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 4;
            this.menuItemHelp.MenuItems.AddRange(new MenuItem[8]
            {
        this.menuItemHelpUser,
        this.menuItemHelpDivider1,
        this.menuItemHelpIxvovoWeb,
        this.menuItemHelpSupportWeb,
        this.menuItemHelpUpdates,
        this.menuItemHelpDivider2,
        this.menuItemHelpLicenseUnlock,
        this.menuItemHelpAbout
            });
            this.menuItemHelp.Text = "Help";
            // 
            // menuItemHelpUser
            // 
            this.menuItemHelpUser.Index = 0;
            this.menuItemHelpUser.Text = "User's Guide - Explain common tasks, reports, etc.";
            this.menuItemHelpUser.Click += new EventHandler(this.menuItemHelpUser_click);
            // 
            // menuItemHelpDivider1
            // 
            this.menuItemHelpDivider1.Index = 1;
            this.menuItemHelpDivider1.Text = "-";
            // 
            // menuItemHelpIxvovoWeb
            // 
            this.menuItemHelpIxvovoWeb.Index = 2;
            this.menuItemHelpIxvovoWeb.Text = "Ixvovo on the web (www.dealer-web.example)";
            this.menuItemHelpIxvovoWeb.Click += new EventHandler(this.menuItemHelpIxvovoWeb_click);
            // 
            // menuItemHelpSupportWeb
            // 
            this.menuItemHelpSupportWeb.Index = 3;
            this.menuItemHelpSupportWeb.Text = "Support web site (www.support-desk.example)";
            this.menuItemHelpSupportWeb.Click += new EventHandler(this.menuItemHelpSupportWeb_click);
            // 
            // menuItemHelpUpdates
            // 
            this.menuItemHelpUpdates.Index = 4;
            this.menuItemHelpUpdates.Text = "Updates";
            this.menuItemHelpUpdates.Click += new EventHandler(this.menuItemHelpUpdates_Click);
            // 
            // menuItemHelpDivider2
            // 
            this.menuItemHelpDivider2.Index = 5;
            this.menuItemHelpDivider2.Text = "-";
            // 
            // menuItemHelpLicenseUnlock
            // 
            this.menuItemHelpLicenseUnlock.Index = 6;
            this.menuItemHelpLicenseUnlock.Text = "License Unlock";
            this.menuItemHelpLicenseUnlock.Click += new EventHandler(this.menuItemHelpAbout_click);
            // 
            // menuItemHelpAbout
            // 
            this.menuItemHelpAbout.Index = 7;
            this.menuItemHelpAbout.Text = "About";
            this.menuItemHelpAbout.Click += new EventHandler(this.menuItemHelpAbout_click);
            // 
            // DataDisplayListbox
            // 
            this.DataDisplayListbox.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DataDisplayListbox.IntegralHeight = false;
            this.DataDisplayListbox.ItemHeight = 14;
            this.DataDisplayListbox.Location = new Point(5, 148);
            this.DataDisplayListbox.Name = "DataDisplayListbox";
            this.DataDisplayListbox.Size = new Size(711, 277);
            this.DataDisplayListbox.TabIndex = 12;
            this.DataDisplayListbox.TabStop = false;
            this.DataDisplayListbox.SelectedIndexChanged += new EventHandler(this.DataDisplayListbox_selectedIndexChanged);
            this.DataDisplayListbox.DoubleClick += new EventHandler(this.DataDisplayListbox_doubleClick);
            // 
            // buttonLookup
            // 
            this.buttonLookup.FlatStyle = FlatStyle.System;
            this.buttonLookup.Location = new Point(544, 80);
            this.buttonLookup.Name = "buttonLookup";
            this.buttonLookup.Size = new Size(0, 0);
            this.buttonLookup.TabIndex = 5;
            this.buttonLookup.TabStop = false;
            this.buttonLookup.Text = "Ixvovo Button";
            this.buttonLookup.Click += new EventHandler(this.myLookupMethod);
            // 
            // ProgramName
            // 
            this.ProgramName.Anchor = AnchorStyles.Top;
            this.ProgramName.BackColor = SystemColors.Control;
            this.ProgramName.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ProgramName.Location = new Point(-53, 28);
            this.ProgramName.Name = "ProgramName";
            this.ProgramName.Size = new Size(715, 23);
            this.ProgramName.TabIndex = 6;
            this.ProgramName.Text = "2024 Yamaha Inventory Program";
            this.ProgramName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonF1
            // 
            this.buttonF1.FlatStyle = FlatStyle.System;
            this.buttonF1.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF1.Location = new Point(29, 443);
            this.buttonF1.Name = "buttonF1";
            this.buttonF1.Size = new Size(67, 30);
            this.buttonF1.TabIndex = 2;
            this.buttonF1.Text = "F1=EDIT";
            this.buttonF1.Click += new EventHandler(this.myF1Method);
            // 
            // buttonF2
            // 
            this.buttonF2.FlatStyle = FlatStyle.System;
            this.buttonF2.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF2.Location = new Point(96, 443);
            this.buttonF2.Name = "buttonF2";
            this.buttonF2.Size = new Size(67, 30);
            this.buttonF2.TabIndex = 3;
            this.buttonF2.Text = "F2=LIST";
            this.buttonF2.Click += new EventHandler(this.myF2Method);
            // 
            // buttonF3
            // 
            this.buttonF3.DialogResult = DialogResult.Cancel;
            this.buttonF3.FlatStyle = FlatStyle.System;
            this.buttonF3.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF3.Location = new Point(163, 443);
            this.buttonF3.Name = "buttonF3";
            this.buttonF3.Size = new Size(67, 30);
            this.buttonF3.TabIndex = 4;
            this.buttonF3.Text = "F3=QUIT";
            this.buttonF3.Click += new EventHandler(this.myF3Method);
            // 
            // buttonF4
            // 
            this.buttonF4.FlatStyle = FlatStyle.System;
            this.buttonF4.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF4.Location = new Point(230, 443);
            this.buttonF4.Name = "buttonF4";
            this.buttonF4.Size = new Size(68, 30);
            this.buttonF4.TabIndex = 5;
            this.buttonF4.Text = "F4=REPT";
            this.buttonF4.Click += new EventHandler(this.myF4Method);
            // 
            // buttonF5
            // 
            this.buttonF5.FlatStyle = FlatStyle.System;
            this.buttonF5.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF5.Location = new Point(298, 443);
            this.buttonF5.Name = "buttonF5";
            this.buttonF5.Size = new Size(67, 30);
            this.buttonF5.TabIndex = 6;
            this.buttonF5.Text = "F5=OUT";
            this.buttonF5.Click += new EventHandler(this.myF5Method);
            // 
            // buttonF6
            // 
            this.buttonF6.FlatStyle = FlatStyle.System;
            this.buttonF6.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF6.Location = new Point(365, 443);
            this.buttonF6.Name = "buttonF6";
            this.buttonF6.Size = new Size(67, 30);
            this.buttonF6.TabIndex = 7;
            this.buttonF6.Text = "F6=IN";
            this.buttonF6.Click += new EventHandler(this.myF6Method);
            // 
            // buttonF7
            // 
            this.buttonF7.FlatStyle = FlatStyle.System;
            this.buttonF7.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF7.Location = new Point(432, 443);
            this.buttonF7.Name = "buttonF7";
            this.buttonF7.Size = new Size(67, 30);
            this.buttonF7.TabIndex = 8;
            this.buttonF7.Text = "F7=LIST";
            this.buttonF7.Click += new EventHandler(this.myF7Method);
            // 
            // buttonF8
            // 
            this.buttonF8.FlatStyle = FlatStyle.System;
            this.buttonF8.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF8.Location = new Point(499, 443);
            this.buttonF8.Name = "buttonF8";
            this.buttonF8.Size = new Size(67, 30);
            this.buttonF8.TabIndex = 9;
            this.buttonF8.Text = "F8=COST";
            this.buttonF8.Click += new EventHandler(this.toggleDetails);
            // 
            // buttonF9
            // 
            this.buttonF9.FlatStyle = FlatStyle.System;
            this.buttonF9.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF9.Location = new Point(566, 443);
            this.buttonF9.Name = "buttonF9";
            this.buttonF9.Size = new Size(68, 30);
            this.buttonF9.TabIndex = 10;
            this.buttonF9.Text = "F9=SET";
            this.buttonF9.Click += new EventHandler(this.myF9Method);
            // 
            // buttonF10
            // 
            this.buttonF10.FlatStyle = FlatStyle.System;
            this.buttonF10.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonF10.Location = new Point(634, 443);
            this.buttonF10.Name = "buttonF10";
            this.buttonF10.Size = new Size(67, 30);
            this.buttonF10.TabIndex = 11;
            this.buttonF10.Text = "F10=SS";
            this.buttonF10.Click += new EventHandler(this.myF10Method);
            // 
            // labelPriceFileDate
            // 
            this.labelPriceFileDate.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPriceFileDate.Location = new Point(0, 51);
            this.labelPriceFileDate.Name = "labelPriceFileDate";
            this.labelPriceFileDate.Size = new Size(269, 14);
            this.labelPriceFileDate.TabIndex = 12;
            this.labelPriceFileDate.Text = "Price Date: 12/12/2004 11:11:11";
            this.labelPriceFileDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelStockFileDate
            // 
            this.labelStockFileDate.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelStockFileDate.Location = new Point(0, 65);
            this.labelStockFileDate.Name = "labelStockFileDate";
            this.labelStockFileDate.Size = new Size(269, 13);
            this.labelStockFileDate.TabIndex = 13;
            this.labelStockFileDate.Text = "Stock Date: 12/12/2004 11:11:11";
            this.labelStockFileDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelPriceFileCount
            // 
            this.labelPriceFileCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelPriceFileCount.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPriceFileCount.Location = new Point(317, 51);
            this.labelPriceFileCount.Name = "labelPriceFileCount";
            this.labelPriceFileCount.Size = new Size(288, 14);
            this.labelPriceFileCount.TabIndex = 14;
            this.labelPriceFileCount.Text = "Price Count: 175,000 Part Numbers";
            this.labelPriceFileCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelStockFileCount
            // 
            this.labelStockFileCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelStockFileCount.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelStockFileCount.Location = new Point(317, 65);
            this.labelStockFileCount.Name = "labelStockFileCount";
            this.labelStockFileCount.Size = new Size(288, 13);
            this.labelStockFileCount.TabIndex = 15;
            this.labelStockFileCount.Text = "Stock Count:   1,750 Part Numbers";
            this.labelStockFileCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // YAM_GUI
            // 
            this.AcceptButton = this.buttonLookup;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.buttonF3;
            this.ClientSize = new Size(604, 424);
            this.Controls.Add(this.labelStockFileCount);
            this.Controls.Add(this.labelPriceFileCount);
            this.Controls.Add(this.labelStockFileDate);
            this.Controls.Add(this.labelPriceFileDate);
            this.Controls.Add(this.buttonF10);
            this.Controls.Add(this.buttonF9);
            this.Controls.Add(this.buttonF8);
            this.Controls.Add(this.buttonF7);
            this.Controls.Add(this.buttonF6);
            this.Controls.Add(this.buttonF5);
            this.Controls.Add(this.buttonF4);
            this.Controls.Add(this.buttonF3);
            this.Controls.Add(this.buttonF2);
            this.Controls.Add(this.buttonF1);
            this.Controls.Add(this.ProgramName);
            this.Controls.Add(this.buttonLookup);
            this.Controls.Add(this.DataDisplayListbox);
            this.Controls.Add(this.HeaderListbox);
            this.Controls.Add(this.EnterPartnumberEdit);
            this.Controls.Add(this.EnterPartnumberLabel);
            this.Controls.Add(this.CompanyNameLabel);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Menu = this.mainMenu;
            this.Name = "YAM_GUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yamaha Inventory Program";
            this.Move += new EventHandler(this.YAM_GUI_move);
            this.Resize += new EventHandler(this.YAM_GUI_resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

