/*
 * Stores inventory part records as fixed 170-byte rows in one binary file kept in ascending
 * part-number order, and converts each row to and from an object of this class. All file state is
 * static, so setFileName must run before openFile or createFile, and every later seek, read and
 * write goes through that one stream, the shared byteRec buffer and the shared browse pointer.
 * getPart and savePartWithoutTimestamp find a part by binary search on the 15-byte key. A save
 * either overwrites the match in place or shifts later rows up one slot and inserts, so the file
 * stays sorted. The properties and get/set methods convert each field between its in-memory form,
 * padded text and the byte layout that ReadPart and WritePart share.
 */
using System;
using System.IO;


public class VO9_Bin_subset
{

	/// <summary>
	/// The one stream used by every instance; it stays null until a file opens and is set back to
	/// null after a failed openFile.
	/// </summary>
	static FileStream myFileStream;
	static string myFileName;
	static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	static String str = null; // used for full record to string conversion
	/// <summary>
	/// Browse position as a record number, shared by the getFirst, getPrev, getNext and
	/// getLastPartNumber methods, and by getPart when it is asked to update it.
	/// </summary>
	static long myFilePointer = 0;
	/// <summary>
	/// The byte offsets in ReadPart and the widths written by WritePart both end at this length,
	/// and it scales every RecordSeek and divides the file length in NumRecords.
	/// </summary>
	static int RecordLength = 170; // make sure this equals the sum of all fields in this object
	/// <summary>
	/// Holds the last record or key read; str and myMemoryStream both work from this same array, so
	/// each new read replaces what they see.
	/// </summary>
	static byte[] byteRec = new byte[RecordLength]; // used for record reading and writing
        static byte[] outBytes = new byte[2];
        /// <summary>
        /// Wraps byteRec directly, so after ReadPart fills the array the reader sees the new bytes;
        /// BinaryReader decodes each Int16 low byte first.
        /// </summary>
        static MemoryStream myMemoryStream = new MemoryStream(byteRec);
        static BinaryReader myBinaryReader = new BinaryReader(myMemoryStream);


//===========================
//stuff from original code

	public virtual string HumanReadablePartNumber //getHumanReadablePartNumber
	{   get {
	   // PadRight only lengthens, so a key longer than 15 characters comes back unchanged.
	   string myStr = PartNumber.PadRight(15);
	   return myStr;
	}
	}

	public virtual string ShortBin
	{   set {
		// Padding brings short values up to the 6-byte width WritePart needs; longer values are
		// kept whole here and cut to 6 bytes when written.
		Bin = value.PadRight(6);
	}
	}

	public virtual string ShortInfo
	{   set {
		Info = value.PadRight(75);
	}
	}

	public virtual string ShortNotes
	{   set {
		Notes = value.PadRight(20);
	}
	}

	/// <summary>
	/// WritePart writes the first six of these bytes at offset 116, the slot that ReadPart decodes
	/// with Hug.BytesToFloat.
	/// </summary>
	public virtual byte [] AvgCostBytes //convertMSAvgCost()
		{ get { return (Hug.FloatToBytes(AvgCost)); }
		}

	/// <summary>
	/// Width 3 is only a minimum, so 12.5 formats as 12.50 and 0 as 0.00.
	/// </summary>
	public virtual string AvgCostString
		{ get { return (String.Format("{0,3:F2}",AvgCost)); }
		  // Trim lets padded text parse; text that float.Parse rejects throws here.
		  set	{ AvgCost = float.Parse(value.Trim()); } }
	public virtual string QtyString
		{ get { return (Qty.ToString()); }
		  set { Qty=Int16.Parse(value.Trim()); }
		}
	public virtual byte [] QtyBytes //convertMSQty()
		{ get { return (Hug.Int16ToBytes(Qty)); }
		}

//year array

	public virtual string YTDString
		{ get { return (Year[0].ToString()); }
		}

	/// <summary>
	/// Reads and writes slot 0 of Year, the same slot that YTDString shows.
	/// </summary>
	public virtual Int16 YTD // the last year
		{ get { return Year[0];}
		  set { Year[0]=value;}
		}

	/// <summary>
	/// Lays the ten Int16 values out in slot order, two bytes each, giving the 20 bytes that
	/// ReadPart reads back from offsets 124 to 143.
	/// </summary>
	public virtual byte [] YearBytes
		{ get {
		byte [] temp = new byte[20];
		byte[] temp2 = new byte[2];
		for (int xTemp=0; xTemp<10; xTemp++)
			{	temp2=Hug.Int16ToBytes(Year[xTemp]);
				temp[xTemp*2]=temp2[0];
				temp[xTemp*2+1]=temp2[1];
			}
		return(temp);
		}
		}

	public virtual byte [] LastUpdateBytes // convertTimeStamp()
		{ get {
		byte [] outBytes = new byte[4];
		int aSeconds = LastUpdate.Second;
		int aMinutes = LastUpdate.Minute;
		int aHours = LastUpdate.Hour;
		int aDay = LastUpdate.Day;
		int aMonth = LastUpdate.Month;
		// Packs the stamp into 32 bits: 7 bits of years since 1980, 4 of month, 5 of day, 5 of
		// hour, 6 of minute and 5 of seconds halved, so only years 1980 to 2107 fit and odd
		// seconds lose one. Example: month 12 and day 15 give a low bit of 1 in byte 3 and
		// (4<<5)+15=143 in byte 2; hour 14, minute 37, second 43 give 112+4=116 in byte 1 and
		// 160+21=181 in byte 0, which setLastUpdateFromBytes decodes as 14:37:42.
		int aYear = LastUpdate.Year -1980;
		outBytes[3]=(byte)((aYear <<1)+(aMonth >> 3));
		outBytes[2]=(byte)(((aMonth & 7)<< 5) + aDay);
		outBytes[1]=(byte)((aHours << 3)+(aMinutes >>3));
		outBytes[0]=(byte)((((aMinutes & 7) << 5)+(aSeconds >> 1)));
		return outBytes;
		}
		}

	public virtual string LastUpdateString
	{   get {
	   // These fixed positions are the ones the setter below parses, so a value from this getter
	   // can be passed back in.
	   return( LastUpdate.ToString("MM/dd/yyyy HH:mm:ss"));}
	   set {
	   // Expects the getter's layout: month at 0, day at 3, year at 6, hour at 11, minute at 14,
	   // second at 17. Shorter text throws from Substring, and bad numbers throw from Parse or the
	   // DateTime constructor.
	   LastUpdate = new DateTime(Int32.Parse(value.Substring(6,4)),
				     Int32.Parse(value.Substring(0,2)),
	                         	     Int32.Parse(value.Substring(3,2)),
	                         	     Int32.Parse(value.Substring(11,2)),
	                         	     Int32.Parse(value.Substring(14,2)),
	                         		 Int32.Parse(value.Substring(17,2)));} }

	public virtual string MinString
		{ get { return (Min.ToString()); }
		  set { Min=Int16.Parse(value.Trim()); }
		}

	public virtual byte [] MinBytes //convertMSMin()
		{ get { return (Hug.Int16ToBytes(Min)); }
		}

	public virtual string MaxString
		{ get { return (Max.ToString()); }
		  set { Max=Int16.Parse(value.Trim()); }
		}

	public virtual byte [] MaxBytes //convertMSMax()
		{ get { return (Hug.Int16ToBytes(Max)); }
		}

	public virtual string OrderQtyString
		{ get { return (OrderQty.ToString()); }
		  set { OrderQty=Int16.Parse(value.Trim()); }
		}

	public virtual byte [] OrderQtyBytes //convertMSOrderQty()
		{ get { return (Hug.Int16ToBytes(OrderQty)); }
		}

	public virtual string ShortPO
	{   set {
		PO = value.PadRight(8);
	}
	}

	public virtual string ShortOrderDate
	{   set {
		OrderDate = value.PadRight(8);
	}
	}

	//===========================
        // files fields stored on two byte boundaries
	String PartNumber; // 15 bytes
	String Bin; // 6  bytes
	/// <summary>
	/// On disk Notes comes before Info: Notes fills offsets 21 to 40 and Info 41 to 115, the order
	/// both ReadPart and WritePart use.
	/// </summary>
	String Info;  // 75  bytes
	String Notes;  // 20  bytes
	/// <summary>
	/// Held as a 4-byte float in memory; only the file form is six bytes, produced and decoded by
	/// the Hug conversions.
	/// </summary>
	float AvgCost;  // 6  bytes, ms floating point
	Int16 Qty;  // 2 bytes
	Int16[] Year = new Int16[10];  // 20 = 10 * 2 bytes
	/// <summary>
	/// Saving keeps seconds only in steps of two, because of the packed four-byte form.
	/// </summary>
	DateTime LastUpdate; // 4 bytes - packed bytes
	Int16 Min;  // 2 bytes
	Int16 Max;  // 2 bytes
	Int16 OrderQty;// 2 bytes
	String PO;  // 8 bytes
	String OrderDate; // 8 bytes
	//===========================

	// empty constructor
	internal VO9_Bin_subset ()
	{
		// Starts the record with a 15-space key and blank fields.
		init15("               ");
	} 

	// construct from an existing PartRecord
	internal VO9_Bin_subset (VO9_Bin_subset inVO9_Bin_subset)
	{
	   PartNumber = inVO9_Bin_subset.PartNumber;
	   Bin        = inVO9_Bin_subset.Bin;
	   Info       = inVO9_Bin_subset.Info;
	   Notes       = inVO9_Bin_subset.Notes;
	   AvgCost = inVO9_Bin_subset.AvgCost;
	   Qty = inVO9_Bin_subset.Qty;
	   // Copies element by element, so the new record gets its own Year array and does not share
	   // the source's.
	   for (int i=0; i<10; i++) {
	   Year[i] = inVO9_Bin_subset.Year[i];}
	// Rebuilding from Ticks keeps the instant, but the new value's Kind is Unspecified; Equals
	// compares Ticks only, so the copy still counts as equal.
	LastUpdate = new DateTime (inVO9_Bin_subset.LastUpdate.Ticks);
	   Min = inVO9_Bin_subset.Min;
	   Max = inVO9_Bin_subset.Max;
	   OrderQty = inVO9_Bin_subset.OrderQty;
	   PO = inVO9_Bin_subset.PO;
	   OrderDate = inVO9_Bin_subset.OrderDate;
	}

	// copy contents of one row into another
	public static void copy (VO9_Bin_subset inVO9_Bin_subset, VO9_Bin_subset copyVO9_Bin_subset)
	{
	   // Same field-by-field copy as the copy constructor, but into an existing target, which
	   // keeps its own Year array.
	   copyVO9_Bin_subset.PartNumber = inVO9_Bin_subset.PartNumber;
	   copyVO9_Bin_subset.Bin        = inVO9_Bin_subset.Bin;
	   copyVO9_Bin_subset.Info       = inVO9_Bin_subset.Info;
	   copyVO9_Bin_subset.Notes      = inVO9_Bin_subset.Notes;
	   copyVO9_Bin_subset.AvgCost = inVO9_Bin_subset.AvgCost;
	   copyVO9_Bin_subset.Qty = inVO9_Bin_subset.Qty;
	   for (int i=0; i<10; i++) {
	   copyVO9_Bin_subset.Year[i] = inVO9_Bin_subset.Year[i];}
	copyVO9_Bin_subset.LastUpdate = new DateTime (inVO9_Bin_subset.LastUpdate.Ticks);
	copyVO9_Bin_subset.Min = inVO9_Bin_subset.Min;
	copyVO9_Bin_subset.Max = inVO9_Bin_subset.Max;
	copyVO9_Bin_subset.OrderQty = inVO9_Bin_subset.OrderQty;
	copyVO9_Bin_subset.PO = inVO9_Bin_subset.PO;
	copyVO9_Bin_subset.OrderDate = inVO9_Bin_subset.OrderDate;
	}


	//===========================
	// Start of File methods -- Calls these directly!
	public static void setFileName(string inFileName)
	{
	    myFileName = inFileName;
	}

	public static void openFile()  // opens an existing part file
	{
	   try 
	   {                 // file name, fileMode = exists, read+write, shared by other exes
	      // FileMode.Open throws FileNotFoundException, a kind of IOException, when the file is
	      // absent, so a missing file ends in the catch with a null stream. The last argument sets
	      // the stream buffer to one record.
	      myFileStream = new FileStream (myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
	   }
	   catch (System.IO.IOException)
	   {
	   	myFileStream = null;
	   	System.Console.Out.WriteLine ("VO9_Bin_subset file open error");
	   }
	}

        public static void createFile()  // creates a part file, OVERWRITES an existing one!
	{
	   try 
	   {                 // file name, fileMode = create, read+write, shared by other exes
	      // FileMode.Create truncates an existing file to zero records; if it fails, the catch
	      // leaves myFileStream as it was.
	      myFileStream = 	new FileStream (myFileName, 
	                        FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 168);
	   }
	   catch (System.IO.IOException)
	   {
	   	System.Console.Out.WriteLine ("VO9_Bin_subset file creation error");
	   }
	}

	public static void closeFile()  // closes any open file
	{
	   try 
	   {
	     // Covers a file that was never opened or failed to open.
	     if (myFileStream != null)
	       myFileStream.Close();
	   }
	   catch (System.IO.IOException)
	   {
	   	System.Console.Out.WriteLine ("VO9_Bin_subset file close failed, maybe the file was already closed.");
	   }
	}
	// end of File methods

	//===========================
	// The searching and updating commands to call for access methods
	public static bool getPart(VO9_Bin_subset inPartRec, bool inUpdateFilePointer) 
	{    bool found;
	     string thisKey = inPartRec.getPartNumber();
	     string myKey = "               ";
	
	// Binary search for specific part number
	     long cur_pos = 0;
	     // Search window: low is the last position known to hold a smaller key (-1 for none), and
	     // high counts the candidates after it, positions low+1 to low+high.
	     long low = -1;
	     long high = NumRecords();
	     found = false;
	
	     while (!found && high > 0)
	     {	
	  	// Probes the middle candidate. With 4 records, low -1 and high 4 give cur_pos 1; if that
	  	// key is smaller, high becomes 4-2=2 and low 1, so the next probe is 1+3/2=2; if larger,
	  	// high becomes 1-(-1)-1=1 and the next probe is record 0.
	  	cur_pos = low + (high + 1) / 2;
	  	RecordSeek(cur_pos);
	  	// Reads only the 15-byte key; the full record is read only on a match.
	  	myKey = ReadPartNumber();
	  	// The code treats a negative result as the file key sorting before the wanted key, and
	  	// moves the window above cur_pos.
	  	int ComNum = Hug.ASCIICompare(myKey,thisKey);
	  	
	  	if (ComNum == 0)
        	{
		   found = true;
		   // Seeks again because ReadPartNumber left the stream 15 bytes into the record.
		   RecordSeek(cur_pos);
		   ReadPart(inPartRec);
		}
		else if (ComNum < 0)
	     	{	high = high - (cur_pos-low);
		   	low  = cur_pos;
		}
	     	else
		{	high = cur_pos - low - 1;}
	   }
	   
	   // Stores the last probed position whether or not the key was found, so browsing goes on
	   // from near where the key would sit.
	   if (inUpdateFilePointer)
	   {	myFilePointer = cur_pos;}
	   return(found);
	}

        public static bool savePart(VO9_Bin_subset inPartRec) 
	{
	   // Stamps the current time before the search, so the saved LastUpdate is the moment of the
	   // save, to two-second precision.
	   inPartRec.timeStamp();
	   return (savePartWithoutTimestamp(inPartRec));
	}

	public static bool savePartWithoutTimestamp(VO9_Bin_subset inPartRec) 
	{    bool found;
	     string thisKey = inPartRec.getPartNumber();
	     string myKey = "             ";
	
	     long cur_pos = 0;
	     long low = -1;
	     long high = NumRecords();
	     found = false;
	
	     int lastComNum = 0;  // this is used to determine if a put needs to occur after seek stops
	     while (!found && high > 0)
	     {	
	  	cur_pos = low + (high + 1) / 2;
	  	RecordSeek(cur_pos);
	  	myKey = ReadPartNumber();
	  	int ComNum = Hug.ASCIICompare(myKey,thisKey);
	  	
		lastComNum = ComNum;
	  	if (ComNum == 0)
        	{
		   found = true;
		   RecordSeek(cur_pos);
		   // Overwrites the match in place; the key is unchanged, so sort order holds.
		   WritePart(inPartRec);
		}
		else if (ComNum < 0)
	     	{	high = high - (cur_pos-low);
		   	low  = cur_pos;}
	     	else
		{	high = cur_pos - low - 1;}
	  } // end until found loop

	  // no match, then insert a new record
	  if (!found)
	  {
	    // When the last probed key was smaller, the new key belongs just after it. With keys B and
	    // D, saving E ends on D with a negative compare and inserts at 2, while saving C ends on D
	    // with a positive compare and inserts at 1.
	    if (lastComNum < 0)
	    { cur_pos++;} // compensate for exiting the loop with the wrong cur_pos
	    VO9_Bin_subset tempRec = new VO9_Bin_subset();
	    // Index of the last record; an empty file gives -1, so no row moves and the new record
	    // lands at 0.
	    long cp = NumRecords()-1;

		while (cp>=cur_pos) // this moves everything over one from the end to the current position
		{
			// Reading record cp leaves the stream at cp+1, so the WritePart that follows copies it
			// one slot up; working down from the end moves each row before it can be overwritten.
			RecordSeek(cp);
			ReadPart(tempRec);
		    	WritePart(tempRec);
			cp--;
		}
		RecordSeek(cur_pos);
		// The gap opened at cur_pos takes the new record, and the file grows by one row with keys
		// still ascending.
		WritePart(inPartRec);
          }
	  return(found); // return a potentially useful statement about the success of the operation
	}


	/// <summary>
	/// Resets the shared browse pointer and returns only that record's key, not the rest of the
	/// record.
	/// </summary>
	public static string getFirstPartNumber()
	{	myFilePointer = 1; // Moved up because the first isn't really the first due to FlexiBin header lines
	   	RecordSeek(myFilePointer);
	   	return(ReadPartNumber());
	}

	/// <summary>
	/// Stops at record 1, so repeated calls at the start keep returning that record's key.
	/// </summary>
	public static string getPrevPartNumber()
	{	if (myFilePointer > 1)
		{   myFilePointer--;
		}
	   	RecordSeek(myFilePointer);
	   	return(ReadPartNumber());
	}

	public static string getLastPartNumber()
	{	myFilePointer = NumRecords()-2; // Moved down because the last really isn't the last due to FlexiBin end lines
	   	RecordSeek(myFilePointer);
	   	return(ReadPartNumber());
	}

	/// <summary>
	/// Moves only while below NumRecords()-2, the same bound getLastPartNumber uses, so at the end
	/// it keeps returning that record's key.
	/// </summary>
	public static string getNextPartNumber()
	{	if (myFilePointer < NumRecords() - 2)
		{   myFilePointer++;
		}
	   	RecordSeek(myFilePointer);
	   	return(ReadPartNumber());
	}

	/// <summary>
	/// Reads by absolute record number, without a search and without moving the browse pointer.
	/// </summary>
	public static void getPart(VO9_Bin_subset inPartRec, int index)
	{
	  RecordSeek(index);
	  ReadPart(inPartRec);
	}

	public static string getPartNumberByIndex(int index)
	{
	  RecordSeek(index);
	  return(ReadPartNumber());
	}

// used for calculating Bin sorted key in PickList
	public static byte[] getBinSort(int index)
	{
	  // Returns the first 24 bytes of the record: the 15-byte part number, the 6-byte bin and the
	  // first 3 bytes of Notes. Bytes that are not read stay zero, since the array is new.
	  RecordSeek(index);
          byte[] temp;
          int mylength = 24;
          temp = new byte[mylength];
          try
          {	myFileStream.Read(temp,0,mylength);
          }
          catch (System.IO.IOException)
          {	// EOF
                System.Console.Out.WriteLine ("VO9 Read error");
          }
         return(temp);
	}
	// end of View commands
	//===========================



	//===========================
	// Housekeeping methods - raw file access -- do not use these directly
	private static void RecordSeek(long seekPos)
	{
	   	try
	   	{
	        // Record numbers become byte offsets by multiplying by RecordLength, so record 3
	        // starts at byte 510.
	        myFileStream.Seek((seekPos * RecordLength),SeekOrigin.Begin);
	        }
	        catch (System.IO.IOException)
	        {
	                System.Console.Out.WriteLine ("VO9_Bin_subset RecordSeek error");
	        }
	}

	private static void ByteSeek(long seekPos)
	{
	   	try
	   	{
	        myFileStream.Seek(seekPos, SeekOrigin.Begin);
	        }
	        catch (System.IO.IOException)
	        {
	                System.Console.Out.WriteLine ("VO9_Bin_subset ByteSeek error");
	        }
	}

	public static long NumRecords()
	{  long numRecord=0;
	     try 
	     {
	       // Integer division drops any trailing partial record, so a 350-byte file counts as 2
	       // records; with no open stream the count stays 0.
	       if (myFileStream != null)
	         numRecord = myFileStream.Length/RecordLength; 
	     }
	     catch (System.IO.IOException)
	     {
	        System.Console.Out.WriteLine ("VO9_Bin_subset RecordLength error");
	     }
	     return(numRecord);
	}

	// allows for adding fields in the future without changing RecordLength
	private static long NumBytes()
	{  long byteLen=0;
	     try 
	     {
	       byteLen = myFileStream.Length; 
	     }
	     catch (System.IO.IOException)
	     {
	        System.Console.Out.WriteLine ("VO9_Bin_subset ByteLength error");
	     }
	     return(byteLen);
	}

	
	private static void ReadPart(VO9_Bin_subset inPartBuf)
	{
		// File Reading
	     try 
	     {
	       // Fills the shared buffer from the current stream position, which the caller must first
	       // set with RecordSeek.
	       myFileStream.Read(byteRec,0,RecordLength);
	     }
	     catch (System.IO.IOException)
	     {
	     	System.Console.Out.WriteLine ("VO9_Bin_subset ReadLn error");
	     }
	     
	     // Put stuff into the passed PartRec object
	     str = ascii.GetString(byteRec, 0, RecordLength);
	     // ASCII decoding yields one character per byte, so these Substring offsets are byte
	     // offsets within the record.
	     inPartBuf.setPartNumber		(str.Substring( 0, 15));
	     inPartBuf.setBin					(str.Substring(15, 6));
	     inPartBuf.setNotes				(str.Substring(21, 20));
	     inPartBuf.setInfo					(str.Substring(41,75));
	     inPartBuf.setAvgCost			(Hug.BytesToFloat(byteRec[116],byteRec[117],byteRec[118],byteRec[119],
			byteRec[120],byteRec[121]));

	// Moves the reader over byteRec to the Qty offset; the eleven Int16 values from here, Qty and
	// then ten Year slots, end at offset 144, where the packed stamp starts.
	myMemoryStream.Seek(122, System.IO.SeekOrigin.Begin);
	     inPartBuf.setQty				(myBinaryReader.ReadInt16());
	     inPartBuf.setYear(0,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(1,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(2,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(3,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(4,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(5,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(6,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(7,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(8,myBinaryReader.ReadInt16());
	     inPartBuf.setYear(9,myBinaryReader.ReadInt16());
	     // Bytes 144 to 147, least significant first, in the order LastUpdateBytes writes them.
	     inPartBuf.setLastUpdateFromBytes(byteRec[144],byteRec[145],byteRec[146],byteRec[147]);

	// Skips the 4 stamp bytes, which were taken straight from byteRec and not through the reader.
	myMemoryStream.Seek(148, System.IO.SeekOrigin.Begin);
	     inPartBuf.setMin(myBinaryReader.ReadInt16());  // 149-150
	     inPartBuf.setMax(myBinaryReader.ReadInt16());  // 151-152
	     inPartBuf.setOrderQty(myBinaryReader.ReadInt16());  // 153-154
	     // PO and OrderDate are text again, at offsets 154 and 162, which ends the record at byte
	     // 170.
	     inPartBuf.setPO	(	str.Substring(154,8));
	     inPartBuf.setOrderDate(	str.Substring(162,8));
	}


	// Always call savePart unless you have a good reason not to 
	public static void WritePart(VO9_Bin_subset inPartBuf)
	{
	     
	    try
	    {
		// Writes at the current position, so callers seek first. Each text field needs at least
		// its width in characters, because Write copies exactly that many bytes, and anything
		// longer is cut off.
		myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()),             0, 15);
	    myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()),                    0,  6);
	    myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes()),                  0, 20);
	    myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo()),                   0, 75);
	    // The widths written here add up to 170, which keeps the next record on its boundary.
	    myFileStream.Write(inPartBuf.AvgCostBytes,                                0,  6);
	    myFileStream.Write(inPartBuf.QtyBytes,	                              0,  2);
	    myFileStream.Write(inPartBuf.YearBytes,                                   0, 20);
	    myFileStream.Write(inPartBuf.LastUpdateBytes,                             0,  4);
	    myFileStream.Write(inPartBuf.MinBytes,                                    0,  2);
	    myFileStream.Write(inPartBuf.MaxBytes,                                    0,  2);
	    myFileStream.Write(inPartBuf.OrderQtyBytes,				      0,  2);
	    myFileStream.Write(ascii.GetBytes(inPartBuf.getPO()),                     0,  8);
	    myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate()),              0,  8);
	    }
	    catch (System.IO.IOException)
	    {
	    	System.Console.Out.WriteLine ("VO9_Bin_subset Write error");
	    }
	}

	public static void Flush()
	{
	   // Pushes buffered writes to the file and needs an open stream.
	   myFileStream.Flush();
	}

	private static String ReadPartNumber()
	{
	     try 
	     {
	       // Leaves the stream 15 bytes into the record, so callers that want the whole record
	       // seek again.
	       myFileStream.Read(byteRec,0,15);
	     }
	     catch (System.IO.IOException)
	     {
	     	System.Console.Out.WriteLine ("VO9_Bin_subset ReadLn error");
	     }
	     // Don't call readpart() because it reads a bunch of other garbage -- that will hit performance
	     str = ascii.GetString(byteRec, 0, 15);
	     return(str);
	}
	// end of housekeeping methods
	// ===========================
	

//==================================================
// field accessors

	public virtual void init15(String inPartNumber)
	{
	     // Takes the key as given; the other text fields get blank strings.
	     PartNumber=inPartNumber;
	     Bin							= "      ";
	     Info							= "                                                                           " ;
	     Notes							= "                    ";
	     AvgCost						= (float)0.0;
	     Qty							= 0;
	for (int i=0; i<10; i++)
	{	Year[i]						= 0;}
	     // Year 1980 is offset 0 in the packed stamp, the lowest year it can store.
	     LastUpdate						= new DateTime (1980, 1, 1, 1, 1, 1);
	     Min							= 0;
	     Max							= 0;
	     OrderQty						= 0;
	     PO							= "        ";
	     OrderDate						= "        ";
	}

        public virtual string getPartNumber()
	{  return(PartNumber);}

	public virtual void setPartNumber(string inPartNumber)
	{	PartNumber = inPartNumber;
	}

        public virtual string getNotes()
	{  return(   Notes);   }

	/// <summary>
	/// Needs Notes to hold at least 10 characters, which the blank default and file reads provide.
	/// </summary>
	public virtual string get10Notes()
	{  return( Notes.Substring(0,10)); }
	
        public virtual string getBin()   
	{  return(   Bin     );  }
	
        public virtual void setBin(string inBin) 
	{ Bin = inBin;
	}

        public virtual string getInfo()
	{  return(  Info    ); }
	
	
	public virtual void setInfo(string inInfo)
	{ Info = inInfo;
	}

	public virtual void setNotes(string inNotes) 
	{ Notes = inNotes;
	}
	
	public virtual float getAvgCost()
	{   return AvgCost; }
	

	public virtual string get8AvgCostString()
	{   return(String.Format("{0,8:F2}",getAvgCost()));}
	
	
	
	public virtual void setAvgCost(float inAvgCost)
	{ AvgCost = inAvgCost;
	}
	
	public virtual void recalculateAverageCost(Int16 inQty, float inCost)
	{  
	  // With no stock on hand, the incoming cost replaces the average outright; otherwise it is
	  // the weighted average of stock and the incoming lot, and Qty itself is not changed.
	  // Example: 10 units at 2.00 plus 5 at 3.50 give (20+17.5)/15 = 2.50.
	  if (Qty <= 0)
	  {  AvgCost = inCost;
	  }
	  else
	  {  AvgCost = ((AvgCost * this.Qty) +(inCost*inQty))/(Qty + inQty);
	  }
	}
	
	
	
	/// <summary>
	/// Left-justified to 5 characters, while get5QtyString right-aligns.
	/// </summary>
	public virtual string getQtyString()
	{   return (string.Format("{0}",Qty).PadRight(5));
	}
	
	public virtual string get4QtyString()
	{   return (String.Format("{0,4}",Qty));
	}
	
	public virtual string get5QtyString()
	{   return (String.Format("{0,5}",Qty));
	}
	
	
	public override string ToString()
	{
		// Joins the fields with spaces, with counts right-aligned to 5 and cost to 8, into a
		// one-line text dump.
		return( getPartNumber()  +" " +
				getBin()         +" " +
				getNotes()      +" " +
				getInfo()        +" " +
				get8AvgCostString() +" " +
				get5QtyString() +" "  +
				get5YearString(0) +" "  +
				get5YearString(1) +" "  +
				get5YearString(2) +" "  +
				get5YearString(3) +" "  +
				get5YearString(4) +" "  +
				get5YearString(5) +" "  +
				get5YearString(6) +" "  +
				get5YearString(7) +" "  +
				get5YearString(8) +" "  +
				get5YearString(9) +" "  +
				LastUpdateString+" "  +
				get5MinString()     +" "  +
				get5MaxString()     +" "  +
				get5OrderQtyString()+" "  +
				getPO()          +" "  +
				getOrderDate());
	}

	public virtual Int16 getQty()
	{   return (Qty);              }

	public virtual void setQty(Int16 inQty)
	{ Qty = inQty;
	}
	
	public virtual string getYearString(int inYear)
	{   return (Year[inYear].ToString());
	}
	
	public virtual string getYTDString()
	{   return (String.Format("{0}",Year[0]));
	}
	
	public virtual string get4YTDString()
	{   return (String.Format("{0,4}",Year[0]));
	}
	
	public virtual string get5YTDString()
	{   return (String.Format("{0,5}",Year[0]));
	}


	public virtual string get4YearString(int inYear)
	{   return (String.Format("{0,4}",Year[inYear]));
	}
	
	public virtual string get5YearString(int inYear)
	{   return (String.Format("{0,5}",Year[inYear]));
	}

	public virtual Int16 getYear(int inYear)
	{   return (Year[inYear]);
	}

	/// <summary>
	/// Returns the live array, so changes the caller makes alter this record.
	/// </summary>
	public virtual Int16[] getYear()
	{   return (Year);
	}

	/// <summary>
	/// Keeps the caller's array itself; it must hold 10 entries for YearBytes, copy and Equals.
	/// </summary>
	public virtual void setYear(Int16[] inYear)
	{	Year = inYear;
	}
	
	public virtual void setYear(int inSlot, Int16 inYTD)
	{	Year[inSlot]=inYTD;
	}

	public virtual void setYearString(int inSlot, string inYTD)
	{	Year[inSlot]=Int16.Parse(inYTD.Trim());
	}

    public virtual System.DateTime getLastUpdate()
	{   return LastUpdate;
	}


	public virtual void setLastUpdate(DateTime inLastUpdate)
	{ LastUpdate = inLastUpdate;
	}

	/// <summary>
	/// Uses local time, which is saved with two-second resolution.
	/// </summary>
	public virtual void timeStamp()
	{  LastUpdate = DateTime.Now;
	}

   public virtual string getPODateString(string myDateString) 
	{
		// The argument's value is replaced, so the result depends only on the clock.
		DateTime D1 = DateTime.Now;
		myDateString = D1.ToString("yyMMdd");
		// TimeOfDay text has the form hh:mm:ss.fffffff; removing the two colons found after
		// position 5 leaves yyMMddhhmmss as the first 12 characters.
		myDateString = myDateString + DateTime.Now.TimeOfDay;
		myDateString=myDateString.Remove(myDateString.IndexOf(":",5),1);
		myDateString=myDateString.Remove(myDateString.IndexOf(":",5),1);
		// Appends the first two digits of the milliseconds, padded to at least two, so 7 ms gives
		// 07 and 345 ms gives 34; the result is 14 characters.
		myDateString = myDateString.Substring(0,12) + DateTime.Now.TimeOfDay.Milliseconds.ToString().PadLeft(2, '0').Substring(0,2);
		return (myDateString);
	}


	public virtual void setLastUpdateFromBytes(Byte byte0, Byte byte1, Byte byte2, Byte byte3) // byte 0 is LSB, byte 3 is MSB
	{
	// Reverses the packing in LastUpdateBytes; seconds come back doubled, so they are always even.
	int aSeconds = (byte0 & 31) <<1;
	int aMinutes = (byte1 & 7) <<3 | byte0 >> 5;
	int aHours   =  byte1 >>3;
	int aDay     =  byte2 & 31;
	int aMonth   = (byte3 & 1) <<3 | byte2 >> 5;
	int aYear    =  byte3 >> 1;
			try
			{	
			   // Fields that form no valid date, such as month 0 or day 0, throw here, and the
			   // record then takes the current time instead.
			   LastUpdate = new DateTime(aYear+1980,aMonth,aDay,aHours,aMinutes,aSeconds);
			}
			catch (ArgumentOutOfRangeException)
			{	LastUpdate = DateTime.Now; }
	}

	public virtual string getMinString()
	{   return (String.Format("{0}",Min));
	}

	public virtual string get4MinString()
	{   return (String.Format("{0,4}",Min));
	}
	
	public virtual string get5MinString()
	{   return (String.Format("{0,5}",Min));
	}
	
	public virtual Int16 getMin()
	{   return Min;
	}

	public virtual void setMin(Int16 inMin)
	{ Min = inMin;}
	
	
	public virtual string getMaxString()
	{   return (String.Format("{0}",Max));
	}
	
	public virtual string get4MaxString()
	{   return (String.Format("{0,4}",Max));
	}
	
	public virtual string get5MaxString()
	{   return (String.Format("{0,5}",Max));
	}
	
	public virtual Int16 getMax()
	{   return Max;
	}

	public virtual void setMax(Int16 inMax)
	{ Max = inMax;}


	public virtual string getOrderQtyString()
	{   return (String.Format("{0}",OrderQty));
	}
	
	public virtual string get4OrderQtyString()
	{   return (String.Format("{0,4}",OrderQty));
	}
	
	public virtual string get5OrderQtyString()
	{   return (String.Format("{0,5}",OrderQty));
	}
	
	public virtual Int16 getOrderQty()
	{   return OrderQty;
	}

	public virtual void setOrderQty(Int16 inOrderQty)
	{ OrderQty = inOrderQty;
	}

	public virtual string getPO()
	{   return (PO);
	}
	
	public virtual void setPO(string inPO)
	{ PO = inPO;
	}

	public virtual string getOrderDate()
	{   return (OrderDate);
	}
	
	public virtual void setOrderDate(string inOrderDate)
	{ OrderDate = inOrderDate;
	}
	
// end of field accessors
//==================================================
// incoming tests

	public bool Equals(VO9_Bin_subset inVO9_Bin_subset) 

	{// two objects are equal if all fields are equal
	     bool returnVal = true;
	     // String != compares contents; AvgCost is compared exactly as a float, so costs that
	     // differ only by rounding are unequal.
	     if (PartNumber != inVO9_Bin_subset.PartNumber)
		return (returnVal=false);

	     if (Bin  != inVO9_Bin_subset.Bin) 
		return (returnVal=false);
	     if (Info 	!= inVO9_Bin_subset.Info) 
		return (returnVal=false);
		if (Notes  != inVO9_Bin_subset.Notes)
		return (returnVal=false);
		if (AvgCost != inVO9_Bin_subset.AvgCost)
		return (returnVal=false);
		if (Qty != inVO9_Bin_subset.Qty)
		return (returnVal=false);

	     for (int i=0; i<10; i++)
	     {	if (Year[i] != inVO9_Bin_subset.Year[i])
		return (returnVal=false);}

		// Compares Ticks, so two stamps for the same instant with different Kind still count as
		// equal.
		if (LastUpdate.Ticks != inVO9_Bin_subset.LastUpdate.Ticks)
		return (returnVal=false);
		if (Min != inVO9_Bin_subset.Min)
		return (returnVal=false);
		if (Max != inVO9_Bin_subset.Max)
		return (returnVal=false);
		if (OrderQty != inVO9_Bin_subset.OrderQty)
		return (returnVal=false);
		if (PO != inVO9_Bin_subset.PO)
		return (returnVal=false);
		if (OrderDate != inVO9_Bin_subset.OrderDate)
		return (returnVal=false);
		return(returnVal);
	}
}
