/*
 * Reads and writes a stock file of fixed 153-byte records kept sorted by an 18-character part
 * number. All instances share one static file stream, scratch buffer and navigation pointer, so
 * the class has one file open at a time. Callers call setFileName, then openFile, then search or
 * save, then closeFile. getPart finds a record by binary search and decodes it into an instance.
 * savePart either overwrites the matching record in place or inserts the record in sorted position
 * by shifting later records up one slot. Instances only hold the decoded fields and format them.
 */
using System;
using System.IO;
using System.Text;

public class YAM_Bin_subset
{
  private static ASCIIEncoding ascii = new ASCIIEncoding();
  private static FileStream myFileStream;
  private static string myFileName;
  /// <summary>
  /// Record index of the last probe kept by getPart on request, moved by the get*PartNumber
  /// navigation methods.
  /// </summary>
  private static long myFilePointer = 0L;
  /// <summary>
  /// Record layout by byte offset: 0 part number (18), 18 bin (6), 24 info (75), 99 average cost
  /// (6), 105 quantity (2), 107 ten yearly values (20), 127 last update (4), 131 min, max and order
  /// quantity (2 each), 137 PO (8), 145 order date (8). The record ends at byte 153.
  /// </summary>
  private static int RecordLength = 153;
  private static byte[] byteRec = new byte[YAM_Bin_subset.RecordLength];
  private static byte[] outBytes = new byte[2];
  /// <summary>
  /// The memory stream and BinaryReader wrap byteRec itself, so whatever ReadPart loads into
  /// byteRec is what the reader decodes.
  /// </summary>
  private static MemoryStream myMemoryStream = new MemoryStream(YAM_Bin_subset.byteRec);
  private static BinaryReader myBinaryReader = new BinaryReader(YAM_Bin_subset.myMemoryStream);
  private static string str;
  private string PartNumber;
  private string Bin;
  private string Info;
  private float AvgCost;
  private short Qty;
  private short[] Year = new short[10];
  private DateTime LastUpdate;
  private short Min;
  private short Max;
  private short OrderQty;
  private string PO;
  private string OrderDate;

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
      return Hug.FloatToBytes(this.AvgCost);
    }
  }

  public virtual string AvgCostString
  {
    get
    {
      return string.Format("{0,3:F2}", this.AvgCost);
    }
    set
    {
      this.AvgCost = float.Parse(value.Trim());
    }
  }

  public virtual string QtyString
  {
    get
    {
      return this.Qty.ToString();
    }
    set
    {
      this.Qty = short.Parse(value.Trim());
    }
  }

  public virtual byte[] QtyBytes
  {
    get
    {
      return Hug.Int16ToBytes(this.Qty);
    }
  }

  public virtual string YTDString
  {
    get
    {
      return this.Year[0].ToString();
    }
  }

  public virtual short YTD
  {
    get
    {
      return this.Year[0];
    }
    set
    {
      this.Year[0] = value;
    }
  }

  /// <summary>
  /// Packs the ten yearly values into 20 bytes in slot order, two bytes each as Hug.Int16ToBytes
  /// returns them, matching offsets 107 to 126.
  /// </summary>
  public virtual byte[] YearBytes
  {
    get
    {
      byte[] outBytes = new byte[20];
      byte[] tempBytes = new byte[2];
      for (int index = 0; index <= 9; ++index)
      {
        tempBytes = Hug.Int16ToBytes(this.Year[index]);
        outBytes[index * 2] = tempBytes[0];
        outBytes[index * 2 + 1] = tempBytes[1];
      }
      return outBytes;
    }
  }

  /// <summary>
  /// Packs the time into four bytes. Byte 3 holds the year minus 1980 in its top seven bits plus
  /// the top month bit. Byte 2 holds the low three month bits and the day. Byte 1 holds the hour
  /// and the top three minute bits. Byte 0 holds the low three minute bits and the seconds halved.
  /// For year offset 21, month 3, day 15 and 10:30:44, bytes 0 to 3 are 214, 83, 111 and 42. An odd
  /// second loses one second, and a year offset must fit in seven bits (0 to 127).
  /// </summary>
  public virtual byte[] LastUpdateBytes
  {
    get
    {
      byte[] outBytes = new byte[4];
      int inSeconds = this.LastUpdate.Second;
      int inMinutes = this.LastUpdate.Minute;
      int inHours = this.LastUpdate.Hour;
      int inDay = this.LastUpdate.Day;
      int inMonth = this.LastUpdate.Month;
      int inYear = this.LastUpdate.Year - 1980;
      outBytes[3] = (byte) ((inYear << 1) + (inMonth >> 3));
      outBytes[2] = (byte) (((inMonth & 7) << 5) + inDay);
      outBytes[1] = (byte) ((inHours << 3) + (inMinutes >> 3));
      outBytes[0] = (byte) (((inMinutes & 7) << 5) + (inSeconds >> 1));
      return outBytes;
    }
  }

  public virtual string LastUpdateString
  {
    get
    {
      return this.LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
    }
    set
    {
      // Reads fixed positions of the getter's "MM/dd/yyyy HH:mm:ss" layout: month at 0, day at 3,
      // year at 6, hour at 11, minute at 14 and second at 17. Any other layout or a shorter string
      // throws.
      this.LastUpdate = new DateTime(int.Parse(value.Substring(6, 4)), int.Parse(value.Substring(0, 2)), int.Parse(value.Substring(3, 2)), int.Parse(value.Substring(11, 2)), int.Parse(value.Substring(14, 2)), int.Parse(value.Substring(17, 2)));
    }
  }

  public virtual string MinString
  {
    get
    {
      return this.Min.ToString();
    }
    set
    {
      this.Min = short.Parse(value.Trim());
    }
  }

  public virtual byte[] MinBytes
  {
    get
    {
      return Hug.Int16ToBytes(this.Min);
    }
  }

  public virtual string MaxString
  {
    get
    {
      return this.Max.ToString();
    }
    set
    {
      this.Max = short.Parse(value.Trim());
    }
  }

  public virtual byte[] MaxBytes
  {
    get
    {
      return Hug.Int16ToBytes(this.Max);
    }
  }

  public virtual string OrderQtyString
  {
    get
    {
      return this.OrderQty.ToString();
    }
    set
    {
      this.OrderQty = short.Parse(value.Trim());
    }
  }

  public virtual byte[] OrderQtyBytes
  {
    get
    {
      return Hug.Int16ToBytes(this.OrderQty);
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

  internal YAM_Bin_subset()
  {
    this.init18("                  ");
  }

  /// <summary>
  /// The yearly values are copied one by one, so the copy does not share the source's array. The
  /// static copy method does the same into an existing record.
  /// </summary>
  internal YAM_Bin_subset(YAM_Bin_subset inYAM_Bin_subset)
  {
    this.PartNumber = inYAM_Bin_subset.PartNumber;
    this.Bin = inYAM_Bin_subset.Bin;
    this.Info = inYAM_Bin_subset.Info;
    this.AvgCost = inYAM_Bin_subset.AvgCost;
    this.Qty = inYAM_Bin_subset.Qty;
    for (int index = 0; index < 10; ++index)
      this.Year[index] = inYAM_Bin_subset.Year[index];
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
    for (int index = 0; index < 10; ++index)
      copyYAM_Bin_subset.Year[index] = inYAM_Bin_subset.Year[index];
    copyYAM_Bin_subset.LastUpdate = new DateTime(inYAM_Bin_subset.LastUpdate.Ticks);
    copyYAM_Bin_subset.Min = inYAM_Bin_subset.Min;
    copyYAM_Bin_subset.Max = inYAM_Bin_subset.Max;
    copyYAM_Bin_subset.OrderQty = inYAM_Bin_subset.OrderQty;
    copyYAM_Bin_subset.PO = inYAM_Bin_subset.PO;
    copyYAM_Bin_subset.OrderDate = inYAM_Bin_subset.OrderDate;
  }

  public static void setFileName(string inFileName)
  {
    YAM_Bin_subset.myFileName = inFileName;
  }

  public static void openFile()
  {
    try
    {
      // The stream uses the record length as its buffer size. On an IOException the stream is left
      // null, and NumRecords then returns 0, so getPart reports not found without touching the
      // stream.
      YAM_Bin_subset.myFileStream = new FileStream(YAM_Bin_subset.myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, YAM_Bin_subset.RecordLength);
    }
    catch (IOException ex)
    {
      YAM_Bin_subset.myFileStream = null;
      Console.Out.WriteLine("YAM_Bin_subset file open error");
    }
  }

  public static void createFile()
  {
    try
    {
      YAM_Bin_subset.myFileStream = new FileStream(YAM_Bin_subset.myFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 168);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset file creation error");
    }
  }

  public static void closeFile()
  {
    try
    {
      if (YAM_Bin_subset.myFileStream != null)
        YAM_Bin_subset.myFileStream.Close();
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset file close failed, maybe the file was already closed.");
    }
  }

  /// <summary>
  /// Binary search for inPartRec's part number. The candidates are always records low+1 to
  /// low+high, starting with the whole file, and each probe takes the middle of that span. With
  /// five records the first probe is index 2. If that record sorts before the key, low becomes 2
  /// and high 2, leaving records 3 and 4. If it sorts after the key, high becomes 2, leaving
  /// records 0 and 1. Returns false for an empty or unopened file.
  /// </summary>
  public static bool getPart(YAM_Bin_subset inPartRec, bool inUpdateFilePointer)
  {
    string partNum = inPartRec.getPartNumber();
    string diskPartNum = "                  ";
    long tryPos = 0L;
    long low = -1L;
    long high = YAM_Bin_subset.NumRecords();
    bool found = false;
    while (!found && high > 0L)
    {
      tryPos = low + (high + 1L) / 2L;
      YAM_Bin_subset.RecordSeek(tryPos);
      diskPartNum = YAM_Bin_subset.ReadPartNumber();
      // A negative result is taken to mean the disk record sorts before the key. setPartNumber
      // pads the key to 18 characters, so it lines up with the disk field.
      int result = Hug.ASCIICompare(diskPartNum, partNum);
      if (result == 0)
      {
        found = true;
        // ReadPartNumber left the stream 18 bytes into the record, so the stream goes back to the
        // record start before the full read.
        YAM_Bin_subset.RecordSeek(tryPos);
        YAM_Bin_subset.ReadPart(inPartRec);
      }
      else if (result < 0)
      {
        high -= tryPos - low;
        low = tryPos;
      }
      else
        high = tryPos - low - 1L;
    }
    // The last probed index is kept even on a miss, so next and previous navigation continue near
    // where the key would sit.
    if (inUpdateFilePointer)
      YAM_Bin_subset.myFilePointer = tryPos;
    return found;
  }

  public static bool savePart(YAM_Bin_subset inPartRec)
  {
    inPartRec.timeStamp();
    return YAM_Bin_subset.savePartWithoutTimestamp(inPartRec);
  }

  /// <summary>
  /// Runs the same search as getPart. A match is overwritten in place and the method returns true;
  /// otherwise the record is inserted in order and it returns false. With records A, C, E and key
  /// D, the probes are C then E and the last compare is positive, so E moves to index 3 and D is
  /// written at index 2. With key F the last compare is negative, tryPos becomes 3 and F is
  /// appended. An empty file gets the record at index 0.
  /// </summary>
  public static bool savePartWithoutTimestamp(YAM_Bin_subset inPartRec)
  {
    string partNum = inPartRec.getPartNumber();
    string diskPartNum = "             ";
    long tryPos = 0L;
    long low = -1L;
    long high = YAM_Bin_subset.NumRecords();
    bool found = false;
    int result = 0;
    while (!found && high > 0L)
    {
      tryPos = low + (high + 1L) / 2L;
      YAM_Bin_subset.RecordSeek(tryPos);
      diskPartNum = YAM_Bin_subset.ReadPartNumber();
      result = Hug.ASCIICompare(diskPartNum, partNum);
      if (result == 0)
      {
        found = true;
        YAM_Bin_subset.RecordSeek(tryPos);
        YAM_Bin_subset.WritePart(inPartRec);
      }
      else if (result < 0)
      {
        high -= tryPos - low;
        low = tryPos;
      }
      else
        high = tryPos - low - 1L;
    }
    if (!found)
    {
      if (result < 0)
        ++tryPos;
      YAM_Bin_subset tempYAM_Bin_subset = new YAM_Bin_subset();
      // Moves records up one slot, starting from the end, so each one is copied before its slot is
      // overwritten. ReadPart leaves the stream at the next record, which is where WritePart
      // writes the copy.
      for (long index = YAM_Bin_subset.NumRecords() - 1L; index >= tryPos; --index)
      {
        YAM_Bin_subset.RecordSeek(index);
        YAM_Bin_subset.ReadPart(tempYAM_Bin_subset);
        YAM_Bin_subset.WritePart(tempYAM_Bin_subset);
      }
      YAM_Bin_subset.RecordSeek(tryPos);
      YAM_Bin_subset.WritePart(inPartRec);
    }
    return found;
  }

  /// <summary>
  /// These navigation methods stay between index 1 and NumRecords() - 2, so record 0 and the last
  /// record are never returned by them.
  /// </summary>
  public static string getFirstPartNumber()
  {
    YAM_Bin_subset.myFilePointer = 1L;
    YAM_Bin_subset.RecordSeek(YAM_Bin_subset.myFilePointer);
    return YAM_Bin_subset.ReadPartNumber();
  }

  public static string getPrevPartNumber()
  {
    if (YAM_Bin_subset.myFilePointer > 1L)
      --YAM_Bin_subset.myFilePointer;
    YAM_Bin_subset.RecordSeek(YAM_Bin_subset.myFilePointer);
    return YAM_Bin_subset.ReadPartNumber();
  }

  public static string getLastPartNumber()
  {
    YAM_Bin_subset.myFilePointer = YAM_Bin_subset.NumRecords() - 2L;
    YAM_Bin_subset.RecordSeek(YAM_Bin_subset.myFilePointer);
    return YAM_Bin_subset.ReadPartNumber();
  }

  public static string getNextPartNumber()
  {
    if (YAM_Bin_subset.myFilePointer < YAM_Bin_subset.NumRecords() - 2L)
      ++YAM_Bin_subset.myFilePointer;
    YAM_Bin_subset.RecordSeek(YAM_Bin_subset.myFilePointer);
    return YAM_Bin_subset.ReadPartNumber();
  }

  public static void getPart(YAM_Bin_subset inPartRec, int index)
  {
    YAM_Bin_subset.RecordSeek(index);
    YAM_Bin_subset.ReadPart(inPartRec);
  }

  public static string getPartNumberByIndex(int index)
  {
    YAM_Bin_subset.RecordSeek(index);
    return YAM_Bin_subset.ReadPartNumber();
  }

  /// <summary>
  /// Returns the first 24 raw bytes of the record, which are the part number and bin fields.
  /// </summary>
  public static byte[] getBinSort(int index)
  {
    YAM_Bin_subset.RecordSeek(index);
    byte[] buffer = new byte[24];
    try
    {
      YAM_Bin_subset.myFileStream.Read(buffer, 0, 24);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM Read error");
    }
    return buffer;
  }

  private static void RecordSeek(long seekPos)
  {
    try
    {
      // The byte offset is the index times 153, so record 3 starts at byte 459.
      YAM_Bin_subset.myFileStream.Seek(seekPos * YAM_Bin_subset.RecordLength, SeekOrigin.Begin);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset RecordSeek error");
    }
  }

  private static void ByteSeek(long seekPos)
  {
    try
    {
      YAM_Bin_subset.myFileStream.Seek(seekPos, SeekOrigin.Begin);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset ByteSeek error");
    }
  }

  public static long NumRecords()
  {
    long outNumRecords = 0L;
    try
    {
      if (YAM_Bin_subset.myFileStream != null)
        outNumRecords = YAM_Bin_subset.myFileStream.Length / YAM_Bin_subset.RecordLength;
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset RecordLength error");
    }
    return outNumRecords;
  }

  private static long NumBytes()
  {
    long outNumBytes = 0L;
    try
    {
      outNumBytes = YAM_Bin_subset.myFileStream.Length;
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset ByteLength error");
    }
    return outNumBytes;
  }

  /// <summary>
  /// Decodes the record at the current position. Text fields come from an ASCII string of the whole
  /// record, and numbers come from the raw bytes. The six cost bytes and the four time bytes are
  /// decoded by Hug.BytesToFloat and setLastUpdateFromBytes. The BinaryReader reads the two-byte
  /// values little-endian, and its stream is moved to 105 and 131 to skip the fields decoded
  /// separately.
  /// </summary>
  private static void ReadPart(YAM_Bin_subset inPartBuf)
  {
    try
    {
      YAM_Bin_subset.myFileStream.Read(YAM_Bin_subset.byteRec, 0, YAM_Bin_subset.RecordLength);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset ReadLn error");
    }
    YAM_Bin_subset.str = YAM_Bin_subset.ascii.GetString(YAM_Bin_subset.byteRec, 0, YAM_Bin_subset.RecordLength);
    inPartBuf.setPartNumber(YAM_Bin_subset.str.Substring(0, 18));
    inPartBuf.setBin(YAM_Bin_subset.str.Substring(18, 6));
    inPartBuf.setInfo(YAM_Bin_subset.str.Substring(24, 75));
    inPartBuf.setAvgCost(Hug.BytesToFloat(YAM_Bin_subset.byteRec[99], YAM_Bin_subset.byteRec[100], YAM_Bin_subset.byteRec[101], YAM_Bin_subset.byteRec[102], YAM_Bin_subset.byteRec[103], YAM_Bin_subset.byteRec[104]));
    YAM_Bin_subset.myMemoryStream.Seek(105L, SeekOrigin.Begin);
    inPartBuf.setQty(YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(0, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(1, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(2, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(3, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(4, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(5, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(6, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(7, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(8, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setYear(9, YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setLastUpdateFromBytes(YAM_Bin_subset.byteRec[127], YAM_Bin_subset.byteRec[128], YAM_Bin_subset.byteRec[129], YAM_Bin_subset.byteRec[130]);
    YAM_Bin_subset.myMemoryStream.Seek(131L, SeekOrigin.Begin);
    inPartBuf.setMin(YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setMax(YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setOrderQty(YAM_Bin_subset.myBinaryReader.ReadInt16());
    inPartBuf.setPO(YAM_Bin_subset.str.Substring(137, 8));
    inPartBuf.setOrderDate(YAM_Bin_subset.str.Substring(145, 8));
  }

  /// <summary>
  /// Writes at the current stream position in ReadPart's order and widths, so callers seek to the
  /// record first. Each text field must already be at least its width. setPartNumber, init18 and
  /// the Short* setters pad their values, while setBin, setInfo, setPO and setOrderDate store their
  /// argument unchanged.
  /// </summary>
  public static void WritePart(YAM_Bin_subset inPartBuf)
  {
    try
    {
      YAM_Bin_subset.myFileStream.Write(YAM_Bin_subset.ascii.GetBytes(inPartBuf.getPartNumber()), 0, 18);
      YAM_Bin_subset.myFileStream.Write(YAM_Bin_subset.ascii.GetBytes(inPartBuf.getBin()), 0, 6);
      YAM_Bin_subset.myFileStream.Write(YAM_Bin_subset.ascii.GetBytes(inPartBuf.getInfo()), 0, 75);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.AvgCostBytes, 0, 6);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.QtyBytes, 0, 2);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.YearBytes, 0, 20);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.LastUpdateBytes, 0, 4);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.MinBytes, 0, 2);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.MaxBytes, 0, 2);
      YAM_Bin_subset.myFileStream.Write(inPartBuf.OrderQtyBytes, 0, 2);
      YAM_Bin_subset.myFileStream.Write(YAM_Bin_subset.ascii.GetBytes(inPartBuf.getPO()), 0, 8);
      YAM_Bin_subset.myFileStream.Write(YAM_Bin_subset.ascii.GetBytes(inPartBuf.getOrderDate()), 0, 8);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset Write error");
    }
  }

  public static void Flush()
  {
    YAM_Bin_subset.myFileStream.Flush();
  }

  /// <summary>
  /// Fills only the first 18 bytes of byteRec and leaves the stream 18 bytes into the record.
  /// </summary>
  private static string ReadPartNumber()
  {
    try
    {
      YAM_Bin_subset.myFileStream.Read(YAM_Bin_subset.byteRec, 0, 18);
    }
    catch (IOException ex)
    {
      Console.Out.WriteLine("YAM_Bin_subset ReadLn error");
    }
    YAM_Bin_subset.str = YAM_Bin_subset.ascii.GetString(YAM_Bin_subset.byteRec, 0, 18);
    return YAM_Bin_subset.str;
  }

  /// <summary>
  /// Gives each text field its full width and zeroes every number. The part number is stored as
  /// given, without the padding setPartNumber adds.
  /// </summary>
  public virtual void init18(string inPartNumber)
  {
    this.PartNumber = inPartNumber;
    this.Bin = "      ";
    this.Info = "                                                                           ";
    this.AvgCost = 0.0f;
    this.Qty = 0;
    this.Year[0] = 0;
    this.Year[1] = 0;
    this.Year[2] = 0;
    this.Year[3] = 0;
    this.Year[4] = 0;
    this.Year[5] = 0;
    this.Year[6] = 0;
    this.Year[7] = 0;
    this.Year[8] = 0;
    this.Year[9] = 0;
    this.LastUpdate = new DateTime(1980, 1, 1, 1, 1, 1);
    this.Min = 0;
    this.Max = 0;
    this.OrderQty = 0;
    this.PO = "        ";
    this.OrderDate = "        ";
  }

  public virtual string getPartNumber()
  {
    return this.PartNumber;
  }

  /// <summary>
  /// The part number must be at least 15 characters. Values set through setPartNumber are padded to
  /// 18, so they qualify.
  /// </summary>
  public virtual string get15PartNumber()
  {
    return this.PartNumber.Substring(0, 15);
  }

  public virtual void setPartNumber(string inPartNumber)
  {
    this.PartNumber = inPartNumber.PadRight(18);
  }

  public virtual string getBin()
  {
    return this.Bin;
  }

  public virtual void setBin(string inBin)
  {
    this.Bin = inBin;
  }

  public virtual string getInfo()
  {
    return this.Info;
  }

  public virtual void setInfo(string inInfo)
  {
    this.Info = inInfo;
  }

  public virtual float getAvgCost()
  {
    return this.AvgCost;
  }

  public virtual string get8AvgCostString()
  {
    return string.Format("{0,8:F2}", this.getAvgCost());
  }

  public virtual void setAvgCost(float inAvgCost)
  {
    this.AvgCost = inAvgCost;
  }

  /// <summary>
  /// Takes the weighted average of stock on hand and the new receipt: 10 at 2.00 plus 5 at 3.50
  /// gives (20 + 17.5) / 15 = 2.50. With zero or negative stock on hand, the new cost is taken as
  /// it is. Qty is not changed here, so it must still hold the count from before the receipt.
  /// </summary>
  public virtual void recalculateAverageCost(short inQty, float inCost)
  {
    if (this.Qty <= 0)
    {
      this.AvgCost = inCost;
    }
    else
    {
      this.AvgCost = (this.AvgCost * this.Qty + inCost * inQty) / (this.Qty + inQty);
    }
  }

  /// <summary>
  /// Left-aligns the quantity in five characters, so 12 gives "12   ". The get4 and get5 forms
  /// right-align instead.
  /// </summary>
  public virtual string getQtyString()
  {
    return string.Format("{0}", this.Qty).PadRight(5);
  }

  public virtual string get4QtyString()
  {
    return string.Format("{0,4}", this.Qty);
  }

  public virtual string get5QtyString()
  {
    return string.Format("{0,5}", this.Qty);
  }

  public virtual short getQty()
  {
    return this.Qty;
  }

  public virtual void setQty(short inQty)
  {
    this.Qty = inQty;
  }

  public virtual string getYearString(int inYear)
  {
    return this.Year[inYear].ToString();
  }

  public virtual string getYTDString()
  {
    return string.Format("{0}", this.Year[0]);
  }

  public virtual string get4YTDString()
  {
    return string.Format("{0,4}", this.Year[0]);
  }

  public virtual string get5YTDString()
  {
    return string.Format("{0,5}", this.Year[0]);
  }

  public virtual string get4YearString(int inYear)
  {
    return string.Format("{0,4}", this.Year[inYear]);
  }

  public virtual string get5YearString(int inYear)
  {
    return string.Format("{0,5}", this.Year[inYear]);
  }

  public virtual short getYear(int inYear)
  {
    return this.Year[inYear];
  }

  /// <summary>
  /// Returns the internal array itself, so changes made through the result alter this record.
  /// </summary>
  public virtual short[] getYear()
  {
    return this.Year;
  }

  /// <summary>
  /// Keeps the given array itself rather than a copy.
  /// </summary>
  public virtual void setYear(short[] inYear)
  {
    this.Year = inYear;
  }

  public virtual void setYear(int inSlot, short inYTD)
  {
    this.Year[inSlot] = inYTD;
  }

  public virtual void setYearString(int inSlot, string inYTD)
  {
    this.Year[inSlot] = short.Parse(inYTD.Trim());
  }

  public virtual DateTime getLastUpdate()
  {
    return this.LastUpdate;
  }

  public virtual void setLastUpdate(DateTime inLastUpdate)
  {
    this.LastUpdate = inLastUpdate;
  }

  /// <summary>
  /// savePart calls this, so saved records carry the time of the save.
  /// </summary>
  public virtual void timeStamp()
  {
    this.LastUpdate = DateTime.Now;
  }

  /// <summary>
  /// Builds a 14-character stamp from the clock; the argument's value is replaced. yyMMdd is
  /// followed by the time of day, such as "10:30:44.1234567". The two colons found from index 5
  /// onward are removed, and the first 12 characters, date plus hhmmss, are kept. The first two
  /// digits of the millisecond count follow, so 123 ms gives "12" and 7 ms gives "07".
  /// </summary>
  public virtual string getPODateString(string myDateString)
  {
    DateTime now = DateTime.Now;
    myDateString = now.ToString("yyMMdd");
    myDateString = myDateString + DateTime.Now.TimeOfDay.ToString();
    myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
    myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
    myDateString = myDateString.Substring(0, 12) + DateTime.Now.TimeOfDay.Milliseconds.ToString().PadLeft(2, '0').Substring(0, 2);
    return myDateString;
  }

  /// <summary>
  /// Reverses LastUpdateBytes, so bytes 214, 83, 111 and 42 give year offset 21, month 3, day 15
  /// and 10:30:44. Bytes that decode to an impossible value, such as month 0, day 0 or hour 24,
  /// make the DateTime constructor throw, and the current time is stored instead.
  /// </summary>
  public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
  {
    int inYear = byte3 >> 1;
    int inMonth = (byte3 & 1) << 3 | byte2 >> 5;
    int inDay = byte2 & 31;
    int inHours = byte1 >> 3;
    int inMinutes = (byte1 & 7) << 3 | byte0 >> 5;
    int inSeconds = (byte0 & 31) << 1;
    try
    {
      this.LastUpdate = new DateTime(inYear + 1980, inMonth, inDay, inHours, inMinutes, inSeconds);
    }
    catch (ArgumentOutOfRangeException ex)
    {
      this.LastUpdate = DateTime.Now;
    }
  }

  public virtual string getMinString()
  {
    return string.Format("{0}", this.Min);
  }

  public virtual string get4MinString()
  {
    return string.Format("{0,4}", this.Min);
  }

  public virtual string get5MinString()
  {
    return string.Format("{0,5}", this.Min);
  }

  public virtual short getMin()
  {
    return this.Min;
  }

  public virtual void setMin(short inMin)
  {
    this.Min = inMin;
  }

  public virtual string getMaxString()
  {
    return string.Format("{0}", this.Max);
  }

  public virtual string get4MaxString()
  {
    return string.Format("{0,4}", this.Max);
  }

  public virtual string get5MaxString()
  {
    return string.Format("{0,5}", this.Max);
  }

  public virtual short getMax()
  {
    return this.Max;
  }

  public virtual void setMax(short inMax)
  {
    this.Max = inMax;
  }

  public virtual string getOrderQtyString()
  {
    return string.Format("{0}", this.OrderQty);
  }

  public virtual string get4OrderQtyString()
  {
    return string.Format("{0,4}", this.OrderQty);
  }

  public virtual string get5OrderQtyString()
  {
    return string.Format("{0,5}", this.OrderQty);
  }

  public virtual short getOrderQty()
  {
    return this.OrderQty;
  }

  public virtual void setOrderQty(short inOrderQty)
  {
    this.OrderQty = inOrderQty;
  }

  public virtual string getPO()
  {
    return this.PO;
  }

  public virtual void setPO(string inPO)
  {
    this.PO = inPO;
  }

  public virtual string getOrderDate()
  {
    return this.OrderDate;
  }

  public virtual void setOrderDate(string inOrderDate)
  {
    this.OrderDate = inOrderDate;
  }

  /// <summary>
  /// Joins every field on one line with spaces, with numbers right-aligned to five characters and
  /// the average cost to eight characters with two decimals.
  /// </summary>
  public override string ToString()
  {
    return this.getPartNumber() + " " + this.getBin() + " " + this.getInfo() + " " + this.get8AvgCostString() + " " + this.get5QtyString() + " " + this.get5YearString(0) + " " + this.get5YearString(1) + " " + this.get5YearString(2) + " " + this.get5YearString(3) + " " + this.get5YearString(4) + " " + this.get5YearString(5) + " " + this.get5YearString(6) + " " + this.get5YearString(7) + " " + this.get5YearString(8) + " " + this.get5YearString(9) + " " + this.LastUpdateString + " " + this.get5MinString() + " " + this.get5MaxString() + " " + this.get5OrderQtyString() + " " + this.getPO() + " " + this.getOrderDate();
  }

  /// <summary>
  /// Compares the fields one by one, with AvgCost compared exactly and the yearly values checked
  /// only when all other fields match. This overload takes YAM_Bin_subset and does not override
  /// object.Equals.
  /// </summary>
  public bool Equals(YAM_Bin_subset inYAM_Bin_subset)
  {
    bool result = true;
    if (this.PartNumber != inYAM_Bin_subset.PartNumber)
      result = false;
    else if (this.Bin != inYAM_Bin_subset.Bin)
      result = false;
    else if (this.Info != inYAM_Bin_subset.Info)
      result = false;
    else if (this.AvgCost != inYAM_Bin_subset.AvgCost)
      result = false;
    else if (this.Qty != inYAM_Bin_subset.Qty)
      result = false;
    else if (this.LastUpdate.Ticks != inYAM_Bin_subset.LastUpdate.Ticks)
      result = false;
    else if (this.Min != inYAM_Bin_subset.Min)
      result = false;
    else if (this.Max != inYAM_Bin_subset.Max)
      result = false;
    else if (this.OrderQty != inYAM_Bin_subset.OrderQty)
      result = false;
    else if (this.PO != inYAM_Bin_subset.PO)
      result = false;
    else if (this.OrderDate != inYAM_Bin_subset.OrderDate)
    {
      result = false;
    }
    else
    {
      for (int index = 0; index < 10; ++index)
      {
        if (this.Year[index] != inYAM_Bin_subset.Year[index])
          result = false;
      }
    }
    return result;
  }
}
