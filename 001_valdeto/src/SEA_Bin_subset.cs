/*
 * Stores part records as fixed 180-byte rows in one file kept sorted by part number, and the class
 * is also the in-memory record type. Static members hold the one open FileStream, the navigation
 * index, and a shared 180-byte buffer with a MemoryStream and BinaryReader over it, so every read
 * passes through that one buffer and calls depend on one another. Call setFileName, then openFile
 * or createFile, before any lookup, save or navigation, and call closeFile at the end. Lookups and
 * saves binary-search the file through RecordSeek and ReadPartNumber. ReadPart or WritePart then
 * convert between row bytes and an instance's fields, whose Short* setters pad values to their
 * fixed widths.
 */
using System;

public class SEA_Bin_subset
{
	/// <summary>
	/// Used for every string field in both directions, so each character maps to one byte and field
	/// widths in characters equal widths in bytes.
	/// </summary>
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	private static System.IO.FileStream myFileStream;
	/// <summary>
	/// Record index used by the getFirst/Prev/Next/LastPartNumber navigation; getPart with
	/// inUpdateFilePointer true also moves it to the last probed index.
	/// </summary>
	private static long myFilePointer = 0;
	/// <summary>
	/// Row size in bytes; the field widths used by ReadPart and WritePart add up to exactly 180
	/// (25+6+20+75+6+2+20+4+2+2+2+8+8).
	/// </summary>
	private static int RecordLength = 180;
	private static byte[] byteRec = new byte[RecordLength];
	private static byte[] outBytes = new byte[2];
	/// <summary>
	/// Wraps byteRec itself, so after ReadPart fills byteRec the BinaryReader decodes the binary
	/// fields in place by seeking this stream to their byte offsets.
	/// </summary>
	private static System.IO.MemoryStream myMemoryStream = new System.IO.MemoryStream(byteRec);
	private static System.IO.BinaryReader myBinaryReader = new System.IO.BinaryReader(myMemoryStream);

	private static string str;
	private string PartNumber;
	private string Bin;
	private string Info;
	private string Notes;
	private float AvgCost;
	private short Qty;
	/// <summary>
	/// Ten Int16 counters stored back to back in the row; slot 0 is the one the YTD members read
	/// and write.
	/// </summary>
	private short[] Year = new short[10];
	private System.DateTime LastUpdate;
	private short Min;
	private short Max;
	private short OrderQty;
	private string PO;
	private string OrderDate;	
	
	private static string myFileName;

	internal SEA_Bin_subset()
	{
		// Starts with a 25-space part number and every other field at its fixed width, so a new
		// instance can be passed to WritePart as it is.
		init25("                         ");
	}	
	
	
	//copy constructor
	internal SEA_Bin_subset(SEA_Bin_subset inSEA_Bin)
	{
		PartNumber = inSEA_Bin.PartNumber;
		Bin = inSEA_Bin.Bin;
		Info = inSEA_Bin.Info;
		Notes = inSEA_Bin.Notes;
		AvgCost = inSEA_Bin.AvgCost;
		Qty = inSEA_Bin.Qty;
		for (int i = 0; i < 10; i++)
			Year[i] = inSEA_Bin.Year[i];
		// The Year values are copied one by one, so the two instances do not share one array.
		LastUpdate = new System.DateTime(inSEA_Bin.LastUpdate.Ticks);
		Min = inSEA_Bin.Min;
		Max = inSEA_Bin.Max;
		OrderQty = inSEA_Bin.OrderQty;
		PO = inSEA_Bin.PO;
		OrderDate = inSEA_Bin.OrderDate;
	}	
	
	
	// copy method
	public static void copy(SEA_Bin_subset inSEA_Bin, SEA_Bin_subset copySEA_Bin)
	{
		// Overwrites every field of copySEA_Bin, putting the Year values into its existing array
		// rather than replacing that array.
		copySEA_Bin.PartNumber = inSEA_Bin.PartNumber;
		copySEA_Bin.Bin = inSEA_Bin.Bin;
		copySEA_Bin.Info = inSEA_Bin.Info;
		copySEA_Bin.Notes = inSEA_Bin.Notes;
		copySEA_Bin.AvgCost = inSEA_Bin.AvgCost;
		copySEA_Bin.Qty = inSEA_Bin.Qty;
		for (int i = 0; i < 10; i++)
			copySEA_Bin.Year[i] = inSEA_Bin.Year[i];
		copySEA_Bin.LastUpdate = new System.DateTime(inSEA_Bin.LastUpdate.Ticks);
		copySEA_Bin.Min = inSEA_Bin.Min;
		copySEA_Bin.Max = inSEA_Bin.Max;
		copySEA_Bin.OrderQty = inSEA_Bin.OrderQty;
		copySEA_Bin.PO = inSEA_Bin.PO;
		copySEA_Bin.OrderDate = inSEA_Bin.OrderDate;
	}

	/*** methods for file maintenance ***/
	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}


	public static void	openFile()
	{
 
			try
			{
				// RecordLength is passed as the buffer size. FileMode.Open throws
				// FileNotFoundException, which is an IOException, when the file is missing; the
				// stream is then set to null and NumRecords reports zero.
				myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite
					, System.IO.FileShare.ReadWrite, RecordLength);
			}
			catch (System.IO.IOException)
			{
				myFileStream = null;
                Console.Out.WriteLine("SEA_Bin_subset file open error");
            }	
	}


	public static void createFile()
	{

			try
			{
				// FileMode.Create cuts an existing file down to zero records.
				myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite
					, System.IO.FileShare.ReadWrite, 168);
			}
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("SEA_Bin_subset file creation error");
			}

	}

	public static void closeFile()
	{
			try
			{
				if (myFileStream != null)
					myFileStream.Close();
			}
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("SEA_Bin_subset file close failed, maybe the file was already closed.");
			}
	}

	/*** methods to retrieve records from the database ***/

	public static bool getPart(SEA_Bin_subset inPartRec, bool inUpdateFilePointer)
	{
		// This function retrieves a record from the Master File, using a binary search algorithm.
		// This search works by continually chopping the search space in half
		// until the desired record is found, or until the search space is empty,
		// which means that the part doesn't exist.
		// We keep track of how many records there are above our search point,
		// and move the search point up or down depending on the comparison.
		string partFind = inPartRec.getPartNumber();
		string partCheck = "               ";
		long lowerPos = 0;
		// upperPos is the index just before the remaining search window and lowerNumCount is the
		// number of rows in it, so the window runs from upperPos+1 to upperPos+lowerNumCount.
		long upperPos = -1; // Bottom Monkey
		long lowerNumCount = NumRecords();
		bool Found = false;
		int compareResult = 0;
		
		while ((!Found) && (lowerNumCount > 0))
		{
			// Probes the middle of the window, rounding up. With 5 rows: -1 + (5+1)/2 = 2. If that
			// row sorts before the target, the window becomes 3..4 (count 5-3 = 2, next probe 2 +
			// 3/2 = 3). If it sorts after, the window becomes 0..1 (count 2-(-1)-1 = 2, next probe
			// -1 + 3/2 = 0).
			lowerPos = upperPos + (lowerNumCount + 1) / 2;
			RecordSeek(lowerPos);
			partCheck = ReadPartNumber();
			// A negative result is taken to mean the stored number sorts before the target, and a
			// positive result to mean it sorts after.
			compareResult = Hug.ASCIICompare(partCheck, partFind);
			if (compareResult == 0) // name found
			{
				Found = true;
				// ReadPartNumber left the stream 25 bytes into the row, so the stream goes back to
				// the row start before the full read.
				RecordSeek(lowerPos);
				ReadPart(inPartRec);
			}
			else if (compareResult < 0) // name is greater than partCheck  Monkey is up the tree
			{
				lowerNumCount = lowerNumCount - (lowerPos - upperPos);
				upperPos = lowerPos;
			}
			else // (compareResult > 0) monkey is not there, monkey is down the tree
			{
				lowerNumCount = lowerPos-upperPos-1;
			}
		}
		// When the part is not found, this stores the last probed index, which lies beside where
		// the part would sort; with an empty file it stays 0.
		if (inUpdateFilePointer)
			myFilePointer = lowerPos;
		return Found;
	}

	public static bool savePart(SEA_Bin_subset inPartRec)
	{
		// This function saves a record in the Bin master File.
		// This is done by searching for the part number, and then when we find the
		// position where the new part would be, we write it there, shifting the rest
		// over by one.
		inPartRec.timeStamp();
		// LastUpdate is stamped with the current local time before the same insert-or-overwrite
		// that savePartWithoutTimestamp does.
		return savePartWithoutTimestamp(inPartRec);
	}

	public static bool savePartWithoutTimestamp(SEA_Bin_subset inPartRec)
	{
		// This function saves a record in the Bin master File, using a binary search algorithm
		// to find the part number.  If it is found, the record is overwritten.
		// If we don't find the part number, the search ends next to the position where
		// it belongs.  We see whether we need to go up or down from that row, and do the
		// insertion by shifting every following record by one.
		string partFind = inPartRec.getPartNumber();
		string partCheck = "                         ";
		long lowerPos = 0;
		long upperPos = -1; // top Monkey
		long lowerNumCount = NumRecords();
		bool Found = false;
		int compareResult = 0;

		while ((!Found) && lowerNumCount > 0)
		{
			lowerPos = upperPos + (lowerNumCount + 1) / 2;
            RecordSeek(lowerPos);
			partCheck = ReadPartNumber();
            compareResult = Hug.ASCIICompare(partCheck, partFind);
			if (compareResult == 0) // name found
			{
				Found = true;
				RecordSeek(lowerPos);
				// Overwrites the matching row in place, so the record count does not change.
				WritePart(inPartRec);
			}
			else if (compareResult < 0) // name is greater than partCheck 
			{
				// set number of people below us to the lower position
				// move up the Number
				lowerNumCount -= lowerPos - upperPos;
				upperPos = lowerPos;
			}
			else // compareResult > 0
			{
				// name is less than partCheck
				// move down the Number
				lowerNumCount = lowerPos - upperPos - 1;
			}
		}

		if (!Found)
		{
			//I create this reference outside of the loop because it is stupid to make a new one
			// each time.
            if (compareResult < 0)
            {
                // If the last probed row sorts before the new part, the part goes one slot after
                // that row; otherwise it takes that row's slot. With an empty file, compareResult
                // is still 0 and the part goes to index 0.
                lowerPos += 1;
            }

			SEA_Bin_subset tempPartRec = new SEA_Bin_subset();

			// Shifts rows up one slot, starting from the end. ReadPart leaves the stream at the
			// start of row i+1, so WritePart lands the copy there. For 3 rows with insertion at 1:
			// row 2 goes to 3, row 1 goes to 2, and the new part is then written at 1. Working
			// backwards means each row is copied before anything overwrites it.
			for (long i = NumRecords() - 1; i >= lowerPos; i--)
			{
				RecordSeek(i);
				ReadPart(tempPartRec);
				WritePart(tempPartRec);
			}
			RecordSeek(lowerPos);
			WritePart(inPartRec);
		}

		return Found;
	}

	public static string getFirstPartNumber()
	{
		// Navigation starts at index 1, and getPrevPartNumber does not move below 1.
		myFilePointer = 1;
		RecordSeek(myFilePointer);
		return ReadPartNumber();
	}

	public static string getPrevPartNumber()
	{
		if (myFilePointer > 1)
			myFilePointer--;
		RecordSeek(myFilePointer);
		return ReadPartNumber();
	}

	public static string getLastPartNumber()
	{
		//NumRecords - 2 to avoid putting a Log record in the file
			myFilePointer = NumRecords() - 2;
		
		// The index NumRecords-2 keeps the final row out of this navigation; with fewer than two
		// rows the index becomes 0 or negative.
		RecordSeek(myFilePointer);
		return ReadPartNumber();
	}

	public static string getNextPartNumber()
	{
		//NumRecords - 2 to avoid putting a Log record in the file
			if (myFilePointer < NumRecords() - 2)
			myFilePointer++;
		// Stops advancing at NumRecords-2, so further calls at the end keep returning the same
		// part number.
		RecordSeek(myFilePointer);
		return ReadPartNumber();
	}

	public static void getPart(SEA_Bin_subset inPartRec, int index)
	{
		// Reads by raw row index counted from 0 and leaves myFilePointer unchanged.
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
		// Returns the first 31 bytes of the row: the 25-byte part number followed by the 6-byte
		// bin, as raw ASCII.
		RecordSeek(index);

		byte[] outBytes;
		int Size = 31;
		outBytes = new byte[Size];

		try
		{
			myFileStream.Read(outBytes, 0, Size);
		}
		catch (System.IO.IOException)
		{
            Console.Out.WriteLine("SeaDoo Read error");
        }
        return outBytes;
	}
	
	/*** methods necessary for processing file records ***/
	// These are low level functions integral to file processing
	// (i.e. seek record, number of records, read part, write part)

	private static void RecordSeek(long seekPos)
	{
		// this function sets the current record pointer to the desired position
			try
			{
				// A row's position is its index times 180, so index 2 starts at byte 360.
				myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
			}
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("SEA_Bin_subset RecordSeek error");
			}
	}

	private static void ByteSeek(long seekPos)
	{
		// this function sets the stream to seek to any arbitrary byte position within the file
			try
			{
				myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
			}
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("SEA_Bin_subset ByteSeek error");
			}
	}

	public static long NumRecords()
	{
		long outPos = 0;
		try
		{
			if (myFileStream != null)
				outPos = myFileStream.Length / (RecordLength);
		}
		catch (System.IO.IOException)
		{
            Console.Out.WriteLine("SEA_Bin_subset RecordLength error");
        }
		return outPos;
	}
	
	private static long NumBytes()
	{
		long outPos = 0;
		try
		{
			outPos = myFileStream.Length;
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("SEA_Bin_subset ByteLength error");
		}
		return outPos;
	}
	
	private static void ReadPart(SEA_Bin_subset inPartBuf)
	{
		// this function reads the record at the current file pointer position.
		try
		{
			// Fills the shared byteRec buffer, so all fields are decoded below before any other
			// read can overwrite that buffer.
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException)
		{
            Console.Out.WriteLine("SEA_Bin_subset ReadLn error");
        }

		// String fields are cut from the ASCII text at fixed offsets and keep their trailing
		// padding.
		str = ascii.GetString(byteRec, 0, RecordLength);

		inPartBuf.setPartNumber(str.Substring(0, 25));
		inPartBuf.setBin(str.Substring(25, 6));
		inPartBuf.setNotes(str.Substring(31, 20));
		inPartBuf.setInfo(str.Substring(51, 75));

		// Bytes 126 to 131 hold the cost in the six-byte form that Hug.FloatToBytes produces when
		// the row is written.
		inPartBuf.setAvgCost(Hug.BytesToFloat(byteRec[126], byteRec[127], byteRec[128],
			byteRec[129], byteRec[130], byteRec[131]));

		// The BinaryReader reads little-endian Int16 values from byteRec: Qty at 132, then the ten
		// Year slots in order from 134 to 153.
		myMemoryStream.Seek(132, System.IO.SeekOrigin.Begin);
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

		// Bytes 154 to 157 hold the packed timestamp produced by LastUpdateBytes.
		inPartBuf.setLastUpdateFromBytes(byteRec[154], byteRec[155], byteRec[156],
			byteRec[157]);
		// Min, Max and OrderQty follow at 158, 160 and 162.
		myMemoryStream.Seek(158, System.IO.SeekOrigin.Begin);
		inPartBuf.setMin(myBinaryReader.ReadInt16());
		inPartBuf.setMax(myBinaryReader.ReadInt16());
		inPartBuf.setOrderQty(myBinaryReader.ReadInt16());

		inPartBuf.setPO(str.Substring(164, 8));
		inPartBuf.setOrderDate(str.Substring(172, 8));
	}
	
	
	public static void WritePart(SEA_Bin_subset inPartBuf)
	{
		// This function writes a record to the Master File at the current file pointer position.
			try
			{
				// Fields are written in the same order and widths that ReadPart decodes. Each
				// Write takes a fixed count, so every string needs at least its field width in
				// characters, and any characters past that width are not written.
				myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 25);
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
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("SEA_Bin_subset Write error");
			}
	}

	public static void Flush()
	{
			myFileStream.Flush();
	}
	
	//This is a specialized function to read only the part number
	// at the current file pointer position.
	private static string ReadPartNumber()
	{
		try
		{
			// Reads only the first 25 bytes of the row into the shared buffer, which leaves the
			// stream 25 bytes into the row.
			myFileStream.Read(byteRec, 0, 25);
		}
		catch (System.IO.IOException)
		{
            Console.Out.WriteLine("SEA_Bin_subset ReadLn error");
        }
		str = ascii.GetString(byteRec, 0, 25);
        return str;
	}

	/***** the functions and procedures *****/

	public virtual void init25(string inPartNumber)
	{
		// Resets every field to blank or zero, with strings padded to the widths WritePart writes.
		PartNumber = inPartNumber;
		Bin = "      ";
		Info = "                                                                           ";
		Notes = "                    ";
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
		// The packed timestamp format only covers years from 1980 on, and this default fits it.
		LastUpdate = new System.DateTime(1980, 1, 1, 1, 1, 1);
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

	public virtual string HumanReadablePartNumber
	{
		get
		{
			return PartNumber.Trim();
		}
    }

	public virtual string get12PartNumber()
	{
		// Throws when PartNumber is shorter than 12 characters; part numbers read from the file
		// are always 25 characters long.
		return PartNumber.Substring(0, 12);
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	public virtual string getNotes()
	{
		return Notes;
	}

	public virtual string getBin()
	{
		return Bin;
	}

	public virtual string ShortBin
	{
		set
		{
			// Pads to the 6-character width that WritePart needs; a longer value is kept in full,
			// but only its first 6 characters are written. ShortInfo, ShortNotes, ShortPO and
			// ShortOrderDate do the same for their own widths.
			Bin = value.PadRight(6);
		}
	}

	public virtual void setBin(string inBin)
	{
		Bin = inBin;
	}

	public virtual string getInfo()
	{
		return Info;
	}

	public virtual string ShortInfo
	{
		set
		{
			Info = value.PadRight(75);
		}
	}

	public virtual void setInfo(string inInfo)
	{
		Info = inInfo;
	}

	public virtual void setNotes(string inNotes)
	{
		Notes = inNotes;
	}

	public virtual string ShortNotes
	{
		set
		{
			Notes = value.PadRight(20);
		}
	}

	public virtual float getAvgCost()
	{
		return AvgCost;
	}

	//This function is intended to return a fixed width string for display purposes.
	public virtual string get8AvgCostString()
	{
		// Right-aligns in 8 characters with two decimals; a value that needs more than 8
		// characters makes the string longer.
		return String.Format("{0,8:F2}", getAvgCost());
	}

	public virtual void setAvgCost(float inAvgCost)
	{
		AvgCost = inAvgCost;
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
			// float.Parse uses the number format of the current culture.
			AvgCost = float.Parse(value.Trim());
		}
	}

	public virtual void recalculateAverageCost(short inQty, float inCost)
	{
		if (Qty <= 0)
		{
			AvgCost = inCost;
			return;
		}
		// Weighted average of stock on hand and incoming stock: with Qty 10 at 2.00 and 5 more at
		// 5.00, (20 + 25) / 15 = 3.00. Qty itself is not changed here.
		AvgCost = ((AvgCost * Qty) + (inCost * inQty)) / (Qty + inQty);
	}

	public virtual string getQtyString()
	{
		// Left-aligns the count in at least 5 characters, while get5QtyString right-aligns it.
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
			Year[0] = value;
		}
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
		// Stores the passed array itself, so later changes made through either reference show up
		// in this record.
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

	public virtual byte[] YearBytes
	{
		get
		{
			byte[] YTDBytes = new byte[20];
			byte[] outBytes = new byte[2];

			for (int i = 0; i <= 9; i++)
			{
				// Each short becomes the two bytes from Hug.Int16ToBytes, placed at offsets 2i and
				// 2i+1 of a 20-byte block.
				outBytes = Hug.Int16ToBytes(Year[i]);
				YTDBytes[i * 2] = outBytes[0];
				YTDBytes[i * 2 + 1] = outBytes[1];				
			}			
			return YTDBytes;
		}
	}
	
	public virtual System.DateTime getLastUpdate()
	{
		return LastUpdate;
	}

	public virtual byte[] LastUpdateBytes
	{
		get
		{
			byte[] outBytes = new byte[4];
			int second = LastUpdate.Second;
			int minute = LastUpdate.Minute;
			int hour = LastUpdate.Hour;
			int date = LastUpdate.Day;
			int month = LastUpdate.Month;
			int year = LastUpdate.Year - 1980;
			// Uses the FAT timestamp bit layout: 7 bits of years since 1980, 4 of month, 5 of day,
			// 5 of hour, 6 of minute and 5 of seconds halved. For 2000-03-15 10:30:46 the bytes
			// are 40, 111, 83, 215 (bytes 3 down to 0), and odd seconds lose one.
			outBytes[3] = (byte)((year << 1) + (month >> 3));
			outBytes[2] = (byte)(((month & 7) << 5) + date);
			outBytes[1] = (byte)((hour << 3) + (minute >> 3));
			outBytes[0] = (byte)(((minute & 7) << 5) + (second >> 1));
			return outBytes;
		}
	}

	public virtual void setLastUpdate(System.DateTime inLastUpdate)
	{
		LastUpdate = inLastUpdate;
	}

	public virtual string LastUpdateString
	{
		get
		{
			return LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
		}
		set
		{
			// Parses fixed positions in the MM/dd/yyyy HH:mm:ss text that the getter produces:
			// month at 0, day at 3, year at 6, hour at 11, minute at 14 and second at 17.
			LastUpdate = new System.DateTime(Int32.Parse(value.Substring(6, 4)), Int32.Parse(value.Substring(0, 2)), 
				Int32.Parse(value.Substring(3, 2)), Int32.Parse(value.Substring(11, 2)), Int32.Parse(value.Substring(14, 2)), Int32.Parse(value.Substring(17, 2)));
		}
	}

	public virtual void timeStamp()
	{
		// Local time; the packed form later drops odd seconds and counts years from 1980.
		LastUpdate = DateTime.Now;
	}

	public virtual string getPODateString(string myDateString)
	{
		//create 12 byte date string for PO, yymmddhhmmss
		DateTime timeStamp = DateTime.Now;
		myDateString = timeStamp.ToString("yyMMdd");
		// TimeSpan text is hh:mm:ss, followed by a fraction when there is one. After the six date
		// digits the two colons sit at index 8 and 11, and a search starting from index 5 finds
		// both.
		myDateString = myDateString + DateTime.Now.TimeOfDay.ToString();
		//remove ':'s
		myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
		myDateString = myDateString.Remove(myDateString.IndexOf(":", 5), 1);
		//strip out milliseconds and decimal point, use only 1/100 second 
		myDateString = myDateString.Substring(0, 12) + (DateTime.Now.TimeOfDay.Milliseconds / 10).ToString("00");
		return myDateString;
	}

	public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2,
			byte byte3)
	{
		// Reverses LastUpdateBytes: the bytes 40, 111, 83, 215 give year 20+1980, month 3, day 15,
		// 10:30, and seconds (215 & 31) << 1 = 46.
		int year = byte3 >> 1;
		int month = ((byte3 & 1) << 3) | (byte2 >> 5);
		int date = (byte2 & 31);
		int hours = byte1 >> 3;
		int minutes = ((byte1 & 7) << 3) | (byte0 >> 5);
		int seconds = ((byte0 & 31) << 1);
		try
		{
			// Decoded values outside DateTime's ranges, such as day 0 or month 13, throw here and
			// fall back to the current time.
			LastUpdate = new DateTime(year + 1980, month, date, hours, minutes, seconds);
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

	public virtual string getPO()
	{
		return PO;
	}

	public virtual string ShortPO
	{
		set
		{
			PO = value.PadRight(8);
		}
	}

	public virtual void setPO(string inPO)
	{
		PO = inPO;
	}

	public virtual string getOrderDate()
	{
		return OrderDate;
	}

	public virtual string ShortOrderDate
	{
		set
		{
			OrderDate = value.PadRight(8);
		}
	}

	public virtual void setOrderDate(string inOrderDate)
	{
		OrderDate = inOrderDate;
	}

	public override string ToString()
	{
		// Joins all fields with single spaces. Strings keep their padding, so the columns line up
		// only while each number fits its width.
		string outStr = getPartNumber() + " " + getBin() + " " + getNotes() + " " + getInfo() + " " + get8AvgCostString() + " " + get5QtyString() + " " + get5YearString(0) + " " + get5YearString(1) + " " + get5YearString(2) + " " + get5YearString(3) + " " + get5YearString(4) + " " + get5YearString(5) + " " + get5YearString(6) + " " + get5YearString(7) + " " + get5YearString(8) + " " + get5YearString(9) + " " + LastUpdateString + " " + get5MinString() + " " + get5MaxString() + " " + get5OrderQtyString() + " " + getPO() + " " + getOrderDate();
		return outStr;
	}

	public bool Equals(SEA_Bin_subset inSEA_Bin)
	{
		// Compares field by field and stops at the first difference; the Year slots are checked
		// only after all other fields match. Timestamps are compared by ticks, and strings by
		// value including padding.
		bool result = true;
		if (PartNumber != inSEA_Bin.PartNumber)
		{
			result = false;
		}
		else if (Bin != inSEA_Bin.Bin)
		{
			result = false;
		}
		else if (Info != inSEA_Bin.Info)
		{
			result = false;
		}
		else if (Notes != inSEA_Bin.Notes)
		{
			result = false;
		}
		else if (AvgCost != inSEA_Bin.AvgCost)
		{
			result = false;
		}
		else if (Qty != inSEA_Bin.Qty)
		{
			result = false;
		}
		else if (LastUpdate.Ticks != inSEA_Bin.LastUpdate.Ticks)
		{
			result = false;
		}
		else if (Min != inSEA_Bin.Min)
		{
			result = false;
		}
		else if (Max != inSEA_Bin.Max)
		{
			result = false;
		}
		else if (OrderQty != inSEA_Bin.OrderQty)
		{
			result = false;
		}
		else if (PO != inSEA_Bin.PO)
		{
			result = false;
		}
		else if (OrderDate != inSEA_Bin.OrderDate)
		{
			result = false;
		}
		else
		{
			for (int i = 0; i < 10; i++)
			{
				if (Year[i] != inSEA_Bin.Year[i])
				{
					result = false;
				}
			}
		}
		return result;
	}
}
