/*
 * Reads and writes fixed-width 44-byte ASCII part records in a flat file, and turns their text
 * fields into prices, costs and flags. All file handling is static: setFileName and openFile
 * prepare a shared stream that getPart searches by binary search and the index methods reach by
 * record number. startAppends, sortAppendsNonGUI and stopAppends manage a second '.add' file and
 * are called in that order. ReadPart and WritePart map each instance's ten string fields to and
 * from fixed byte offsets, so every field must keep its width. The pricing helpers decode the
 * 7-character implied-decimal list price and apply a discount table chosen by dealer type and the
 * Discount letter.
 */
using System;
using System.IO;
using System.Text;

/// <summary>
/// Manages BRP Part records
/// </summary>
public class BRP_Part_subset
{

	/// <summary>
	/// Bytes per record on disk: 7 part number, 7 list price, 18 description, five 1-character
	/// fields, a 3-character package quantity and a 4-character quantity discount, matching the
	/// offsets used in ReadPart and WritePart.
	/// </summary>
	private const int RecordLength = 44;
	/// <summary>
	/// Path of the main part file; setFileName must run before openFile and startAppends, and the
	/// append file is this path plus '.add'.
	/// </summary>
	private static string myFileName;
	/// <summary>
	/// Main part file, shared by every static lookup and write; it stays null if openFile failed,
	/// and NumRecords then reports 0.
	/// </summary>
	private static FileStream myFileStream;
	/// <summary>
	/// Append file created by startAppends and sorted in place by sortAppendsNonGUI.
	/// </summary>
	private static FileStream myFileStream2;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	/// <summary>
	/// Last decoded record text; like byteRec it is shared, so each read replaces it.
	/// </summary>
	private static string str;
  internal static int addCount =0;
  internal static int chgCount =0;
  internal static int chaCount =0;
	/// <summary>
	/// Only these three counters are reset by startAppends; the ones without T are not touched in
	/// this class.
	/// </summary>
	internal static int addCountT = 0;
	internal static int chgCountT = 0;
	internal static int chaCountT = 0;

	//IDs etc
  private string PartNumber;
	/// <summary>
	/// Seven characters with two implied decimals when Ixvovo is blank, e.g. '0012345' is 123.45;
	/// otherwise the slot holds other text, such as a superseding part number.
	/// </summary>
	private string ListPrice;
	private string Description;
	private string Discount;
	private string StockCode;
  private string Captive;
  /// <summary>
  /// One-character status: blank means priced, 'S' is read as superseded and 'N' by the NA query;
  /// every price getter returns zero unless it is blank.
  /// </summary>
  private string Ixvovo;
  private string PkgQty;
  private string UnitOfMeasure;
  private string QtyDiscount;
  /// <summary>
  /// Shared read buffer for ReadPart and Read7PartNumber; each read overwrites it.
  /// </summary>
  private static byte[] byteRec = new Byte[RecordLength];
  private static byte[] byteRec2 = new Byte[RecordLength];

	//utilities for conversion
	//Make a 7 byte HRPart number 000000-9999999 in 000 000-999 999 format
	public virtual string HumanReadable7PartNumber
	{
		get
		{
			// A leading zero becomes a space, e.g. '0123456' gives ' 123456'; other numbers come
			// back unchanged. PartNumber must have 7 characters for the Substring call.
			string tmpStr1 = PartNumber.Substring(0, 1);
			string tmpStr2;
			if (tmpStr1.Equals("0"))
			{
				tmpStr2 = " " + PartNumber.Substring(1, 6);
			}
			else
			{
				tmpStr2 = PartNumber;
			}
			return tmpStr2;
		}
	}

	//Make a Short List Price 999.99 from 7 byte - Ixvovo number
	public virtual string ShortListPriceString
	{
		get
		{
			string tmpStr2;
			if (this.Ixvovo.Equals(" "))
			{
				// Inserts the implied point, e.g. '0012345' becomes '00123.45' and formats as
				// '123.45'; an unparsable slot leaves tmpFloat at 0, giving '0.00'.
				string tmpStr1 = this.ListPrice.Substring(0, 5) + '.' + this.ListPrice.Substring(5, 2);
				float tmpFloat = 0;
				try
				{
					tmpFloat = float.Parse(tmpStr1, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch (FormatException)
				{
				}
				tmpStr2 = string.Format("{0:F2}", tmpFloat);
			}
			else
			{
				tmpStr2 = "0.00";
			}
			return tmpStr2;
		}

	}
	//Convert a short price 999.99 to a 7 byte price as stored here
	public virtual string ShortListPrice
	{
		set
		{
			float tmpFloat = 0;
			try
			{
				// Parsed with the current culture; text that fails to parse stores a zero price.
				tmpFloat = float.Parse(value);
			}
			catch (FormatException)
			{
			}
			// For values below 100000 the point lands at index 5, so e.g. 123.45 gives '  123.45'
			// and then '  12345'; the integer part is space-padded, which the invariant parse on
			// the read side still accepts.
			string tmpStr1 = tmpFloat.ToString("#####.00").PadLeft(8);
			this.ListPrice = tmpStr1.Substring(0, 5) + tmpStr1.Substring(6, 2);
		}

	}
	//seven byte  version from agresso
	public virtual string ListPriceString
	{
		get
		{
			return ListPrice;
		}
		set
		{
			this.ListPrice = value;
		}
	}

	public virtual string ShortCostPriceString
	{
		get
		{
			string tmpStr2;
			if (Ixvovo.Equals(" "))
			{
		// Same decoding as ShortListPriceString, then BRPCalcCostFromFloat applies the dealer
		// discount before the value is rounded to two places.
		string tmpStr1 = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
			float tmpFloat = 0;
			try
			{
				tmpFloat = float.Parse(tmpStr1, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
			}
				tmpStr2 = string.Format("{0:F2}", BRPCalcCostFromFloat(tmpFloat));
			}
			else
			{
				tmpStr2 = "0.00";
			}
			return tmpStr2;
		}
	}

	public virtual string ShortDescription
	{
		set
		{
			// Pads to the 18-character field width; longer text is kept whole, and WritePart
			// writes only its first 18 characters.
			this.Description = value.PadRight(18);
		}
	}

	public virtual string ShortIxvovo
	{
		set
		{
			// An empty value stores a blank; otherwise only the first character is kept, e.g.
			// 'S123' stores 'S'. A null value throws at this Equals call.
			if (value.Equals(""))
			{
				this.Ixvovo = " ";
				return ;
			}
			this.Ixvovo = value.Substring(0, 1);
		}
	}

	public virtual string ShortPkgQty
	{
		set
		{
			// Empty means a package of one; other values are left-padded to 3, e.g. '12' gives '
			// 12'.
			if (value.Equals(""))
			{
				this.PkgQty = "  1";
				return ;
			}
			this.PkgQty = value.PadLeft(3);
		}
	}
	public virtual string ShortDiscount
	{
		set
		{
			if (value.Equals(""))
			{
				this.Discount = " ";
				return ;
			}
			// Same rule as ShortIxvovo: empty gives a blank, otherwise only the first character is
			// kept.
			this.Discount = value.Substring(0, 1);
		}
	}

	public virtual string ShortStockCode
	{
		set
		{
			if (value.Equals(""))
			{
				this.StockCode = " ";
				return ;
			}
			this.StockCode = value.Substring(0, 1);
		}
	}

	public virtual string ShortCaptive
	{
		set
		{
			if (value.Equals(""))
			{
				this.Captive = " ";
				return ;
			}
			this.Captive = value.Substring(0, 1);
		}
	}

	public virtual string ShortUnitOfMeasure
	{
		set
		{
			if (value.Equals(""))
			{
				this.UnitOfMeasure = " ";
				return ;
			}
			this.UnitOfMeasure = value.Substring(0, 1);
		}
	}

	public virtual string ShortQtyDiscount
	{
		set
		{
			// Empty stores four blanks; other values are left-padded to the 4-character width.
			if (value.Equals(""))
			{
				this.QtyDiscount = "    ";
				return ;
			}
			this.QtyDiscount = value.PadLeft(4);
		}
	}

	//queries
	public virtual bool Superseded
	{
		get
		{
			// Only the first character of Ixvovo is inspected; an empty Ixvovo would throw here.
			if (Ixvovo[0] == 'S')
			{
				return true;
			}
			return false;
		}

	}

	public virtual bool NA
	{
		get
		{
			if (Ixvovo[0] == 'N')
			{
				return true;
			}
			return false;
		}

	}

  public virtual bool Priced
  {
    get
		{
			// A blank Ixvovo is the same test the price getters make before decoding ListPrice.
			if (Ixvovo[0] == ' ')
			{
				return true;
			}
			return false;
		}
  }

  internal BRP_Part_subset()
  {
    // Seven blanks as the part number, with every other field at the defaults set in init7.
    init7("       ");
  }

	internal BRP_Part_subset(BRP_Part_subset inBRP_Part)
	{
    // Strings are immutable, so sharing these references still gives an independent copy.
    this.PartNumber = inBRP_Part.PartNumber;
    this.ListPrice = inBRP_Part.ListPrice;
    this.Description = inBRP_Part.Description;
    this.Discount = inBRP_Part.Discount;
    this.StockCode = inBRP_Part.StockCode;
    this.Captive = inBRP_Part.Captive;
    this.Ixvovo = inBRP_Part.Ixvovo;
    this.PkgQty = inBRP_Part.PkgQty;
    this.UnitOfMeasure = inBRP_Part.UnitOfMeasure;
    this.QtyDiscount = inBRP_Part.QtyDiscount;
	return;
	}

	//open brp part file
	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}

	public static void openFile()
	{
		try
		{
			// Opens the existing file for read and write with an 85-byte buffer; a missing file
			// raises FileNotFoundException, which is an IOException, so the stream is left null.
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite,85);
		}
		catch (IOException)
		{
			myFileStream = null;
			Console.Out.WriteLine("BRP file creation error");
			return ;
		}
	}

	//close brp part file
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
			Console.Out.WriteLine("BRP_Part file close failed, maybe the file was already closed.");
			return ;
		}
	}


  public static void startAppends()
  {

    // Resets the per-run totals before the append file is recreated.
    BRP_Part_subset.addCountT = 0;
    BRP_Part_subset.chgCountT = 0;
    BRP_Part_subset.chaCountT = 0;
		try
		{
			// FileMode.Create truncates any existing '.add' file, so each run starts with no
			// appended records.
			myFileStream2 = new FileStream(myFileName + ".add", FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite,85);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP weekly file creation error");
			return ;
		}
  }

  //close BRP Weekly file
  public static void stopAppends()
  {
		try
		{
			// Requires a stream opened by startAppends.
			myFileStream2.Close();
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP_Part append file close failed, maybe the file was already closed.");
			return ;
		}
  }

  public static bool getPart(BRP_Part_subset inPartRec)
	{
		// Kept because Read7PartNumber overwrites inPartRec's part number at every probe.
		string tmpPartNumber = inPartRec.get7PartNumber();

		long Seekpos = 0;
		// mylo is the last index known to be below the target and myhi is the count of candidates
		// after mylo; the file must be sorted ascending by part number under the same comparison.
		long mylo = - 1;
		long myhi = NumRecords();

		bool found = false;
		while (found == false && myhi > 0)
		{
			// Middle candidate: with 5 records, mylo -1 and myhi 5 give Seekpos 2. A negative
			// comparison then leaves mylo 2 and myhi 2 and probes 3 next, while a positive one
			// leaves myhi 2 over indices 0 and 1 and probes 0 next.
			Seekpos = mylo + (myhi + 1) / 2;
			RecordSeek(Seekpos);
			Read7PartNumber(inPartRec);
			int compareResult = Hug.ASCIICompare(inPartRec.get7PartNumber(), tmpPartNumber);
			if (compareResult == 0)
			{
				found = true;
				// Reading the part number moved the stream 7 bytes into the record, so it is
				// sought again before all 44 bytes are read.
				RecordSeek(Seekpos);
				ReadPart(myFileStream, inPartRec);
			}
			else if (compareResult < 0)
			{
				myhi = myhi - (Seekpos - mylo);
				mylo = Seekpos;
			}
			else
			{
				myhi = Seekpos - mylo - 1;
			}
		}
		if (!found)
		{
			// Restores the searched number, since the last probe left another record's number in
			// inPartRec; the other fields keep whatever they held.
			inPartRec.set7PartNumber(tmpPartNumber);
		}
		return found;
	}

  public static BRP_Part_subset getPartByIndex(long inIndex)
  {

		// Index is zero-based; the record starts at inIndex * 44 bytes.
		RecordSeek(inIndex);
    BRP_Part_subset tmpPart = new BRP_Part_subset();
		ReadPart(myFileStream, tmpPart);
    return tmpPart;
  }


	public static void getPartByIndex(BRP_Part_subset inPartRec, long inIndex)
	{
		RecordSeek(inIndex);
		ReadPart(myFileStream, inPartRec);
	}

	public static void setPartByIndex(BRP_Part_subset inPartRec, long inIndex)
	{
		// Overwrites the record at inIndex; an index equal to NumRecords() extends the file by one
		// record. Buffered data reaches disk on Flush or closeFile.
		RecordSeek(inIndex);
		WritePart(myFileStream, inPartRec);
	}

	public static void sortAppendsNonGUI()
	{
		try
		{
			myFileStream2.Seek(0, SeekOrigin.Begin);
			// The whole append file is loaded into memory, one 44-byte array per record; a
			// trailing partial record is not read.
			byte[][] ary = new byte[(int) NumRecords(myFileStream2)][];

			for (int lcv = 0; lcv < NumRecords(myFileStream2); lcv++)
			{
				ary[lcv] = new byte[BRP_Part_subset.RecordLength];
				myFileStream2.Read(ary[lcv], 0, BRP_Part_subset.RecordLength);
			}
			BRP_PartComparer myBRPComparer = new BRP_PartComparer();
			// Ordering comes from BRP_PartComparer over the raw record bytes.
			Array.Sort(ary, myBRPComparer);

			// The same count and width are written back from the start, so the file keeps its
			// length and needs no truncation.
			myFileStream2.Seek(0, SeekOrigin.Begin);
			for (int lcv = 0; lcv < NumRecords(myFileStream2); lcv++)
			{
				myFileStream2.Write(ary[lcv], 0, BRP_Part_subset.RecordLength);
			}
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP Part sort appends error");
			return ;
		}
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			// Record index to byte offset, e.g. index 3 starts at byte 132.
			myFileStream.Seek(RecordLength * seekPos, SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP RecordSeek error");
			return ;
		}
	}

	private static void RecordSeek(FileStream inFileStream, long seekPos)
	{
		try
		{
			inFileStream.Seek(RecordLength * seekPos, SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP RecordSeek error");
			return ;
		}
	}


  public static long NumRecords()
  {
    long myLong = 0;

    try
    {
      if (myFileStream != null)
      {
        // Integer division ignores a trailing partial record, e.g. 100 bytes count as 2 records; a
        // null stream reports 0.
        myLong = myFileStream.Length / RecordLength;
      }
    }
    catch (IOException)
    {
      Console.Out.WriteLine("BRP RecordLength error");
      return myLong;
    }
    return myLong;
  }

	public static long NumRecords(FileStream inFileStream)
	{
		long myLong = 0;

		try
		{
			// inFileStream must not be null; only the parameterless overload checks for that.
			myLong = inFileStream.Length / RecordLength;
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP RecordLength error");
			return myLong;
		}
		return myLong;
	}

  private static long NumBytes()
  {
    long myLong = 0;

    try
    {
      myLong = myFileStream.Length;
    }
    catch (IOException)
    {
      Console.Out.WriteLine("BRP ByteLength error");
      return myLong;
    }
    return myLong;
  }

	private static void ReadPart(FileStream inFileStream, BRP_Part_subset inPartBuf)
	{

		try
		{
				// Reads from the stream's current position, so a RecordSeek must come first; on
				// IOException inPartBuf keeps its old values.
				inFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP Read Part error");
			return ;
		}

		// Non-ASCII bytes decode as '?'; the substrings below split the 44 characters at the same
		// offsets WritePart writes.
		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.set7PartNumber(str.Substring(0, 7));
		inPartBuf.setListPrice(str.Substring(7, 7));
		inPartBuf.setDescription(str.Substring(14, 18));
		inPartBuf.setDiscount(str.Substring(32, 1));
		inPartBuf.setStockCode(str.Substring(33, 1));
		inPartBuf.setCaptive(str.Substring(34, 1));
		inPartBuf.setIxvovo(str.Substring(35, 1));
		inPartBuf.setPkgQty(str.Substring(36, 3));
		inPartBuf.setUnitOfMeasure(str.Substring(39, 1));
		inPartBuf.setQtyDiscount(str.Substring(40, 4));
	}

	private static void WritePart(FileStream inFileStream, BRP_Part_subset inPartBuf)
	{
		try
		{
			// Each field must have at least its width in characters, or Write throws an
			// ArgumentException that this catch does not handle; longer fields are cut to the
			// width.
			inFileStream.Write(ascii.GetBytes(inPartBuf.get7PartNumber()), 0, 7);
			inFileStream.Write(ascii.GetBytes(inPartBuf.get7ListPriceString()), 0, 7);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription()), 0, 18);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDiscount()), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getStockCode()), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getCaptive()), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getIxvovo()), 0, 1);
			// Package quantity is written normalised: '001' becomes '  1' and '000' becomes three
			// blanks.
			inFileStream.Write(ascii.GetBytes(inPartBuf.get3PkgQtyString()), 0, 3);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getUnitOfMeasure()), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getQtyDiscount()), 0, 4);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP_Part WritePart error");
			return ;
		}
	}

	private static void Read7PartNumber(BRP_Part_subset inPartBuf)
	{
		//Read the part number from the file -
		//this method is used when check the file against it for overwrites
		try
		{
			// Reads only the 7-byte part number at the current position, leaving the stream 37
			// bytes short of the next record.
			myFileStream.Read(byteRec, 0, 7);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("BRP ReadLn error");
			return ;
		}
		str = ascii.GetString(byteRec, 0, 7);
		inPartBuf.set7PartNumber(str);
	}



	public static void Flush()
	{
		// Only the main file is flushed; the append file is flushed when stopAppends closes it.
		myFileStream.Flush();
	}

	//set the default values for all of the fields
	public virtual void init7(string inPartNumber)
	{
    // With these defaults Ixvovo is blank, so the record counts as priced at zero, with stock code
    // '1', captive '*', a package of one and unit 'E'.
    PartNumber = inPartNumber;
    ListPrice = "0000000";
    Description = "                  ";
    Discount = " ";
    StockCode = "1";
    Captive = "*";
    Ixvovo = " ";
    PkgQty = "  1";
    UnitOfMeasure = "E";
    QtyDiscount = "    ";
	}

	//get the stored part number
	public virtual string get7PartNumber()
	{
		return PartNumber;
	}
	//set PartNumber is vendor format and pad to 7 characters
	//this is the vendor supplied part number, not concatenated with the Finale part number
	public virtual void setPartNumber(string inPartNumber)
	{
    // Zero-pads on the left, e.g. '12345' becomes '0012345'; input longer than 7 is kept whole.
    PartNumber = inPartNumber.PadLeft(7, '0');
	}

	//get/set the part number as stored on disk
	public virtual void set7PartNumber(string inPartNumber)
	{
    PartNumber = inPartNumber;
	}



	//get the stored list price as - 999999.99
	public virtual string get8ListPriceString()
	{
		// Right-aligns the decoded price to 8 characters, e.g. '123.45' becomes '  123.45'.
		return ShortListPriceString.PadLeft(8);
	}

	//return the stored list price as 7characters
	public virtual string get7ListPriceString()
	{
		return ListPrice;
	}

  //retuns the complete fixed field version for NLA, superseded and NA
  public virtual string getNLAString()
  {
    return ListPrice;
  }

  public virtual string getSSString()
  {
    return ListPrice;
  }

  public virtual float getListPriceRounded()
  {
		// Parses the two-decimal text with the current culture, so the result is the price rounded
		// to cents; a non-priced record gives 0.
		return float.Parse(ShortListPriceString);
  }
	//return the stored list price
	public virtual float getListPrice()
	{
    float tmpFloat = 0;
		// Unlike getListPriceRounded this keeps the full float parse of the slot, with 0 for
		// non-priced or unparsable records.
		if (Ixvovo.Equals(" "))
		{
			try
			{
				tmpFloat = float.Parse(ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2), System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
			}
		}
    return tmpFloat;
	}

	//writes a Price to a 7 character Astring
	public virtual void setListPrice(string inListPrice)
	{
    ListPrice = inListPrice;
	}

	//convert a price into the Agresso format string
	public virtual void setShortListPrice(string inListPrice)
	{
    // Space-pads to 7 with no point handling, so the input must already be in implied-decimal
    // form, e.g. '12345' stores '  12345' for 123.45.
    ListPrice = inListPrice.PadLeft(7, ' ');
  }

	//convert a price into the Agresso format string
	public virtual void set8ListPrice(string inListPrice)
	{
    // Drops the point at index 5 of an 8-character price, e.g. '00123.45' becomes '0012345';
    // shorter input throws.
    ListPrice = inListPrice.Substring(0, 5) + inListPrice.Substring(6, 2);
	}

	//get Superseded
	public virtual string get7Supersede()
	{
    return ListPrice;
	}

	//set Supersede is vendor format and pad to 7 characters
	public virtual void setShortSupersede(string inSupersede)
	{

    // Zero-pads into the price slot but leaves Ixvovo unchanged, unlike set7Supersede.
    ListPrice = inSupersede.PadLeft(7, '0');
  }

	//write the superseded part and sets ixvovo field to ss
	public virtual void set7Supersede(string inSupersede)
	{
    // Marking the record 'S' makes Superseded true and makes every price getter return zero
    // instead of decoding the part number as a price.
    Ixvovo = "S";
    ListPrice = inSupersede;
	}

	public virtual float CostPercent(string DealerType)
	{
		float myFloat;
		string tmpStr = DealerType;

		// A blank Captive forces the default discount table whatever the dealer type.
		if (Captive.Equals(" "))
		{
			tmpStr = "0";
		}
		switch (tmpStr)
		{
			// Dealer type 3 table; here, as in the other two tables, a blank Discount is priced
			// like 'H'.
			case "3":
				switch (Discount)
				{
					case "A":
						myFloat = 0.06f;
						break;
					case "B":
						myFloat = 0.12f;
						break;
					case "C":
						myFloat = 0.15f;
						break;
					case "D":
						myFloat = 0.19f;
						break;
					case "E":
						myFloat = 0.2f;
						break;
					case "F":
						myFloat = 0.21f;
						break;
					case "G":
						myFloat = 0.22f;
						break;
					case "H":
						myFloat = 0.25f;
						break;
					case " ":
						myFloat = 0.25f;
						break;
					case "I":
						myFloat = 0.26f;
						break;
					case "J":
						myFloat = 0.27f;
						break;
					case "K":
						myFloat = 0.28f;
						break;
					case "L":
						myFloat = 0.29f;
						break;
					case "M":
						myFloat = 0.31f;
						break;
					case "N":
						myFloat = 0.34f;
						break;
					case "O":
						myFloat = 0.37f;
						break;
					case "P":
						myFloat = 0.42f;
						break;
					case "Q":
						myFloat = 0.49f;
						break;
					case "R":
						myFloat = 0.44f;
						break;
					case "S":
						myFloat = 0;
						break;
					case "T":
						myFloat = 0;
						break;
					case "X":
						myFloat = 0;
						break;
					default:
						myFloat = 0;
						break;
				}
				break;
			case "2":
				switch (Discount)
				{
					case "A":
						myFloat = 0.08f;
						break;
					case "B":
						myFloat = 0.17f;
						break;
					case "C":
						myFloat = 0.22f;
						break;
					case "D":
						myFloat = 0.26f;
						break;
					case "E":
						myFloat = 0.28f;
						break;
					case "F":
						myFloat = 0.29f;
						break;
					case "G":
						myFloat = 0.31f;
						break;
					case "H":
						myFloat = 0.35f;
						break;
					case " ":
						myFloat = 0.35f;
						break;
					case "I":
						myFloat = 0.36f;
						break;
					case "J":
						myFloat = 0.37f;
						break;
					case "K":
						myFloat = 0.39f;
						break;
					case "L":
						myFloat = 0.4f;
						break;
					case "M":
						myFloat = 0.44f;
						break;
					case "N":
						myFloat = 0.48f;
						break;
					case "O":
						myFloat = 0.52f;
						break;
					case "P":
						myFloat = 0.58f;
						break;
					case "Q":
						myFloat = 0.49f;
						break;
					case "R":
						myFloat = 0.61f;
						break;
					case "S":
						myFloat = 0;
						break;
					case "T":
						myFloat = 0;
						break;
					case "X":
						myFloat = 0;
						break;
					default:
						myFloat = 0;
						break;
				}
				break;
			default:
				switch (Discount)
				{
					case "A":
						myFloat = 0.1f;
						break;
					case "B":
						myFloat = 0.2f;
						break;
					case "C":
						myFloat = 0.25f;
						break;
					case "D":
						myFloat = 0.3f;
						break;
					case "E":
						myFloat = 0.32f;
						break;
					case "F":
						myFloat = 0.3333f;
						break;
					case "G":
						myFloat = 0.36f;
						break;
					case "H":
						myFloat = 0.4f;
						break;
					case " ":
						myFloat = 0.4f;
						break;
					case "I":
						myFloat = 0.42f;
						break;
					case "J":
						myFloat = 0.43f;
						break;
					case "K":
						myFloat = 0.45f;
						break;
					case "L":
						myFloat = 0.46f;
						break;
					case "M":
						myFloat = 0.5f;
						break;
					case "N":
						myFloat = 0.55f;
						break;
					case "O":
						myFloat = 0.6f;
						break;
					case "P":
						myFloat = 0.67f;
						break;
					case "Q":
						myFloat = 0.49f;
						break;
					case "R":
						myFloat = 0.7f;
						break;
					case "S":
						myFloat = 0;
						break;
					case "T":
						myFloat = 0;
						break;
					case "X":
						myFloat = 0;
						break;
					default:
						myFloat = 0;
						break;
				}
				break;
		}
		// The tables give the discount fraction, so the result is the share of list price paid;
		// e.g. dealer type '2' with Discount 'C' gives 1 - 0.22 = 0.78, and S, T, X or any
		// unlisted letter gives 1.0.
		return 1.0f - myFloat;
	}

  public virtual float BRPCalcCostFromFloat(float myFloat)
  {
    // Dealer type is read from PSNet_Files.DealerType at each call; e.g. 100.00 with the default
    // table and Discount 'D' gives 100 * 0.7 = 70.00.
    return myFloat * CostPercent(PSNet_Files.DealerType);
	}


	//get the stored cost as - 9999.99
	public virtual string get8CostPriceString()
	{
		// Same text as ShortCostPriceString, right-aligned to 8 characters.
		return ShortCostPriceString.PadLeft(8);
	}

	public virtual string get7CostPriceString()
	{
		// Builds the same two-decimal text as ShortCostPriceString, which is not padded to 7
		// characters.
		string tmpStr;
		if (Ixvovo.Equals(" "))
		{
			string tmpStr1 = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
			float tmpFloat = 0;
			try
			{
				tmpFloat = float.Parse(tmpStr1, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
			}
			tmpStr = string.Format("{0:F2}", BRPCalcCostFromFloat(tmpFloat));
		}
		else
		{
			tmpStr = "0.00";
		}
		return tmpStr;
	}

	public virtual float getCostPrice()
	{
		float tmpFloat = 0;
		if (Ixvovo.Equals(" "))
		{
			string tmpStr1 = ListPrice.Substring(0, 5) + '.' + ListPrice.Substring(5, 2);
			try
			{
				tmpFloat = float.Parse(tmpStr1, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
			}
		}
    // Non-priced records keep tmpFloat at 0, so the cost is 0 too.
    return BRPCalcCostFromFloat(tmpFloat);
	}

	public virtual float getCostPriceRounded()
	{
    // Parsed back with the current culture from the text already rounded to two places.
    return float.Parse(ShortCostPriceString);
	}


	public virtual float getCostPrice(int inQty)
	{
		float tmpFloat = 0;
		return tmpFloat;
	}

	//get the stored description
	public virtual string getDescription()
	{
		return Description;
	}

	//set the stored description - 18 characters
	public virtual void setDescription(string inDescription)
	{
    Description = inDescription;
	}

	//Just stores the string in so must conform to layout - 18 characters
	public virtual void setShortDescription(string inDescription)
	{
    Description = inDescription.PadRight(18);
	}

	public virtual string getDiscount()
	{
		return Discount;
	}

	public virtual void setDiscount(string inDiscount)
	{
    Discount = inDiscount;
	}

	public virtual string getStockCode()
	{
		return StockCode;
	}

	public virtual void setStockCode(string inStockCode)
	{
    StockCode = inStockCode;
	}

	public virtual string getCaptive()
	{
		return Captive;
	}

	public virtual void setCaptive(string inCaptive)
	{
    Captive = inCaptive;
	}

	public virtual string getIxvovo()
	{
		return Ixvovo;
	}

	public virtual void setIxvovo(string inIxvovo)
	{
    Ixvovo = inIxvovo;
	}

	public virtual string get3PkgQtyStringGE1()
	{
		// A package of one is shown as three blanks; e.g. '001' and '  1' both normalise to '  1'
		// and give '   ', while '012' gives ' 12'.
		return (PkgQty.TrimStart('0').PadLeft(3) == "  1") ? "   " : PkgQty.TrimStart('0').PadLeft(3);
	}

	public virtual string get3PkgQtyString()
	{
		// Only leading zeros are trimmed, so ' 01' stays ' 01'.
		return PkgQty.TrimStart('0').PadLeft(3);
	}

	public virtual int getPkgQty()
	{
		// Leading blanks are accepted, so '  1' gives 1; three blanks throw FormatException.
		return int.Parse(PkgQty);
	}

	public virtual void setPkgQty(string inPkgQty)
	{
    PkgQty = inPkgQty;
	}

	public virtual string getUnitOfMeasure()
	{
		return UnitOfMeasure;
	}

	public virtual void setUnitOfMeasure(string inUnitOfMeasure)
	{
    UnitOfMeasure = inUnitOfMeasure;
	}

	public virtual string getQtyDiscount()
	{
		return QtyDiscount;
	}

	public virtual void setQtyDiscount(string inQtyDiscount)
	{
    QtyDiscount = inQtyDiscount;
	}

	//return the cost for the quantity ordered as a 99999.99 string
	public virtual string get8ExtendedCostPriceString(int inQty)
	{
		// Right-aligns the product in 8 characters with two decimals, e.g. 12.5 gives '   12.50'.
		return string.Format("{0,8:F2}", getCostPrice(inQty) * inQty);
	}


	public bool Equals(BRP_Part_subset inBRP_Part)
	{
		// Ordinal comparison of all ten fields, stopping at the first difference; object.Equals is
		// not overridden, so this overload runs only when the argument's static type is
		// BRP_Part_subset.
		bool eq = true;
		if (PartNumber != inBRP_Part.PartNumber)
		{
			eq = false;
		}
		else if (ListPriceString != inBRP_Part.ListPriceString)
		{
			eq = false;
		}
		else if (Description != inBRP_Part.Description)
		{
			eq = false;
		}
		else if (Discount != inBRP_Part.Discount)
		{
			eq = false;
		}
		else if (StockCode != inBRP_Part.StockCode)
		{
			eq = false;
		}
		else if (Captive != inBRP_Part.Captive)
		{
			eq = false;
		}
		else if (Ixvovo != inBRP_Part.Ixvovo)
		{
			eq = false;
		}
		else if (PkgQty != inBRP_Part.PkgQty)
		{
			eq = false;
		}
		else if (UnitOfMeasure != inBRP_Part.UnitOfMeasure)
		{
			eq = false;
		}
		else if (QtyDiscount != inBRP_Part.QtyDiscount)
		{
			eq = false;
		}
		return eq;
	}

	//handy routine to make displaying this record easier
	public override string ToString()
	{
		// Fields follow the disk order, so a record whose fields hold their widths yields the same
		// 44 characters WritePart writes.
		return this.get7PartNumber() + this.ListPriceString + this.getDescription() + this.getDiscount() + this.getStockCode() + this.getCaptive() + this.getIxvovo() + this.get3PkgQtyString() + this.getUnitOfMeasure() + this.getQtyDiscount();
	}
}
