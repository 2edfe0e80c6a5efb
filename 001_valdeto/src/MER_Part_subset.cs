/*
 * Reads, updates and inserts fixed-length 82-byte ASCII part records in a file kept sorted by the
 * 9-character part number at bytes 4–12. It also converts each record's fields between their
 * stored fixed-width form and readable strings and numbers. File access is static and shared:
 * after setFileName and openFile, one main stream serves the binary searches in getPart, savePart
 * and saveOrAppendPart. Between startAppends and stopAppends a second stream, named after the file
 * plus ".add", receives the parts saveOrAppendPart cannot find. The static buffers and string are
 * scratch space reused by every read and write, so only one operation can be in progress at a
 * time. Instances hold one record as padded strings, which ReadPart fills and WritePart writes
 * back in the same order and widths.
 */
using System;

/*
 * System to read MER files.
 */


public class MER_Part_subset
{
	/// <summary>
	/// ASCII encoding gives one byte per character, so each field's string width equals its byte
	/// width in the record.
	/// </summary>
	static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	
	/// <summary>
	/// saveOrAppendPart adds to these: chgCount for in-place updates and addCount for appended
	/// parts. This class does not reset them.
	/// </summary>
	internal static int addCount = 0;
	internal static int chgCount = 0;
	internal static int chaCount = 0;
	/// <summary>
	/// Per-session versions of the counters above, which startAppends sets back to zero.
	/// </summary>
	internal static int addCountT = 0;
	internal static int chgCountT = 0;
	internal static int chaCountT = 0;

	/// <summary>
	/// Field widths are 4 class, 9 number, 17 description, 9 supersede, 8 list price, 8 cost price,
	/// 1 disposition, 3 package quantity, 4 quantity break, 7 quantity discount and 12 UPC, which
	/// adds up to 82.
	/// </summary>
	private const int RecordLength = 82;
	private static string myFileName;

	/// <summary>
	/// Prices are stored as 8 characters with an implied two-place decimal, so "00012345" means
	/// 123.45.
	/// </summary>
	private String PartClass;
	private String PartNumber;
	private String Description;
	private String Supersede;
	private String ListPrice;
	private String CostPrice;
	private String Disposition;
	private String PkgQty;
	private String QtyBrk;
	private String QtyDsc;
	private String UPC;
	
	/// <summary>
	/// byteRec2 carries the record displaced by the one before it while savePart shifts later
	/// records down to make room.
	/// </summary>
	static byte[] byteRec = new byte[RecordLength];
	static byte[] byteRec2 = new byte[RecordLength];

	private static System.IO.FileStream myFileStream;
	private static System.IO.FileStream myFileStream2;
	
	/// <summary>
	/// Holds the text most recently decoded from the file.
	/// </summary>
	private static string str;

	/* The following functions return different formats of the Part Number */
	
	public virtual string HumanReadablePartNumber
	{
		get
		{
			string temporary_string;
			// A class of four spaces means the part has no class. For example, class "B   " with
			// number "7254     " gives "B-7254".
			if (PartClass.Equals("    "))
			{
				temporary_string = PartNumber.Trim();
			}
			else
			{
				temporary_string = PartClass.Trim() + '-' + PartNumber.Trim();
			}
			return temporary_string;
		}
	}
	
	/* Class-Part Number can be used when user wants hyphenated PartClass (ex: B-7254) */
	public virtual string GetPartClassDashed
	{
		get
		{
			if (PartClass.Equals("    "))
			{
				// Five spaces match the width of a four-character class plus its hyphen.
				return "     ";
			}
			else
			{
				return PartClass + '-';
			}
		}
	}

    public virtual string HumanReadableSupersede
	{
		get
		{
			string temporary_string;
			// Supersede values read from a record are 9 characters, so left-padding to 13 gives
			// four leading spaces and the first branch. A 13-character value with a class gives
			// something like "B-7254".
			string supersede = Supersede.PadLeft(13);
			if (supersede.Substring(0, 4).Equals("    "))
			{
				temporary_string = supersede.Substring(4, 9).Trim();
			}
			else
			{
				temporary_string = supersede.Substring(0, 4).Trim() + '-' + supersede.Substring(4, 9).Trim();
			}
			return temporary_string;
		}
	}
	
	/* List Price String returns first 6 and last 2 digits of ListPrice to make Decimal weather it exists or not (ex: 123.45) */

	public virtual string ShortListPriceString
	{
		get
		{
			string temporary_string;
			// Inserts the implied decimal point, so "00012345" becomes "000123.45".
			string s = ListPrice.Substring(0, 6) + '.' + ListPrice.Substring(6, 2);
			double ListPriceAsNumeric = 0;
			try
			{
				// A blank price becomes "      .  ", which fails to parse and is shown as "0.00".
				// The invariant culture makes '.' the decimal separator.
				ListPriceAsNumeric = Double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.FormatException)
			{}
			temporary_string = String.Format("{0:F2}", ListPriceAsNumeric);
			return temporary_string;
		}
	}

	public virtual string ShortListPrice
	{
		set
		{
			double ListPriceNumber = 0;
			try
			{
				ListPriceNumber = Double.Parse(value);
			}
			catch (System.FormatException)
			{
			}
			// For example, "123.45" becomes "   123.45" and is stored as "   12345", and 0 formats
			// as ".00" and is stored as "      00". Leading digits are stored as spaces, not
			// zeros.
			string work = ListPriceNumber.ToString("######.00").PadLeft(9);
			ListPrice = work.Substring(0, 6) + work.Substring(7, 2);
		}
	}

	/* Cost Price String returns first 6 and last 2 digits of CostPrice to make Decimal weather it exists or not (ex: 123.45) */

	public virtual string ShortCostPriceString
	{
		get
		{
			string temporary_string;
			string s = CostPrice.Substring(0, 6) + '.' + CostPrice.Substring(6, 2);
			double CostPriceAsNumeric = 0;
			try
			{
				CostPriceAsNumeric = Double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.FormatException)
			{}
			temporary_string = String.Format("{0:F2}", CostPriceAsNumeric);
			return temporary_string;
		}
	}

	public virtual string ShortCostPrice
	{
		set
		{
			double CostPriceNumber = 0;
			try
			{
				CostPriceNumber = Double.Parse(value);
			}
			catch (System.FormatException)
			{
			}
			string work = CostPriceNumber.ToString("######.00").PadLeft(9);
			CostPrice = work.Substring(0, 6) + work.Substring(7, 2);
		}
	}

	public virtual string ShortDescription
	{
		set
		{
			// Padding guarantees at least 17 characters. WritePart writes only the first 17, so a
			// longer value is cut off in the file.
			Description = value.PadRight(17);
		}
	}

	public virtual string ShortDisposition
	{
		set
		{
			if (value.Equals(""))
			{
				Disposition = " ";
			}
			else
			{
				// Only the first character is kept. Superseded, NA and Priced read it as 'S', 'X'
				// and space.
				Disposition = value.Substring(0, 1);
			}
		}
	}

	public virtual string ShortPkgQty
	{
		set
		{
			if (value.Equals(""))
			{
				// An empty value defaults to a package quantity of 1.
				PkgQty = "  1";
			}
			else
			{
				PkgQty = value.PadLeft(3);
			}
		}
	}

	public virtual string ShortQtyBrk
	{
		set
		{
			if (value.Equals(""))
			{
				QtyBrk = "    ";
			}
			else
			{
				QtyBrk = value.PadLeft(4);
			}
		}
	}

	public virtual string ShortQtyDsc
	{
		set
		{
			if (value.Equals(""))
			{
				QtyDsc = "       ";
			}
			else
			{
				double work = 0;
				try
				{
					// If parsing fails, the bad value is printed and 0 is stored as " 0.0000". A
					// value of "12.5" is stored as "12.5000".
					work = Double.Parse(value);
				}
				catch (System.FormatException)
				{
					Console.Out.WriteLine("QtyDsc: " + PartNumber + " " + value);
				}
				QtyDsc = String.Format("{0,7:F4}", work);
			}
		}
	}

	public virtual string ShortUPC
	{
		set
		{
			if (value.Equals(""))
			{
				UPC = "            ";
			}
			else
			{
				UPC = value.PadRight(12);
			}
		}
	}

	/* Tells weather inventory item is superseded. Items that are superseded cannot be ordered. */

	public virtual bool Superseded
	{
		get
		{
			if (Disposition[0] == 'S')
			{
				return true;
			}
			return false;
		}
    }

    /* Tells weather an inventory item is Not Available (Discontinued) from the supplier. */

    public virtual bool NA
    {
        get
        {
            if (Disposition[0] == 'X')
            {
                return true;
            }
            return false;
        }
	}
	
	/* Tells weather an inventory item can still be bought. Items that cannot be bought are NA or Superseded. */
	
	public virtual bool Priced
	{
		get
		{
			// Any disposition other than 'S', 'X' or space makes Superseded, NA and Priced all
			// false.
			if (Disposition[0] == ' ')
			{
				return true;
			}
			return false;
		}
	}

	internal MER_Part_subset()
	{
		// Thirteen spaces give a blank class and number, and every other field gets its blank
		// default.
		init13("             ");
	}

	internal MER_Part_subset(MER_Part_subset inMER_Part)
	{
		// Copies each field. Strings are immutable, so sharing them between the two instances is
		// harmless.
		PartClass = inMER_Part.PartClass;
		PartNumber = inMER_Part.PartNumber;
		Description = inMER_Part.Description;
		Supersede = inMER_Part.Supersede;
		ListPrice = inMER_Part.ListPrice;
		CostPrice = inMER_Part.CostPrice;
		Disposition = inMER_Part.Disposition;
		PkgQty = inMER_Part.PkgQty;
		QtyBrk = inMER_Part.QtyBrk;
		QtyDsc = inMER_Part.QtyDsc;
		UPC = inMER_Part.UPC;
    }

    /* open and close file in binary sorted by PartNumber with fixed length records ("MER" is fixed length) */

    public static void setFileName(String inFileName)
    {
        myFileName = inFileName;
    }

    public static void openFile()
    {
        try
        {
            // FileMode.Open needs an existing file. On an IOException the stream is left null, and
            // NumRecords then reports 0.
            myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength + 3);
        }
        catch (System.IO.IOException)
        {
            myFileStream = null;
            Console.Out.WriteLine("MER_Part file open error");
        }
    }

    public static void closeFile()
    {
        try
        {
            if (myFileStream != null)
            {
                // The stream reference is kept after closing, so openFile must run again before
                // any further access.
                myFileStream.Close();
            }
        }
        catch (System.IO.IOException)
        {
            Console.Out.WriteLine("MER_Part file close failed, maybe the file was already closed.");
        }
    }

    public static void startAppends()
    {
        addCountT = 0;
        chgCountT = 0;
        chaCountT = 0;
        try
        {
            // FileMode.Create empties any existing ".add" file, so each append session starts with
            // no records.
            myFileStream2 = new System.IO.FileStream(myFileName + ".add", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength + 3);
        }
        catch (System.IO.IOException)
        {
                    Console.Out.WriteLine("MER weekly file creation error");
        }
    }

    public static void stopAppends()
    {
        try
        {
            myFileStream2.Close();
        }
        catch (System.IO.IOException)
        {
                    Console.Out.WriteLine("MER_Part append file close failed, maybe the file was already closed.");
        }
    }

	public static bool getPart(MER_Part_subset inPartRec)
	{
		// Read9PartNumber overwrites inPartRec's part number at every probe, so the search key is
		// saved here first.
		string inPartNumber = inPartRec.get9PartNumber();
		long firstRec = 0;
		long lastRec = -1;
		long numRec = NumRecords();
		bool match = false;
		while ((!match) && (numRec > 0))
		{
			// The search window is lastRec+1 through lastRec+numRec. With 5 records the first
			// probe is index 2. If that record is smaller, the window narrows to 3–4 and the next
			// probe is 3.
			firstRec = lastRec + ((numRec + 1) / 2);
			RecordSeek(firstRec);
			Read9PartNumber(inPartRec);
			int compare_result = Hug.ASCIICompare(inPartRec.get9PartNumber(), inPartNumber);
			if (compare_result == 0)
			{
				match = true;
				// Reading the part number moved the stream 13 bytes into the record, so it seeks
				// back before reading the whole record.
				RecordSeek(firstRec);
				ReadPart(myFileStream, inPartRec);
			}
			else if (compare_result < 0)
			{
				numRec -= (firstRec - lastRec);
				lastRec = firstRec;
			}
			else
			{
				numRec = firstRec - lastRec - 1;
			}
		}
		if (!match)
		{
			// Puts back the key, which the search replaced with the last probed part number.
			inPartRec.set9PartNumber(inPartNumber);
		}
		return match;
	}


	/* This saves an existing record or adds the record if it does not exist.  */

	public static void savePart(MER_Part_subset inPartRec)
	{
		long firstRec = 0;
		long lastRec = -1;
		long numRec = NumRecords();
		bool match = false;
		int compareWork = 0;
		// A separate scratch record, so probing does not overwrite the part being saved.
		MER_Part_subset comparePartRec = new MER_Part_subset();

		while ((!match) && (numRec > 0))
		{
			firstRec = lastRec + ((numRec + 1) / 2);
			RecordSeek(firstRec);
			Read9PartNumber(comparePartRec);
			compareWork = Hug.ASCIICompare(comparePartRec.get9PartNumber(), inPartRec.get9PartNumber());
			if (compareWork == 0)
			{
				match = true;
				RecordSeek(firstRec);
				WritePart(myFileStream, inPartRec);
			}
			else if (compareWork < 0)
			{
				numRec -= (firstRec - lastRec);
				lastRec = firstRec;
			}
			else
			{
				numRec = firstRec - lastRec - 1;
			}
		}
		/* part not found - must make room to insert it */
		if (!match)
		{
			// After the search, firstRec is the last probe. If that record sorts before the new
			// part, the new part goes right after it.
			if (compareWork < 0)
			{
				firstRec++;
			}
			if (firstRec <= NumRecords())
			{
				RecordSeek(firstRec);
				try
				{
					// Holds the record currently at the insertion slot, which the loop below
					// carries down one place.
					myFileStream.Read(byteRec2, 0, RecordLength);
				}
				catch (System.IO.IOException)
				{
					Console.Out.WriteLine("MER Read error");
				}

				// Each pass reads the next record, writes the carried record over it and carries
				// the one just read. All writes land inside the file, so NumRecords stays the same
				// until the final append.
				for (long temp = firstRec + 1; temp < NumRecords(); temp++)
				{
					RecordSeek(temp);
					try
					{
						myFileStream.Read(byteRec, 0, RecordLength);
					}
					catch (System.IO.IOException)
					{
						Console.Out.WriteLine("MER Read error");
					}

					RecordSeek(temp);
					try
					{
						myFileStream.Write(byteRec2, 0, RecordLength);
					}
					catch (System.IO.IOException)
					{
						Console.Out.WriteLine("MER Write error");
					}


					byteRec.CopyTo(byteRec2, 0);
				}
				// Appends the last carried record, growing the file by one. For records A C D with
				// B inserted at 1: C is carried, D is read and C written at 2, D is appended at 3,
				// then B is written at 1, giving A B C D.
				RecordSeek(NumRecords());

				try
				{
					myFileStream.Write(byteRec2, 0, RecordLength);
				}
				catch (System.IO.IOException)
				{
					Console.Out.WriteLine("MER Write error");
				}
			}

			// When firstRec equals the record count, the read above finds no bytes, and the
			// appended buffer sits in this same slot, so it is overwritten here.
			RecordSeek(firstRec);
			WritePart(myFileStream, inPartRec);
		}
	}

	/* This will add/save the part number to the correct place in the file. */

	public static void saveOrAppendPart(MER_Part_subset inPartRec, MER_Part_subset comparePartRec)
	{
		long firstRec = 0;
		long lastRec = -1;
		long numRec = NumRecords();
		bool match = false;
		int compareWork = -1;
		while ((!match) && (numRec > 0))
		{
			firstRec = lastRec + ((numRec + 1) / 2);
			RecordSeek(firstRec);
			// comparePartRec is caller-supplied scratch, and its part number is overwritten at
			// each probe.
			Read9PartNumber(comparePartRec);
			compareWork = Hug.ASCIICompare(comparePartRec.get9PartNumber(), inPartRec.get9PartNumber());
			if (compareWork == 0)
			{
				match = true;
				RecordSeek(firstRec);
				WritePart(myFileStream, inPartRec);
				chgCount++;
				chgCountT++;
			}
			else if (compareWork < 0)
			{
				numRec -= (firstRec - lastRec);
				lastRec = firstRec;
			}
			else
			{
				numRec = firstRec - lastRec - 1;
			}
		}
		if (!match)
		{
			if (!match)
			{
				// Unmatched parts go to the end of the ".add" stream in the order of the calls.
				RecordSeek(myFileStream2, NumRecords(myFileStream2));
				WritePart(myFileStream2, inPartRec);
				addCount++;
				addCountT++;
			}
		}
	}



	private static void RecordSeek(long seekPos)
	{
		try
		{
			// Byte position is record index times 82, so record 3 starts at byte 246.
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER RecordSeek error");
		}
	}

    private static void RecordSeek(System.IO.FileStream inFileStream, long seekPos)
    {
        try
        {
            inFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
        }
        catch (System.IO.IOException)
        {
            Console.Out.WriteLine("MER RecordSeek error");
        }
    }

    public static long NumRecords()
	{
		long numRecords = 0;
		try
		{
			if (myFileStream != null)
			{
				// Integer division ignores a partial trailing record, so 170 bytes count as 2
				// records.
				numRecords = myFileStream.Length / RecordLength;
			}
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER RecordLength error");
		}
		return numRecords;
	}
    public static long NumRecords(System.IO.FileStream inFileStream)
    {
        long numRecords = 0;
        try
        {
            numRecords = inFileStream.Length / RecordLength;
        }
        catch (System.IO.IOException)
        {
                    Console.Out.WriteLine("MER RecordLength error");
        }
        return numRecords;
    }

	private static long NumBytes()
	{
		long numBytes = 0;
		try
		{
			numBytes = myFileStream.Length;
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER ByteLength error");
		}
		return numBytes;
	}

    /* Read a line or one record from a Binary Sorted File. */

	private static void ReadPart(System.IO.FileStream inFileStream, MER_Part_subset inPartBuf)
	{
		try
		{
			// Reads a whole record from the current position, so callers seek to it first.
			inFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER Read Part error");
		}

		// The offsets follow the record layout given at RecordLength.
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.setPartClass(str.Substring(0, 4));
		inPartBuf.set9PartNumber(str.Substring(4, 9));
		inPartBuf.setDescription(str.Substring(13, 17));
		inPartBuf.set9Supersede(str.Substring(30, 9));
		inPartBuf.setListPrice(str.Substring(39, 8));
		inPartBuf.setCostPrice(str.Substring(47, 8));
		inPartBuf.setDisposition(str.Substring(55, 1));
		inPartBuf.setPkgQty(str.Substring(56, 3));
		inPartBuf.setQtyBrk(str.Substring(59, 4));
		inPartBuf.setQtyDsc(str.Substring(63, 7));
		inPartBuf.setUPC(str.Substring(70, 12));
	}

	private static void WritePart(System.IO.FileStream inFileStream, MER_Part_subset inPartBuf)
	{
		try
		{
			// Each call writes exactly the field's width from its bytes. A field shorter than that
			// width makes Write throw ArgumentException, which is not caught here.
			inFileStream.Write(ascii.GetBytes(inPartBuf.get13PartNumber()), 0, 13); //get13PartNumber
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription ()), 0, 17);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get9Supersede()), 0, 9);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get8ListPriceNoDecimalString()), 0, 8);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get8CostPriceNoDecimalString()), 0, 8);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDisposition()), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get3PkgQtyString()), 0, 3);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get4QtyBrkString()), 0, 4);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getQtyDsc()), 0, 7);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getUPC()), 0, 12);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER_Part WritePart error");
		}
	}

    /* Reads the first 13 characters of a record and keeps the 9 character part number. */

	private static void Read9PartNumber(MER_Part_subset inPartBuf)
	{
		try
		{
			// Reads only the class and number, leaving the stream 13 bytes into the record. The
			// rest of byteRec still holds earlier bytes, but only characters 4–12 are used.
			myFileStream.Read(byteRec, 0, 13);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.set9PartNumber(str.Substring(4, 9));
	}

	private static String Read13PartNumber()
	{
		try
		{
			myFileStream.Read(byteRec, 0, 13);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("MER ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		// Returns all 82 decoded characters, of which only the first 13 come from this read.
		return str;
	}

	public static void Flush()
	{
		myFileStream.Flush();
	}

	public virtual void init9(string inPartNumber)
	{
		/* 9 digit part number used today */
		PartClass = "    ";
		PartNumber = inPartNumber.PadRight(9);
		Description = "                 ";
		Supersede = "             ";
		ListPrice = "        ";
		CostPrice = "        ";
		Disposition = " ";
		PkgQty = "  1";
		QtyBrk = "    ";
		QtyDsc = "       ";
		// The default UPC is twelve fixed digits, unlike ShortUPC, which uses twelve spaces for an
		// empty value.
		UPC = "123456789012";
	}

	public virtual void init13(string inPartNumber)
	{
		/* 4 character part class and 9 character part number */
		PartClass = inPartNumber.Substring(0, 4);
		PartNumber = inPartNumber.Substring(4, 9);
		Description = "                 ";
		Supersede = "             ";
		ListPrice = "        ";
		CostPrice = "        ";
		Disposition = " ";
		PkgQty = "  1";
		QtyBrk = "    ";
		QtyDsc = "       ";
		UPC = "123456789012";
	}

	public virtual string getPartClass()
	{
		return PartClass;
	}

	public virtual void setPartClass(string inClass)
	{
		PartClass = inClass;
	}

	public virtual string get13PartNumber()
	{
		return PartClass + PartNumber;
	}

	public virtual string get14PartNumber()
	{
		// Returns 14 characters with a space or hyphen between class and number, such as "B
		// -7254     ".
		if (PartClass.Equals("    "))
		{
			return PartClass + ' ' + PartNumber;
		}
		else
		{
			return PartClass + '-' + PartNumber;
		}
	}
	
	public virtual string get9PartNumber()
	{
		return PartNumber;
	}
	
	/* gets the part number without spaces */
	
	public virtual string getCompressed()
	{
		return PartNumber.Replace(" ", "");
	}

	public virtual void set9PartNumber(string inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	public virtual void set13PartNumber(string inPartNumber)
	{
		PartClass = inPartNumber.Substring(0, 4);
		PartNumber = inPartNumber.Substring(4, 9);
	}

	public virtual void set14PartNumber(string inPartNumber)
	{
		// Expects the 14-character form, such as "B   -7254     ", and skips the separator at
		// index 4.
		PartClass = inPartNumber.Substring(0, 4);
		/* fifth character of the 14 part number would be a hyphen which is */
		/* incorrect inside a record and should not be saved/parsed as a part number */
		PartNumber = inPartNumber.Substring(5, 9);
	}

	public virtual string get8ListPriceString()
	{
		return ShortListPriceString.PadLeft(8);
	}

	public virtual string get9ListPriceString()
	{
		return ShortListPriceString.PadLeft(9);
	}

	public virtual string get8ListPriceNoDecimalString()
	{
		return ListPrice;
	}

	public virtual double getListPrice()
	{
		Double ListAsFloat = Double.Parse(ShortListPriceString);
		return ListAsFloat;
	}

	public virtual void setListPrice(string inListPrice)
	{
		ListPrice = inListPrice;
	}

	public virtual void set9ListPrice(string inListPrice)
	{
		// Takes a 9-character price with its point at index 6, so "000123.45" is stored as
		// "00012345".
		ListPrice = inListPrice.Substring(0, 6) + inListPrice.Substring(7, 2);
	}

	public virtual string get9Supersede()
	{
		return Supersede;
	}

	public virtual void set9Supersede(string inSupersede)
	{
		Supersede = inSupersede;
	}

	public virtual string get8CostPriceString()
	{
		return ShortCostPriceString.PadLeft(8);
	}

	public virtual string get9CostPriceString()
	{
		return ShortCostPriceString.PadLeft(9);
	}

	public virtual string get8CostPriceNoDecimalString()
	{
		return CostPrice;
	}

	public virtual double getCostPrice()
	{
		double CostAsFloat = Double.Parse(ShortCostPriceString);
		return CostAsFloat;
	}

    public virtual double getCostPrice(int inQty)
    {
        double CostAsFloat = Double.Parse(ShortCostPriceString);
        // A blank quantity break means no discount. For example, with cost 10.00, break "  10" and
        // discount " 5.0000", a quantity of 12 costs 9.50 each.
        if (!get4QtyBrkString().Equals("    "))
        {
            int QtyBrk = int.Parse(get4QtyBrkString().Trim());
            if (inQty >= QtyBrk)
            {
                CostAsFloat = Double.Parse(getShortQtyCost());
            }
        }
        return CostAsFloat;
    }

	public virtual void setCostPrice(string inCostPrice)
	{
		CostPrice = inCostPrice;
	}

	public virtual void set9CostPrice(string inCostPrice)
	{
		CostPrice = inCostPrice.Substring(0, 6) + inCostPrice.Substring(7, 2);
	}

	public virtual string getDescription()
	{
		return Description;
	}

	public virtual void setDescription(string inDescription)
	{
		Description = inDescription;
	}

	public virtual string getDisposition()
	{
		return Disposition;
	}

	public virtual void setDisposition(string inDisposition)
	{
		Disposition = inDisposition;
	}

	public virtual string get3PkgQtyString()
	{
		return PkgQty;
	}

	public virtual int getPkgQty()
	{
		return int.Parse(PkgQty);
	}

	public virtual void setPkgQty(string inPkgQty)
	{
		PkgQty = inPkgQty;
	}

	public virtual string get4QtyBrkString()
	{
		return QtyBrk;
	}

	public virtual void setQtyBrk(string inQtyBrk)
	{
		QtyBrk = inQtyBrk;
	}

	public virtual string getQtyDsc()
	{
		return QtyDsc;
	}

	public virtual void setQtyDsc(string inQtyDsc)
	{
		QtyDsc = inQtyDsc;
	}

	public virtual string getShortQtyCost(string inCost, string inDiscount)
	{
		if (inDiscount.Trim().Equals(""))
		{
			return inCost;
		}

		double MixCost = double.Parse(inCost);
		// Takes inDiscount as a percentage, so cost "10" with discount "5" gives "9.50".
		MixCost = (MixCost) - (MixCost * double.Parse(inDiscount.Trim()) / 100);
		return String.Format("{0,8:F2}", MixCost).Trim();
	}

	public virtual string getShortQtyCost()
	{
		if (QtyDsc.Equals("       "))
		{
			return ShortCostPriceString;
		}
		double MixCost = getCostPrice();
		// Applies the stored quantity discount as a percentage of the cost price.
		MixCost = MixCost - (MixCost * double.Parse(QtyDsc.Trim()) / 100);
		// F2 Format has two digits after the decimal
		return String.Format("{0,8:F2}", MixCost).Trim();
	}

	public virtual string get8ExtendedCostPriceString(int inQty)
	{
		// The per-unit cost already reflects any quantity break. For example, 9.50 times 12 gives
		// "  114.00".
		return String.Format("{0,8:F2}", (getCostPrice(inQty) * inQty));
	}

	public virtual string get9QtyCostString()
	{
		if (QtyDsc.Equals("       "))
		{
			return get9CostPriceString();
		}
		// Pads the discounted cost to the 9-character width that get9CostPriceString uses.
		return getShortQtyCost().PadLeft(9);
	}

	public virtual string getUPC()
	{
		return UPC;
	}

	public virtual void setUPC(string inUPC)
	{
		UPC = inUPC;
	}

	public bool Equals(MER_Part_subset inMER_Part)
	{
		bool rtn = true;
		if (PartClass != inMER_Part.PartClass)
		{
			rtn = false;
		}
		else if (PartNumber != inMER_Part.PartNumber)
		{
			rtn = false;
		}
		else if (Description != inMER_Part.Description)
		{
			rtn = false;
		}
		else if (Supersede != inMER_Part.Supersede)
		{
			rtn = false;
		}
		else if (ShortListPriceString != inMER_Part.ShortListPriceString)
		{
			// Prices are compared as formatted values, so stored "   12345" and "00012345" count
			// as equal.
			rtn = false;
		}
		else if (ShortCostPriceString != inMER_Part.ShortCostPriceString)
		{
			rtn = false;
		}
		else if (Disposition != inMER_Part.Disposition)
		{
			rtn = false;
		}
		else if (PkgQty != inMER_Part.PkgQty)
		{
			rtn = false;
		}
		else if (QtyBrk != inMER_Part.QtyBrk)
		{
			rtn = false;
		}
		else if (QtyDsc != inMER_Part.QtyDsc)
		{
			rtn = false;
		}
		else if (UPC != inMER_Part.UPC)
		{
			rtn = false;
		}
		return rtn;
	}

	public override string ToString()
	{
		// The result is 84 characters rather than 82, because each price appears in 9 characters
		// with its decimal point.
		return get13PartNumber() + getDescription() + get9Supersede() + get9ListPriceString() + 
		get9CostPriceString() + getDisposition() + get3PkgQtyString() + get4QtyBrkString() + getQtyDsc() + getUPC();
	}
}
