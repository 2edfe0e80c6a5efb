/*
 * Reads and writes part records in a flat file of fixed 70-byte ASCII records that is kept sorted
 * by part number. Each instance holds one record's fields as fixed-width strings. The lookup and
 * save methods all work on the static myFileStream and the static byte buffers, so setFileName and
 * openFile must run before any search, and closeFile after. getPart, closeFit and savePart
 * binary-search the file by reading only the first 22 bytes of each probed record, then re-seek
 * and read or write the whole record through ReadPart and WritePart. The Short* setters and the
 * get7/get8 getters convert between loose user text and the fixed-width fields.
 */
using System;
using System.IO;
using System.Text;

public class YAM_Part_subset
{
    public virtual string ShortListPriceString
    {
        get
        {
            // The stored text is padded and parsed, and anything that fails to parse counts as 0.
            // So "     12.50" gives "12.50", and "   abc" gives "0.00".
            var NetData = ListPrice.PadLeft(10);
            float Dollars = 0.0f;
            try { Dollars = float.Parse(NetData); }
            catch (System.FormatException) { }
            NetData = String.Format("{0:F2}", Dollars);
            return NetData;
        }

    }
    /// <summary>
    /// For example, "12.5" is stored as "     12.50". The "#####.00" format drops a leading zero,
    /// so 0 or unparsable text becomes "       .00". The point lands at index 7, as
    /// get7ListPriceString expects, only while the integer part has at most seven digits.
    /// </summary>
    public virtual string ShortListPrice
    {
        set
        {
            float Dollars = 0.0f;
            try { Dollars = float.Parse(value); }
            catch (System.FormatException) { }
            var NetData = Dollars.ToString("#####.00").PadLeft(10);
            ListPrice = NetData;
        }

    }
    public virtual string ShortCostPriceString
    {
        get
        {
            // Same parsing as ShortListPriceString, applied to CostPrice.
            var NetData = CostPrice.PadLeft(10);
            float Dollars = 0.0f;
            try { Dollars = float.Parse(NetData); }
            catch (System.FormatException) { }
            NetData = String.Format("{0:F2}", Dollars);
            return NetData;
        }

    }
    public virtual string ShortCostPrice
    {
        set
        {
            // Same formatting as ShortListPrice. get7CostPriceString writes this text to the file
            // unchanged, so this setter is what puts the point in place.
            float Dollars = 0.0f;
            try { Dollars = float.Parse(value); }
            catch (System.FormatException) { }
            var NetData = Dollars.ToString("#####.00").PadLeft(10);
            CostPrice = NetData;
        }

    }
    public virtual string ShortDescription
    {
        set
        {
            // Short text is padded to 20 and longer text is kept. WritePart writes only the first
            // 20 bytes, so the overflow is cut at write time.
            Description = value.PadRight(20);
        }

    }
    public virtual string ShortPkgQty
    {
        set
        {
            // Empty input means a quantity of 1. Otherwise the number is right-aligned in 3
            // characters and followed by two spaces, so "12" becomes " 12  ".
            if (value.Equals(""))
            {
                PkgQty = "  1  ";
                return;
            }
            PkgQty = value.PadLeft(3) + "  ";
        }
    }

    public virtual string ShortStatus
    {
        set
        {
            // Only the first character is kept. Empty input becomes a single space, so Superseded
            // and NA can always index Status[0].
            if (value.Equals("")) { Status = " "; return; }
            Status = value.Substring(0, 1);
        }
    }
    public virtual string ShortProductCode
    {
        set
        {
            if (value.Equals("")) { ProductCode = "   "; return; }
            // The code is padded and cut to exactly 3 characters: "AB" becomes "AB ", and "ABCD"
            // becomes "ABC".
            ProductCode = value.PadRight(3).Substring(0, 3);
        }
    }
    public virtual string ShortClassCode
    {
        set
        {
            if (value.Equals("")) { ClassCode = " "; return; }
            ClassCode = value.Substring(0, 1);
        }

    }

    /// <summary>
    /// 68 data bytes plus CR and LF. Every seek position and every field offset in ReadPart and
    /// WritePart is derived from this layout.
    /// </summary>
    private const int RecordLength = 70;
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    private static String myFileName;
    /// <summary>
    /// The single stream that all the record methods read and write. It is null after a failed
    /// openFile, in which case NumRecords returns 0 and closeFile does nothing.
    /// </summary>
    private static FileStream myFileStream;
    private static FileStream myFileStream2;
    /// <summary>
    /// Shared scratch buffer for ReadPart, ReadOnlyThePartNumber and savePart's shifting loop. Each
    /// read overwrites it.
    /// </summary>
    private static byte[] byteRec = new byte[RecordLength];
    /// <summary>
    /// During savePart's shift, this holds the record being carried forward one slot.
    /// </summary>
    private static byte[] byteRec2 = new byte[RecordLength];
    private static String str;
    //-------------------------------------------------------- Field inventory.

    private String ProductCode;
    private String Status;
    private String PartNumber;
    private String Description;
    private String ClassCode;
    private String PkgQty;
    private String ListPrice;
    private String CostPrice;


    //-------------------------------------------------------- Constructors
    public virtual bool Superseded
    {
        get
        {
            // Throws if Status is empty. init18, ReadPart and ShortStatus all leave Status at
            // least one character long.
            if (Status[0] == 'S')
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    public virtual bool NA
    {
        get
        {
            if (Status[0] == '>')
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    internal YAM_Part_subset()
    {
        // Creates a blank record: every field gets its full width, prices are zero and quantity is
        // 1, so WritePart can write it as is.
        init18("                  ");
    }

    internal YAM_Part_subset(YAM_Part_subset inYAM_Part_subset)
    {
        ProductCode = inYAM_Part_subset.ProductCode;
        Status = inYAM_Part_subset.Status;
        // The part number is re-padded to 18 so that WritePart's 18-byte write always has enough
        // characters.
        PartNumber = inYAM_Part_subset.PartNumber.PadRight(18);
        Description = inYAM_Part_subset.Description;
        ClassCode = inYAM_Part_subset.ClassCode;
        PkgQty = inYAM_Part_subset.PkgQty;
        ListPrice = inYAM_Part_subset.ListPrice;
        CostPrice = inYAM_Part_subset.CostPrice;
    }


    //-------------------------------------------------------- File I/O

    public static void setFileName(String inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile()
    {
        try
        { myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength); }
        catch (IOException)
        { myFileStream = null; Console.Out.WriteLine("YAM file creation error"); }
    }

    public static void closeFile()
    {
        try { if (myFileStream != null) myFileStream.Close(); }
        catch (IOException)
        { Console.Out.WriteLine("YAM_Part_subset file close failed, maybe the file was already closed."); }
    }

    public static void stopAppends()
    {
        try { myFileStream2.Close(); }
        catch (IOException)
        { Console.Out.WriteLine("YAM_Part_subset append file close failed, maybe the file was already closed."); }
    }
    public static bool getPart(YAM_Part_subset inPartRec)
    {
        var PartNo = inPartRec.getPartNumber();
        long L = 0;
        long H = -1;
        long T = NumRecords();
        bool Found = false;
        while (!Found && T > 0)
        {
            // The candidates are records H+1 through H+T, and each probe takes the middle one.
            // With 5 records, the first probe is L=2. If record 2 sorts before the key, T becomes
            // 5-3=2 and H=2, so the next probe is L=3. If it sorts after, T becomes 2 and the next
            // probe is L=0. The search is only valid if the file is in ascending part-number
            // order.
            L = H + ((T + 1) / 2);
            RecordSeek(L);
            // This overwrites inPartRec's part number with the probed one, which is why the key
            // was saved in PartNo beforehand.
            ReadOnlyThePartNumber(inPartRec);
            int tempCmp = Hug.ASCIICompare(inPartRec.getPartNumber(), PartNo);
            if (tempCmp == 0)
            {
                Found = true;
                // The partial read left the stream 22 bytes into the record, so it must seek back
                // to the record's start before reading the whole thing.
                RecordSeek(L);
                ReadPart(myFileStream, inPartRec);
            }
            else
                if (tempCmp < 0)
            {
                T = T - (L - H);
                H = L;
            }
            else
            {
                T = L - H - 1;
            }
        }
        // On a miss, only the part number is restored; the other fields of inPartRec keep whatever
        // they held before the call.
        if (!Found)
            inPartRec.setPartNumber(PartNo);
        return Found;
    }

    public static long closeFit(YAM_Part_subset inPartRec)
    {
        var PartNo = inPartRec.getPartNumber();
        long L = 0;
        long H = -1;
        long T = NumRecords();
        bool Found = false;
        while (!Found && T > 0)
        {
            // Same search as getPart. When it ends without a match, the key belongs at L if the
            // last probe sorted after it, or at L+1 if before. An empty file returns 0.
            L = H + ((T + 1) / 2);
            RecordSeek(L);
            ReadOnlyThePartNumber(inPartRec);
            int tempCmp = Hug.ASCIICompare(inPartRec.getPartNumber(), PartNo);
            if (tempCmp == 0)
            {
                Found = true;
                RecordSeek(L);
                ReadPart(myFileStream, inPartRec);
            }
            else
                if (tempCmp < 0)
            {
                T = T - (L - H);
                H = L;
            }
            else
            {
                T = L - H - 1;
            }
        }
        // On a miss, inPartRec's part number is left as that of the last record probed.
        return L;
    }


    public static YAM_Part_subset getPartByIndex(long inIndex)
    {
        // inIndex must lie between 0 and NumRecords()-1.
        RecordSeek(inIndex);
        var tempPartBuf = new YAM_Part_subset();
        ReadPart(myFileStream, tempPartBuf);
        return tempPartBuf;
    }


    public static void getPartByIndex(YAM_Part_subset inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        ReadPart(myFileStream, inPartRec);
    }

    public static void setPartByIndex(YAM_Part_subset inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        // This overwrites the slot without checking order. Later binary searches rely on the
        // caller keeping part numbers sorted.
        WritePart(myFileStream, inPartRec);
    }

    public static void savePart(YAM_Part_subset inPartRec)
    {

        // This version ignores status when inserting new record.
        long L = 0;
        long H = -1;
        long T = NumRecords();
        bool Found = false;
        int tempCmp = 0;
        // Probes read into this separate buffer, so inPartRec's fields stay intact for the write.
        var tempPartBuf = new YAM_Part_subset();
        while (!Found && T > 0)
        {
            L = H + ((T + 1) / 2);
            RecordSeek(L);

            ReadOnlyThePartNumber(tempPartBuf);
            tempCmp = Hug.ASCIICompare(tempPartBuf.getPartNumber(), inPartRec.getPartNumber());
            if (tempCmp == 0)
            {
                Found = true;
                RecordSeek(L);
                WritePart(myFileStream, inPartRec);
            }
            else
                if (tempCmp < 0)
            {
                T = T - (L - H);
                H = L;
            }
            else
            {
                T = L - H - 1;
            }
        }

        // not found; record new part
        if (!Found)
        {
            // The last probe is next to the insertion point. If that record sorted before the new
            // part, the new record goes one slot after it.
            if (tempCmp < 0)
            {
                L = L + 1;
            }
            // If L equals the record count, there is nothing to shift. The append at the end is
            // then overwritten by the new record written at L.
            if (L <= NumRecords())
            {
                RecordSeek(L);
                try { myFileStream.Read(byteRec2, 0, RecordLength); }
                catch (IOException)
                { Console.Out.WriteLine("YAM Read error"); }
                // Each iteration shifts records up one slot. Example: inserting B into [A,C,D,E]
                // gives L=1. C is carried to slot 2 and D to slot 3, and after the loop E, still
                // in byteRec2, is appended at slot 4. B is then written at slot 1.
                for (long I = L + 1; I < NumRecords(); I++)
                {
                    RecordSeek(I);
                    try { myFileStream.Read(byteRec, 0, RecordLength); }
                    catch (IOException)
                    { Console.Out.WriteLine("YAM Read error"); }
                    RecordSeek(I);
                    try { myFileStream.Write(byteRec2, 0, RecordLength); }
                    catch (IOException)
                    { Console.Out.WriteLine("YAM Write error"); }
                    byteRec.CopyTo(byteRec2, 0);
                }   // end LOOP

                // Writing at NumRecords() extends the file by one record, which must happen after
                // the loop so the loop's bound stays fixed.
                RecordSeek(NumRecords());
                try { myFileStream.Write(byteRec2, 0, RecordLength); }
                catch (IOException)
                { Console.Out.WriteLine("YAM Write error"); }
            }   // end ifexpand

            RecordSeek(L);
            WritePart(myFileStream, inPartRec);

        }
    }

    //-----------------------------------------------I/O Subroutine Bottom-------

    private static void RecordSeek(long seekPos) {

        // A record index is converted to a byte offset, so index 3 seeks to byte 210.
        try { myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin); }
        catch (IOException)
        { Console.Out.WriteLine("YAM RecordSeek error"); }
    }

    private static void RecordSeek(FileStream inFileStream, long seekPos)
    {
        try { inFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin); }
        catch (IOException)
        { Console.Out.WriteLine("YAM RecordSeek error"); }
    }

    public static long NumRecords()
    {
        long temp = 0;
        // Integer division ignores a trailing partial record, so a 145-byte file counts as 2
        // records.
        try { if (myFileStream != null) temp = myFileStream.Length / RecordLength; }
        catch (IOException)
        { Console.Out.WriteLine("YAM RecordLength error"); }
        return temp;
    }

    public static long NumRecords(FileStream inFileStream)
    {
        long temp = 0;
        try { temp = inFileStream.Length / RecordLength; }
        catch (IOException)
        { Console.Out.WriteLine("YAM RecordLength error"); }
        return temp;
    }

    private static long NumBytes()
    {
        long temp = 0;
        try { temp = myFileStream.Length; }
        catch (IOException)
        { Console.Out.WriteLine("YAM ByteLength error"); }
        return temp;
    }

    private static void ReadPart(FileStream inFileStream, YAM_Part_subset inPartBuf)
    {
        try { inFileStream.Read(byteRec, 0, RecordLength); }
        catch (IOException)
        { Console.Out.WriteLine("YAM Read Part error"); }
        // ASCII decoding gives exactly one character per byte, so string offsets equal byte
        // offsets. Bytes 68 and 69, the line ending, are not parsed.
        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setProductCode(str.Substring(0, 3));
        inPartBuf.setStatus(str.Substring(3, 1));
        // The part number occupies bytes 4 to 21 (18 characters) and the description bytes 22 to
        // 41. The prices are 10 bytes each, starting at 48 and 58.
        inPartBuf.setPartNumber(str.Substring(4, (22 - 4)));
        inPartBuf.setDescription(str.Substring(22, (42 - 22)));
        inPartBuf.setClassCode(str.Substring(42, (43 - 42)));
        inPartBuf.setPkgQty(str.Substring(43, (48 - 43)));
        inPartBuf.setListPrice(str.Substring(48, (58 - 48)));
        inPartBuf.setCostPrice(str.Substring(58, (68 - 58)));
    }

    private static void WritePart(FileStream inFileStream, YAM_Part_subset inPartBuf)
    {
        try
        {
            // Each write takes a fixed number of bytes from the start of the field's ASCII bytes.
            // Every field string must therefore be at least that long; a shorter one makes Write
            // throw ArgumentException, which this catch does not handle.
            inFileStream.Write(ascii.GetBytes(inPartBuf.getProductCode()), 0, 3);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getStatus()), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 18);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription()), 0, 20);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getClassCode()), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPkgQtyString()), 0, 5);
            // The list price goes through get7ListPriceString, which rebuilds the decimal point.
            // The cost price is written only left-padded.
            inFileStream.Write(ascii.GetBytes(inPartBuf.get7ListPriceString()), 0, 10);
            inFileStream.Write(ascii.GetBytes(inPartBuf.get7CostPriceString()), 0, 10);
            // CR and LF bring the written length to exactly RecordLength.
            inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
            inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Part_subset WritePart error");
        }
    }

    private static void ReadOnlyThePartNumber(YAM_Part_subset inPartBuf)
    {
        // Reading only 22 bytes covers the product code, status and part number, which is enough
        // for comparing keys during a search.
        try { myFileStream.Read(byteRec, 0, 22); }
        catch (IOException)
        { Console.Out.WriteLine("YAM ReadLn error"); }
        str = ascii.GetString(byteRec, 4, 18);
        inPartBuf.setPartNumber(str);
    }
    public static void Flush()
    { myFileStream.Flush(); }
    //=======================================================  Methods on YAM_Part_subset


    public virtual void init18(String inPartNumber)
    {
        ProductCode = "   ";
        Status = " ";
        PartNumber = inPartNumber;
        Description = "                    ";
        ClassCode = " ";
        PkgQty = "    1";
        // Prices hold 8 zero digits here. The getters left-pad them to the 10-character file
        // width.
        ListPrice = "00000000";
        CostPrice = "00000000";
    }

    public virtual String getClassCode()
    {
        return ClassCode;
    }
    public virtual void setClassCode(String inClassCode)
    {
        ClassCode = inClassCode;
    }
    public virtual String getPartNumber()
    {
        return PartNumber;
    }
    public virtual String get15PartNumber()
    {
        // Needs at least 15 characters, which setPartNumber and init18 ensure.
        return PartNumber.Substring(0, 15);
    }
    public virtual void setPartNumber(String inPartNumber)
    {
        // "ABC" becomes "ABC" followed by 15 spaces, and anything longer than 18 is cut to 18.
        PartNumber = inPartNumber.PadRight(18).Substring(0, 18);
    }
    public virtual String get8ListPriceString()
    {
        return (ShortListPriceString.PadLeft(8));
    }
    public virtual String get7ListPriceString()
    {
        // Keeps characters 0 to 6, adds a point, then characters 8 and 9, dropping character 7. "
        // 12.50" comes back unchanged, and "  00000000" becomes "  00000.00".
        var sdol = ListPrice.PadLeft(10).Substring(0, 7) + "." + ListPrice.PadLeft(10).Substring(8, 2);
        return (sdol);
    }
    public virtual float getListPrice()
    {
        var tnet = float.Parse(ShortListPriceString);
        return tnet;
    }
    public virtual void setListPrice(String inListPrice)
    {
        ListPrice = inListPrice;
    }
    public virtual void set8ListPrice(String inListPrice)
    {
        ListPrice = inListPrice.PadLeft(10);
    }

    public virtual String getSupersede()
    {
        // Returns the first 18 characters of Description, the same width as a part number. Throws
        // if Description is shorter than 18.
        return Description.Substring(0, 18);
    }

    public virtual String get8CostPriceString()
    {
        return ShortCostPriceString.PadLeft(8);
    }
    public virtual String get7CostPriceString()
    {
        // Only left-pads, with no point inserted. The file receives CostPrice exactly as stored,
        // so ShortCostPrice must have formatted it first.
        return CostPrice.PadLeft(10);
    }
    public virtual float getCostPrice()
    {
        var tnet = float.Parse(ShortCostPriceString);
        return tnet;
    }
    public virtual float getCostPrice(int inQty)
    {
        var tnet = float.Parse(ShortCostPriceString);
        tnet = float.Parse(getShortQtyCost());
        return tnet;
    }
    public virtual void setCostPrice(String inCostPrice)
    {
        CostPrice = inCostPrice;
    }
    public virtual void set8CostPrice(String inCostPrice)
    {
        CostPrice = inCostPrice.PadLeft(10);
    }
    public virtual String getProductCode()
    {
        return ProductCode;
    }
    public virtual void setProductCode(String inProductCode)
    {
        ProductCode = inProductCode;
    }
    public virtual String getDescription()
    {
        return Description.PadRight(20);
    }
    public virtual void setDescription(String inDescription)
    {
        Description = inDescription;
    }
    public virtual String getPkgQtyString()
    {
        // This also rewrites the field itself: "  1  " becomes "    1". That matters to Equals,
        // which compares PkgQty as raw text.
        PkgQty = PkgQty.Trim();
        PkgQty = PkgQty.PadLeft(5);
        return PkgQty;
    }
    public virtual int getPkgQty()
    {
        // Surrounding spaces are accepted, so "  1  " gives 1. Blank or non-numeric text throws
        // FormatException.
        return int.Parse(PkgQty);
    }
    public virtual void setPkgQty(String inPkgQty)
    {
        PkgQty = inPkgQty;
    }
    public virtual String getStatus()
    {
        return Status;
    }
    public virtual void setStatus(String inStatus)
    {
        Status = inStatus;
    }
    public virtual String getShortQtyCost(String inCost, String inDiscount)
    {
        // A blank discount returns the cost unchanged. Otherwise the percentage is taken off:
        // "20.00" with "15" gives 20 - 3 = 17, returned as "17.00".
        if (inDiscount.Trim().Equals(""))
            return inCost;

        float temp = float.Parse(inCost);
        temp = temp - ((temp * float.Parse(inDiscount.Trim())) / 100);

        return String.Format("{0,8:F2}", temp).Trim();
    }
    public virtual String getShortQtyCost()
    {
        return ShortCostPriceString;
    }
    public virtual String get8ExtendedCostPriceString(int inQty)
    {
        // The unit cost times inQty, in 8 columns: 2.50 times 4 gives "   10.00".
        return (String.Format("{0,8:F2}", (getCostPrice(inQty) * inQty)));
    }
    //' give info to called routine
    public bool Equals(YAM_Part_subset inYAM_Part_subset)
    {
        // Fields are compared in order, stopping at the first difference. Prices are compared
        // through their two-decimal form, so "00000000" and "       .00" match because both give
        // "0.00". PkgQty is compared as raw text, so "  1  " and "    1" differ.
        bool tempDiff = true;
        if (ProductCode != inYAM_Part_subset.ProductCode)
            tempDiff = false;
        else if (Status != inYAM_Part_subset.Status)
            tempDiff = false;
        else if (PartNumber != inYAM_Part_subset.PartNumber)
            tempDiff = false;
        else if (Description != inYAM_Part_subset.Description)
            tempDiff = false;
        else if (ClassCode != inYAM_Part_subset.ClassCode)
            tempDiff = false;
        else if (ShortListPriceString != inYAM_Part_subset.ShortListPriceString)
            tempDiff = false;
        else if (ShortCostPriceString != inYAM_Part_subset.ShortCostPriceString)
            tempDiff = false;
        else if (PkgQty != inYAM_Part_subset.PkgQty)
            tempDiff = false;
        return tempDiff;
    }

    public override String ToString()
    {
        // getPkgQty contributes a bare integer such as "1", so this string does not follow the
        // 70-byte record layout.
        return getProductCode() + getStatus() + getPartNumber() + getDescription() + getClassCode() + getPkgQty() + get7ListPriceString() + get7CostPriceString();
    }

}  // end class YAM_Part_subset
