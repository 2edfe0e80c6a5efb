/*
 * Keeps records in one file of fixed 170-byte records sorted by a 15-character part number, and
 * holds one record's fields in memory in each instance. Static members own the single open stream,
 * a shared read buffer and a record cursor, so every instance works against the same file.
 * setFileName has to come before openFile or createFile. After that, getPart and savePart
 * binary-search the file by part number, and savePart moves later records up one slot to insert a
 * key it doesn't find. ReadPart and WritePart convert between the byte layout and the fields, with
 * packed encodings for the numbers and the timestamp.
 */
using System;
using System.Text;
using System.IO;

public class HON_Bin_subset
{

 /// <summary>
 /// ASCII gives one byte per character, so a string field's width in characters equals its width in
 /// bytes on disk.
 /// </summary>
 private static ASCIIEncoding ascii = new ASCIIEncoding();
 
 /// <summary>
 /// One stream shared by the whole class. Every seek, read and write moves its single position, so
 /// callers must seek before each record operation.
 /// </summary>
 private static FileStream myFileStream;
 private static string     myFileName;
 /// <summary>
 /// Record index used by the first/previous/next/last navigation methods; getPart also sets it when
 /// asked to.
 /// </summary>
 private static long       myFilePointer = 0;
 /// <summary>
 /// This must stay above byteRec, because static initializers run in text order; if it were moved
 /// below, the buffer would be created with length zero.
 /// </summary>
 private static int        RecordLength  = 170;
 private static string     str;
 
 /// <summary>
 /// Shared by all instances and overwritten by each ReadPart and ReadPartNumber call. The
 /// MemoryStream below wraps this same array, so myBinaryReader reads the bytes that were just
 /// loaded without copying them.
 /// </summary>
 private static byte[]     byteRec  = new byte [RecordLength];
 private static byte[]     outBytes = new byte [2];
 
 private static MemoryStream   myMemoryStream   = new MemoryStream(byteRec);
 private static BinaryReader   myBinaryReader   = new BinaryReader(myMemoryStream);
 
 private string PartNumber;
 private string Bin;
 private string Info;
 private string Notes;
 private float  AvgCost;
 private short  Qty;
 /// <summary>
 /// Ten slots; slot 0 is the one exposed by the YTD members.
 /// </summary>
 private short[] Year  = new short[10];
 private DateTime LastUpdate;
 private short Min;
 private short Max;
 private short OrderQty;
 private string PO;
 private string OrderDate;

 /// <summary>
 /// Fills every field with blanks or zeros, so a fresh instance already has strings of full field
 /// width for WritePart.
 /// </summary>
 internal HON_Bin_subset ()
 { init15("               ");
 }

 /// <summary>
 /// Year is copied element by element, so the new instance gets its own array rather than sharing
 /// the source's; LastUpdate is rebuilt from its ticks.
 /// </summary>
 internal HON_Bin_subset(HON_Bin_subset inHON_Bin)
 { PartNumber = inHON_Bin.PartNumber;
   Bin        = inHON_Bin.Bin;
   Info       = inHON_Bin.Info;
   Notes      = inHON_Bin.Notes;
   AvgCost    = inHON_Bin.AvgCost;
   Qty        = inHON_Bin.Qty;
   for (int i=0; i<10; i++)
     Year[i]  = inHON_Bin.Year[i];
   LastUpdate = new DateTime(inHON_Bin.LastUpdate.Ticks);
   Min        = inHON_Bin.Min;
   Max        = inHON_Bin.Max;
   OrderQty   = inHON_Bin.OrderQty;
   PO         = inHON_Bin.PO;
   OrderDate  = inHON_Bin.OrderDate;
 }

 /// <summary>
 /// Writes into an existing target in place; the target's Year array must have at least ten slots.
 /// </summary>
 public static void copy(HON_Bin_subset inHON_Bin, HON_Bin_subset copyHON_Bin)
 { copyHON_Bin.PartNumber = inHON_Bin.PartNumber;
   copyHON_Bin.Bin        = inHON_Bin.Bin;
   copyHON_Bin.Info       = inHON_Bin.Info;
   copyHON_Bin.Notes      = inHON_Bin.Notes;
   copyHON_Bin.AvgCost    = inHON_Bin.AvgCost;
   copyHON_Bin.Qty        = inHON_Bin.Qty;
   for (int i=0; i<10; i++)
     copyHON_Bin.Year[i]  = inHON_Bin.Year[i];
   copyHON_Bin.LastUpdate = new DateTime(inHON_Bin.LastUpdate.Ticks);
   copyHON_Bin.Min        = inHON_Bin.Min;
   copyHON_Bin.Max        = inHON_Bin.Max;
   copyHON_Bin.OrderQty   = inHON_Bin.OrderQty;
   copyHON_Bin.PO         = inHON_Bin.PO;
   copyHON_Bin.OrderDate  = inHON_Bin.OrderDate;
 }

 public static void setFileName(string inFileName)
 { myFileName = inFileName;
 }

 /// <summary>
 /// Opens an existing file for read and write. On an IOException, which includes a missing file,
 /// the stream is set to null, so NumRecords then reports 0.
 /// </summary>
 public static void openFile()
 { try
   { myFileStream = new FileStream(myFileName, FileMode.Open, 
              FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
   }
   catch (IOException e)
   { myFileStream = null;
     Console.Out.WriteLine("HON_Bin_subset file open error");
   }
 }
 
 /// <summary>
 /// FileMode.Create truncates an existing file to empty or creates a new one.
 /// </summary>
 public static void createFile()
 { try
   { myFileStream = new FileStream(myFileName, FileMode.Create, 
              FileAccess.ReadWrite, FileShare.ReadWrite, 168);
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset file creation error");
   }
 }
   
 public static void closeFile()
 { try
   { if (myFileStream != null)
       myFileStream.Close();
   }
   catch(IOException e)
   { Console.Out.WriteLine("HON_Bin_subset file close failed, maybe the file was already closed.");
   }
 }

 /// <summary>
 /// Binary search over record indexes. min is the index just below the candidates and max is how
 /// many candidates remain, so the candidates run from min+1 to min+max. Found records are read
 /// into inPartRec; otherwise inPartRec is left untouched.
 /// </summary>
 public static bool getPart(HON_Bin_subset inPartRec, bool inUpdateFilePointer)
 { string inPartNumber = inPartRec.getPartNumber();
   string str          = "               ";
   long pos            = 0;
   long min            = -1;
   long max            = NumRecords();
   bool found = false;

   while( (!found) && (max>0) )
   { pos = (min + ((max+1)/2));
     RecordSeek(pos);
     str = ReadPartNumber();
     int r2 = Hug.ASCIICompare(str, inPartNumber);
     if (r2 == 0)
     { found = true;
	     // ReadPartNumber left the stream 15 bytes into the record, so it must seek back to the
	     // record start before reading the whole record.
	     RecordSeek(pos);
	     ReadPart(inPartRec);
     }
     else if (r2 < 0)
	   { max = max - (pos - min);
	     min = pos;
     }
     else
	   { max = pos - min - 1;
     }
   }
   // Records the last probed index even when nothing was found.
   if (inUpdateFilePointer)
     myFilePointer = pos;
   return(found);
 }
 
 public virtual string HumanReadablePartNumber
 { get
   { return(PartNumber.Trim());
   }
 }
 
 /// <summary>
 /// Sets LastUpdate to the current time before saving.
 /// </summary>
 public static bool savePart(HON_Bin_subset inPartRec)
 { inPartRec.timeStamp();
   return(savePartWithoutTimestamp(inPartRec));
 }
 
 /// <summary>
 /// Overwrites the matching record in place, or inserts a new one in sorted order; returns true
 /// only when a match was overwritten.
 /// </summary>
 public static bool savePartWithoutTimestamp(HON_Bin_subset inPartRec)
 { string inPartNumber = inPartRec.getPartNumber();
   string str          = "             ";
   long pos            = 0;
   long min            = -1;
   long max            = NumRecords();
   bool found = false;
   int  r2    = 0;
 
   while( (!found) && (max>0) )
   { pos = (min + ((max+1)/2));
     RecordSeek(pos);
     str = ReadPartNumber(); 
     r2  = Hug.ASCIICompare(str, inPartNumber);
     if (r2 == 0)
     { found = true;
	     RecordSeek(pos);
	     WritePart(inPartRec);
     }
     else if (r2 < 0)
     { max = max - (pos - min);
       min = pos;
     }
     else
     { max = pos - min - 1;
     }
   }
   
   // Here pos is the last probed slot. If that record sorted below the key, the new record belongs
   // one slot after it. Example: for an empty file the loop never runs, r2 stays 0 and pos stays
   // 0, so the record is written as record 0.
   if (!found)
   { if (r2<0)
       pos++;
     HON_Bin_subset tmpRec = new HON_Bin_subset();
     // Works from the last record down: reading record i leaves the stream at i+1, where the copy
     // is written. Moving top-down means no record is overwritten before it has been moved.
     for (long i=NumRecords()-1; i>=pos; i--)
     { RecordSeek(i);
       ReadPart(tmpRec);
       WritePart(tmpRec);
     }
	   RecordSeek(pos);
	   WritePart(inPartRec);
   }
   return(found);
 }

 /// <summary>
 /// The part number is stored as given; WritePart needs it to be at least 15 characters.
 /// </summary>
 public virtual void init15(string inPartNumber)
 { PartNumber = inPartNumber;
   Bin        = "      ";
   Info       = "                                                                           ";
   Notes      = "                    ";
   AvgCost    = 0;
   Qty        = 0;
   Year[0]    = 0;
   Year[1]    = 0;
   Year[2]    = 0;
   Year[3]    = 0;
   Year[4]    = 0;
   Year[5]    = 0;
   Year[6]    = 0;
   Year[7]    = 0;
   Year[8]    = 0;
   Year[9]    = 0;
   LastUpdate = new DateTime(1980, 1, 1, 1, 1, 1);
   Min        = 0;
   Max        = 0;
   OrderQty   = 0;
   PO         = "        ";
   OrderDate  = "        ";
 }

 public virtual string getPartNumber()
 { return(PartNumber);
 }
 
 public virtual void setPartNumber(string inPartNumber)
 { PartNumber = inPartNumber;
 }

 public virtual string getNotes()
 { return(Notes);
 }
 
 /// <summary>
 /// Notes needs at least 10 characters here.
 /// </summary>
 public virtual string get10Notes()
 { return(Notes.Substring(0, 10));
 }
 
 public virtual string getBin()
 { return(Bin);
 }

 public virtual void setBin(string inBin)
 { Bin = inBin;
 }

 public virtual string getInfo()
 { return(Info);
 }
  
 public virtual void setInfo(string inInfo)
 { Info = inInfo;
 }
 
 public virtual void setNotes(string inNotes)
 { Notes = inNotes;
 }

 public virtual float getAvgCost()
 { return(AvgCost);
 }
 
 public virtual byte[] AvgCostBytes
 { get
   { return(Hug.FloatToBytes(AvgCost));
   }
 }

 public virtual string get8AvgCostString()
 { return(String.Format("{0,8:F2}", getAvgCost()));
 }
 
 /// <summary>
 /// Only sets a minimum width of 3 and two decimals. The setter parses with float.Parse on the
 /// trimmed text.
 /// </summary>
 public virtual string AvgCostString
 { get
   { return(string.Format("{0,3:F2}", AvgCost));
   }
   set
   { AvgCost = float.Parse(value.Trim());
   }
 }
 
 public virtual void setAvgCost(float inAvgCost)
 { AvgCost = inAvgCost;
 }

 /// <summary>
 /// Weighted average of old stock and new stock. Example: Qty 10 at 2.00 plus 5 at 3.50 gives
 /// (20+17.5)/15 = 2.50. Qty itself is not changed here.
 /// </summary>
 public virtual void recalculateAverageCost(short inQty, float inCost)
 { if (Qty <= 0)
     AvgCost = inCost;
   else
     AvgCost = ((AvgCost * Qty) + (inCost * inQty)) / (Qty + inQty);
 }

 /// <summary>
 /// Left-aligned and padded to 5 characters, unlike the right-aligned get4 and get5 variants.
 /// </summary>
 public virtual string getQtyString()
 { return(String.Format("{0}", Qty).PadRight(5));
 }
 
 public virtual string get4QtyString()
 { return(String.Format("{0,4}", Qty));
 }
 
 public virtual string get5QtyString()
 { return(String.Format("{0,5}", Qty));
 }
 
 public virtual short getQty()
 { return(Qty);
 }
 
 public virtual string QtyString
 { get
   { return(Qty.ToString());
   }
   set
   { Qty = short.Parse(value.Trim());
   }
 }
 
 public virtual byte[] QtyBytes
 { get
   { return(Hug.Int16ToBytes(Qty));
   }
 }

 public virtual void setQty(short inQty)
 { Qty = inQty;
 }
 
 public virtual string getYearString(int inYear)
 { return(Year[inYear].ToString());
 }
 
 public virtual string getYTDString()
 { return(String.Format("{0}", Year[0]));
 }

 public virtual string get4YTDString()
 { return(String.Format("{0,4}", Year[0]));
 }
 
 public virtual string get5YTDString()
 { return(String.Format("{0,5}", Year[0]));
 }

 public virtual string YTDString
 { get
   { return(Year[0].ToString());
   }
 }
   
 public virtual string get4YearString(int inYear)
 { return(String.Format("{0,4}", Year[inYear]));
 }
 
 public virtual string get5YearString(int inYear)
 { return(String.Format("{0,5}", Year[inYear]));
 }
 
 public virtual short YTD
 { get
   { return(Year[0]);
   }
   set
   { Year[0] = value;
   }
 }

 public virtual short getYear(int inYear)
 { return(Year[inYear]);
 }
 
 /// <summary>
 /// Returns the live array, so changes the caller makes alter this record.
 /// </summary>
 public virtual short[] getYear()
 { return(Year);
 }
 
 /// <summary>
 /// Keeps the caller's array reference; ReadPart and WritePart index slots 0 to 9 of it.
 /// </summary>
 public virtual void setYear(short[] inYear)
 { Year = inYear;
 }

 public virtual void setYear(int inSlot, short inYTD)
 { Year[inSlot] = inYTD;
 }
 
 public virtual void setYearString(int inSlot, string inYTD)
 { Year[inSlot] = short.Parse(inYTD.Trim());
 }
 
 /// <summary>
 /// Twenty bytes, two per slot in slot order. ReadPart reads them back with BinaryReader.ReadInt16.
 /// </summary>
 public virtual byte[] YearBytes
 { get
   { byte[] bytes = new byte [20];
     byte[] tmp   = new byte [2];
     for (int i=0; i <= 9; i++)
     { tmp = Hug.Int16ToBytes(Year[i]);
       bytes[i*2]   = tmp[0];
       bytes[i*2+1] = tmp[1];
     }
     return(bytes);
   }
 }  

 public virtual DateTime getLastUpdate()
 { return(LastUpdate);
 }
 
 public virtual void setLastUpdate(DateTime inLastUpdate)
 { LastUpdate = inLastUpdate;
 }

 public virtual void timeStamp()
 { LastUpdate = DateTime.Now;
 }

 /// <summary>
 /// The parameter is overwritten and never read. The result is yyMMdd followed by TimeOfDay with
 /// its colons removed, which gives 12 digits. Two characters of milliseconds are then added,
 /// padded with '0': for example 7 ms adds "70" and 123 ms adds "12".
 /// </summary>
 public virtual string getPODateString(string myDateString)
 { myDateString = DateTime.Now.ToString("yyMMdd");
	 myDateString += DateTime.Now.TimeOfDay.ToString();
   // The search starts at index 5, past the all-digit yyMMdd part, so it only finds colons in the
   // time.
   myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
   myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
   myDateString = myDateString.Substring(0, 12) + DateTime.Now.TimeOfDay.Milliseconds.ToString().PadRight(2, '0').Substring(0, 2);
   return myDateString;
   }
   
 /// <summary>
 /// The getter and setter share fixed positions (month 0-1, day 3-4, year 6-9, hour 11-12, minute
 /// 14-15, second 17-18), so a getter string round-trips through the setter.
 /// </summary>
 public virtual string LastUpdateString
 { get
   { return(LastUpdate.ToString("MM/dd/yyyy HH:mm:ss"));
   }
   set
   { LastUpdate = new DateTime(int.Parse(value.Substring(6, 4)),
                               int.Parse(value.Substring(0, 2)),
                               int.Parse(value.Substring(3, 2)), 
                               int.Parse(value.Substring(11, 2)), 
                               int.Parse(value.Substring(14, 2)), 
                               int.Parse(value.Substring(17, 2))
                               );
   }
 }
 
 /// <summary>
 /// Reverses LastUpdateBytes. Any combination that is not a valid date, such as month 0, falls back
 /// to the current time.
 /// </summary>
 public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
 { int year   = byte3 >> 1;
   int month  = ((byte3 & 1) << 3) | (byte2 >> 5);
   int day    = byte2 & 31;
   int hour   = byte1 >> 3;
   int minute = ((byte1 & 7) << 3) | (byte0 >> 5);
   int second = (byte0 & 31) << 1;
   try
   { LastUpdate = new DateTime(year+1980, month, day, hour, minute, second);
   }
   catch (ArgumentOutOfRangeException e)
   { LastUpdate = DateTime.Now;
   }
 }

 public virtual string getMinString()
 { return(String.Format("{0}", Min));
 }

 public virtual string get4MinString()
 { return(String.Format("{0,4}", Min));
 }
 
 public virtual string get5MinString()
 { return(String.Format("{0,5}", Min));
 }

 public virtual string MinString
 { get
   { return(Min.ToString());
   }
   set
   { Min = short.Parse(value.Trim());
   }
 }

 public virtual short getMin()
 { return(Min);
 }
 
 public virtual void setMin(short inMin)
 { Min = inMin;
 }
 
 public virtual byte[] MinBytes
 { get
   { return(Hug.Int16ToBytes(Min));
   }
 }
 
 public virtual string getMaxString()
 { return(String.Format("{0}", Max));
 }

 public virtual string get4MaxString()
 { return(String.Format("{0,4}", Max));
 }
 
 public virtual string get5MaxString()
 { return(String.Format("{0,5}", Max));
 }

 public virtual string MaxString
 { get
   { return(Max.ToString());
   }
   set
   { Max = short.Parse(value.Trim());
   }
 }

 public virtual short getMax()
 { return(Max);
 }
 
 public virtual void setMax(short inMax)
 { Max = inMax;
 }
 
 public virtual byte[] MaxBytes
 { get
   { return(Hug.Int16ToBytes(Max));
   }
 }
 
 public virtual string getOrderQtyString()
 { return(String.Format("{0}", OrderQty));
 }

 public virtual string get4OrderQtyString()
 { return(String.Format("{0,4}", OrderQty));
 }
 
 public virtual string get5OrderQtyString()
 { return(String.Format("{0,5}", OrderQty));
 }

 public virtual string OrderQtyString
 { get
   { return(OrderQty.ToString());
   }
   set
   { OrderQty = short.Parse(value.Trim());
   }
 }
 
 public virtual short getOrderQty()
 { return(OrderQty);
 }
 
 public virtual void setOrderQty(short inOrderQty)
 { OrderQty = inOrderQty;
 }
 
 public virtual byte[] OrderQtyBytes
 { get
   { return(Hug.Int16ToBytes(OrderQty));
   }
 }
 
 public virtual string getPO()
 { return(PO);
 }

 /// <summary>
 /// Pads short values to the on-disk width of 8. Longer values are kept whole, and WritePart then
 /// writes only their first 8 characters.
 /// </summary>
 public virtual string ShortPO
 { set
   { PO = value.PadRight(8);
   }
 }
 
 public virtual void setPO(string inPO)
 { PO = inPO;
 }

 public virtual string getOrderDate()
 { return(OrderDate);
 }
 
 public virtual string ShortOrderDate
 { set
   { OrderDate = value.PadRight(8);
   }
 }
 
 public virtual void setOrderDate(string inOrderDate)
 { OrderDate = inOrderDate;
 }
 
 public virtual string ShortBin
 { set
   { Bin = value.PadRight(6);
   }
 }
 
 public virtual string ShortInfo
 { set
   { Info = value.PadRight(75);
   }
 }
 
 public virtual string ShortNotes
 { set
   { Notes = value.PadRight(20);
   }
 }
 
 /// <summary>
 /// One line with a single space between fields; numbers are right-aligned so rows line up.
 /// </summary>
 public override string ToString()
 { return(getPartNumber()        + " " +
          getBin()               + " " +
          getNotes()             + " " +
          getInfo()              + " " +
          get8AvgCostString()    + " " +
          get5QtyString()        + " " +
          get5YearString(0)      + " " +
          get5YearString(1)      + " " +
          get5YearString(2)      + " " +
          get5YearString(3)      + " " +
          get5YearString(4)      + " " +
          get5YearString(5)      + " " +
          get5YearString(6)      + " " +
          get5YearString(7)      + " " +
          get5YearString(8)      + " " +
          get5YearString(9)      + " " +
          LastUpdateString       + " " +
          get5MinString()        + " " +
          get5MaxString()        + " " +
          get5OrderQtyString()   + " " +
          getPO()                + " " +
          getOrderDate()
         );
 }

 /// <summary>
 /// Overloads rather than overrides object.Equals. It stops at the first differing field; Year
 /// slots are compared only when all other fields match. AvgCost uses exact float equality.
 /// </summary>
 public bool Equals(HON_Bin_subset inHON_Bin)
 { bool same = true;
   if (PartNumber != inHON_Bin.PartNumber)
     same = false;
   else if (Bin != inHON_Bin.Bin)
     same = false;
   else if (Info != inHON_Bin.Info)
     same = false;
   else if (Notes != inHON_Bin.Notes)
     same = false;
   else if (AvgCost != inHON_Bin.AvgCost)
     same = false;
   else if (Qty != inHON_Bin.Qty)
     same = false;
   else if (LastUpdate.Ticks != inHON_Bin.LastUpdate.Ticks)
     same = false;
   else if (Min != inHON_Bin.Min)
     same = false;
   else if (Max != inHON_Bin.Max)
     same = false;
   else if (OrderQty != inHON_Bin.OrderQty)
     same = false;
   else if (PO != inHON_Bin.PO)
     same = false;
   else if (OrderDate != inHON_Bin.OrderDate)
     same = false;
   else
   { for (int i=0; i<10; i++)
       if (Year[i] != inHON_Bin.Year[i])
         same = false;
   }
   
   return(same);
 }

 /// <summary>
 /// Navigation starts at record 1, not 0.
 /// </summary>
 public static string getFirstPartNumber()
 { myFilePointer = 1;
   RecordSeek(myFilePointer); 
   return(ReadPartNumber());
 }
 
 public static string getPrevPartNumber()
 { if (myFilePointer > 1)
     myFilePointer--;
   RecordSeek(myFilePointer); 
   return(ReadPartNumber());
 }

 /// <summary>
 /// The upper end of navigation is NumRecords()-2, the same bound getNextPartNumber stops at.
 /// </summary>
 public static string getLastPartNumber()
 { myFilePointer = NumRecords()-2;
   RecordSeek(myFilePointer); 
   return(ReadPartNumber());
 }
 
 public static string getNextPartNumber()
 { if (myFilePointer < NumRecords()-2)
     myFilePointer++;	   
   RecordSeek(myFilePointer); 
   return(ReadPartNumber());
 }

 public static void getPart(HON_Bin_subset inPartRec, int index)
 { RecordSeek(index);
   ReadPart(inPartRec);
 }

 public static string getPartNumberByIndex(int index)
 { RecordSeek(index); 
   return(ReadPartNumber());
 }
 
 /// <summary>
 /// Returns the first 24 bytes of the record: the 15-byte part number, the 6-byte bin and 3 bytes
 /// of notes. Bytes that were not read stay zero.
 /// </summary>
 public static byte[] getBinSort(int index)
 { RecordSeek(index);
   byte[] inBytes;
   int length = 24; 
   inBytes = new byte[length];
   try
   { myFileStream.Read(inBytes, 0, length);    
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON Read error");
   }
   return(inBytes);
 }
 
 /// <summary>
 /// Converts a record index to a byte offset, for example record 3 becomes offset 510.
 /// </summary>
 private static void RecordSeek(long seekPos)
 { try
   { myFileStream.Seek(seekPos*RecordLength, SeekOrigin.Begin);
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset RecordSeek error");
   }
 }
 
 private static void ByteSeek(long seekPos)
 { try
   { myFileStream.Seek(seekPos, SeekOrigin.Begin);
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset ByteSeek error");
   }
 }

 /// <summary>
 /// Integer division ignores a trailing partial record; with no open stream it returns 0.
 /// </summary>
 public static long NumRecords()
 { long length = 0;
   try
   { if (myFileStream != null)
       length = myFileStream.Length/RecordLength;
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset RecordLength error");
   }
   return(length);
 }
 
 private static long NumBytes()
 { long length = 0;
   try
   { length = myFileStream.Length;
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset ByteLength error");
   }
   return(length);
 }

 /// <summary>
 /// Record layout by byte offset: part number 0-14, bin 15-20, notes 21-40, info 41-115, cost
 /// 116-121, qty 122-123, ten year slots 124-143, timestamp 144-147, min, max and order qty
 /// 148-153, PO 154-161, order date 162-169.
 /// </summary>
 private static void ReadPart(HON_Bin_subset inPartBuf)
 { try
   { myFileStream.Read(byteRec, 0, RecordLength);    
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset ReadLn error");
   }
   str = ascii.GetString(byteRec, 0, RecordLength);
   inPartBuf.setPartNumber(str.Substring(0, 15));
   inPartBuf.setBin(str.Substring(15, 6));
   inPartBuf.setNotes(str.Substring(21, 20));
   inPartBuf.setInfo(str.Substring(41, 75));
   
   inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[116], byteRec[117], byteRec[118], byteRec[119], byteRec[120], byteRec[121]));
   // Qty and the ten Year slots lie next to each other, so one seek covers eleven little-endian
   // ReadInt16 calls, ending at byte 144.
   myMemoryStream.Seek(122, SeekOrigin.Begin);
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
   
   inPartBuf.setLastUpdateFromBytes(byteRec[144], byteRec[145], byteRec[146], byteRec[147]);
   
   // Skips the four timestamp bytes, which are decoded separately above.
   myMemoryStream.Seek(148, SeekOrigin.Begin);
   inPartBuf.setMin(myBinaryReader.ReadInt16());
   inPartBuf.setMax(myBinaryReader.ReadInt16());
   inPartBuf.setOrderQty(myBinaryReader.ReadInt16());
   inPartBuf.setPO(str.Substring (154, 8));
   inPartBuf.setOrderDate(str.Substring (162, 8));
 }

 /// <summary>
 /// Writes at the current position in field order. Each string must be at least its field's width;
 /// only that many bytes are written from longer strings.
 /// </summary>
 public static void WritePart(HON_Bin_subset inPartBuf)
 { try
   { myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 15);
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
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset Write error");
   }
 }
 
 public static void Flush()
 { myFileStream.Flush();
 }
 
 /// <summary>
 /// Reads only the 15-byte key at the current position, leaving the stream 15 bytes into the
 /// record.
 /// </summary>
 private static string ReadPartNumber()
 { try
   { myFileStream.Read(byteRec, 0, 15);    
   }
   catch (IOException e)
   { Console.Out.WriteLine("HON_Bin_subset ReadLn error");
   }
   str = ascii.GetString(byteRec, 0, 15);
   return(str);
 }
 
 /// <summary>
 /// Packs the time into 32 bits: 7 bits of years since 1980, then 4 bits month, 5 day, 5 hour, 6
 /// minute and 5 bits of seconds/2, so odd seconds lose one. Example: 10:27:30 gives byte1
 /// (10&lt;&lt;3)|(24&gt;&gt;3)=83 and byte0 (3&lt;&lt;5)|15=111.
 /// </summary>
 public virtual byte[] LastUpdateBytes
 { get
   { byte[] bytes = new byte[4];
     int sec   = LastUpdate.Second;
     int min   = LastUpdate.Minute;
     int hr    = LastUpdate.Hour;
     int day   = LastUpdate.Day;
     int mon   = LastUpdate.Month;
     int yr    = LastUpdate.Year - 1980;
     
     bytes[3]  = (byte)((yr  << 1) | (mon >> 3));
     bytes[2]  = (byte)(((mon & 7) << 5) | (day));
     bytes[1]  = (byte)((hr  << 3) | (min & 56) >> 3);
     bytes[0]  = (byte)(((min &  7) << 5) | ((sec & 62) >> 1));

     return(bytes);
   }
 }
}
