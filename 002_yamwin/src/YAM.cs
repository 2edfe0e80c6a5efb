/*
 * Connects a price file (YAM_Part), a stock file (YAM_Bin), and the supersede, after, inver and
 * MGF cross-reference files to the GUI. It turns lookups, reports, purchase orders and bulk
 * maintenance into lists of fixed-width text lines. The file classes are used through static open,
 * close, get and save calls, while the instance fields serve as reusable record buffers, so almost
 * every public method opens the files it needs, works through them and closes them before
 * returning. Results go into the shared multiList1, which each report clears and returns, so a
 * list returned earlier changes when the next report runs. Stock scans run from index 1 to
 * NumRecords()-2 because the stock file is created with a blank first record and a tilde-filled
 * last record around the real parts. Purchase-order methods write and reread plain text order
 * files whose lines are read back as an 18-character part number, a 3-character quantity and CRLF.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// The constructor must get past its stock-file check before anything else is used. If the user
/// declines to create the stock file, the constructor returns early with only myYAM_Files,
/// myYAM_Part and myYAM_Bin assigned; the other buffers, the stack and myYAM_GUI stay null.
/// </summary>
public class YAM
{
    /// <summary>
    /// Record buffers that the static file calls fill in. backSearch and afterSearch replace
    /// myYAM_Super and myYAM_After with list entries, and the sort and duplicate checks swap
    /// myYAM_Bin with a local buffer. A buffer's contents are only meaningful right after the call
    /// that filled it.
    /// </summary>
    internal YAM_Part myYAM_Part;
    internal YAM_Bin myYAM_Bin;
    internal YAM_After myYAM_After;
    internal YAM_Inver myYAM_Inver;
    internal YAM_Super myYAM_Super;
    internal YAM_Files myYAM_Files;

    internal YAM_GUI myYAM_GUI;
    internal YAM_Sock myYAM_Sock;
    /// <summary>
    /// Picture and image cross-reference. Callers must open Xref_MGF before anything asks it for
    /// pictures, as every method here that prints a picture flag does.
    /// </summary>
    internal Xref_MGF myMGF;
    /// <summary>
    /// Written by POEditBackorders and read by EditBackorder, so EditBackorder edits whichever
    /// order file was listed most recently. POEditBackorders has to run first.
    /// </summary>
    internal string current_PO_FileName;
    /// <summary>
    /// EditBackorder resets this to each record's stored quantity. POEditBackorders_setQuantity can
    /// overwrite it while the backorder dialog is open, which is how a value entered there reaches
    /// the quantity EditBackorder writes back.
    /// </summary>
    internal int newOrderQty;

    internal Hug myHug = new Hug();
    /// <summary>
    /// Converts between fixed-width byte records and strings for sort keys and order files.
    /// Characters outside ASCII come out as '?'.
    /// </summary>
    internal ASCIIEncoding ascii = new ASCIIEncoding();
    /// <summary>
    /// Part numbers that one lookup will display, in display order. The constructor fixes the
    /// capacity at 100, stackSize counts the used slots, and addToStack and insertInStack never
    /// store the same string twice.
    /// </summary>
    internal string[] stack;
    internal string prefix;
    /// <summary>
    /// Index of the stack entry that search is currently rendering. lookup sets it to 0 before
    /// calling search.
    /// </summary>
    internal int stackPointer = -1;
    internal int stackSize;
    /// <summary>
    /// The single output list shared by every report and lookup. Each method clears it before
    /// filling it, except ImportInfoFromExcel, which returns it untouched.
    /// </summary>
    internal ArrayList multiList1 = new ArrayList();
    /// <summary>
    /// Counts lines emitted by search. Only the first rendered entry finds this equal to 1, so only
    /// that entry gets the four detail lines.
    /// </summary>
    internal int multiListLine;

    public virtual YAM_Files YAM_Files
    {
        get
        {
            return myYAM_Files;
        }
    }
    /// <summary>
    /// Price column text for the record currently in myYAM_Part. Each later test overrides the
    /// earlier one, so precedence runs superseded, then NA, then the custom price when Priced, then
    /// the plain 8-character list price. A record that is both NA and superseded shows "   SUPER",
    /// which is padded to the same 8-column width.
    /// </summary>
    public virtual string MultiCode
    {
        get
        {
            string returnString = myYAM_Part.get8ListPriceString();
            if (myYAM_Part.Priced)
            {
                // The custom price is derived from the list price by YAM_Files, and it replaces
                // the list price only for records flagged Priced.
                returnString = YAM_Files.get8CustomPriceString(myYAM_Part.getListPrice());
            }

            if (myYAM_Part.NA)
            {
                returnString = "OBSOLETE";
            }

            if (myYAM_Part.Superseded)
            {
                returnString = "   SUPER";
            }

            return returnString;
        }
    }

    /// <summary>
    /// Returns the Qdisc file's last write time. If reading it throws IOException, the method shows
    /// a warning and returns the current time instead, so that exception never reaches the caller.
    /// </summary>
    public static System.DateTime QdiscFileDate()
    {
        System.DateTime temp;

        try
        {
            temp = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.QdiscName);
        }
        catch (IOException)
        {
            temp = System.DateTime.Now;
            MessageBox.Show("The Qdisc File could not be located.  Perhaps you have moved some files around on your computer. ", "Qdisc File Not Found", MessageBoxButtons.OK);
        }

        return temp;
    }
    /// <summary>
    /// Same fallback as QdiscFileDate for the price file, but the time is formatted on a 24-hour
    /// clock, so a quarter past three in the afternoon prints as 15:15:00.
    /// </summary>
    public static string PriceFileDate()
    {
        System.DateTime temp;

        try
        {
            temp = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.PriceName);
        }
        catch (IOException)
        {
            temp = System.DateTime.Now;
            MessageBox.Show("The Price File could not be located.  Perhaps you have moved some files around on your computer. ", "Price File Not Found", MessageBoxButtons.OK);
        }

        return temp.ToString("MM/dd/yyyy HH:mm:ss");
    }
    /// <summary>
    /// Stock-file counterpart of PriceFileDate, with the same IOException fallback and 24-hour
    /// format.
    /// </summary>
    public static string StockFileDate()
    {
        System.DateTime temp;

        try
        {
            temp = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.StockName);
        }
        catch (IOException)
        {
            temp = System.DateTime.Now;
            MessageBox.Show("The Stock File could not be located.  Perhaps you have moved some files around on your computer. ", "Stock File Not Found", MessageBoxButtons.OK);
        }

        return temp.ToString("MM/dd/yyyy HH:mm:ss");
    }
    /// <summary>
    /// Opens the price file only long enough to count records. "{0,8:N0}" right-aligns the count in
    /// 8 columns with group separators, so 12345 becomes "  12,345" in a culture that uses commas.
    /// </summary>
    public static string PriceFileCount()
    {
        YAM_Part.openFile();
        string temp = string.Format("{0,8:N0}", YAM_Part.NumRecords());
        YAM_Part.closeFile();
        return temp;
    }
    public static string StockFileCount()
    {
        YAM_Bin.openFile();
        // The two bracketing records are excluded from the count. A stock file holding 3 parts has
        // 5 records and shows "       3".
        string temp = string.Format("{0,8:N0}", YAM_Bin.NumRecords() - 2);
        YAM_Bin.closeFile();
        return temp;
    }
    public virtual string[] Dates
    {
        get
        {
            string[] temp = new string[7];
            long count;

            temp[0] = YAM_Files.Copyright;

            //PRICE
            System.DateTime date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.PriceName);
            YAM_Part.openFile();
            count = YAM_Part.NumRecords();
            YAM_Part.closeFile();
            temp[1] = "   YAMAHA price file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            //STOCK
            date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.StockName);
            YAM_Bin.openFile();
            count = YAM_Bin.NumRecords() - 2;
            YAM_Bin.closeFile();
            temp[2] = "   YAMAHA stock file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            //SUPER
            date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.SuperName);
            YAM_Super.openFile();
            count = YAM_Super.NumRecords();
            YAM_Super.closeFile();
            temp[3] = "   YAMAHA super file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            //AFTER
            date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.AfterName);
            YAM_After.openFile();
            count = YAM_After.NumRecords();
            YAM_After.closeFile();
            temp[4] = "   YAMAHA after file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            //INVER
            date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.InverName);
            YAM_Inver.openFile();
            count = YAM_Inver.NumRecords();
            YAM_Inver.closeFile();
            temp[5] = "   YAMAHA inver file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            //MGF
            date = File.GetLastWriteTime(YAM_Files.Directory + YAM_Files.MgfName);
            Xref_MGF.openFile();
            count = Xref_MGF.NumRecords();
            Xref_MGF.closeFile();
            temp[6] = "   YAMAHA image file " + date.ToString("MM/dd/yyyy hh:mm:ss tt") + ", " + count.ToString().PadLeft(7) + " parts.";

            return temp;
        }
    }

    /// <summary>
    /// Returns eight configuration strings in fixed slots. Callers index by position (first-use
    /// date at 3, license date at 4, data directory at 7), so the slot order must not change.
    /// </summary>
    public virtual string[] Dates2
    {
        get
        {
            string[] temp = new string[8];

            temp[0] = YAM_Files.Copyright;
            temp[1] = YAM_Files.Custom1;
            temp[2] = YAM_Files.Custom2;
            temp[3] = YAM_Files.getRegFirstUseDate();
            temp[4] = YAM_Files.getRegLicenseDate();
            temp[5] = "123456";
            temp[6] = "";
            temp[7] = YAM_Files.Directory;

            return temp;
        }
    }

    /// <summary>
    /// YAM_Files is created first because every data path is YAM_Files.Directory plus a file name.
    /// Each file class then receives its path through a static setter before any open call can
    /// succeed.
    /// </summary>
    public YAM(YAM_GUI inYAM_GUI)
    {
        myYAM_Files = new YAM_Files();

        myYAM_Part = new YAM_Part();
        YAM_Part.setFileName(YAM_Files.Directory + YAM_Files.PriceName);

        myYAM_Bin = new YAM_Bin();
        YAM_Bin.setFileName(YAM_Files.Directory + YAM_Files.StockName);
        if (!File.Exists(YAM_Files.Directory + YAM_Files.StockName))
        {
            // The stock file is the only data file this constructor offers to create. The dialog
            // result is compared as an int with DialogResult.Yes.
            int why = (int) MessageBox.Show("If you are running this program for the first time, you will get this message and you need to click Yes below to get started building your new YAMAHA inventory.\r\n\r\nIf you get this message when you are not expecting it, you should call Ixvovo Outboard at (555) 010-0199.  \r\n\r\nDo you want to start a new blank YAMAHA Inventory File?  ", "Welcome to Yamaha Inventory!", MessageBoxButtons.YesNo);

            if (why == (int) System.Windows.Forms.DialogResult.Yes)
            {
                // A new stock file gets two bracketing records, one of 18 spaces and one of 18
                // tildes. In ASCII, space sorts before and '~' after every printable part-number
                // character, so all real parts fall between them.
                YAM_Bin.createFile();
                myYAM_Bin.init18("                  ");
                YAM_Bin.WritePart(myYAM_Bin);
                myYAM_Bin.init18("~~~~~~~~~~~~~~~~~~");
                YAM_Bin.WritePart(myYAM_Bin);
                YAM_Bin.closeFile();
            }
            else
            {
                // Sets the GUI's static error flag so the caller can tell that construction
                // stopped here.
                YAM_GUI.error = true;
                return;
            }
        }

        myYAM_After = new YAM_After();
        YAM_After.setFileName(YAM_Files.Directory + YAM_Files.AfterName);

        myYAM_Inver = new YAM_Inver();
        YAM_Inver.setFileName(YAM_Files.Directory + YAM_Files.InverName);

        myYAM_Super = new YAM_Super();
        YAM_Super.setFileName(YAM_Files.Directory + YAM_Files.SuperName);

        myMGF = new Xref_MGF();
        Xref_MGF.setMGFName(YAM_Files.Directory + YAM_Files.MgfName);

        stack = new string[100];

        myYAM_GUI = inYAM_GUI;
        myYAM_Sock = new YAM_Sock();
    }

    /// <summary>
    /// Closes all six data files.
    /// </summary>
    public virtual void exit()
    {
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        YAM_Super.closeFile();
        YAM_After.closeFile();
        YAM_Inver.closeFile();
        Xref_MGF.closeFile();
    }

    /// <summary>
    /// Delegates to the MGF cross-reference. It does not open the MGF file itself.
    /// </summary>
    public virtual ArrayList lookupMGF(string pn)
    {
        return myMGF.getPart(pn);
    }

    /// <summary>
    /// Returns whatever image string Xref_MGF holds at index inInt.
    /// </summary>
    public virtual string demoMGF(int inInt)
    {
        string retVal;

        retVal = myMGF.getImage(inInt);

        return retVal;
    }

    /// <summary>
    /// Scans the used slots for an equal string and appends only if none is found. For example,
    /// with the stack ["A","B"], adding "A" changes nothing and adding "C" makes stackSize 3.
    /// </summary>
    public virtual void addToStack(string partNumber)
    {
        bool duplicate = false;
        int i = 0;

        while (i < stackSize && duplicate == false)
        {
            if (stack[i].Equals(partNumber))
            {
                duplicate = true;
            }
            else
            {
                i++;
            }
        }

        if (duplicate == false)
        {
            stack[stackSize] = partNumber;
            stackSize++;
        }
    }

    /// <summary>
    /// Uses the same duplicate test as addToStack, then shifts entries right to open a gap at
    /// stackPlace. For example, [A,B,C] with X inserted at 1 becomes [A,X,B,C]. Refusing duplicates
    /// is what ends a supersede chain that loops back to a part already listed: nothing is
    /// inserted, so search runs out of entries.
    /// </summary>
    private void insertInStack(string partNumber, int stackPlace)
    {
        bool duplicate = false;
        int i = 0;

        while (i < stackSize && duplicate == false)
        {
            if (stack[i].Equals(partNumber))
            {
                duplicate = true;
            }
            else
            {
                i++;
            }
        }

        if (duplicate == false)
        {
            // Shifting starts from the top so each entry moves before its old slot is overwritten.
            for (i = stackSize; i > stackPlace; i--)
            {
                stack[i] = stack[i - 1];
            }
            stack[stackPlace] = partNumber;
            stackSize++;
        }
    }

    /// <summary>
    /// Builds the one-line summary for a part present in both files. With showQty false, four
    /// spaces replace the quantity, which StockSortBin uses to print bin lists without counts. The
    /// final column is 'P' when the MGF file has pictures under "YAM" plus the 15-character stock
    /// part number.
    /// </summary>
    private void line1_YAM_AND_BIN(YAM_Part myYAM_Part, YAM_Bin myYAM_Bin, bool showQty)
    {
        multiList1.Add(myYAM_Part.getProductCode() + ' ' + myYAM_Part.getStatus() + ' ' + myYAM_Part.getPartNumber() + ' ' + myYAM_Part.getDescription() + ' ' + myYAM_Part.getClassCode() + myYAM_Part.getPkgQtyString() + ' ' + MultiCode.Trim().PadLeft(8) + ' ' + myYAM_Bin.getBin() + ' ' + (showQty ? myYAM_Bin.get5QtyString() : "    ") + ' ' + myYAM_Bin.getYTDString().PadLeft(5) + ' ' + (myMGF.anyPictures("YAM" + myYAM_Bin.get15PartNumber()) ? 'P' : ' '));
    }

    /// <summary>
    /// Appends exactly four detail lines: INFO, Y1 to Y9 from getYearString(1..9), the price and
    /// cost line with the last-update stamp, and the min/max/on-order line. Year 0 is not shown
    /// here. search relies on the count of four when it advances multiListLine.
    /// </summary>
    private void lines2thru5_YAM_AND_BIN(YAM_Part myYAM_Part, YAM_Bin myYAM_Bin)
    {
        string tempString = "";
        multiList1.Add("INFO:" + myYAM_Bin.getInfo());
        for (int i = 1; i <= 9; i++)
        {
            tempString = tempString + "Y" + i.ToString() + ":" + myYAM_Bin.getYearString(i).PadRight(6);
        }
        multiList1.Add(tempString);
        multiList1.Add("YAM PRICE:" + myYAM_Part.get8ListPriceString() + "  YAM COST:" + myYAM_Part.get8CostPriceString() + "  AVG COST:" + myYAM_Bin.get8AvgCostString() + "  C:" + myYAM_Bin.LastUpdateString);
        multiList1.Add("MIN:" + myYAM_Bin.getMinString().PadRight(6) + "MAX:" + myYAM_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myYAM_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myYAM_Bin.getPO() + "  REORDER DATE: " + myYAM_Bin.getOrderDate());
    }

    /// <summary>
    /// Handles a price-file part that has no stock record. Blank literals fill the bin, quantity
    /// and YTD columns, and the picture key is built from the price record's part number.
    /// </summary>
    private void line1_YAM_AND_NOBIN(YAM_Part myYAM_Part)
    {
        multiList1.Add(myYAM_Part.getProductCode() + ' ' + myYAM_Part.getStatus() + ' ' + myYAM_Part.getPartNumber() + ' ' + myYAM_Part.getDescription() + ' ' + myYAM_Part.getClassCode() + myYAM_Part.getPkgQtyString() + ' ' + MultiCode + ' ' + "           " + ' ' + "                        " + ' ' + (myMGF.anyPictures("YAM" + myYAM_Part.getPartNumber()) ? 'P' : ' '));
    }

    /// <summary>
    /// Writes the detail lines with empty stock history. The min/max line still reads myYAM_Bin,
    /// which search has just re-initialised for this part.
    /// </summary>
    private void lines2thru5_YAM_AND_NOBIN(YAM_Part myYAM_Part, YAM_Bin myYAM_Bin)
    {
        multiList1.Add("INFO:");
        multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
        multiList1.Add("YAM PRICE:" + myYAM_Part.get8ListPriceString() + "  YAM COST:" + myYAM_Part.get8CostPriceString() + "  AVG COST:          C:");
        multiList1.Add("MIN:" + myYAM_Bin.getMinString().PadRight(6) + "MAX:" + myYAM_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myYAM_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myYAM_Bin.getPO() + "  REORDER DATE: " + myYAM_Bin.getOrderDate());
    }

    /// <summary>
    /// Handles a stock record that has no price-file entry, so no product code, status or price is
    /// printed.
    /// </summary>
    private void line1_NOYAM_AND_BIN(YAM_Bin myYAM_Bin, bool showQty)
    {
        multiList1.Add("      " + myYAM_Bin.getPartNumber() + ' ' + "NOT IN YAMAHA BOOK          " + ' ' + ' ' + ' ' + myYAM_Bin.getBin() + (showQty ? myYAM_Bin.getQtyString().PadLeft(4) : "    ") + ' ' + myYAM_Bin.getInfo() + myYAM_Bin.getYTDString().PadLeft(4) + ' ' + (myMGF.anyPictures("YAM" + myYAM_Bin.get15PartNumber()) ? 'P' : ' '));
    }

    private void lines2thru5_NOYAM_AND_BIN(YAM_Bin myYAM_Bin)
    {
        string tempString = "";
        multiList1.Add("INFO:" + myYAM_Bin.getInfo());
        for (int i = 1; i <= 9; i++)
        {
            tempString = tempString + "Y" + i.ToString() + ":" + myYAM_Bin.getYearString(i).PadRight(6);
        }
        multiList1.Add(tempString);
        multiList1.Add("YAM PRICE:          YAM COST:          AVG COST:" + myYAM_Bin.get8AvgCostString() + "  C:" + myYAM_Bin.LastUpdateString);
        multiList1.Add("MIN:" + myYAM_Bin.getMinString().PadRight(6) + "MAX:" + myYAM_Bin.getMaxString().PadRight(6) + "QTY ON ORDER:" + myYAM_Bin.getOrderQty().ToString().PadRight(6) + "PO#: " + myYAM_Bin.getPO() + "  REORDER DATE: " + myYAM_Bin.getOrderDate());
    }

    /// <summary>
    /// Handles a part number found in neither file. Only the number itself and a marker are
    /// printed.
    /// </summary>
    private void line1_NOYAM_AND_NOBIN(YAM_Bin myYAM_Bin)
    {
        multiList1.Add("      " + myYAM_Bin.getPartNumber() + ' ' + "NOT IN YAM BOOK                       " + ' ' + "                        ");
    }

    /// <summary>
    /// Fixed blank detail lines for a part found in neither file. They carry the same labels as the
    /// other detail layouts.
    /// </summary>
    private void lines2thru5_NOYAM_AND_NOBIN()
    {
        multiList1.Add("INFO:");
        multiList1.Add("Y1:      Y2:      Y3:      Y4:      Y5:      Y6:      Y7:      Y8:      Y9:      ");
        multiList1.Add("YAM PRICE:          YAM COST:          AVG COST:          C:");
        multiList1.Add("MIN:       MAX:       QTY ON ORDER:       PO#:          REORDER DATE:");
    }

    /// <summary>
    /// Lists reverse supersedes starting from the supersede key already set in inSuper. Each match
    /// is printed as an arrow line, with bin, quantity and YTD added when the stock file has that
    /// part, and then the method recurses on the match with the indent one space longer. This walks
    /// every chain of parts that lead into the starting part.
    /// </summary>
    private void backSearch(YAM_Super inSuper, string inString)
    {
        ArrayList thinList = new ArrayList(10);

        if (YAM_Super.getSuper(inSuper, thinList) == true)
        {
            for (int i = 0; i < thinList.Count; i++)
            {
                // Overwrites the shared myYAM_Super and myYAM_Bin buffers. This is harmless only
                // because search calls this method on its last iteration.
                myYAM_Super = (YAM_Super)thinList[i];
                myYAM_Bin.setPartNumber(myYAM_Super.getSupersede());
                if (YAM_Bin.getPart(myYAM_Bin, false))
                {
                    // The pad width shrinks as the indent grows, keeping the bin column fixed.
                    // "Rev:   " is 7 characters and pads 16, and the next level at 8 pads 15, so
                    // both reach column 23 before the part numbers.
                    multiList1.Add(inString + myYAM_Super.getSupersede() + " -> " + myYAM_Super.getPartNumber() + " ".PadRight(23 - inString.Length) + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + ' ' + myYAM_Bin.get5YTDString());
                }
                else
                {
                    multiList1.Add(inString + myYAM_Super.getSupersede() + " -> " + myYAM_Super.getPartNumber());
                }
                backSearch(myYAM_Super, inString + " ");
            }
        }

    }

    /// <summary>
    /// Adds one "+SEE" line per after-file record returned for the part, showing company, line and
    /// cost. The shared myYAM_After buffer ends up holding the last entry.
    /// </summary>
    private void afterSearch(YAM_After inAfter)
    {
        ArrayList thinList = new ArrayList(10);

        if (YAM_After.getAfter(inAfter, thinList) == true)
        {
            for (int i = 0; i < thinList.Count; i++)
            {
                myYAM_After = (YAM_After)thinList[i];
                multiList1.Add("                +SEE " + myYAM_After.getCompany() + " " + myYAM_After.getLine() + myYAM_After.getCost());
            }
        }
    }

    /// <summary>
    /// Renders each stack entry from stackPointer onward, choosing one of four layouts depending on
    /// whether the part is in the price file, the stock file, both or neither. A superseded part's
    /// replacement is inserted right after the current entry, so the forward chain is printed in
    /// order. The stack must hold at least one entry, because the do loop reads stack[stackPointer]
    /// before testing the bound.
    /// </summary>
    private void search()
    {
        multiListLine = 0;

        do
        {
            string partNumber = stack[stackPointer];
            myYAM_Part.setPartNumber(partNumber);
            if (YAM_Part.getPart(myYAM_Part))
            {
                myYAM_Bin.setPartNumber(myYAM_Part.getPartNumber());
                if (YAM_Bin.getPart(myYAM_Bin, false))
                {
                    line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
                    multiListLine = multiListLine + 1;
                    // True only for the first rendered part, because after it multiListLine is at
                    // least 5. Later parts in the chain get summary lines only.
                    if (multiListLine == 1)
                    {
                        lines2thru5_YAM_AND_BIN(myYAM_Part, myYAM_Bin);
                        multiListLine = multiListLine + 4;
                    }
                }
                else
                {
                    // Re-initialises the stock buffer with this part number before the no-stock
                    // detail lines read it.
                    myYAM_Bin.init18(myYAM_Part.getPartNumber());
                    line1_YAM_AND_NOBIN(myYAM_Part);
                    multiListLine = multiListLine + 1;
                    if (multiListLine == 1)
                    {
                        lines2thru5_YAM_AND_NOBIN(myYAM_Part, myYAM_Bin);
                        multiListLine = multiListLine + 4;
                    }
                }

                if (myYAM_Part.Superseded == true)
                {
                    // The insertion happens before the end-of-stack test below. Because of that,
                    // the end test is not met while a forward chain is still growing, and the
                    // reverse search runs only after the whole chain is listed.
                    insertInStack(myYAM_Part.getSupersede(), stackPointer + 1);
                }

                myYAM_After.setPartNumber(myYAM_Part.getPartNumber());
                afterSearch(myYAM_After);

                // Once the last entry is rendered, the method searches backwards from the original
                // part (stack[0]) to list parts that were superseded into it.
                if (stackPointer == stackSize - 1)
                {
                    myYAM_Super.setSupersede(stack[0]);
                    backSearch(myYAM_Super, "Rev:   ");
                }
            }
            else
            {
                // Handles a part number missing from the price file. The price buffer is
                // re-initialised with the requested number and only the stock file is consulted.
                myYAM_Part.init18(partNumber);
                myYAM_Bin.setPartNumber(partNumber);
                if (YAM_Bin.getPart(myYAM_Bin, false))
                {
                    line1_NOYAM_AND_BIN(myYAM_Bin, true);
                    multiListLine = multiListLine + 1;
                    if (multiListLine == 1)
                    {
                        lines2thru5_NOYAM_AND_BIN(myYAM_Bin);
                        multiListLine = multiListLine + 4;
                    }
                }
                else
                {
                    myYAM_Bin.init18(partNumber);
                    line1_NOYAM_AND_NOBIN(myYAM_Bin);
                    multiListLine = multiListLine + 1;
                    if (multiListLine == 1)
                    {
                        lines2thru5_NOYAM_AND_NOBIN();
                        multiListLine = multiListLine + 4;
                    }
                }
            }
            stackPointer = stackPointer + 1;
        } 
        while (stackPointer < stackSize);
    }

    /// <summary>
    /// Normalises a typed part number into its dashed layout. The input is padded with '0' to 18
    /// characters, all dashes are stripped, and dashes are re-inserted. For example, "ABC-12345-67"
    /// becomes "ABC-12345-67-00" (15 characters), and a number starting with '9' such as
    /// "91234-56789" becomes "91234-56789-00" (14 characters). Missing digits become zeros.
    /// </summary>
    public static string parse(string partNumber)
    {
        int dash;

        // Padding comes before dash removal, so at least 10 characters remain for the Insert at 10
        // unless the input holds eight or more dashes.
        partNumber = partNumber.PadRight(18, '0');

        dash = partNumber.IndexOf("-");
        while (dash != -1)
        {
            partNumber = partNumber.Remove(dash, 1);
            dash = partNumber.IndexOf("-");
        }

        // Numbers starting with '9' get dashes at positions 5 and 11. All others get dashes at 3,
        // 9 and 12. invalidPart checks these same positions.
        if (partNumber[0] == '9')
        {
            partNumber = (partNumber.Insert(10, "-")).Insert(5, "-");
            partNumber = partNumber.Substring(0, 14);
        }

        else
        {
            // Inserts go from the right so earlier insertion points are not shifted. Tracing
            // "ABC1234567000000" gives "ABC1234567-000000", then "ABC12345-67-000000", then
            // "ABC-12345-67-000000", cut to 15 characters.
            partNumber = ((partNumber.Insert(10, "-")).Insert(8, "-")).Insert(3, "-");
            partNumber = partNumber.Substring(0, 15);
        }

        return partNumber;
    }

    /// <summary>
    /// Main lookup. The commands "--", "-", "++" and "+" step through the stock file. Any other
    /// command tries an exact price-file match on the parsed number, then the inver index on the
    /// raw input, and finally lists a window of nearby price records. When anything lands on the
    /// stack, search renders it. All six files are opened here and closed before returning.
    /// </summary>
    public virtual ArrayList lookup(string pn, string inCommand)
    {
        YAM_Part.openFile();
        YAM_Super.openFile();
        YAM_Bin.openFile();
        YAM_After.openFile();
        YAM_Inver.openFile();
        Xref_MGF.openFile();

        // Half-width of the near-match window, in price records.
        long BLOCK = 500;

        multiList1.Clear();

        stackSize = 0;

        string pnUpper = pn.ToUpper();

        string temp = pnUpper.Trim();

        // Only the exact price lookup uses the parsed form. The inver lookup below uses the raw
        // input.
        temp = parse(temp);

        if (inCommand.Equals("--"))
        {
            // Each navigation command puts a single stock part number on the stack, so the display
            // shows that part with its details and supersede chain.
            addToStack(YAM_Bin.getFirstPartNumber());
        }
        else
        {
            if (inCommand.Equals("-"))
            {
                addToStack(YAM_Bin.getPrevPartNumber());
            }
            else
            {
                if (inCommand.Equals("++"))
                {
                    addToStack(YAM_Bin.getLastPartNumber());
                }
                else
                {
                    if (inCommand.Equals("+"))
                    {
                        addToStack(YAM_Bin.getNextPartNumber());
                    }
                    else
                    {
                        myYAM_Part.setPartNumber(temp);
                        if (YAM_Part.getPart(myYAM_Part))
                        {
                            addToStack(myYAM_Part.getPartNumber());
                        }
                        else
                        {
                            // Inver keys are exactly 18 characters, so the raw input is padded or
                            // cut to that width.
                            string inverLine = pn.PadRight(18);
                            inverLine = inverLine.Substring(0, 18);

                            myYAM_Inver.setLine(inverLine);
                            if (YAM_Inver.getInver(myYAM_Inver))
                            {
                                //InverFound
                                addToStack(myYAM_Inver.getPartNumber());
                                // A hit in the inver index is treated as a scanned code: the
                                // matching part is stacked and also handed to the GUI in trimmed
                                // form.
                                myYAM_GUI.processBarCode(myYAM_Inver.getTrimmedPartNumber());
                            }
                            else
                            {
                                //InverNotFound

                                long number = YAM_Part.closeFit(myYAM_Part);
                                long first;
                                long numberOfParts;

                                // Picks the window around the close-fit index. For example, index
                                // 10 lists records 0 to 49 (BLOCK becomes 40), index 300 lists 0
                                // to 599, and index 1200 lists 700 to 1699. The end is clipped to
                                // NumRecords().
                                if (number < BLOCK)
                                {
                                    first = 0;
                                    if (number < 20)
                                    {
                                        BLOCK = 40;
                                    }
                                    else
                                    {
                                        BLOCK = number;
                                    }
                                }
                                else
                                {
                                    first = number - BLOCK;
                                }

                                if (number + BLOCK > (YAM_Part.NumRecords() - 1))
                                {
                                    numberOfParts = YAM_Part.NumRecords();
                                }
                                else
                                {
                                    numberOfParts = number + BLOCK;
                                }

                                // The window prints summary lines only. The stack stays empty, so
                                // search does not run for a near-match listing.
                                for (long i = first; i < numberOfParts; i++)
                                {
                                    YAM_Part.getPartByIndex(myYAM_Part, i);
                                    myYAM_Bin.setPartNumber(myYAM_Part.getPartNumber());
                                    if (YAM_Bin.getPart(myYAM_Bin, false))
                                    {
                                        line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
                                    }
                                    else
                                    {
                                        line1_YAM_AND_NOBIN(myYAM_Part);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // stackPointer starts at 0 so search begins with the requested part.
        if (stackSize > 0)
        {
            stackPointer = 0;
            search();
        }

        YAM_Part.closeFile();
        YAM_Super.closeFile();
        YAM_Bin.closeFile();
        YAM_After.closeFile();
        YAM_Inver.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Returns the replacing part number when the parsed input names a superseded price record.
    /// Otherwise it returns the input exactly as given, unparsed and untrimmed.
    /// </summary>
    public virtual string lookupSS(string pn)
    {
        YAM_Part.openFile();

        string pnUpper = pn.ToUpper();

        string temp = pnUpper.Trim();
        temp = parse(temp);

        myYAM_Part.setPartNumber(temp);

        if (YAM_Part.getPart(myYAM_Part))
        {
            if (myYAM_Part.Superseded == true)
            {
                temp = myYAM_Part.getSupersede();
            }
            else
            {
                temp = pn;
            }
        }
        else
        {
            temp = pn;
        }


        YAM_Part.closeFile();

        return temp;
    }

    /// <summary>
    /// Forwards an edited part and stock record to the GUI so the display refreshes.
    /// </summary>
    public virtual void F1EditCallback(YAM_Part inYAM_Part, YAM_Bin inYAM_Bin)
    {
        myYAM_GUI.refreshAfterEdit(inYAM_Part, inYAM_Bin);
    }

    /// <summary>
    /// Opens the edit form for one part, using fresh local buffers so the shared ones are
    /// untouched. A record missing from either file is filled by init18 with the parsed number, so
    /// the form always receives both a part and a stock buffer.
    /// </summary>
    public virtual void F1(string inPartNumber)
    {
        YAM_Part.openFile();
        YAM_Bin.openFile();

        YAM_Bin myYAM_Bin = new YAM_Bin();
        YAM_Part myYAM_Part = new YAM_Part();
        {
            string pnUpper = inPartNumber.ToUpper();
            string temp = pnUpper.Trim();
            temp = parse(temp);

            myYAM_Part.setPartNumber(temp);
            if (YAM_Part.getPart(myYAM_Part))
            {
                myYAM_Bin.setPartNumber(myYAM_Part.getPartNumber());
                if (YAM_Bin.getPart(myYAM_Bin, true) == false)
                {
                    myYAM_Bin.init18(myYAM_Part.getPartNumber());
                }
            }
            else
            {
                myYAM_Bin.setPartNumber(temp);
                if (YAM_Bin.getPart(myYAM_Bin, true) == true)
                {
                    myYAM_Part.init18(temp);
                }
                else
                {
                    myYAM_Part.init18(temp);
                    myYAM_Bin.init18(temp);
                }
            }
        }

        // Show is not modal, so the files below are closed while the edit form is still open.
        YAM_Edit myYAM_Edit = new YAM_Edit(myYAM_Files, this, myYAM_Bin, myYAM_Part);
        myYAM_Edit.Show();
        myYAM_Edit.location();

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
    }

    /// <summary>
    /// Quantity adjustment behind an optional password. When the security setting is on, the change
    /// is applied only if the password dialog returns OK.
    /// </summary>
    public virtual void F5andF6(string inPartNumber, short inInt)
    {
        if (YAM_Files.getSecurityBool())
        {
            YAM_Security mySecurity = new YAM_Security(YAM_Files.Password);
            if (mySecurity.ShowDialog() == DialogResult.OK)
            {
                F5andF6Callback(inPartNumber, inInt);
            }
        }
        else
        {
            F5andF6Callback(inPartNumber, inInt);
        }
    }

    /// <summary>
    /// Applies a signed quantity change to one stock record and saves it. A negative inInt is
    /// treated as a sale and raises YTD by its size; for example, inInt -2 with YTD 5 and quantity
    /// 10 gives YTD 7 and quantity 8. A positive inInt folds the receipt into the average cost at
    /// the price-file cost, but only when the part is in the price file.
    /// </summary>
    public virtual void F5andF6Callback(string inPartNumber, short inInt)
    {
        YAM_Part.openFile();
        YAM_Bin.openFile();

        YAM_Bin myBin = new YAM_Bin();
        myBin.setPartNumber(inPartNumber);
        YAM_Part myPart = new YAM_Part();

        // The result is not checked. If no stock record matches, the buffer keeps the requested
        // part number and whatever init state the new YAM_Bin has.
        YAM_Bin.getPart(myBin, false);
        myPart.setPartNumber(myBin.getPartNumber());
        if (YAM_Part.getPart(myPart))
        {
            if (inInt < 0)
            {
                // Subtracting a negative value adds to YTD, and the result is cast back to short.
                myBin.YTD = (short)(myBin.YTD - inInt);
            }
            else
            {
                myBin.recalculateAverageCost(inInt, myPart.getCostPrice());
            }
        }
        else
        {
            if (inInt < 0)
            {
                myBin.YTD = (short)(myBin.YTD - inInt);
            }
        }
        // The quantity is updated in every branch, after the average cost has been recalculated
        // from the old quantity.
        myBin.setQty((short)(myBin.getQty() + inInt));
        YAM_Bin.savePart(myBin);

        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        myYAM_GUI.refreshAfterEdit(myPart, myBin);
    }

    /// <summary>
    /// Lists every stock record, including the two bracketing records at index 0 and the last
    /// index, numbered by record index and with a YTD column. F7 is the same listing without the
    /// brackets or YTD.
    /// </summary>
    public virtual ArrayList F4_like_F7()
    {
        YAM_ProgressBarGUI theProgressBar;

        Xref_MGF.openFile();
        YAM_Bin.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Show();

        YAM_Bin bin = new YAM_Bin();
        multiList1.Clear();
        for (int i = 0; i < YAM_Bin.NumRecords(); i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(bin, i);
            char pictureFlag;
            if (myMGF.anyPictures("YAM" + bin.get15PartNumber()) == true)
            {
                pictureFlag = 'P';
            }
            else
            {
                pictureFlag = ' ';
            }
            multiList1.Add(i.ToString().PadLeft(4) + ' ' + bin.getPartNumber() + ' ' + bin.getBin() + bin.get5QtyString() + bin.get5MinString() + bin.get5MaxString() + bin.get5OrderQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + bin.get8AvgCostString() + ' ' + bin.get5YTDString() + ' ' + pictureFlag);
        }

        theProgressBar.Dispose();

        YAM_Bin.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Lists the real stock records 1 to NumRecords()-2, numbered by record index, with a picture
    /// flag and without YTD.
    /// </summary>
    public virtual ArrayList F7()
    {
        YAM_ProgressBarGUI theProgressBar;

        Xref_MGF.openFile();
        YAM_Bin.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        YAM_Bin bin = new YAM_Bin();

        multiList1.Clear();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(bin, i);
            char pictureFlag;
            if (myMGF.anyPictures("YAM" + bin.get15PartNumber()) == true)
            {
                pictureFlag = 'P';
            }
            else
            {
                pictureFlag = ' ';
            }
            multiList1.Add(i.ToString().PadLeft(4) + ' ' + bin.getPartNumber() + ' ' + bin.getBin() + bin.get5QtyString() + bin.get5MinString() + bin.get5MaxString() + bin.get5OrderQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + bin.get8AvgCostString() + ' ' + pictureFlag);
        }

        theProgressBar.Dispose();

        YAM_Bin.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Creating the setup form is the whole action. The form is not shown or kept here.
    /// </summary>
    public virtual void F9()
    {
        new YAM_Setup(myYAM_Files);
    }

    /// <summary>
    /// Lists stock parts whose on-hand quantity is below the minimum, numbered consecutively.
    /// On-order quantity is ignored here, unlike POSuggestReorderReport.
    /// </summary>
    public virtual ArrayList POLowStockReport()
    {
        YAM_Bin.openFile();

        multiList1.Clear();
        int c = 0;
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() < myYAM_Bin.getMin())
            {
                c++;

                // Substring(0, 14) requires the INFO field to be at least 14 characters long.
                multiList1.Add(c.ToString().PadLeft(4) + ' ' + myYAM_Bin.getPartNumber().Trim().PadRight(15) + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.getInfo().Substring(0, 14));
            }
        }

        YAM_Bin.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Previews what POReorderReport_callback would order without changing anything. A part
    /// qualifies when on-hand plus on-order is below the minimum, and it is ordered back up to the
    /// maximum, rounded up to whole packages. A grand total of extended cost is appended.
    /// </summary>
    public virtual ArrayList POSuggestReorderReport()
    {
        YAM_Bin bin = new YAM_Bin();

        multiList1.Clear();
        int c = 0;
        int rQty = 0;
        float cost = 0;
        YAM_Part.openFile();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(bin, i);
            if (bin.getOrderQty() + bin.getQty() < bin.getMin())
            {
                myYAM_Part.setPartNumber(bin.getPartNumber());
                c++;
                // For example, with max 10, quantity 2, on order 1 and min 5, the test 3 < 5
                // qualifies and the order quantity is 7.
                rQty = bin.getMax() - (bin.getOrderQty() + bin.getQty());
                string itemCost = " NOT FOUND";
                if (YAM_Part.getPart(myYAM_Part))
                {
                    int pkg = myYAM_Part.getPkgQty();
                    if (pkg > 1)
                    {
                        // Rounds up to a multiple of the package quantity. With the 7 above and a
                        // package of 4, Ceiling(1.75) is 2, giving 8.
                        rQty = (int)System.Math.Ceiling((float)rQty / (float)pkg) * pkg;
                    }
                    // The cost uses the price for the rounded quantity. Parts missing from the
                    // price file keep their unrounded quantity and add nothing to the total.
                    cost = cost + myYAM_Part.getCostPrice(rQty) * rQty;
                    itemCost = myYAM_Part.get8ExtendedCostPriceString(rQty);
                }
                multiList1.Add(c.ToString().PadLeft(4) + rQty.ToString().PadLeft(4) + ' ' + bin.getPartNumber().Trim().PadRight(15) + ' ' + bin.getBin() + bin.get4QtyString() + bin.get4MinString() + bin.get4MaxString() + bin.get4OrderQtyString() + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + "  " + itemCost);
            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        // The separator and total are right-aligned to column 80.
        multiList1.Add("--------".PadLeft(80));
        multiList1.Add(string.Format("{0,8:F2}", cost).PadLeft(80));

        return multiList1;
    }

    /// <summary>
    /// Opens the order-creation form with default settings. The form reports back through
    /// POReorderReport_callback.
    /// </summary>
    public virtual void POReorderReport()
    {
        YAM_PO_Create myYAM_PO_Create;

        // The default order number is "PO" followed by two-digit month, day and year, eight
        // characters in all, matching the 8-character padding the callback uses.
        string po = "PO" + DateTime.Now.ToString("MMddyy");
        myYAM_PO_Create = new YAM_PO_Create(this, po, "", true, "0", "YES", "YES", "   ", "   ");
        myYAM_PO_Create.Visible = true;

    }

    /// <summary>
    /// Creates a purchase order. It finds the same parts and quantities as POSuggestReorderReport,
    /// but also raises each part's on-order quantity, stamps the PO number and date, saves the
    /// record, and writes one line per part to "&lt;PO padded to 8&gt;.YAM" in the data directory.
    /// It can then write a header line and one detail line per part to YAM_Files.YcsFile. The
    /// listing goes back through the GUI callback rather than a return value.
    /// </summary>
    public virtual void POReorderReport_callback(string inPurchaseOrderNumber, bool inDoYDS, string inFreightCode, string inCrossShip, string inBackOrder)
    {
        YAM_Bin bin = new YAM_Bin();
        string date = DateTime.Now.ToString("MM/dd/yy");

        string poNumber = inPurchaseOrderNumber.PadRight(8);

        string poDir = YAM_Files.Directory + poNumber + ".YAM";
        string error;
        YAM_PO_Create myYAM_PO_Create;
        // An existing order file is never overwritten. The form is reopened with an error message
        // and the caller's choices, and nothing is written.
        if (File.Exists(poDir))
        {
            error = poNumber + " already exists.  Please use a unique number.";
            myYAM_PO_Create = new YAM_PO_Create(this, poNumber, error, inDoYDS, inFreightCode, "YES", "YES", inCrossShip, inBackOrder);
            myYAM_PO_Create.Visible = true;
            return;
        }

        StreamWriter strm = File.CreateText(poDir);

        multiList1.Clear();

        int n1 = 0;
        int rQty = 0;
        float cost = 0;
        YAM_Part.openFile();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(bin, i);
            if (bin.getOrderQty() + bin.getQty() < bin.getMin())
            {
                myYAM_Part.setPartNumber(bin.getPartNumber());
                n1++;
                rQty = bin.getMax() - (bin.getOrderQty() + bin.getQty());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    int pkg = myYAM_Part.getPkgQty();
                    if (pkg > 1)
                    {
                        rQty = (int)System.Math.Ceiling((float)rQty / (float)pkg) * pkg;
                    }
                    cost = cost + myYAM_Part.getCostPrice(rQty) * rQty;
                    error = myYAM_Part.get8ExtendedCostPriceString(rQty);
                }
                else
                {
                    error = "NOT FOUND";
                }
                // The on-order quantity grows by the amount just ordered, so a later run of this
                // report will not order the same shortfall again.
                bin.setOrderQty((short)(rQty + bin.getOrderQty()));
                bin.ShortPO = poNumber;
                bin.ShortOrderDate = date;
                YAM_Bin.savePart(bin);
                // The line layout is the part number, then the quantity right-aligned in 3
                // characters, then CRLF. The order-file readers take characters 0-17 as the part
                // number and 18-20 as the quantity, and EditBackorder depends on each line being
                // exactly 23 bytes. The quantity field holds values up to 999.
                strm.Write(bin.getPartNumber() + rQty.ToString().PadLeft(3) + "\r\n");
                multiList1.Add(n1.ToString().PadLeft(4) + rQty.ToString().PadLeft(4) + ' ' + bin.getPartNumber().Trim().PadRight(15) + ' ' + bin.getBin() + bin.get4QtyString() + ' ' + bin.get4MinString() + ' ' + bin.get4MaxString() + bin.get4OrderQtyString() + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + error);

            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        strm.Close();

        // When the export flag is set, the order file just closed is reread to build the export
        // file at YAM_Files.YcsFile.
        if (inDoYDS)
        {
            StreamWriter strmZ = null;
            StreamReader strmZ2 = null;
            try
            {
                string po5 = "     ";
                po5 = bin.getPODateString(po5);
                string file;
                file = YAM_Files.YcsFile;
                string dir = Path.GetDirectoryName(YAM_Files.YcsFile);
                // The folder is created only when the path names one. A bare file name goes to the
                // working directory.
                if (dir != "" && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                strmZ = File.CreateText(file);
                // The header line takes only the first character of the back-order and cross-ship
                // strings and the first two characters of the freight code, so inFreightCode must
                // be at least 2 characters long.
                strmZ.WriteLine("H , " + po5 + " , " + inBackOrder[0] + " , " + inCrossShip[0] + " , " + inFreightCode.Substring(0, 2).Trim().PadRight(2) + " , \"" + poNumber + "\"");
                strmZ2 = new StreamReader(poDir);
                string line;
                string line2;
                // Exactly n1 lines are read back, matching the number of lines written to the
                // order file above.
                for (int i = 0; i < n1; i++)
                {
                    line = strmZ2.ReadLine();
                    line2 = line;
                    // Strips every hyphen from the part number. For example, "ABC-12345-67-00   "
                    // followed by "  7" becomes "ABC123456700   " followed by "  7", and the first
                    // 14 characters go out. The quantity comes from the unmodified copy at offset
                    // 18.
                    int hyphen = line.IndexOf("-");
                    while (hyphen != -1)
                    {
                        prefix = line.Substring(0, hyphen);
                        line = line.Remove(hyphen, 1);
                        hyphen = line.IndexOf("-");
                    }
                    strmZ.WriteLine("A , " + line.Substring(0, 14) + "   , " + line2.Substring(18, 3));
                }
                strmZ2.Close();
                strmZ.Close();
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show("The YDS folder could not be located.  Perhaps you do not have YDS loaded on this computer. The YDS folder is: " + YAM_Files.YcsFile, "YDS Folder Not Found", MessageBoxButtons.OK);
            }
            finally
            {
                if (strmZ2 != null) strmZ2.Close();
                if (strmZ != null) strmZ.Close();
            }
        }

        multiList1.Add(string.Format("{0,80}", "--------"));
        multiList1.Add(string.Format("{0,80:F2}", cost));

        myYAM_GUI.POReorderReport_return(multiList1);

    }

    /// <summary>
    /// Rewrites backorder quantities in the order file named by current_PO_FileName, treating it as
    /// fixed 23-byte records (18 part-number bytes, 3 quantity bytes, CR and LF). Only the record
    /// for inPartNumber opens the backorder dialog. Each record is also listed with its possibly
    /// changed quantity. If the file cannot be opened, the method returns the cleared list.
    /// </summary>
    public virtual ArrayList EditBackorder(string inPartNumber)
    {
        YAM_Bin bin = new YAM_Bin();
        int n1 = 0;
        float cost = 0;

        multiList1.Clear();
        string itemCost;
        float rCost = 0;
        string convert;
        int backOrder;
        int dataSize = 18+3+2;
        byte[] data = new byte[dataSize];

        FileStream strm;
        try
        {
            // The file is opened read-write so the quantity field can be patched in place without
            // rewriting the file.
            strm = new FileStream(current_PO_FileName, FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
        }
        catch (IOException)
        {
            return multiList1;
        }
        YAM_Bin.openFile();
        YAM_Part.openFile();
        while (strm.Position < strm.Length)
        {
            strm.Read(data, 0, dataSize);
            bin.setPartNumber(ascii.GetString(data, 0, 18));
            n1++;
            convert = ascii.GetString(data, 18, 3);
            // int.Parse accepts the leading spaces of the right-aligned field, so "  5" parses as
            // 5.
            backOrder = int.Parse(convert);
            newOrderQty = backOrder;
            // Lines whose part is not in the stock file are neither listed nor edited, but they
            // still advance the line number.
            if (YAM_Bin.getPart(bin, false))
            {
                myYAM_Part.setPartNumber(bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    rCost = myYAM_Part.getCostPrice();
                    if (inPartNumber.Trim().Equals(bin.getPartNumber().Trim()))
                    {
                        YAM_PO_BackOrder myYAM_PO_BackOrder = new YAM_PO_BackOrder(this, current_PO_FileName, bin.getPO(), inPartNumber, myYAM_Part.getDescription(), bin.getBin(), bin.OrderQtyString, backOrder.ToString());
                        if (myYAM_PO_BackOrder.ShowDialog() == DialogResult.OK)
                        {
                            // A negative entry is clamped to 0, which keeps the value within the
                            // 3-digit field.
                            if (newOrderQty < 0)
                            {
                                newOrderQty = 0;
                            }
                            string newConvert = newOrderQty.ToString().PadLeft(3);
                            // The comparison is on the padded text, so only a real change writes
                            // to the file.
                            if (!newConvert.Equals(convert))
                            {
                                // After a full 23-byte read the position sits after CRLF. Stepping
                                // back 5 lands on the quantity field, 3 bytes are overwritten, and
                                // skipping 2 returns to the start of the next record. For example,
                                // "  5" becomes "  3" in place.
                                strm.Seek(-5, SeekOrigin.Current);
                                strm.Write(ascii.GetBytes(newConvert), 0, 3);
                                strm.Seek(2, SeekOrigin.Current);
                            }
                        }
                    }
                    // The total uses the unit cost times the possibly edited quantity.
                    cost = cost + rCost * newOrderQty;
                    itemCost = myYAM_Part.get8CostPriceString();
                }
                else
                {
                    rCost = 0;
                    itemCost = "NOT FOUND";
                }
                multiList1.Add(n1.ToString().PadLeft(4) + newOrderQty.ToString().PadLeft(4) + ' ' + bin.getPartNumber().Trim().PadRight(15) + ' ' + bin.getBin() + bin.get4QtyString() + bin.get4MinString() + bin.get4MaxString() + bin.get4OrderQtyString() + ' ' + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + ' ' + itemCost);
            }
        }
        strm.Close();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Lets the backorder dialog hand its value back before EditBackorder reads newOrderQty.
    /// </summary>
    public virtual void POEditBackorders_setQuantity(int inQty)
    {
        newOrderQty = inQty;
    }

    /// <summary>
    /// Lists an order file line by line and remembers its name for EditBackorder. Lines whose part
    /// is not in the stock file are skipped but still numbered. Nothing is written.
    /// </summary>
    public virtual ArrayList POEditBackorders(string inFileName)
    {
        current_PO_FileName = inFileName;
        YAM_Bin bin = new YAM_Bin();
        int n1 = 0;
        float cost = 0;

        multiList1.Clear();
        string itemCost;
        float rCost = 0;
        string s1;
        int i1;

        StreamReader strm;
        try
        {
            strm = new StreamReader(current_PO_FileName);
        }
        catch (IOException)
        {
            return multiList1;
        }
        YAM_Bin.openFile();
        YAM_Part.openFile();
        string line = strm.ReadLine();
        while (line != null)
        {
            bin.setPartNumber(line.Substring(0, 18));
            n1++;
            s1 = line.Substring(18, 3);
            i1 = int.Parse(s1);
            if (YAM_Bin.getPart(bin, false))
            {
                myYAM_Part.setPartNumber(bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    rCost = myYAM_Part.getCostPrice();
                    cost = cost + rCost * i1;
                    itemCost = myYAM_Part.get8CostPriceString();
                }
                else
                {
                    rCost = 0;
                    itemCost = "NOT FOUND";
                }
                multiList1.Add(n1.ToString().PadLeft(4) + i1.ToString().PadLeft(4) + ' ' + bin.get15PartNumber() + ' ' + bin.getBin() + bin.get4QtyString() + ' ' + bin.get4MinString() + ' ' + bin.get4MaxString() + bin.get4OrderQtyString() + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + itemCost);
            }
            line = strm.ReadLine();
        }
        strm.Close();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Receives a whole order. For each line it folds the received quantity into average cost,
    /// raises on-hand stock, lowers on-order stock, clears the PO when the order is filled exactly,
    /// saves the record, and finally deletes the order file. An unopenable file returns the cleared
    /// list with nothing changed.
    /// </summary>
    public virtual ArrayList POBatchCheckin(string inFileName)
    {
        YAM_Bin bin = new YAM_Bin();
        int n1 = 0;
        float cost = 0;

        multiList1.Clear();
        string itemCost;
        float rCost = 0;
        string s1;
        short i1;

        StreamReader strm;
        try
        {
            strm = new StreamReader(inFileName);
        }
        catch (IOException)
        {
            return multiList1;
        }
        YAM_Bin.openFile();
        YAM_Part.openFile();
        string line = strm.ReadLine();
        while (line != null)
        {
            bin.setPartNumber(line.Substring(0, 18));
            n1++;
            s1 = line.Substring(18, 3);
            i1 = short.Parse(s1);
            if (YAM_Bin.getPart(bin, false))
            {
                myYAM_Part.setPartNumber(bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    // The unit cost is fetched for the received quantity. A part missing from the
                    // price file contributes 0 to the total and to the average-cost update.
                    rCost = myYAM_Part.getCostPrice(i1);
                    cost = cost + rCost * i1;
                    itemCost = myYAM_Part.get8ExtendedCostPriceString(i1);
                }
                else
                {
                    rCost = 0;
                    itemCost = "NOT FOUND";
                }
                // The average cost is recalculated before the quantity is raised, so it sees the
                // on-hand amount from before the receipt.
                bin.recalculateAverageCost(i1, rCost);
                bin.setQty((short)(bin.getQty() + i1));
                // The PO is cleared only when the record's PO appears in the uppercased file name
                // and the receipt equals the whole outstanding order. For example, with 5 on
                // order, receiving 5 clears the PO and leaves 0 on order, while receiving 3 keeps
                // the PO with 2 still on order.
                if (inFileName.ToUpper().LastIndexOf(bin.getPO().Trim()) != -1)
                {
                    if (bin.getOrderQty() == i1)
                    {
                        bin.setPO("        ");
                    }
                }
                bin.setOrderQty((short)(bin.getOrderQty() - i1));
                YAM_Bin.savePart(bin);
                multiList1.Add(n1.ToString().PadLeft(4) + i1.ToString().PadLeft(4) + ' ' + bin.get15PartNumber() + ' ' + bin.getBin() + bin.get4QtyString() + ' ' + bin.get4MinString() + ' ' + bin.get4MaxString() + bin.get4OrderQtyString() + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + itemCost);
            }
            line = strm.ReadLine();
        }
        strm.Close();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        // The order file is deleted once every line is applied, so a second check-in of the same
        // file is not possible.
        File.Delete(inFileName);

        multiList1.Add(string.Format("{0,80}", "--------"));
        multiList1.Add(string.Format("{0,80:F2}", cost));

        return multiList1;
    }

    /// <summary>
    /// Lists and deletes an order file. With undo, each part's on-order quantity is reduced by the
    /// line quantity and its PO is cleared when the file name contains it. Afterwards the numbered
    /// ORDERS.001, ORDERS.002 and following files under YAM_Files.YcsFile are checked, and any
    /// whose second line names this order is removed too.
    /// </summary>
    public virtual ArrayList POBatchDelete(string inFileName, bool undo)
    {
        YAM_Bin bin = new YAM_Bin();
        int n1 = 0;
        float cost = 0;

        multiList1.Clear();
        string itemCost;
        string s1;
        int i1;

        StreamReader strm;
        try
        {
            strm = new StreamReader(inFileName);
        }
        catch (IOException)
        {
            return multiList1;
        }
        YAM_Bin.openFile();
        YAM_Part.openFile();
        string line = strm.ReadLine();
        while (line != null)
        {
            bin.setPartNumber(line.Substring(0, 18));
            n1++;
            s1 = line.Substring(18, 3);
            i1 = int.Parse(s1);
            if (YAM_Bin.getPart(bin, false))
            {
                if (undo == true)
                {
                    if (inFileName.ToUpper().LastIndexOf(bin.getPO()) != -1)
                    {
                        bin.setPO("        ");
                    }
                    // The on-order quantity is reduced whether or not the PO matched the file
                    // name.
                    bin.setOrderQty((short)(bin.getOrderQty() - i1));
                    YAM_Bin.savePart(bin);
                }
                myYAM_Part.setPartNumber(bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    cost = cost + myYAM_Part.getCostPrice(i1) * i1;
                    itemCost = myYAM_Part.get8ExtendedCostPriceString(i1);
                }
                else
                {
                    itemCost = "NOT FOUND";
                }
                multiList1.Add(n1.ToString().PadLeft(4) + i1.ToString().PadLeft(4) + ' ' + bin.get15PartNumber() + ' ' + bin.getBin() + bin.get4QtyString() + ' ' + bin.get4MinString() + ' ' + bin.get4MaxString() + bin.get4OrderQtyString() + myYAM_Part.getPkgQtyString() + ' ' + bin.getPO() + ' ' + bin.getOrderDate() + itemCost);
            }
            line = strm.ReadLine();
        }
        strm.Close();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        File.Delete(inFileName);

        multiList1.Add(string.Format("{0,80}", "--------"));
        multiList1.Add(string.Format("{0,80:F2}", cost));

        try
        {
            int n = 1;
            string theName;
            theName = YAM_Files.YcsFile + "ORDERS." + n.ToString().PadLeft(3, '0');
            // The scan stops at the first missing number, so files after a gap in the numbering
            // are not examined.
            while (File.Exists(theName))
            {
                StreamReader strm2 = new StreamReader(theName);
                line = strm2.ReadLine();
                line = strm2.ReadLine();
                strm2.Close();
                // Characters 1 to 8 of the second line are taken as the order number. Each
                // numbered file must therefore have at least two lines, the second one at least 9
                // characters long.
                if (inFileName.IndexOf(line.Substring(1, 8)) != -1)
                {
                    File.Delete(theName);
                    MessageBox.Show("The YDS batch order file " + theName + " was deleted since it indicated it was for order " + line.Substring(1, 8) + ".", "YDS Batch Order file deleted also!");
                }
                n++;
                theName = YAM_Files.YcsFile + "ORDERS." + n.ToString().PadLeft(3, '0');
            }
        }
        catch (DirectoryNotFoundException)
        {
        }

        return multiList1;
    }

    /// <summary>
    /// Lists stock parts with anything on order, numbered consecutively, with their PO and order
    /// date.
    /// </summary>
    public virtual ArrayList POPartsOnOrder()
    {
        multiList1.Clear();
        int count = 0;
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getOrderQty() > 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// The QTYYTD family lists real stock records matching one combination of zero or nonzero
    /// on-hand quantity and YTD sales, using the same columns and consecutive numbering. This one
    /// keeps parts with nothing on hand.
    /// </summary>
    public virtual ArrayList QTYYTDZeroQTY()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() == 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Keeps parts with any on-hand quantity, including negative ones.
    /// </summary>
    public virtual ArrayList QTYYTDQTY()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() != 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Keeps parts with no sales this year (YTD is 0).
    /// </summary>
    public virtual ArrayList QTYYTDZeroYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.YTD == 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Keeps parts with any YTD sales.
    /// </summary>
    public virtual ArrayList QTYYTDYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.YTD != 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Both on-hand and YTD are zero.
    /// </summary>
    public virtual ArrayList QTYYTDZeroQTYZeroYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() == 0 && myYAM_Bin.YTD == 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Nothing on hand but some YTD sales.
    /// </summary>
    public virtual ArrayList QTYYTDZeroQTYNonZeroYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() == 0 && myYAM_Bin.YTD != 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Stock on hand but no YTD sales.
    /// </summary>
    public virtual ArrayList QTYYTDNonZeroQTYZeroYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() != 0 && myYAM_Bin.YTD == 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Both on-hand quantity and YTD sales are nonzero.
    /// </summary>
    public virtual ArrayList QTYYTDNonZeroQTYNonZeroYTD()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() != 0 && myYAM_Bin.YTD != 0)
            {
                count++;
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Prints one summary line per real stock record, using the price-file layout when the part is
    /// found there and the stock-only layout otherwise.
    /// </summary>
    public virtual ArrayList StockAll()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
            }
            else
            {
                line1_NOYAM_AND_BIN(myYAM_Bin, true);
            }
        }

        theProgressBar.Dispose();

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Same as StockAll, but each part also gets its four detail lines and is followed by a blank
    /// separator line.
    /// </summary>
    public virtual ArrayList StockAllDetails()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
                lines2thru5_YAM_AND_BIN(myYAM_Part, myYAM_Bin);
            }
            else
            {
                line1_NOYAM_AND_BIN(myYAM_Bin, true);
                lines2thru5_NOYAM_AND_BIN(myYAM_Bin);
            }
            multiList1.Add("");
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Lists each stock part with its average cost, class, bin, quantity and YTD. Parts missing
    /// from the price file get a shorter line marked NOT IN YAM BOOK.
    /// </summary>
    public virtual ArrayList StockAllAvgCost()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();


        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            if (YAM_Part.getPart(myYAM_Part))
            {
                multiList1.Add(myYAM_Part.getProductCode() + ' ' + myYAM_Part.getStatus() + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Part.getDescription() + ' ' + myYAM_Bin.get8AvgCostString() + ' ' + myYAM_Part.getClassCode() + ' ' + myYAM_Bin.getBin() + ' ' + ' ' + myYAM_Bin.getQtyString().PadLeft(5) + myYAM_Bin.getYTDString().PadLeft(5));
            }
            else
            {
                multiList1.Add("  " + myYAM_Bin.getPartNumber() + ' ' + "NOT IN YAM BOOK  " + myYAM_Bin.get8AvgCostString() + ' ' + " " + ' ' + myYAM_Bin.getBin() + myYAM_Bin.getQtyString().PadLeft(4) + ' ' + myYAM_Bin.getYTDString().PadLeft(4));
            }
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Same as StockAllAvgCost, but shows the price-file cost instead of the average cost. Parts
    /// missing from the price file carry no cost column.
    /// </summary>
    public virtual ArrayList StockAllRepCost()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            if (YAM_Part.getPart(myYAM_Part))
            {
                multiList1.Add(myYAM_Part.getProductCode() + ' ' + myYAM_Part.getStatus() + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Part.getDescription() + ' ' + myYAM_Part.get8CostPriceString() + ' ' + myYAM_Part.getClassCode() + ' ' + myYAM_Bin.getBin() + ' ' + ' ' + myYAM_Bin.getQtyString().PadLeft(5) + myYAM_Bin.getYTDString().PadLeft(5));
            }
            else
            {
                multiList1.Add("  " + myYAM_Bin.getPartNumber() + ' ' + "NOT IN YAM BOOK             " + myYAM_Bin.getBin() + myYAM_Bin.getQtyString().PadLeft(4) + ' ' + myYAM_Bin.getYTDString().PadLeft(4));
            }
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Values the stock four ways, for current inventory (on-hand quantity) and for each of ten
    /// yearly sales counts (indices 0 to 9): at average cost, at price-file cost, at list price,
    /// and at the dealer's custom price. It also lists every record whose average cost is unset or
    /// whose part is missing from the price file.
    /// </summary>
    public virtual ArrayList StockAllCalValue()
    {
        YAM_ProgressBarGUI theProgressBar;

        double cost = 0;
        double rCost = 0;
        double rList = 0;
        double cList = 0;
        int ytd = 0;
        int count = 0;
        int errors1 = 0;
        int errors2 = 0;
        int errors3 = 0;
        int errors4 = 0;

        double[] yCost = new double[10];
        double[] yrCost = new double[10];
        double[] yrList = new double[10];
        double[] ycList = new double[10];
        for (int i = 0; i < 10; i++)
        {
            yCost[i] = 0;
            yrCost[i] = 0;
            yrList[i] = 0;
            ycList[i] = 0;
        }

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 1;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            // Parts are counted here only when YTD is nonzero, so ytd is the total units sold and
            // count is the number of distinct parts that sold.
            if (myYAM_Bin.YTD != 0)
            {
                ytd = ytd + myYAM_Bin.YTD;
                count++;
            }
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part))
            {

                // An average cost under half a cent is treated as unset and reported, but it is
                // still added in as zero.
                if (myYAM_Bin.getAvgCost() < 0.005)
                {
                    multiList1.Add(myYAM_Bin.getPartNumber() + "  Average cost needs to be set.");
                    errors1++;
                }
                cost = cost + myYAM_Bin.getQty() * myYAM_Bin.getAvgCost();
                rCost = rCost + myYAM_Bin.getQty() * myYAM_Part.getCostPrice();
                rList = rList + myYAM_Bin.getQty() * myYAM_Part.getListPrice();
                cList = cList + myYAM_Bin.getQty() * YAM_Files.getCustomPrice(myYAM_Part.getListPrice());

                // Index 0 is this year's activity and indices 1 to 9 are earlier years, matching
                // the "THIS YEARS" and YEAR-1 to YEAR-9 columns printed below.
                for (int j = 0; j < 10; j++)
                {
                    yCost[j] = yCost[j] + myYAM_Bin.getYear(j) * myYAM_Bin.getAvgCost();
                    yrCost[j] = yrCost[j] + myYAM_Bin.getYear(j) * myYAM_Part.getCostPrice();
                    yrList[j] = yrList[j] + myYAM_Bin.getYear(j) * myYAM_Part.getListPrice();
                    ycList[j] = ycList[j] + myYAM_Bin.getYear(j) * YAM_Files.getCustomPrice(myYAM_Part.getListPrice());
                }

            }
            else
            {
                errors2++;
                if (myYAM_Bin.getAvgCost() < 0.005)
                {
                    multiList1.Add(myYAM_Bin.getPartNumber() + "  not found in pricebook.  Average cost needs to be set.");
                    errors1++;
                }
                else
                {
                    multiList1.Add(myYAM_Bin.getPartNumber() + "  not found in pricebook.  Average cost used for calculations.");
                }
                // Parts missing from the price file are valued at average cost for both cost
                // totals, and at twice the average cost for list and custom-list. For example, 3
                // on hand at an average of 4.00 adds 12.00 to each cost total, 24.00 to list, and
                // the custom price of 8.00 times 3 to dealer list.
                cost = cost + myYAM_Bin.getQty() * myYAM_Bin.getAvgCost();
                rCost = rCost + myYAM_Bin.getQty() * myYAM_Bin.getAvgCost();
                rList = rList + myYAM_Bin.getQty() * myYAM_Bin.getAvgCost() * 2;
                cList = cList + myYAM_Bin.getQty() * YAM_Files.getCustomPrice(myYAM_Bin.getAvgCost() * 2);

                for (int j = 0; j < 10; j++)
                {
                    yCost[j] = yCost[j] + myYAM_Bin.getYear(j) * myYAM_Bin.getAvgCost();
                    yrCost[j] = yrCost[j] + myYAM_Bin.getYear(j) * myYAM_Bin.getAvgCost();
                    yrList[j] = yrList[j] + myYAM_Bin.getYear(j) * myYAM_Bin.getAvgCost() * 2;
                    ycList[j] = ycList[j] + myYAM_Bin.getYear(j) * YAM_Files.getCustomPrice(myYAM_Bin.getAvgCost() * 2);
                }
            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        multiList1.Add("");
        multiList1.Add("The following calculations are subject to the accuracy of the MFG data");
        multiList1.Add("as well as the accuracy of your inventory records, including average cost.");
        multiList1.Add("");
        multiList1.Add("This year, " + ytd + " parts were sold by " + count + " different part numbers.");
        multiList1.Add("There are " + errors2 + " parts in inventory that are not in the MFG book.");
        multiList1.Add("");
        multiList1.Add("                     CURRENT   THIS YEARS       ");
        multiList1.Add("CATEGORY           INVENTORY     ACTIVITY ERRORS");
        multiList1.Add("--------------- ------------ ------------ ------");
        // Fixed-width table with 16-character labels and 12-column two-decimal amounts. The error
        // column shows errors1 on the average-cost row.
        multiList1.Add(string.Format("Average cost    {0,12:F2} {1,12:F2} {2,6}", cost, yCost[0], errors1));
        multiList1.Add(string.Format("YAMAHA cost     {0,12:F2} {1,12:F2} {2,6}", rCost, yrCost[0], errors3));
        multiList1.Add(string.Format("YAMAHA list     {0,12:F2} {1,12:F2} {2,6}", rList, yrList[0], errors3));
        multiList1.Add(string.Format("Dealership list {0,12:F2} {1,12:F2} {2,6}", cList, ycList[0], errors4));

        multiList1.Add("");
        multiList1.Add("                      YEAR-1       YEAR-2       YEAR-3");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(string.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", yCost[1], yCost[2], yCost[3]));
        multiList1.Add(string.Format("YAMAHA cost     {0,12:F2} {1,12:F2} {2,12:F2}", yrCost[1], yrCost[2], yrCost[3]));
        multiList1.Add(string.Format("YAMAHA list     {0,12:F2} {1,12:F2} {2,12:F2}", yrList[1], yrList[2], yrList[3]));
        multiList1.Add(string.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", ycList[1], ycList[2], ycList[3]));

        multiList1.Add("");
        multiList1.Add("                      YEAR-4       YEAR-5       YEAR-6");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(string.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", yCost[4], yCost[5], yCost[6]));
        multiList1.Add(string.Format("YAMAHA cost     {0,12:F2} {1,12:F2} {2,12:F2}", yrCost[4], yrCost[5], yrCost[6]));
        multiList1.Add(string.Format("YAMAHA list     {0,12:F2} {1,12:F2} {2,12:F2}", yrList[4], yrList[5], yrList[6]));
        multiList1.Add(string.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", ycList[4], ycList[5], ycList[6]));

        multiList1.Add("");
        multiList1.Add("                      YEAR-7       YEAR-8       YEAR-9");
        multiList1.Add("CATEGORY            ACTIVITY     ACTIVITY     ACTIVITY");
        multiList1.Add("--------------- ------------ ------------ ------------");
        multiList1.Add(string.Format("Average cost    {0,12:F2} {1,12:F2} {2,12:F2}", yCost[7], yCost[8], yCost[9]));
        multiList1.Add(string.Format("YAMAHA cost     {0,12:F2} {1,12:F2} {2,12:F2}", yrCost[7], yrCost[8], yrCost[9]));
        multiList1.Add(string.Format("YAMAHA list     {0,12:F2} {1,12:F2} {2,12:F2}", yrList[7], yrList[8], yrList[9]));
        multiList1.Add(string.Format("Dealership list {0,12:F2} {1,12:F2} {2,12:F2}", ycList[7], ycList[8], ycList[9]));

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Shifts yearly sales up one slot from the top down, so year j receives year j-1, year 0
    /// becomes 0, and year 9 is dropped. For example, [4,7,2,…] becomes [0,4,7,…]. Going downward
    /// copies each value before it is overwritten. The save keeps each record's last-update stamp.
    /// </summary>
    public virtual void StockRotateYTD()
    {
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            for (int j = 9; j > 0; j--)
            {
                myYAM_Bin.setYear(j, myYAM_Bin.getYear(j - 1));
            }
            myYAM_Bin.setYear(0, 0);
            YAM_Bin.savePartWithoutTimestamp(myYAM_Bin);
        }
        YAM_Bin.closeFile();
    }

    /// <summary>
    /// Lists stock parts whose price-file status is a single space.
    /// </summary>
    public virtual ArrayList StockPriced()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            if (YAM_Part.getPart(myYAM_Part) && myYAM_Part.getStatus().Equals(" "))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
            }
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Lists stock parts whose price-file status is "S".
    /// </summary>
    public virtual ArrayList StockSS()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part) && myYAM_Part.getStatus().Equals("S"))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
            }
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Lists stock parts whose price-file status is "&gt;".
    /// </summary>
    public virtual ArrayList StockObsolete()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords() - 2;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part) && myYAM_Part.getStatus().Equals(">"))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, true);
            }
        }

        theProgressBar.Dispose();
        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Prints stock parts in bin order, limited to the inclusive bin range MinBin to MaxBin. It
    /// reads one sort key per real record (bin in bytes 0-5, part number from byte 6), sorts the
    /// keys with YAM_SortBinComparer, then looks each part up again for its display line. The
    /// second progress bar counts both passes, which is why its maximum is twice the record count.
    /// </summary>
    public virtual ArrayList StockSortBin(bool showQty, bool rightJustify, string MinBin, string MaxBin)
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Step = 1;
        theProgressBar.Minimum2 = 0;
        theProgressBar.Maximum2 = (int)YAM_Bin.NumRecords() * 2;
        theProgressBar.Step2 = 1;
        theProgressBar.Visible2 = true;
        theProgressBar.Show();

        // One slot per real record. Key j holds stock record j+1, which skips the leading bracket.
        byte[][] array = new byte[YAM_Bin.NumRecords() - 2][];

        if (rightJustify == true)
        {
            // The range bounds are justified the same way as the keys, so the range test compares
            // like with like.
            MinBin = MinBin.Trim().PadLeft(6);
            MaxBin = MaxBin.Trim().PadLeft(6);
            for (int j = 0; j < YAM_Bin.NumRecords() - 2; j++)
            {
                theProgressBar.step();
                theProgressBar.step2();
                array[j] = YAM_Bin.getBinSort(j + 1);
                // Right-justifying the 6-character bin makes numeric bins order by width, since
                // space sorts below the digits. Left-justified, "9     " sorts after "12    ";
                // right-justified, "     9" sorts before "    12". Only the first six bytes of the
                // key are overwritten.
                byte[] temp = ascii.GetBytes(ascii.GetString(array[j], 0, 6).Trim().PadLeft(6));
                array[j][0] = temp[0];
                array[j][1] = temp[1];
                array[j][2] = temp[2];
                array[j][3] = temp[3];
                array[j][4] = temp[4];
                array[j][5] = temp[5];
            }
        }
        else
        {
            for (int j = 0; j < YAM_Bin.NumRecords() - 2; j++)
            {
                theProgressBar.step();
                theProgressBar.step2();
                array[j] = YAM_Bin.getBinSort(j + 1);
            }
        }

        YAM_SortBinComparer myYAM_Compare = new YAM_SortBinComparer();
        Array.Sort(array, myYAM_Compare);

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.step();
            theProgressBar.step2();

            // Both bounds are inclusive. The non-short-circuit & evaluates both comparisons on
            // every key.
            if (Hug.ASCIICompare(MinBin, ascii.GetString(array[i - 1], 0, 6)) <= 0 & Hug.ASCIICompare(ascii.GetString(array[i - 1], 0, 6), MaxBin) <= 0)
            {
                // The stock record is fetched again by part number, so the printed line carries
                // the full record rather than just the sort key.
                myYAM_Bin.setPartNumber(ascii.GetString(array[i - 1], 6, 18));
                YAM_Bin.getPart(myYAM_Bin, false);
                myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, showQty);
                }
                else
                {
                    line1_NOYAM_AND_BIN(myYAM_Bin, showQty);
                }
            }
        }

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Sets every stock part's minimum and maximum to its current on-hand quantity, saves each
    /// record, and lists all of them.
    /// </summary>
    public virtual ArrayList UtilitiesMinMax()
    {
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Bin.setMin(myYAM_Bin.getQty());
            myYAM_Bin.setMax(myYAM_Bin.getQty());
            YAM_Bin.savePart(myYAM_Bin);
            multiList1.Add(i.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());

        }

        YAM_Bin.closeFile();
        return multiList1;
    }

    /// <summary>
    /// Replaces every stock part's average cost with the price-file cost. Parts missing from the
    /// price file are listed as "Not found" and left unchanged.
    /// </summary>
    public virtual ArrayList UtilitiesAvgToCurCost()
    {
        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
            if (YAM_Part.getPart(myYAM_Part))
            {
                myYAM_Bin.setAvgCost(myYAM_Part.getCostPrice());
                YAM_Bin.savePart(myYAM_Bin);
                multiList1.Add(i.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
            else
            {
                multiList1.Add(i.ToString().PadLeft(4) + ' ' + myYAM_Bin.getPartNumber() + ' ' + "Not found");
            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Same as UtilitiesAvgToCurCost, but only for records whose average cost is under half a cent.
    /// </summary>
    public virtual ArrayList UtilitiesAvg0ToCurCost()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getAvgCost() < 0.005)
            {
                count++;
                myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());
                if (YAM_Part.getPart(myYAM_Part))
                {
                    myYAM_Bin.setAvgCost(myYAM_Part.getCostPrice());
                    YAM_Bin.savePart(myYAM_Bin);
                    multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
                }
                else
                {
                    multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.getPartNumber() + ' ' + "Not found");
                }
            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Sets every average cost under half a cent to 0.01. The price file is not consulted.
    /// </summary>
    public virtual ArrayList UtilitiesAvg0To01()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getAvgCost() < 0.005)
            {
                count++;
                myYAM_Bin.setAvgCost((float)0.01);
                YAM_Bin.savePart(myYAM_Bin);
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());

            }
        }
        YAM_Bin.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Shifts yearly sales down one slot, so year j receives year j+1, year 9 becomes 0, and year 0
    /// is dropped. For example, [4,7,2,…,1] becomes [7,2,…,1,0]. This is the opposite direction
    /// from StockRotateYTD, and this save stamps the record.
    /// </summary>
    public virtual ArrayList UtilitiesRotateYTD()
    {
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            for (int j = 0; j < 9; j++)
            {
                myYAM_Bin.setYear(j, myYAM_Bin.getYear(j + 1));
            }

            myYAM_Bin.setYear(9, 0);
            YAM_Bin.savePart(myYAM_Bin);
            multiList1.Add(i.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.get5YearString(0) + ' ' + myYAM_Bin.get5YearString(1) + ' ' + myYAM_Bin.get5YearString(2) + ' ' + myYAM_Bin.get5YearString(3) + ' ' + myYAM_Bin.get5YearString(4) + ' ' + myYAM_Bin.get5YearString(5) + ' ' + myYAM_Bin.get5YearString(6) + ' ' + myYAM_Bin.get5YearString(7) + ' ' + myYAM_Bin.get5YearString(8) + ' ' + myYAM_Bin.get5YearString(9));
        }
        YAM_Bin.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Sets every nonzero on-hand quantity to 0, saves those records, and lists them.
    /// </summary>
    public virtual ArrayList UtilitiesQTYTo0()
    {
        int count = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            if (myYAM_Bin.getQty() != 0)
            {
                count++;
                myYAM_Bin.setQty(0);
                YAM_Bin.savePart(myYAM_Bin);
                multiList1.Add(count.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Bin.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Merges year 1 into year 0, then shifts years 2 to 9 down one slot and clears year 9. For
    /// example, [4,7,2,5,…] becomes [11,2,5,…,0]. The sum is cast back to short.
    /// </summary>
    public virtual ArrayList UtilitiesRotateYTDSpecial()
    {
        multiList1.Clear();
        YAM_Bin.openFile();
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Bin.setYear(0, (short)(myYAM_Bin.getYear(0) + myYAM_Bin.getYear(1)));
            for (int j = 1; j < 9; j++)
            {
                myYAM_Bin.setYear(j, myYAM_Bin.getYear(j + 1));
            }

            myYAM_Bin.setYear(9, 0);
            YAM_Bin.savePart(myYAM_Bin);
            multiList1.Add(i.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.get5YearString(0) + ' ' + myYAM_Bin.get5YearString(1) + ' ' + myYAM_Bin.get5YearString(2) + ' ' + myYAM_Bin.get5YearString(3) + ' ' + myYAM_Bin.get5YearString(4) + ' ' + myYAM_Bin.get5YearString(5) + ' ' + myYAM_Bin.get5YearString(6) + ' ' + myYAM_Bin.get5YearString(7) + ' ' + myYAM_Bin.get5YearString(8) + ' ' + myYAM_Bin.get5YearString(9));
        }
        YAM_Bin.closeFile();


        return multiList1;
    }

    /// <summary>
    /// Rebuilds the supersede file from the price file. Every superseded price record becomes a
    /// 36-byte key of its supersede number followed by its own part number, the keys are sorted
    /// with YAM_GenericASCIIComparer, and the file is rewritten between a leading record of '!' and
    /// a trailing record of '~'. backSearch reads this file to find parts that were replaced by a
    /// given part.
    /// </summary>
    public virtual void UtilitiesReverseSS()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 2;
        theProgressBar.Step = 1;
        theProgressBar.Minimum2 = 0;
        theProgressBar.Maximum2 = 100;
        theProgressBar.Visible2 = true;
        theProgressBar.Show();


        YAM_Part.openFile();
        // Room for one key per price record. Only the first count slots are filled with keys.
        byte[][] array = new byte[YAM_Part.NumRecords()][];
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            array[i] = new byte[36];
        }

        theProgressBar.Title = "Recording Reverse Supersedes: Please be patient during pause after 100%.";
        theProgressBar.step();

        int count = 0;
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value2 = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);
            if (myYAM_Part.Superseded == true)
            {
                // Each key must encode to 36 bytes, because 36 bytes are written per key. This
                // holds when both part numbers are 18 characters.
                array[count] = ascii.GetBytes(myYAM_Part.getSupersede() + myYAM_Part.getPartNumber());
                count++;
            }
        }
        YAM_Part.closeFile();

        YAM_GenericASCIIComparer myYAM_Compare = new YAM_GenericASCIIComparer();
        // Only the filled keys are sorted. The progress title warns of a pause because this sort
        // runs after the bar has reached 100%.
        Array.Sort(array, 0, count, myYAM_Compare);

        FileStream strm;
        // FileMode.Create truncates any existing supersede file, so the old reverse entries are
        // replaced completely.
        strm = new FileStream(YAM_Files.Directory + YAM_Files.SuperName, FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 26);

        theProgressBar.Title = "Writing Reverse Supersedes";
        theProgressBar.step();


        // '!' is the lowest printable ASCII character after space and '~' the highest, so these
        // two records bracket every real key. The slot just after the keys is reused as scratch
        // space for them.
        array[count] = ascii.GetBytes("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        strm.Write(array[count], 0, 36);
        for (int i = 0; i < count; i++)
        {
            theProgressBar.Value2 = (i * 100) / (count);
            strm.Write(array[i], 0, 36);
        }
        array[count] = ascii.GetBytes("~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~");
        strm.Write(array[count], 0, 36);
        strm.Close();

        theProgressBar.Dispose();
    }

    /// <summary>
    /// Compares each real stock record with the one before it, starting against the leading
    /// bracket, and reports each pair where the later part number sorts lower. Equal neighbours are
    /// not counted as errors here.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockCheckSort()
    {
        int sortErrors = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        YAM_Bin myYAM_Bin2 = new YAM_Bin();
        YAM_Bin.getPart(myYAM_Bin2, 0);
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);

            int code = Hug.ASCIICompare(myYAM_Bin.getPartNumber(), myYAM_Bin2.getPartNumber());
            if (code < 0)
            {
                sortErrors++;
                multiList1.Add(sortErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin2.get15PartNumber() + ' ' + myYAM_Bin2.getBin() + myYAM_Bin2.get5QtyString() + myYAM_Bin2.get5MinString() + myYAM_Bin2.get5MaxString() + myYAM_Bin2.get5OrderQtyString() + ' ' + myYAM_Bin2.getPO() + ' ' + myYAM_Bin2.getOrderDate() + ' ' + myYAM_Bin2.get8AvgCostString() + myYAM_Bin2.get5YTDString());
                multiList1.Add(sortErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }

            // Swapping the two buffers keeps the record just read as the comparison partner
            // without copying it. The previous buffer is then reused for the next read.
            YAM_Bin temp = myYAM_Bin2;
            myYAM_Bin2 = myYAM_Bin;
            myYAM_Bin = temp;

        }
        YAM_Bin.closeFile();
        if (sortErrors == 0)
        {
            multiList1.Add("There were not any sort errors in the stock database.");
        }

        return multiList1;
    }

    /// <summary>
    /// Sorting is done entirely by YAM_Bin.sortParts with the shared buffer. This method does not
    /// open or close the stock file itself.
    /// </summary>
    public virtual void DatabaseUtilitiesStockSort()
    {
        YAM_Bin.sortParts(myYAM_Bin);
    }

    /// <summary>
    /// Reports adjacent stock records with identical part numbers, listing both. Only neighbours
    /// are compared, so duplicates are found only after the file has been sorted.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockCheckDups()
    {
        int dupErrors = 0;
        multiList1.Clear();
        YAM_Bin.openFile();
        YAM_Bin myYAM_Bin2 = new YAM_Bin();
        YAM_Bin.getPart(myYAM_Bin2, 0);
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            YAM_Bin.getPart(myYAM_Bin, i);

            int code = Hug.ASCIICompare(myYAM_Bin.getPartNumber(), myYAM_Bin2.getPartNumber());
            if (code == 0)
            {
                dupErrors++;
                multiList1.Add(dupErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin2.get15PartNumber() + ' ' + myYAM_Bin2.getBin() + myYAM_Bin2.get5QtyString() + myYAM_Bin2.get5MinString() + myYAM_Bin2.get5MaxString() + myYAM_Bin2.get5OrderQtyString() + ' ' + myYAM_Bin2.getPO() + ' ' + myYAM_Bin2.getOrderDate() + ' ' + myYAM_Bin2.get8AvgCostString() + myYAM_Bin2.get5YTDString());
                multiList1.Add(dupErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }

            YAM_Bin temp = myYAM_Bin2;
            myYAM_Bin2 = myYAM_Bin;
            myYAM_Bin = temp;

        }
        YAM_Bin.closeFile();
        if (dupErrors == 0)
        {
            multiList1.Add("There were not any duplicate parts in the stock database.");
        }

        return multiList1;
    }

    /// <summary>
    /// Deletes the later copy of each adjacent duplicate in the stock file. NumRecords() is re-read
    /// every iteration, so the loop bound shrinks as records go.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockDeleteDups()
    {
        YAM_Bin.openFile();

        YAM_ProgressBarGUI theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Show();

        int dupErrors = 0;
        multiList1.Clear();
        YAM_Bin myYAM_Bin2 = new YAM_Bin();
        YAM_Bin.getPart(myYAM_Bin2, 0);
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;
            YAM_Bin.getPart(myYAM_Bin, i);
            int code = Hug.ASCIICompare(myYAM_Bin.getPartNumber(), myYAM_Bin2.getPartNumber());
            if (code == 0)
            {
                dupErrors++;

                multiList1.Add(dupErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
                YAM_Bin.deletePart(myYAM_Bin, theProgressBar);
                // Stepping i back makes the record that moved into slot i get checked next. After
                // the swap the deleted copy becomes the comparison partner, and since it has the
                // same part number, a third copy is also caught.
                i--;
            }

            YAM_Bin temp = myYAM_Bin2;
            myYAM_Bin2 = myYAM_Bin;
            myYAM_Bin = temp;

        }
        YAM_Bin.closeFile();

        multiList1.Add(dupErrors.ToString().PadLeft(4) + " duplicate(s) deleted.");
        theProgressBar.Dispose();
        return multiList1;
    }

    /// <summary>
    /// Reports stock records that are missing from the price file, or whose price lookup returns a
    /// different part number. Nothing is changed.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockCheckInvalid()
    {
        YAM_Part.openFile();
        YAM_Bin.openFile();

        YAM_ProgressBarGUI theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Show();

        int invalidErrors = 0;
        multiList1.Clear();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;

            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            if (YAM_Part.getPart(myYAM_Part))
            {
                if (!myYAM_Bin.getPartNumber().Equals(myYAM_Part.getPartNumber()))
                {
                    invalidErrors++;

                    multiList1.Add(invalidErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());

                }
            }
            else
            {
                invalidErrors++;

                multiList1.Add(invalidErrors.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
            }
        }
        YAM_Part.closeFile();
        YAM_Bin.closeFile();

        if (invalidErrors == 0)
        {
            multiList1.Add("There were not any invalid parts in the stock database.");
        }
        else
        {
            multiList1.Add(invalidErrors.ToString().PadLeft(4) + " invalid part(s) found.");
        }

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Deletes the stock records that DatabaseUtilitiesStockCheckInvalid would report. Each
    /// deletion steps i back so the record that shifts into the freed slot is still examined.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockDeleteInvalid()
    {
        YAM_Part.openFile();
        YAM_Bin.openFile();

        YAM_ProgressBarGUI theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 1;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Show();

        int deletions = 0;
        multiList1.Clear();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.Value = i;

            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            if (YAM_Part.getPart(myYAM_Part))
            {
                if (!myYAM_Bin.getPartNumber().Equals(myYAM_Part.getPartNumber()))
                {
                    deletions++;

                    multiList1.Add(deletions.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
                    YAM_Bin.deletePart(myYAM_Bin, theProgressBar);
                    i--;
                }
            }
            else
            {
                deletions++;

                multiList1.Add(deletions.ToString().PadLeft(4) + ' ' + myYAM_Bin.get15PartNumber() + ' ' + myYAM_Bin.getBin() + myYAM_Bin.get5QtyString() + myYAM_Bin.get5MinString() + myYAM_Bin.get5MaxString() + myYAM_Bin.get5OrderQtyString() + ' ' + myYAM_Bin.getPO() + ' ' + myYAM_Bin.getOrderDate() + ' ' + myYAM_Bin.get8AvgCostString() + myYAM_Bin.get5YTDString());
                YAM_Bin.deletePart(myYAM_Bin, theProgressBar);
                i--;
            }
        }
        YAM_Bin.closeFile();
        YAM_Part.closeFile();

        multiList1.Add(deletions.ToString().PadLeft(4) + " invalid part(s) deleted.");

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Prints stock parts ordered by price-file description. Each key is the description followed
    /// by the part number, sorted as plain ASCII. The part number is read back from byte 20, so
    /// descriptions, like the 20-character "NOT FOUND" filler, must be 20 characters long.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockDescSort()
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Step = 1;
        theProgressBar.Minimum2 = 0;
        theProgressBar.Maximum2 = (int)YAM_Bin.NumRecords() * 2;
        theProgressBar.Step2 = 1;
        theProgressBar.Visible2 = true;
        theProgressBar.Show();

        byte[][] array = new byte[YAM_Bin.NumRecords() - 2][];

        string desc;
        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.step();
            theProgressBar.step2();
            // The stock file is read twice per record, once for the key text and once inside the
            // concatenation below.
            myYAM_Part.setPartNumber(YAM_Bin.getPartNumberByIndex(i));
            if (YAM_Part.getPart(myYAM_Part))
            {
                desc = myYAM_Part.getDescription();
            }
            else
            {
                desc = "NOT FOUND           ";
            }
            array[i - 1] = ascii.GetBytes(desc + YAM_Bin.getPartNumberByIndex(i));
        }

        YAM_GenericASCIIComparer myYAM_Compare = new YAM_GenericASCIIComparer();
        Array.Sort(array, myYAM_Compare);

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.step();
            theProgressBar.step2();
            myYAM_Bin.setPartNumber(ascii.GetString(array[i - 1], 20, 18));
            YAM_Bin.getPart(myYAM_Bin, false);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            bool showQty = true;
            if (YAM_Part.getPart(myYAM_Part))
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, showQty);
            }
            else
            {
                line1_NOYAM_AND_BIN(myYAM_Bin, showQty);
            }
        }

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Lists stock parts whose price-file description contains the phrase. The match is
    /// case-sensitive, and parts missing from the price file never match.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesStockDescSearch(string inSearchPhrase)
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Bin.NumRecords();
        theProgressBar.Step = 1;
        theProgressBar.Show();

        for (int i = 1; i < YAM_Bin.NumRecords() - 1; i++)
        {
            theProgressBar.step();
            theProgressBar.step2();

            YAM_Bin.getPart(myYAM_Bin, i);
            myYAM_Part.setPartNumber(myYAM_Bin.getPartNumber());

            bool showQty = true;

            if (YAM_Part.getPart(myYAM_Part) && myYAM_Part.getDescription().IndexOf(inSearchPhrase) != -1)
            {
                line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, showQty);
            }
        }

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        theProgressBar.Dispose();

        return multiList1;
    }

    /// <summary>
    /// Opens the import form and returns multiList1 as it stands, without clearing it. The form
    /// reports back through InfoFromExcelCallback.
    /// </summary>
    public virtual ArrayList ImportInfoFromExcel()
    {
        YAM_ImportInfoFromExcel myYAM_ImportInfoFromExcel = new YAM_ImportInfoFromExcel(this);
        myYAM_ImportInfoFromExcel.Visible = true;

        return multiList1;
    }
    /// <summary>
    /// The parameter shadows the multiList1 field, so the list forwarded to the GUI is the
    /// caller's, not this object's.
    /// </summary>
    public void InfoFromExcelCallback(ArrayList multiList1, int myFieldSelection)
    {
        myYAM_GUI.InfoFromExcelCallback(multiList1, myFieldSelection);
    }

    /// <summary>
    /// Checks that price records are in strictly ascending part-number order, starting against 18
    /// spaces. Unlike the stock check, equal neighbours count as errors here, so duplicates also
    /// show up.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceCheckSort()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Step = 1;
        theProgressBar.Show();

        int sortErrors = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Part myYAM_Part2 = new YAM_Part();
        myYAM_Part2.setPartNumber("                  ");
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);

            int code = Hug.ASCIICompare(myYAM_Part.getPartNumber(), myYAM_Part2.getPartNumber());
            if (code <= 0)
            {
                sortErrors++;
                multiList1.Add(sortErrors.ToString().PadLeft(4) + ' ' + myYAM_Part2.getPartNumber() + ' ' + myYAM_Part2.getDescription() + ' ');
                multiList1.Add(sortErrors.ToString().PadLeft(4) + ' ' + myYAM_Part.getPartNumber() + ' ' + myYAM_Part.getDescription() + ' ');
            }
            YAM_Part temp = myYAM_Part2;
            myYAM_Part2 = myYAM_Part;
            myYAM_Part = temp;
        }
        if (sortErrors == 0)
        {
            multiList1.Add("There were not any Sort Errors in the Price Database.");
        }
        theProgressBar.Dispose();

        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Opens the price file, sorts it with YAM_Part.sortParts, and closes it.
    /// </summary>
    public virtual void DatabaseUtilitiesPriceSort()
    {
        YAM_Part.openFile();
        YAM_Part.sortParts();
        YAM_Part.closeFile();
    }

    /// <summary>
    /// Counts adjacent price records with the same part number. The comparison string starts empty,
    /// so the first record is never flagged. The summary line is always appended.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceCheckDups()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Show();

        int dupErrors = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        string myPart = "";
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);

            if (myYAM_Part.getPartNumber().Equals(myPart))
            {
                dupErrors++;
                multiList1.Add(dupErrors.ToString().PadLeft(4) + ' ' + myYAM_Part.getPartNumber() + ' ' + myYAM_Part.getDescription() + ' ');
            }
            else
            {
                myPart = myYAM_Part.getPartNumber(); ;
            }

        }
        multiList1.Add(dupErrors.ToString().PadLeft(4) + " duplicate(s) detected.");
        theProgressBar.Dispose();

        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Marks each adjacent duplicate price record with status "~" by writing it back in place, then
    /// hands the file to YAM_Part.copyDelete. Marking in place keeps record indices stable during
    /// the scan. The first progress bar only reaches half way during the scan.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceDeleteDups()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Minimum2 = 0;
        theProgressBar.Maximum2 = 100;
        theProgressBar.Visible2 = true;
        theProgressBar.Show();

        int dupErrors = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        string myPart = "";
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 50) / (int)YAM_Part.NumRecords();
            theProgressBar.Value2 = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);

            if (myYAM_Part.getPartNumber().Equals(myPart))
            {
                dupErrors++;
                multiList1.Add(dupErrors.ToString().PadLeft(4) + ' ' + myYAM_Part.getPartNumber() + ' ' + myYAM_Part.getDescription() + ' ');
                myYAM_Part.setStatus("~");
                YAM_Part.setPartByIndex(myYAM_Part, i);
            }
            else
            {
                myPart = myYAM_Part.getPartNumber();
            }
        }
        multiList1.Add(dupErrors.ToString().PadLeft(4) + " duplicates deleted.");
        theProgressBar.Dispose();

        YAM_Part.copyDelete();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Checks the first 17 characters of the price record's part number, so the number must be at
    /// least 17 characters long. Anything outside 0-9 and A-Z other than space or '-' is bad, and a
    /// space in positions 0 to 13 is bad. Dashes must sit at 5 and 11 for numbers starting with
    /// '9', or at 3, 9 and 12 otherwise, which are the layouts parse produces. For example,
    /// "ABC-12345-67-00" passes, but "ABC-1234-567-00" fails because its second dash is at 8.
    /// </summary>
    private Boolean invalidPart(YAM_Part inYAM_Part)
    {
        Boolean retVal = false;
        Boolean bad = false;
        int dashCount = 0;
        int d1, d2;
        int[] dashPosition = new int[4];
        for (int i = 0; i < 17; i++)
        {
            // Lowercase letters fall above 'Z' and punctuation falls between the ranges, so both
            // are rejected unless they are a space or a dash.
            if ((inYAM_Part.getPartNumber()[i] < '0') || ('9' < inYAM_Part.getPartNumber()[i] && inYAM_Part.getPartNumber()[i] < 'A') || 'Z' < inYAM_Part.getPartNumber()[i])
            {
                if ((inYAM_Part.getPartNumber()[i] != ' ') && (inYAM_Part.getPartNumber()[i] != '-'))
                {
                    bad = true;
                }
            }
            if ((inYAM_Part.getPartNumber()[i] == ' ') && (i < 14))
            {
                bad = true;
            }
            if (inYAM_Part.getPartNumber()[i] == '-')
            {
                dashPosition[dashCount] = i;
                dashCount++;
            }
        }
        if (inYAM_Part.getPartNumber()[0] == '9')
        {
            d1 = 5;
            d2 = 11;
            if ((dashPosition[0] != d1) || (dashPosition[1] != d2))
            {
                bad = true;
            }
        }
        else
        {
            d1 = 3;
            d2 = 9;
            int d3 = 12;
            if ((dashPosition[0] != d1) || (dashPosition[1] != d2) || (dashPosition[2] != d3))
            {
                bad = true;
            }
        }
        if (bad == true)
        {
            retVal = true;
        }
        return retVal;
    }

    /// <summary>
    /// Lists price records that invalidPart rejects, with a count line at the end. Nothing is
    /// changed.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceCheckInvalid()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Show();

        int invalidErrors = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);

            if (invalidPart(myYAM_Part) == true)
            {
                invalidErrors++;
                multiList1.Add(string.Format("{0,4} " + myYAM_Part.get15PartNumber() + " " + myYAM_Part.getDescription() + " ", invalidErrors));
            }

        }
        multiList1.Add(string.Format("{0,4} invalid part(s) detected.", invalidErrors));
        theProgressBar.Dispose();

        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Marks each invalid price record with status "~" in place, then passes the file to
    /// YAM_Part.copyDelete, the same mechanism DatabaseUtilitiesPriceDeleteDups uses.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceDeleteInvalid()
    {
        YAM_ProgressBarGUI theProgressBar;

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Minimum2 = 0;
        theProgressBar.Maximum2 = 100;
        theProgressBar.Visible2 = true;
        theProgressBar.Show();

        int invalidErrors = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 50) / (int)YAM_Part.NumRecords();
            theProgressBar.Value2 = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);

            if (invalidPart(myYAM_Part) == true)
            {
                invalidErrors++;
                multiList1.Add(string.Format("{0,4} " + myYAM_Part.get15PartNumber() + " " + myYAM_Part.getDescription() + " ", invalidErrors));
                myYAM_Part.setStatus("~");
                YAM_Part.setPartByIndex(myYAM_Part, i);
            }

        }
        multiList1.Add(string.Format("{0,4} invalid part(s) deleted.", invalidErrors));
        theProgressBar.Dispose();

        YAM_Part.copyDelete();
        YAM_Part.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Scans the whole price file for descriptions containing the phrase (case-sensitive) and
    /// prints each match with its stock record when one exists. Unlike
    /// DatabaseUtilitiesStockDescSearch, this also finds parts that are not stocked.
    /// </summary>
    public virtual ArrayList DatabaseUtilitiesPriceDescSearch(string inSearchPhrase)
    {
        YAM_ProgressBarGUI theProgressBar;

        multiList1.Clear();
        YAM_Part.openFile();
        YAM_Bin.openFile();
        Xref_MGF.openFile();

        theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = (int)YAM_Part.NumRecords();
        theProgressBar.Step = 1;
        theProgressBar.Show();

        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.step();

            YAM_Part.getPartByIndex(myYAM_Part, i);

            if (myYAM_Part.getDescription().IndexOf(inSearchPhrase) != -1)
            {
                myYAM_Bin.setPartNumber(myYAM_Part.getPartNumber());
                bool showQty = true;
                if (YAM_Bin.getPart(myYAM_Bin, false))
                {
                    line1_YAM_AND_BIN(myYAM_Part, myYAM_Bin, showQty);
                }
                else
                {
                    line1_YAM_AND_NOBIN(myYAM_Part);
                }
            }
        }

        YAM_Bin.closeFile();
        YAM_Part.closeFile();
        Xref_MGF.closeFile();

        theProgressBar.Dispose();

        return multiList1;

    }

    /// <summary>
    /// Reads every price record under a percentage progress bar, then sorts the after file and
    /// reports the two counters.
    /// </summary>
    public virtual ArrayList AftermarketUtilitiesAddUPC()
    {
        int add = 0;
        int count = 0;
        multiList1.Clear();
        YAM_Part.openFile();
        YAM_After.openFile();
        YAM_ProgressBarGUI theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Show();

        YAM_After.NumRecords();
        for (int i = 0; i < YAM_Part.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 100) / (int)YAM_Part.NumRecords();
            YAM_Part.getPartByIndex(myYAM_Part, i);
        }
        theProgressBar.Dispose();
        YAM_After.sortParts();
        multiList1.Add(string.Format("{0,1} UPC's in price file.  {1,1} UPC's added to aftermarket file.", count, add));
        YAM_Part.closeFile();
        YAM_After.closeFile();

        return multiList1;
    }

    /// <summary>
    /// Rebuilds the inver index from the after file, then sorts it. Each after record whose company
    /// does not begin with the six-character literal tested below is added as it is. Unless the
    /// company starts with "BAR CODE", the record is added a second time with the company's first
    /// three characters prefixed to its line, cut to 18. For example, company "ACME…" and line
    /// "X123…" also yield "ACMX123…". This lets lookup's 18-character inver search match either
    /// form.
    /// </summary>
    public virtual ArrayList AftermarketUtilitiesInvertUPC()
    {
        multiList1.Clear();
        YAM_After.openFile();
        YAM_ProgressBarGUI theProgressBar = new YAM_ProgressBarGUI();
        theProgressBar.Minimum = 0;
        theProgressBar.Maximum = 100;
        theProgressBar.Show();

        YAM_After myAfter = new YAM_After();
        YAM_Inver.createFile();
        for (int i = 0; i < YAM_After.NumRecords(); i++)
        {
            theProgressBar.Value = (i * 100) / (int)YAM_After.NumRecords();

            YAM_After.getAfter(myAfter, i);
            // Substring(0, 6) and Substring(0, 8) require every company field to be at least 8
            // characters long.
            if (myAfter.getCompany().Substring(0, 6) != "YAMAHA")
            {
                YAM_Inver.addPart(myAfter);

                if (myAfter.getCompany().Substring(0, 8) != "BAR CODE")
                {
                    // This changes the shared myAfter buffer. That is harmless because the next
                    // loop iteration overwrites it with the next record.
                    myAfter.setLine((myAfter.getCompany().Substring(0, 3) + myAfter.getLine()).Substring(0, 18));
                    YAM_Inver.addPart(myAfter);
                }
                
            }
        }
        theProgressBar.Dispose();
        YAM_Inver.sortParts();
        
        multiList1.Add(string.Format("{0,1} Parts in YAMAFTER.TXT.  {1,1} Parts in YAMINVER.TXT.", YAM_After.NumRecords(), YAM_Inver.NumRecords()));
        YAM_Inver.closeFile();
        YAM_After.closeFile();

        return multiList1;
    }
}
