using System;
using System.Text;
using System.IO;

public class MER_Bin_subset
{
    private static FileStream myFileStream;
    private static string myFileName;
    private static ASCIIEncoding ascii = new ASCIIEncoding();
    private static long myFilePointer = 0;
    private static int RecordLength = 164;
    private static byte[] byteRec = new byte[RecordLength];
    private static byte[] outBytes = new byte[2];
    private static string str;
    private static MemoryStream myMemoryStream = new MemoryStream(byteRec);
    private static BinaryReader myBinaryReader = new BinaryReader(myMemoryStream);

    /// <summary>
    /// PartNumber (Priority Key)
    /// </summary>
    private string PartNumber;

    /// <value>
    /// PartNumber < trimmed >
    /// </value>
    public virtual string HumanReadablePartNumber
    {
       get
       {
            return PartNumber.Trim();
       }
    }

    /// <summary>
    /// Bin < left justified >
    /// </summary>
    private string Bin;

    /// <value>
    /// Bin
    /// </value>
    public virtual string ShortBin
    {
        set
        {
            Bin = value.PadRight(6);
        }
    }

    /// <summary>
    /// Notes < left justified >
    /// </summary>

    private string Notes;

    /// <value>
    /// Notes
    /// </value>
    public virtual string ShortNotes
    {
        set
        {
            Notes = value.PadRight(20);
        }
    }

    /// <summary>
    /// Info < left justified >
    /// </summary>
    private string Info;

    /// <value>
    /// Info
    /// </value>
    public virtual string ShortInfo
    {
        set
        {
            Info = value.PadRight(75);
        }
    }

    /// <summary>
    /// AvgCost < 6 bytes >
    /// </summary>
    private double AvgCost;

    public virtual byte[] AvgCostBytes
    {
       get
       {
            return Hug.DoubleToBytes(AvgCost);
       }
    }

    /// <value>
    /// AvgCost < at least 3 characters, right justified, 2 decimals >
    /// </value>
    public virtual string AvgCostString
    {
        get
        {
            return string.Format("{0,3:F2}", AvgCost);
        }
        set
        {
            AvgCost = double.Parse(value.Trim());
        }
    }

    /// <summary>
    /// Qty < 2 bytes >
    /// </summary>
    private short Qty;

    /// <value>
    /// Qty < 5 characters >
    /// </value>
    public virtual string QtyString
    {
        get
        {
            return Qty.ToString();
        }
        set
        {
            Qty = short.Parse(value.Trim());
        }
    }

    /// <value>
    /// Qty < 2 bytes >
    /// </value>
    public virtual byte[] QtyBytes
    {
        get
        {
            return Hug.Int16ToBytes(Qty);
        }
    }

    /// <summary>
    /// Year YTD, Year 8,7,6,5,4,3,2,1 < 2 bytes each >
    /// </summary>
    private short[] Year = new short[10];

    /// <value>
    /// Year YTD < 5 characters, right justified >
    /// </value>
    public virtual string YTDString
    {
        get
        {
            return Year[0].ToString();
        }
    }

    /// <value>
    /// Year YTD
    /// </value>
    public virtual short YTD
    {
        get
        {
            return Year[0];
        }
        set
        {
            Year[0] = value;
        }
    }

    public virtual byte[] YearBytes
    {
       get
       {
            byte[] tempBytes = new byte[20];
            byte[] byteInt16 = new byte[2];
            int i;

            for (i = 0; i <= 9; i++)
            {
               byteInt16 = Hug.Int16ToBytes(Year[i]);
               tempBytes[(i*2)] = byteInt16[0];
               tempBytes[(i*2) + 1] = byteInt16[1];
            }

            return tempBytes;
       }
    }

    /// <summary>
    /// Last Update LastUpdate < 4 bytes >
    /// </summary>
    private DateTime LastUpdate;

    public virtual byte[] LastUpdateBytes
    {
        get
        {
            byte[] outBytes = new byte[4];

            int sec = LastUpdate.Second;
            int min = LastUpdate.Minute;
            int hour = LastUpdate.Hour;
            int day = LastUpdate.Day;
            int month = LastUpdate.Month;
            int year = LastUpdate.Year - 1980;
            outBytes[3] = (byte)((year << 1) + (month >> 3));
            outBytes[2] = (byte)(((month%8) << 5) + (day));
            outBytes[1] = (byte)((hour << 3) + (min >> 3));
            outBytes[0] = (byte)(((min%8) << 5) + (sec >> 1));

            return outBytes;
        }
    }

    /// <value>
    /// LastUpdate formatted as MM/dd/yyyy HH:mm:ss.
    /// </value>
    public virtual string LastUpdateString
    {
        get
        {
            return LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
        }
        set
        {
            LastUpdate = new DateTime(int.Parse(value.Substring(6, 4)),
                                      int.Parse(value.Substring(0, 2)),
                                      int.Parse(value.Substring(3, 2)),
                                      int.Parse(value.Substring(11, 2)),
                                      int.Parse(value.Substring(14, 2)),
                                      int.Parse(value.Substring(17, 2)));
        }
    }

    /// <summary>
    /// Min < 2 bytes >
    /// </summary>
    private short Min;

    /// <value>
    /// Min < 5 characters >
    /// </value>
    public virtual string MinString
    {
        get
        {
            return Min.ToString();
        }
        set
        {
            Min = short.Parse(value.Trim());
        }
    }

    /// <value>
    /// Min < 2 bytes >
    /// </value>
    public virtual byte[] MinBytes
    {
        get
        {
            return Hug.Int16ToBytes(Min);
        }
    }

    /// <summary>
    /// Max < 2 bytes >
    /// </summary>
    private short Max;

    /// <value>
    /// Max < 5 characters >
    /// </value>
    public virtual string MaxString
    {
        get
        {
            return Max.ToString();
        }
        set
        {
            Max = short.Parse(value.Trim());
        }
    }

    /// <value>
    /// Max < 2 bytes >
    /// </value>
    public virtual byte[] MaxBytes
    {
        get
        {
            return Hug.Int16ToBytes(Max);
        }
    }

    /// <summary>
    /// OrderQty < 2 bytes >
    /// </summary>
    private short OrderQty;

    /// <value>
    /// OrderQty < 5 characters >
    /// </value>
    public virtual string OrderQtyString
    {
        get
        {
            return OrderQty.ToString();
        }
        set
        {
            OrderQty = short.Parse(value.Trim());
        }
    }

    /// <value>
    /// OrderQty < 2 bytes >
    /// </value>
    public virtual byte[] OrderQtyBytes
    {
        get
        {
            return Hug.Int16ToBytes(OrderQty);
        }
    }

    /// <summary>
    /// PO < left justified, 8 bytes >
    /// </summary>
    private string PO;

    /// <value>
    /// PO
    /// </value>
    public virtual string ShortPO
    {
        set
        {
            PO = value.PadRight(8);
        }
    }

    /// <summary>
    /// OrderDate < left justified, 8 bytes >
    /// </summary>
    private string OrderDate;

    /// <value>
    /// OrderDate
    /// </value>
    public virtual string ShortOrderDate
    {
        set
        {
            OrderDate = value.PadRight(8);
        }
    }

    //=========== Constructors / Destructors ===========

    internal MER_Bin_subset()
    {
        this.init9("         ");
    }

    internal MER_Bin_subset(MER_Bin_subset inMER_Bin)
    {
        this.PartNumber               = inMER_Bin.PartNumber;
        this.Bin                      = inMER_Bin.Bin;
        this.Notes                    = inMER_Bin.Notes;
        this.Info                     = inMER_Bin.Info;
        this.AvgCost                  = inMER_Bin.AvgCost;
        this.Qty                      = inMER_Bin.Qty;
        for (int i = 0; i < 10; i++)
        {
            this.Year[i] = inMER_Bin.Year[i];
        }
        this.LastUpdate               = new DateTime(inMER_Bin.LastUpdate.Ticks);
        this.Min                      = inMER_Bin.Min;
        this.Max                      = inMER_Bin.Max;
        this.OrderQty                 = inMER_Bin.OrderQty;
        this.PO                       = inMER_Bin.PO;
        this.OrderDate                = inMER_Bin.OrderDate;
    }

    //=========== Record Functions ============
    public static void copy(MER_Bin_subset inMER_Bin, MER_Bin_subset copyMER_Bin)
    {
        copyMER_Bin.PartNumber               = inMER_Bin.PartNumber;
        copyMER_Bin.Bin                      = inMER_Bin.Bin;
        copyMER_Bin.Notes                    = inMER_Bin.Notes;
        copyMER_Bin.Info                     = inMER_Bin.Info;
        copyMER_Bin.AvgCost                  = inMER_Bin.AvgCost;
        copyMER_Bin.Qty                      = inMER_Bin.Qty;
        for (int i = 0; i < 10; i++)
        {
            copyMER_Bin.Year[i] = inMER_Bin.Year[i];
        }
        copyMER_Bin.LastUpdate               = new DateTime(inMER_Bin.LastUpdate.Ticks);
        copyMER_Bin.Min                      = inMER_Bin.Min;
        copyMER_Bin.Max                      = inMER_Bin.Max;
        copyMER_Bin.OrderQty                 = inMER_Bin.OrderQty;
        copyMER_Bin.PO                       = inMER_Bin.PO;
        copyMER_Bin.OrderDate                = inMER_Bin.OrderDate;
    }

    //=========== File Functions ============
    public static void backup(String inFileNamePart)
    {
       string newFileName = myFileName.ToUpper().Replace(".TXT", "." + inFileNamePart.ToUpper() + ".TXT");
       if (myFileName.ToUpper().Equals(newFileName))
       {
            File.Copy(myFileName, inFileNamePart + ".TXT", true);
       }
       else
       {
           File.Copy(myFileName, newFileName, true);
       }
    }

    //
    // Internal call sets the file name.  This can be set before or after openFile()
    // or createFile() is called.
    //
    public static void setFileName(String inFileName)
    {
        myFileName = inFileName;
    }

    //
    // Opens an existing file for reading and writing.  The myFileName variable must be set to
    // the appropriate file name before calling this function.
    //
    public static void openFile()
    {
        try
        {
            myFileStream = new FileStream(myFileName, FileMode.Open,
                                                      FileAccess.ReadWrite,FileShare.ReadWrite, 168);
        }
        catch (IOException)
        {
            myFileStream = null;
            Console.Out.WriteLine("MER_Bin file open error");
        }
    }

    //
    // Creates a new file.  The myFileName variable must be set to the
    // appropriate file name before calling this function.
    //
    public static void createFile()
    {
        try
        {
            myFileStream = new FileStream( myFileName, FileMode.Create,
                                                       FileAccess.ReadWrite,FileShare.ReadWrite, 168);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin file creation error");
        }
    }

    //
    // Closes the file.
    //
    public static void closeFile()
    {
        try
        {
            if (myFileStream != null)
            {
                myFileStream.Close();
            }
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin file close failed, maybe the file was already closed.");
        }
    }

    //
    // getPart will look for the PartNumber in the inPartRec object.  If found
    // the the function will return true, otherwise it will return false.
    //
    public static bool getPart(MER_Bin_subset inPartRec, bool inUpdateFilePointer)
    {
        string inPartNumber = inPartRec.get9PartNumber();
        string curPartNumber = "         ";
        long curPos = 0;

        // Do a binary search on the PartNumber value
        long minPos = -1;
        long numPositions = NumRecords();

        bool partFound = false;

        while ((!partFound) && (numPositions > 0))
        {
            curPos = minPos + (numPositions + 1) / 2;
            RecordSeek(curPos);
            curPartNumber = ReadPartNumber();
            int compVal = Hug.ASCIICompare(curPartNumber, inPartNumber);

            if (compVal == 0)
            {
                partFound = true;
                RecordSeek(curPos);
                ReadPart(inPartRec);
            }
            else if (compVal < 0)
            {
                numPositions -= curPos - minPos;
                minPos = curPos;
            }
            else
            {
                numPositions = curPos - minPos - 1;
            }
        }

        if (inUpdateFilePointer)
        {
            myFilePointer = curPos;
        }

        return (partFound);
    }

    //
    // savePart automatically stamps the inPartRec with the curent time before
    // saveing the data.  Any previous timestamp will be replaced by the new
    // timestamp.
    //
    public static bool savePart(MER_Bin_subset inPartRec)
    {
        inPartRec.timeStamp();
        return (savePartWithoutTimestamp(inPartRec));
    }

    //
    // savePartWithoutTimestamp will save the inPartRec to the file.  The
    // timestamp is not altered.
    //
    public static bool savePartWithoutTimestamp(MER_Bin_subset inPartRec)
    {
        string inPartNumber = inPartRec.get9PartNumber();
        string curPartNumber = "             ";
        long curPos = 0;

        // Do a binary search on the PartNumber value
        long minPos = -1;
        long numPositions = NumRecords();

        bool partFound = false;
        int compVal = 0;

        while ((!partFound) && (numPositions > 0))
        {
            curPos = minPos + (numPositions + 1) / 2;
            RecordSeek(curPos);
            curPartNumber = ReadPartNumber();
            compVal = Hug.ASCIICompare(curPartNumber, inPartNumber);

            if (compVal == 0)
            {
                partFound = true;
                RecordSeek(curPos);
                WritePart(inPartRec);
            }
            else if (compVal < 0)
            {
                numPositions -= curPos - minPos;
                minPos = curPos;
            }
            else
            {
                numPositions = curPos - minPos - 1;
            }
        }

        if (!partFound)
        {
            if (compVal < 0)
            {
                curPos++;   // step down one position.
            }

            // Move the curPos record to last +1 position
            MER_Bin_subset partTmp = new MER_Bin_subset();
            for (long i = NumRecords() - 1; i >= curPos; i--)
            {
                RecordSeek(i);
                ReadPart(partTmp);
                WritePart(partTmp);
            }

            // Save the part as a new part
            RecordSeek(curPos);
            WritePart(inPartRec);
        }

        return (partFound);
    }

    //
    // appendPart will save information to a new record at the bottom of the file.
    // It should only be used if you know that the part number does not already
    // exist.  Use the savePart(part) method to automatically do appropriate action.
    //
    public static void appendPart(MER_Bin_subset inPartRec)
    {
        MER_Bin_subset partTmp = new MER_Bin_subset();
        RecordSeek(NumRecords()-1);
        ReadPart(partTmp);
        RecordSeek(NumRecords()-1);
        WritePart(inPartRec);
        WritePart(partTmp);
    }

    //************ private *****************
    private static void RecordSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin RecordSeek error");
        }
    }

    private static void ByteSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin ByteSeek error");
        }
    }

    public static long NumRecords()
    {
        long returnValue = 0;
        try
        {
            if (myFileStream != null)
            {
                returnValue =  myFileStream.Length / RecordLength;
            }
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin RecordLength error");
        }
        return (returnValue);
    }

    private static long NumBytes()
    {
        long returnValue = 0;
        try
        {
            returnValue =  myFileStream.Length;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin ByteLength error");
        }
        return (returnValue);
    }

    private static void ReadPart(MER_Bin_subset inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin ReadLn error");
        }

        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.set9PartNumber(str.Substring( 0, 9));
        inPartBuf.setBin(str.Substring(9, 6));
        inPartBuf.setNotes(str.Substring(15, 20));
        inPartBuf.setInfo(str.Substring(35, 75));
        inPartBuf.setAvgCost(Hug.BytesToDouble(byteRec[110], byteRec[111], byteRec[112], byteRec[113], byteRec[114], byteRec[115]));
        myMemoryStream.Seek(116, SeekOrigin.Begin);
        inPartBuf.setQty(myBinaryReader.ReadInt16());
        inPartBuf.setYear(0, myBinaryReader.ReadInt16());
        inPartBuf.setYear(1, myBinaryReader.ReadInt16());
        inPartBuf.setYear(2, myBinaryReader.ReadInt16());
        inPartBuf.setYear(3, myBinaryReader.ReadInt16());
        inPartBuf.setYear(4, myBinaryReader.ReadInt16());
        inPartBuf.setYear(5, myBinaryReader.ReadInt16());
        inPartBuf.setYear(6, myBinaryReader.ReadInt16());
        inPartBuf.setYear(7, myBinaryReader.ReadInt16());
        inPartBuf.setYear(8, myBinaryReader.ReadInt16());
        inPartBuf.setYear(9, myBinaryReader.ReadInt16());
        inPartBuf.setLastUpdateFromBytes(byteRec[138], byteRec[139], byteRec[140], byteRec[141]);
        myMemoryStream.Seek(142, SeekOrigin.Begin);
        inPartBuf.setMin(myBinaryReader.ReadInt16());
        inPartBuf.setMax(myBinaryReader.ReadInt16());
        inPartBuf.setOrderQty(myBinaryReader.ReadInt16());
        inPartBuf.setPO(str.Substring(148, 8));
        inPartBuf.setOrderDate(str.Substring(156, 8));
    }

    public static void WritePart(MER_Bin_subset inPartBuf)
    {
        try
        {
            myFileStream.Write(ascii.GetBytes(inPartBuf.get9PartNumber()), 0, 9);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()), 0, 6);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes()), 0, 20);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo()), 0, 75);

            myFileStream.Write(inPartBuf.AvgCostBytes, 0, 6);
            myFileStream.Write(inPartBuf.QtyBytes, 0, 2);
            myFileStream.Write(inPartBuf.YearBytes, 0, 20);
            myFileStream.Write(inPartBuf.LastUpdateBytes, 0, 4);

            myFileStream.Write(inPartBuf.MinBytes, 0, 2);
            myFileStream.Write(inPartBuf.MaxBytes, 0, 2);
            myFileStream.Write(inPartBuf.OrderQtyBytes, 0, 2);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getPO()), 0, 8);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate()), 0, 8);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin Write error");
        }
    }

    public static void Flush()
    {
        myFileStream.Flush();
    }

    private static string ReadPartNumber()
    {
        try
        {
            myFileStream.Read(byteRec, 0, 9);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MER_Bin ReadLn error");
        }

        str = ascii.GetString(byteRec, 0, 9);
        return str;
    }

    //
    // init9
    //
    public virtual void init9(string inPartNumber)
    {
        PartNumber = inPartNumber;
        Bin = "      ";
        Notes = "                    ";
        Info = "                                                                           ";
        AvgCost = 0;
        Qty = 0;
        Year[0] = 0;
        Year[1] = 0;
        Year[2] = 0;
        Year[3] = 0;
        Year[4] = 0;
        Year[5] = 0;
        Year[6] = 0;
        Year[7] = 0;
        Year[8] = 0;
        Year[9] = 0;
        LastUpdate = new DateTime(1980,1,1,1,1,1);
        Min = 0;
        Max = 0;
        OrderQty = 0;
        PO = "        ";
        OrderDate = "        ";
    }

    public virtual string get9PartNumber()
    {
        return PartNumber;
    }

    public virtual void set9PartNumber(string inPartNumber)
    {
        PartNumber = inPartNumber.PadRight(9);
    }

    public virtual string getBin()
    {
        return Bin;
    }

    public virtual void setBin(string inBin)
    {
        Bin = inBin;
    }

    public virtual string getNotes()
    {
        return Notes;
    }

    public virtual void setNotes(string inNotes)
    {
        Notes = inNotes;
    }

    public virtual string getInfo()
    {
        return Info;
    }

    public virtual void setInfo(string inInfo)
    {
        Info = inInfo;
    }

    public virtual double getAvgCost()
    {
        return AvgCost;
    }

    //
    // getAvgCostString formats the numeric value of AvgCost into an 8 character
    // string with 2 decimals.
    //
    public virtual string get8AvgCostString()
    {
        return string.Format("{0,8:F2}", getAvgCost());
    }

    //
    // getAvgCostString formats the numeric value of AvgCost into an 9 character
    // string with 2 decimals.
    //
    public virtual string get9AvgCostString()
    {
        return string.Format("{0,9:F2}", getAvgCost());
    }

    //
    // getAvgCostString formats the numeric value of AvgCost into an 10 character
    // string with 2 decimals.
    //
    public virtual string get10AvgCostString()
    {
        return string.Format("{0,10:F2}", getAvgCost());
    }

    public virtual void setAvgCost(double inAvgCost)
    {
        AvgCost = inAvgCost;
    }

    public virtual void recalculateAverageCost(short inQty, double inCost)
    {
        if (Qty <= 0)
        {
            AvgCost = inCost;
        }
        else
        {
           AvgCost = (AvgCost*Qty + inCost * inQty)/(Qty + inQty);
        }
    }

    //
    // getQtyString formats the numeric value of Qty into an unformatted
    // string.
    //
    public virtual string getQtyString()
    {
        return string.Format("{0}", Qty);
    }

    //
    // getQtyString formats the numeric value of Qty into an 4 character
    // string.
    //
    public virtual string get4QtyString()
    {
        return string.Format("{0,4}", Qty);
    }

    //
    // getQtyString formats the numeric value of Qty into an 5 character
    // string.
    //
    public virtual string get5QtyString()
    {
        return string.Format("{0,5}", Qty);
    }

    public virtual short getQty()
    {
        return Qty;
    }

    public virtual void setQty(short inQty)
    {
        Qty = inQty;
    }

    //
    // getYearString returns the specified year (0=YTD, 1...8)
    // as an unformatted string.
    //
    public virtual string getYearString(int inYear)
    {
        return Year[inYear].ToString();
    }

    //
    // getYTDString formats the numeric value of Year YTD into an unformatted
    // string.
    //
    public virtual string getYTDString()
    {
        return string.Format("{0}", Year[0]);
    }

    //
    // getYTDString formats the numeric value of Year YTD into an 4 character
    // string.
    //
    public virtual string get4YTDString()
    {
        return string.Format("{0,4}", Year[0]);
    }

    //
    // getYTDString formats the numeric value of Year YTD into an 5 character
    // string.
    //
    public virtual string get5YTDString()
    {
        return string.Format("{0,5}", Year[0]);
    }

    //
    // getYearString formats the numeric value of the specified year into an 4 character
    // string.
    //
    public virtual string get4YearString(int inYear)
    {
        return string.Format("{0,4}", Year[inYear]);
    }

    //
    // getYearString formats the numeric value of the specified year into an 5 character
    // string.
    //
    public virtual string get5YearString(int inYear)
    {
        return string.Format("{0,5}", Year[inYear]);
    }

    public virtual short getYear(int inYear)
    {
        return Year[inYear];
    }

    public virtual short[] getYear()
    {
        return Year;
    }

    public virtual void setYear(short[] inYear)
    {
        Year = inYear;
    }

    public virtual void setYear(int inSlot, short inYTD)
    {
        Year[inSlot] = inYTD;
    }

    public virtual void setYearString(int inSlot, string inYTD)
    {
        Year[inSlot] = Int16.Parse(inYTD.Trim());
    }

    public virtual DateTime getLastUpdate()
    {
        return LastUpdate;
    }

    public virtual void setLastUpdate(DateTime inLastUpdate)
    {
        LastUpdate = inLastUpdate;
    }

    //
    // Sets the LastUpdate to the current time.
    //
    public virtual void timeStamp()
    {
        LastUpdate = DateTime.Now;
    }

    //
    // This methods sets LastUpdate based on the inputted bytes.
    //
    public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
    {
       int year  = (byte3 >> 1);
       int month = ((byte3 & 0x01) << 3) | (byte2 >> 5);
       int day   = (byte2 & 0x1F);
       int hour  = (byte1 >> 3);
       int min   = ((byte1 & 0x07) << 3) | (byte0 >> 5);
       int sec   = ((byte0 & 0x1F) << 1);
       try
       {
          LastUpdate = new DateTime(year + 1980, month, day, hour, min, sec);
       }
       catch (ArgumentOutOfRangeException)
       {
            LastUpdate = DateTime.Now;
       }
    }

    //
    // getMinString formats the numeric value of Min into an unformatted
    // string.
    //
    public virtual string getMinString()
    {
        return string.Format("{0}", Min);
    }

    //
    // getMinString formats the numeric value of Min into an 4 character
    // string.
    //
    public virtual string get4MinString()
    {
        return string.Format("{0,4}", Min);
    }

    //
    // getMinString formats the numeric value of Min into an 5 character
    // string.
    //
    public virtual string get5MinString()
    {
        return string.Format("{0,5}", Min);
    }

    public virtual short getMin()
    {
        return Min;
    }

    public virtual void setMin(short inMin)
    {
        Min = inMin;
    }

    //
    // getMaxString formats the numeric value of Max into an unformatted
    // string.
    //
    public virtual string getMaxString()
    {
        return string.Format("{0}", Max);
    }

    //
    // getMaxString formats the numeric value of Max into an 4 character
    // string.
    //
    public virtual string get4MaxString()
    {
        return string.Format("{0,4}", Max);
    }

    //
    // getMaxString formats the numeric value of Max into an 5 character
    // string.
    //
    public virtual string get5MaxString()
    {
        return string.Format("{0,5}", Max);
    }

    public virtual short getMax()
    {
        return Max;
    }

    public virtual void setMax(short inMax)
    {
        Max = inMax;
    }

    //
    // getOrderQtyString formats the numeric value of OrderQty into an unformatted
    // string.
    //
    public virtual string getOrderQtyString()
    {
        return string.Format("{0}", OrderQty);
    }

    //
    // getOrderQtyString formats the numeric value of OrderQty into an 4 character
    // string.
    //
    public virtual string get4OrderQtyString()
    {
        return string.Format("{0,4}", OrderQty);
    }

    //
    // getOrderQtyString formats the numeric value of OrderQty into an 5 character
    // string.
    //
    public virtual string get5OrderQtyString()
    {
        return string.Format("{0,5}", OrderQty);
    }

    public virtual short getOrderQty()
    {
        return OrderQty;
    }

    public virtual void setOrderQty(short inOrderQty)
    {
        OrderQty = inOrderQty;
    }

    public virtual string getPO()
    {
        return PO;
    }

    public virtual void setPO(string inPO)
    {
        PO = inPO;
    }

    public virtual string getOrderDate()
    {
        return OrderDate;
    }

    public virtual void setOrderDate(string inOrderDate)
    {
        OrderDate = inOrderDate;
    }

    //
    // ToString returns a String representation of the record.
    //
    public override string ToString()
    {
        return (get9PartNumber() + " " + getBin() + " " + getNotes() + " " + getInfo()
             + " " + get8AvgCostString() + " " + get5QtyString()
             + " " + get5YearString(0) + " " + get5YearString(1) + " " + get5YearString(2) + " " + get5YearString(3) + " " + get5YearString(4)
             + " " + get5YearString(5) + " " + get5YearString(6) + " " + get5YearString(7) + " " + get5YearString(8) + " " + get5YearString(9)
             + " " + LastUpdateString
             + " " + get5MinString() + " " + get5MaxString() + " " + get5OrderQtyString()
             + " " + getPO() + " " + getOrderDate());
    }

    //
    // Equals compares the contents of the inMER_Bin object to
    // that of the calling class.
    //   Returns true if they are logically the same.
    //   Returns false if they are not.
    public  bool Equals(MER_Bin_subset inMER_Bin)
    {
        bool returnValue = true;

        if (this.PartNumber != inMER_Bin.PartNumber)
        {
            returnValue = false;
        }
        else if (this.Bin != inMER_Bin.Bin)
        {
            returnValue = false;
        }
        else if (this.Notes != inMER_Bin.Notes)
        {
            returnValue = false;
        }
        else if (this.Info != inMER_Bin.Info)
        {
            returnValue = false;
        }
        else if (!this.AvgCost.Equals(inMER_Bin.AvgCost))
        {
            returnValue = false;
        }
        else if (!this.Qty.Equals(inMER_Bin.Qty))
        {
            returnValue = false;
        }
        else if (!this.LastUpdate.Ticks.Equals(inMER_Bin.LastUpdate.Ticks))
        {
            returnValue = false;
        }
        else if (!this.Min.Equals(inMER_Bin.Min))
        {
            returnValue = false;
        }
        else if (!this.Max.Equals(inMER_Bin.Max))
        {
            returnValue = false;
        }
        else if (!this.OrderQty.Equals(inMER_Bin.OrderQty))
        {
            returnValue = false;
        }
        else if (this.PO != inMER_Bin.PO)
        {
            returnValue = false;
        }
        else if (this.OrderDate != inMER_Bin.OrderDate)
        {
            returnValue = false;
        }
        else
        {
            for (int i = 0; i < 10; i++)
                if (!this.Year[i].Equals(inMER_Bin.Year[i]))
                {
                    returnValue = false;
                }
        }

        return (returnValue);
    }

    //
    // fromString parses the inputted String and sets all parameters appropriately.
    //
    public virtual void fromString(string inStr)
    {
        this.set9PartNumber(inStr.Substring(0,9));
        this.setBin(inStr.Substring(10, 6));
        this.setNotes(inStr.Substring(17, 20));
        this.setInfo(inStr.Substring(38, 75));
        this.AvgCostString = inStr.Substring(114, 8);
        this.QtyString = inStr.Substring(123, 5);
        this.setYearString(0, inStr.Substring(129,5));
        this.setYearString(1, inStr.Substring(135,5));
        this.setYearString(2, inStr.Substring(141,5));
        this.setYearString(3, inStr.Substring(147,5));
        this.setYearString(4, inStr.Substring(153,5));
        this.setYearString(5, inStr.Substring(159,5));
        this.setYearString(6, inStr.Substring(165,5));
        this.setYearString(7, inStr.Substring(171,5));
        this.setYearString(8, inStr.Substring(177,5));
        this.setYearString(9, inStr.Substring(183,5));
        this.LastUpdateString = inStr.Substring(189,19);
        this.MinString = inStr.Substring(209, 5);
        this.MaxString = inStr.Substring(215, 5);
        this.OrderQtyString = inStr.Substring(221, 5);
        this.setPO(inStr.Substring(227, 8));
        this.setOrderDate(inStr.Substring(236, 8));
    }
}
