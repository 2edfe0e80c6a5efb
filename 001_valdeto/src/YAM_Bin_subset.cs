using System;
using System.IO;

public class YAM_Bin_subset
{
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    protected static FileStream myFileStream;
    private static long myFilePointer = 0;
    private static string myFileName;
    private static int RecordLength = 153;
    private static byte[] byteRec = new byte[RecordLength];
    private static byte[] outBytes = new byte[2];
    private static MemoryStream myMemoryStream = new MemoryStream(byteRec);
    private static BinaryReader myBinaryReader = new BinaryReader(myMemoryStream);
    private static string str;

    private string PartNumber; //18 bytes
    private string Bin; //6 bytes
    private string Info; //75 bytes
    private float AvgCost; //6 bytes
    private short Qty; //2 bytes
    private short[] Year = new short[10]; //20bytes

    private DateTime LastUpdate;
    private short Min;
    private short Max;
    private short OrderQty;
    private string PO; //8 bytes
    private string OrderDate; //8 bytes

    public virtual string ShortBin
    {
        set
        {
            this.Bin = value.PadRight(6);
        }
    }

    public virtual string ShortInfo
    {
        set
        {
            this.Info = value.PadRight(75);
        }
    }

    public virtual byte[] AvgCostBytes
    {
        get
        {
            return Hug.FloatToBytes(AvgCost);
        }
    }

    public virtual string AvgCostString
    {
        get
        {
            return String.Format("{0,3:F2}", AvgCost);
        }

        set
        {
            AvgCost = float.Parse(value.Trim());
        }

    }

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

    public virtual byte[] QtyBytes
    {
        get
        {
            return Hug.Int16ToBytes(Qty);
        }
    }

    public virtual string YTDString
    {
        get
        {
            return Year[0].ToString();
        }
    }

    public virtual short YTD
    {
        get
        {
            return Year[0];
        }

        set
        {
            this.Year[0] = value;
        }

    }

    public virtual byte[] YearBytes
    {
        get
        {
            byte[] outBytes = new byte[20];
            byte[] tempBytes = new byte[2];

            for (int i = 0; i <= 9; i++)
            {
                tempBytes = Hug.Int16ToBytes(Year[i]);
                outBytes[(i * 2)] = tempBytes[0];
                outBytes[(i * 2) + 1] = tempBytes[1];
            }

            return outBytes;
        }
    }

    public virtual byte[] LastUpdateBytes
    {
        get
        {
            byte[] outBytes = new byte[4];
            int inSeconds = LastUpdate.Second;
            int inMinutes = LastUpdate.Minute;
            int inHours = LastUpdate.Hour;
            int inDay = LastUpdate.Day;
            int inMonth = LastUpdate.Month;
            int inYear = LastUpdate.Year - 1980;

            outBytes[3] = (byte)((inYear << 1) + (inMonth >> 3));
            outBytes[2] = (byte)(((inMonth & 7) << 5) + inDay);
            outBytes[1] = (byte)((inHours << 3) + (inMinutes >> 3));
            outBytes[0] = (byte)(((inMinutes & 7) << 5) + (inSeconds >> 1));

            return outBytes;
        }
    }


    public virtual string LastUpdateString
    {
        get
        {
            return LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
        }
        set
        {
            LastUpdate = new DateTime(int.Parse(value.Substring(6, 4)), int.Parse(value.Substring(0, 2)), int.Parse(value.Substring(3, 2)), int.Parse(value.Substring(11, 2)), int.Parse(value.Substring(14, 2)), int.Parse(value.Substring(17, 2)));
        }
    }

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

    public virtual byte[] MinBytes
    {
        get
        {
            return Hug.Int16ToBytes(Min);
        }
    }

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

    public virtual byte[] MaxBytes
    {
        get
        {
            return Hug.Int16ToBytes(Max);
        }
    }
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
    public virtual byte[] OrderQtyBytes
    {
        get
        {
            return Hug.Int16ToBytes(OrderQty);
        }
    }

    public virtual string ShortPO
    {
        set
        {
            this.PO = value.PadRight(8);
        }
    }

    public virtual string ShortOrderDate
    {
        set
        {
            this.OrderDate = value.PadRight(8);
        }
    }
    // instance initializer and constructors

    internal YAM_Bin_subset()
    {
        init18("                  ");
    }

    internal YAM_Bin_subset(YAM_Bin_subset inYAM_Bin_subset)
    {
        this.PartNumber = inYAM_Bin_subset.PartNumber;
        this.Bin = inYAM_Bin_subset.Bin;
        this.Info = inYAM_Bin_subset.Info;
        this.AvgCost = inYAM_Bin_subset.AvgCost;
        this.Qty = inYAM_Bin_subset.Qty;

        for (int i = 0; i < 10; i++)
        {
            this.Year[i] = inYAM_Bin_subset.Year[i];
        }

        this.LastUpdate = new DateTime(inYAM_Bin_subset.LastUpdate.Ticks);
        this.Min = inYAM_Bin_subset.Min;
        this.Max = inYAM_Bin_subset.Max;
        this.OrderQty = inYAM_Bin_subset.OrderQty;
        this.PO = inYAM_Bin_subset.PO;
        this.OrderDate = inYAM_Bin_subset.OrderDate;

    }

    public static void copy(YAM_Bin_subset inYAM_Bin_subset, YAM_Bin_subset copyYAM_Bin_subset)
    {

        copyYAM_Bin_subset.PartNumber = inYAM_Bin_subset.PartNumber;
        copyYAM_Bin_subset.Bin = inYAM_Bin_subset.Bin;
        copyYAM_Bin_subset.Info = inYAM_Bin_subset.Info;
        copyYAM_Bin_subset.AvgCost = inYAM_Bin_subset.AvgCost;
        copyYAM_Bin_subset.Qty = inYAM_Bin_subset.Qty;

        for (int i = 0; i < 10; i++)
        {
            copyYAM_Bin_subset.Year[i] = inYAM_Bin_subset.Year[i];
        }

        copyYAM_Bin_subset.LastUpdate = new DateTime(inYAM_Bin_subset.LastUpdate.Ticks);
        copyYAM_Bin_subset.Min = inYAM_Bin_subset.Min;
        copyYAM_Bin_subset.Max = inYAM_Bin_subset.Max;
        copyYAM_Bin_subset.OrderQty = inYAM_Bin_subset.OrderQty;
        copyYAM_Bin_subset.PO = inYAM_Bin_subset.PO;
        copyYAM_Bin_subset.OrderDate = inYAM_Bin_subset.OrderDate;

    }

    // static methods  
    public static void setFileName(string inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile()
    {
        try
        {
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
        catch (IOException)
        {
            myFileStream = null;
            Console.Out.WriteLine("YAM_Bin_subset file open error");
        }
    }

    public static void createFile()
    {
        try
        {

            myFileStream = new FileStream(myFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, (7 * 24));
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset file creation error");
        }
    }

    public static void closeFile()
    {
        try
        {
            if (myFileStream != null)
                myFileStream.Close();
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset file close failed, maybe the file was already closed.");
        }
    }

    public static bool getPart(YAM_Bin_subset inPartRec, bool inUpdateFilePointer)
    {
        string partNum = inPartRec.getPartNumber();
        string diskPartNum = "                  ";
        long tryPos = 0;
        long low = -1;
        long high = NumRecords();
        bool found = false;

        while (!found && high > 0)
        {
            tryPos = low + (((high + 1) / 2));
            RecordSeek(tryPos);
            diskPartNum = ReadPartNumber();
            int result = Hug.ASCIICompare(diskPartNum, partNum);
            if (result == 0)
            {
                found = true;
                RecordSeek(tryPos);
                ReadPart(inPartRec);
            }
            else if (result < 0)
            {
                high -= tryPos - low;
                low = tryPos;
            }
            else
            {
                high = tryPos - low - 1;
            }
        }

        if (inUpdateFilePointer)
        {
            myFilePointer = tryPos;
        }
        return found;
    }

    public static bool savePart(YAM_Bin_subset inPartRec)
    {
        inPartRec.timeStamp();
        return savePartWithoutTimestamp(inPartRec);
    }

    public static bool savePartWithoutTimestamp(YAM_Bin_subset inPartRec)
    {
        string partNum = inPartRec.getPartNumber();
        string diskPartNum = "             ";
        long tryPos = 0;
        long low = -1;
        long high = NumRecords();
        bool found = false;
        int result = 0;

        while (!found && high > 0)
        {
            tryPos = low + (((high + 1) / 2));
            RecordSeek(tryPos);
            diskPartNum = ReadPartNumber();
            result = Hug.ASCIICompare(diskPartNum, partNum);
            if (result == 0)
            {
                found = true;
                RecordSeek(tryPos);
                WritePart(inPartRec);
            }
            else if (result < 0)
            {
                high -= tryPos - low;
                low = tryPos;
            }
            else
            {
                high = tryPos - low - 1;
            }
        }

        if (!found)
        {
            if (result < 0)
            {
                tryPos++;
            }

            YAM_Bin_subset tempYAM_Bin_subset = new YAM_Bin_subset();

            for (long i = NumRecords() - 1; i >= tryPos; i--)
            {
                RecordSeek(i);
                ReadPart(tempYAM_Bin_subset);
                WritePart(tempYAM_Bin_subset);
            }
            RecordSeek(tryPos);
            WritePart(inPartRec);
        }


        return found;
    }

    public static string getFirstPartNumber()
    {
        myFilePointer = 1;
        RecordSeek(myFilePointer);
        return ReadPartNumber();
    }

    public static string getPrevPartNumber()
    {
        if (myFilePointer > 1)
        {
            myFilePointer--;
        }
        RecordSeek(myFilePointer);
        return ReadPartNumber();
    }

    public static string getLastPartNumber()
    {
        myFilePointer = NumRecords() - 2;
        RecordSeek(myFilePointer);
        return ReadPartNumber();
    }

    public static string getNextPartNumber()
    {
        if (myFilePointer < NumRecords() - 2)
        {
            myFilePointer++;
        }
        RecordSeek(myFilePointer);
        return ReadPartNumber();
    }

    public static void getPart(YAM_Bin_subset inPartRec, int index)
    {
        RecordSeek(index);
        ReadPart(inPartRec);
    }

    public static string getPartNumberByIndex(int index)
    {
        RecordSeek(index);
        return ReadPartNumber();
    }

    public static byte[] getBinSort(int index)
    {
        RecordSeek(index);
        byte[] outBinSort;
        int len = 18 + 6;
        outBinSort = new byte[len];
        try
        {
            myFileStream.Read(outBinSort, 0, len);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM Read error");
        }
        return (outBinSort);
    }

    private static void RecordSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset RecordSeek error");
        }
    }

    private static void ByteSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset ByteSeek error");
        }
    }

    public static long NumRecords()
    {
        long outNumRecords = 0;
        try
        {
            if (myFileStream != null)
                outNumRecords = (myFileStream.Length / RecordLength);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset RecordLength error");
        }
        return outNumRecords;
    }

    private static long NumBytes()
    {
        long outNumBytes = 0;
        try
        {
            outNumBytes = myFileStream.Length;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset ByteLength error");
        }
        return outNumBytes;
    }

    private static void ReadPart(YAM_Bin_subset inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset ReadLn error");
        }

        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setPartNumber(str.Substring(0, 18));
        inPartBuf.setBin(str.Substring(18, 6));
        inPartBuf.setInfo(str.Substring(24, 75));
        inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[99], byteRec[100], byteRec[101], byteRec[102], byteRec[103], byteRec[104]));

        myMemoryStream.Seek(105, SeekOrigin.Begin);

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
        inPartBuf.setLastUpdateFromBytes(byteRec[127], byteRec[128], byteRec[129], byteRec[130]);

        myMemoryStream.Seek(131, SeekOrigin.Begin);

        inPartBuf.setMin(myBinaryReader.ReadInt16());
        inPartBuf.setMax(myBinaryReader.ReadInt16());
        inPartBuf.setOrderQty(myBinaryReader.ReadInt16());
        inPartBuf.setPO(str.Substring(137, 8));
        inPartBuf.setOrderDate(str.Substring(145, 8));

    }

    public static void WritePart(YAM_Bin_subset inPartBuf)
    {
        try
        {
            myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 18);
            myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()), 0, 6);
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
            Console.Out.WriteLine("YAM_Bin_subset Write error");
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
            myFileStream.Read(byteRec, 0, 18);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("YAM_Bin_subset ReadLn error");
        }

        str = ascii.GetString(byteRec, 0, 18);
        return (str);
    }
    // instance methods
    public virtual void init18(string inPartNumber)
    {
        PartNumber = inPartNumber;
        Bin = "      ";
        Info = "                                                                           "; //75 chars
        AvgCost = 0.0f;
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
        LastUpdate = new DateTime(1980, 1, 1, 1, 1, 1);
        Min = 0;
        Max = 0;
        OrderQty = 0;
        PO = "        ";
        OrderDate = "        ";

    }
    public virtual string getPartNumber()
    {
        return PartNumber;
    }

    public virtual string get15PartNumber()
    {
        return PartNumber.Substring(0, 15);
    }

    public virtual void setPartNumber(string inPartNumber)
    {
        PartNumber = inPartNumber.PadRight(18);
    }

    public virtual string getBin()
    {
        return Bin;
    }

    public virtual void setBin(string inBin)
    {
        Bin = inBin;
    }

    public virtual string getInfo()
    {
        return Info;
    }

    public virtual void setInfo(string inInfo)
    {
        Info = inInfo;
    }

    public virtual float getAvgCost()
    {
        return AvgCost;
    }

    public virtual string get8AvgCostString()
    {
        return String.Format("{0,8:F2}", getAvgCost());
    }

    public virtual void setAvgCost(float inAvgCost)
    {
        AvgCost = inAvgCost;
    }

    public virtual void recalculateAverageCost(short inQty, float inCost)
    {
        if (Qty <= 0)
        {
            AvgCost = inCost;
        }
        else
        {
            AvgCost = (((AvgCost * Qty) + (inCost * inQty)) / (Qty + inQty));
        }
    }

    public virtual string getQtyString()
    {
        return String.Format("{0}", Qty).PadRight(5);
    }

    public virtual string get4QtyString()
    {
        return String.Format("{0,4}", Qty);
    }

    public virtual string get5QtyString()
    {
        return String.Format("{0,5}", Qty);
    }

    public virtual short getQty()
    {
        return Qty;
    }

    public virtual void setQty(short inQty)
    {
        Qty = inQty;
    }

    public virtual string getYearString(int inYear)
    {
        return Year[inYear].ToString();
    }
    public virtual string getYTDString()
    {
        return String.Format("{0}", Year[0]);
    }

    public virtual string get4YTDString()
    {
        return String.Format("{0,4}", Year[0]);
    }

    public virtual string get5YTDString()
    {
        return String.Format("{0,5}", Year[0]);
    }

    public virtual string get4YearString(int inYear)
    {
        return String.Format("{0,4}", Year[inYear]);
    }

    public virtual string get5YearString(int inYear)
    {
        return String.Format("{0,5}", Year[inYear]);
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
        Year[inSlot] = short.Parse(inYTD.Trim());
    }

    public virtual DateTime getLastUpdate()
    {
        return LastUpdate;
    }

    public virtual void setLastUpdate(DateTime inLastUpdate)
    {
        LastUpdate = inLastUpdate;
    }

    public virtual void timeStamp()
    {
        LastUpdate = System.DateTime.Now;
    }

    public virtual string getPODateString(string myDateString)
    {
        DateTime myDate = System.DateTime.Now;

        myDateString = myDate.ToString("yyMMdd");
        myDateString = myDateString + DateTime.Now.TimeOfDay.ToString();
        myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
        myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
        myDateString = myDateString.Substring(0, 12) + DateTime.Now.TimeOfDay.Milliseconds.ToString().PadLeft(2, '0').Substring(0, 2);

        return myDateString;

    }

    public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
    {
        int inSeconds;
        int inMinutes;
        int inHours;
        int inDay;
        int inMonth;
        int inYear;

        inYear = byte3 >> 1;
        inMonth = ((byte3 & 0x01) << 3) | (byte2 >> 5);
        inDay = (byte2 & 0x001F);
        inHours = byte1 >> 3;
        inMinutes = (((byte1 & 7) << 3) | (byte0 >> 5));
        inSeconds = (byte0 & 0x1F) << 1;

        try
        {
            LastUpdate = new DateTime(inYear + 1980, inMonth, inDay, inHours, inMinutes, inSeconds);
        }
        catch (ArgumentOutOfRangeException)
        {
            LastUpdate = DateTime.Now;
        }

    }

    public virtual string getMinString()
    {
        return String.Format("{0}", Min);
    }

    public virtual string get4MinString()
    {
        return String.Format("{0,4}", Min);
    }

    public virtual string get5MinString()
    {
        return String.Format("{0,5}", Min);
    }

    public virtual short getMin()
    {
        return Min;
    }

    public virtual void setMin(short inMin)
    {
        Min = inMin;
    }

    public virtual string getMaxString()
    {
        return String.Format("{0}", Max);
    }

    public virtual string get4MaxString()
    {
        return String.Format("{0,4}", Max);
    }

    public virtual string get5MaxString()
    {
        return String.Format("{0,5}", Max);
    }

    public virtual short getMax()
    {
        return Max;
    }

    public virtual void setMax(short inMax)
    {
        Max = inMax;
    }

    public virtual string getOrderQtyString()
    {
        return String.Format("{0}", OrderQty);
    }

    public virtual string get4OrderQtyString()
    {
        return String.Format("{0,4}", OrderQty);
    }

    public virtual string get5OrderQtyString()
    {
        return String.Format("{0,5}", OrderQty);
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

    public override string ToString()
    {
        return (getPartNumber()
                + " "
                + getBin()
                + " "
                + getInfo()
                + " "
                + get8AvgCostString()
                + " "
                + get5QtyString()
                + " "
                + get5YearString(0)
                + " "
                + get5YearString(1)
                + " "
                + get5YearString(2)
                + " "
                + get5YearString(3)
                + " "
                + get5YearString(4)
                + " "
                + get5YearString(5)
                + " "
                + get5YearString(6)
                + " "
                + get5YearString(7)
                + " "
                + get5YearString(8)
                + " "
                + get5YearString(9)
                + " "
                + LastUpdateString
                + " "
                + get5MinString()
                + " "
                + get5MaxString()
                + " "
                + get5OrderQtyString()
                + " "
                + getPO()
                + " "
                + getOrderDate());
    }

    public bool Equals(YAM_Bin_subset inYAM_Bin_subset)
    {

        bool result = true;

        if (this.PartNumber != inYAM_Bin_subset.PartNumber)
        {
            result = false;
        }
        else if (this.Bin != inYAM_Bin_subset.Bin)
        {
            result = false;
        }
        else if (this.Info != inYAM_Bin_subset.Info)
        {
            result = false;
        }
        else if (this.AvgCost != inYAM_Bin_subset.AvgCost)
        {
            result = false;
        }
        else if (this.Qty != inYAM_Bin_subset.Qty)
        {
            result = false;
        } 
        else
        {
            for (int i = 0; i < 10; i++)
            {
                if (this.Year[i] != inYAM_Bin_subset.Year[i])
                {
                    result = false;
                }
            }
        }

        if (this.LastUpdate.Ticks != inYAM_Bin_subset.LastUpdate.Ticks)
        {
            result = false;
        }
        else if (this.Min != inYAM_Bin_subset.Min)
        {
            result = false;
        }
        else if (this.Max != inYAM_Bin_subset.Max)
        {
            result = false;
        }
        else if (this.OrderQty != inYAM_Bin_subset.OrderQty)
        {
            result = false;
        }
        else if (this.PO != inYAM_Bin_subset.PO)
        {
            result = false;
        }
        else if (this.OrderDate != inYAM_Bin_subset.OrderDate)
        {
            result = false;
        }

        return result;
    }
}
