/// <summary>
/// Reads, searches and rewrites parts in a file of fixed 71-byte ASCII records, and holds one
/// part's fields as text. The static members share one open stream, one record buffer and one
/// decoded string, so each read replaces what the previous read left there. Call setFileName and
/// then openFile before any search, read, write or count. getPart and closeFit run a binary search:
/// they compare part numbers alone and decode the full record only on a match. Instance setters pad
/// or reformat values to their field widths, and WritePart writes them back in that same layout.
/// </summary>
public class VO9_Part_subset
{

	/// <summary>
	/// Record layout: part number (15), space, description (30), space, list price (8), space, cost
	/// price (8), space, year (4), CR, LF. That adds up to 71 bytes.
	/// </summary>
	private const int RecordLength = 71;

	private static string myFileName;
	/// <summary>
	/// Stays null if openFile failed. NumRecords and closeFile check for that, but the search, seek
	/// and read methods do not.
	/// </summary>
	private static System.IO.FileStream myFileStream;
	/// <summary>
	/// Closed by stopAppends, but nothing in this class opens it.
	/// </summary>
	private static System.IO.FileStream myFileStream2;
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	/// <summary>
	/// Shared buffer for ReadPart and ReadPartNumber; each call overwrites it.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];
	private static byte[] byteRec2 = new byte[RecordLength];
	private static string str;

	private string PartNumber;
	private string Description;
	private string ListPrice;
	private string CostPrice;
	private string Notes;
	private string PartYear;

	public virtual string HumanReadablePartNumber
	{
		get
		{
			string result;
			string myBuf = PartNumber.PadRight(15);
			result = myBuf;
			return result;
		}

	}

	public virtual string ShortListPriceString
	{
		get
		{
			string result;
			// Any text that float parsing rejects leaves the value at 0, so the result is "0.00".
			// For example, "   12.5" gives "12.50".
			string buf = ListPrice.PadLeft(8);
			float fBuf;
			fBuf = 0;
			try
			{
				fBuf = System.Single.Parse(buf);
			}
			catch (System.FormatException e)
			{
			}
			result = System.String.Format("{0:F2}", fBuf);
			return result;
		}

	}

	public virtual string ShortListPrice
	{
		set
		{
	// Text that does not parse is stored as zero. "12.5" becomes "12.50", padded left to "
	// 12.50". The "#####.00" format drops a leading zero, so 0 is stored as "     .00".
	System.Single fBuf = 0;
	try{
		fBuf = System.Single.Parse(value);
	}
	catch(System.FormatException e){
		}

	string buf = fBuf.ToString("#####.00").PadLeft(8);
	ListPrice = buf;		
		}

	}

	public virtual string ShortCostPriceString
	{
		get
		{
			string result;
			string buf = CostPrice.PadLeft(8);
			float fBuf;
			fBuf = 0;
			try
			{
				fBuf = System.Single.Parse(buf);
			}
			catch (System.FormatException e)
			{
			}
			result = System.String.Format("{0:F2}", fBuf);
			return result;
		}

	}

	public virtual string ShortCostPrice
	{
		set
		{
System.Single fBuf = 0;
	try{
		fBuf = System.Single.Parse(value);
	}
	catch(System.FormatException e){
		}

	string buf = fBuf.ToString("#####.00").PadLeft(8);
	CostPrice = buf;
		}

	}

	public virtual string ShortDescription
	{
		set
		{
			// PadRight only pads and never cuts, so a value longer than 30 characters stays
			// longer. WritePart writes only its first 30 bytes.
			Description = value.PadRight(30);
		}

	}

	public virtual string ShortNotes
	{
		set
		{
			if (value.Equals(""))
			{
				// An empty value becomes 20 spaces, the same width that PadRight(20) gives.
				Notes = "                    ";
				return ;
			}
			Notes = value.PadRight(20);
		}

	}

	public virtual string ShortPartYear
	{
		set
		{
			if (value.Equals(""))
			{
				// An empty year defaults to the current year, as getPartYear also does.
				PartYear = System.DateTime.Now.Year.ToString();
				return ;
			}
			PartYear = value.PadRight(4);
		}

	}

	public virtual bool Priced
	{
		get
		{
			// A price field holding the marker "SS" or "NLA" counts as unpriced. Finding either
			// marker in either field makes this false.
			if (ListPrice.IndexOf("SS") < 0 && ListPrice.IndexOf("NLA") < 0 && CostPrice.IndexOf("SS") < 0 && CostPrice.IndexOf("NLA") < 0)
			{
				return true;
			}
			return false;
		}

	}

	public virtual bool Superseded
	{
		get
		{
			if (Description.IndexOf("->") >= 0)
				return true;
			return false;
		}

	}

	public virtual bool NA
	{
		get
		{
			if (Description.IndexOf("NLA ") >= 0)
				return true;
			return false;
		}

	}

	internal VO9_Part_subset()
	{
		// The part number is 15 spaces, so a new instance matches the fixed width of the
		// part-number field.
		init15("               ");
	}

	/// <summary>Copy constructor
	/// 
	/// </summary>
	internal VO9_Part_subset(VO9_Part_subset inVO9_Part_subset)
	{
		// The part number is padded to 15 characters; the other fields are copied as they are.
		PartNumber = inVO9_Part_subset.PartNumber.PadRight(15);
		Description = inVO9_Part_subset.Description;
		ListPrice = inVO9_Part_subset.ListPrice;
		CostPrice = inVO9_Part_subset.CostPrice;
		Notes = inVO9_Part_subset.Notes;
		PartYear = inVO9_Part_subset.PartYear;
	}

	/// <summary>FILE FUNCTIONS</summary>
	public static void setFileName (System.String inFileName)
	{
		myFileName = inFileName;
	}

	/// <summary> Opens a VO9 file using fixed length binary.</summary>
	public static void  openFile ()
	{
		try
		{
			// The buffer size is set to one record. On an IOException the stream is left null and
			// a message is printed; no exception is rethrown.
			myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, RecordLength);
		}
		catch (System.IO.IOException e)
		{
			myFileStream = null;
			System.Console.Out.WriteLine("VO9 file creation error");
		}
	}

	/// <summary> Closes a VO9 fixed length binary file.</summary>
	public static void  closeFile ()
	{
		try
		{
			if (myFileStream != null)
				myFileStream.Close();
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9_Part_subset file close failed, maybe the file was already closed.");
		}
	}

	// This method closes the append file (flushes the write buffer)
	public static void  stopAppends ()
	{
		try
		{
			myFileStream2.Close();
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9_Part_subset append file close failed, maybe the file was already closed.");
		}
	}

	/// <summary> Searches for the VO9_Part_subset part number using a binary search.
	/// Returns true if found.  The found VO9_Part_subset part is returned in inPartRec.
	/// </summary>
	public static bool  getPart (VO9_Part_subset inPartRec)
	{
		// The key is padded to 15 characters so it compares against the part number as read from
		// the file, with its trailing spaces. If the search fails, this padded key is put back
		// into inPartRec.
		System.String myPartNumber = inPartRec.getPartNumber().PadRight(15);
		long offset = 0;
		long lastOffset = - 1;
		long numRecs = NumRecords(); /* Total number of records */
		bool foundFlag = false;
		while ((!foundFlag) && (numRecs > 0))
		{
			// lastOffset sits just before the live range, which holds numRecs records. The probe
			// is its middle. With 5 records and lastOffset -1, the probe is offset 2. If record 2
			// sorts lower than the key, the range becomes 2 records after offset 2, and the next
			// probe is offset 3. If it sorts higher, the range becomes records 0 to 1.
			offset = lastOffset + ((numRecs + 1) / 2);
			RecordSeek(offset);
			// The probe reads only the 15-byte part number, which overwrites inPartRec's part
			// number until the key is restored or a match is read.
			ReadPartNumber(inPartRec);
			int compResult = Hug.ASCIICompare(inPartRec.getPartNumber(), myPartNumber);
			if (compResult == 0)
			{
				foundFlag = true;
				// A match seeks back to the start of the record, because ReadPartNumber has
				// already moved the stream 15 bytes into it.
				RecordSeek(offset);
				ReadPart(myFileStream, inPartRec);
			}
			else if (compResult < 0)
			{
				numRecs -= (offset - lastOffset);
				lastOffset = offset;
			}
			else
			{
				numRecs = (offset - lastOffset) - 1;
			}
		}
		if (!foundFlag)
			inPartRec.setPartNumber(myPartNumber);
		return foundFlag;
	}

	/// <summary> Searches the VO9 file for a close fit on PART_NUMBER. Not meant to be used directly.</summary>
	public static long closeFit (VO9_Part_subset inPartRec)
	{
		// Unlike getPart, this key is not padded, and the caller's part number is not restored
		// after the search.
		System.String myPartNumber = inPartRec.getPartNumber();
		long offset = 0;
		long lastOffset = - 1;
		long numRecs = NumRecords(); /* Total number of records */
		bool foundFlag = false;
		while ((!foundFlag) && (numRecs > 0))
		{
			offset = lastOffset + ((numRecs + 1) / 2);
			RecordSeek(offset);
			ReadPartNumber(inPartRec);
			int compResult = Hug.ASCIICompare(inPartRec.getPartNumber(), myPartNumber);
			if (compResult == 0)
			{
				foundFlag = true;
				RecordSeek(offset);
				ReadPart(myFileStream, inPartRec);
			}
			else
			{
				if (compResult < 0)
				{
					numRecs -= (offset - lastOffset);
					lastOffset = offset;
				}
				else
				{
					numRecs = (offset - lastOffset) - 1;
				}
			}

		}
		// The result is the matching record's index, or the last offset probed when nothing
		// matches; it is 0 for an empty file.
		return offset;
	}

	/// <summary> Retrieves a VO9_Part_subset record by the index number, returning the ptr to the data</summary>
	public static VO9_Part_subset getPartByIndex (long inIndex)
	{
		RecordSeek(inIndex);
		VO9_Part_subset result = new VO9_Part_subset();
		ReadPart(myFileStream, result);
		return result;
	}

	/// <summary> Retrieves a VO9_Part_subset record by the index number into inPartRec</summary>
	public static void  getPartByIndex (VO9_Part_subset inPartRec, long inIndex)
	{
		RecordSeek(inIndex);
		ReadPart(myFileStream, inPartRec);
	}

	/// <summary> Writes a VO9_Part_subset record given its record number.</summary>
	public static void setPartByIndex(VO9_Part_subset inPartRec, long inIndex) {
		RecordSeek (inIndex);
		WritePart(myFileStream, inPartRec);
	}

	/// <summary> Seeks the given file pointer to the record number (starting at zero).</summary>
	private static void  RecordSeek (long seekPos)
	{
		try
		{
			// Record n starts at byte n × 71. Seeking past the end is not treated as an error
			// here.
			myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 RecordSeek error");
		}
	}

	/// <summary> Seeks the given input file pointer (inFileStream) to the record number (starting at zero).</summary>
	private static void  RecordSeek (System.IO.FileStream inFileStream, long seekPos)
	{
		try
		{
			inFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 RecordSeek error");
		}
	}

	/// <summary> Gets the number of records in a VO9 file.</summary>
	public static long  NumRecords ()
	{
		long result = 0;
		try
		{
			if (myFileStream != null)
				result = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 RecordLength error");
		}
		return result;
	}

	/// <summary> Gets the number of records in a VO9 inFileStream file.</summary>
	public static long NumRecords (System.IO.FileStream inFileStream) {
		long result = 0;
		try {
			result = inFileStream.Length / RecordLength;
		} catch (System.IO.IOException e) {
			System.Console.Out.WriteLine("VO9 RecordLength error");
		}
		return result;
	}

	/// <summary> Gets the number of bytes in a VO9 file.</summary>
	private static long NumBytes ()
	{
		long result = 0;
		try
		{
			result = myFileStream.Length;
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 ByteLength error");
		}
		return result;
	}

	/// <summary> Reads a complete record from the VO9_Part_subset file, including part number.</summary>
	private static void  ReadPart (System.IO.FileStream inFileStream, VO9_Part_subset inPartBuf)
	{
		try
		{
			// Read's return count is not checked, so a short read at the end of the file decodes
			// whatever was left in the shared buffer.
			inFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 Read Part error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		// Offsets 15, 46, 55 and 64 hold the separator spaces and are skipped. The CR and LF at 69
		// and 70 are ignored. Notes is not part of the record.
		inPartBuf.setPartNumber(str.Substring(0, 15));
		inPartBuf.setDescription(str.Substring(16, 30));
		inPartBuf.setListPrice(str.Substring(47, 8));
		inPartBuf.setCostPrice(str.Substring(56, 8));
		inPartBuf.setPartYear(str.Substring(65, 4));
	}

	private static void WritePart (System.IO.FileStream inFileStream, VO9_Part_subset inPartBuf) {
		try {
			// Each Write call takes a fixed byte count from the encoded field. The description
			// must therefore be at least 30 characters, each price 8 and the year 4; a shorter
			// field throws ArgumentException, which this catch does not handle.
			inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber().PadRight(15)), 0, 15);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription()), 0, 30);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getListPriceString()), 0, 8);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getCostPriceString()), 0, 8);
			inFileStream.Write(ascii.GetBytes(" "), 0, 1);
			// getPartYear may first fill in the current year for a blank year, so a blank year is
			// written as the current year.
			inFileStream.Write(ascii.GetBytes(inPartBuf.getPartYear()), 0, 4);
			inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
			inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
		} catch (System.IO.IOException e) {
			System.Console.Out.WriteLine("VO9_Part_subset WritePart error");
		}
	}

	/// <summary> Reads only the part number from the VO9_Part_subset file.</summary>
	private static void  ReadPartNumber (VO9_Part_subset inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, 15);
		}
		catch (System.IO.IOException e)
		{
			System.Console.Out.WriteLine("VO9 ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 15);
		inPartBuf.setPartNumber(str);
	}

	/// <summary> Flushes the buffer.</summary>
	public static void  Flush ()
	{
		myFileStream.Flush();
	}

	/// <summary>SET FUNCTIONS</summary>
	public virtual void init15(System.String inPartNumber)
	{
		PartNumber = inPartNumber;
		// The description starts at 20 spaces, not 30; getDescription pads it to 30 when read.
		Description = "                    ";
		Notes = "                    ";
		// The prices start as zero-filled text, which the ...PriceString getters read as 0.00.
		ListPrice = "00000000";
		CostPrice = "00000000";
		PartYear = "    ";
	}
	public virtual System.String getPartYear()
	{
		if (PartYear.Trim() == "") {
			// A blank year is replaced with the current year and saved in the field, so later
			// reads and Equals see that year.
			PartYear = System.DateTime.Now.Year.ToString();
		}
		return PartYear;
	}
	public virtual void  setPartYear (System.String inPartYear)
	{
		PartYear = inPartYear;
	}
	public virtual System.String getPartNumber()
	{
		return PartNumber;
	}
	public virtual void  setPartNumber (System.String inPartNumber)
	{
		PartNumber = inPartNumber;
	}

	/// <summary>GET FUNCTIONS</summary>
	public virtual System.String getShortListPriceString()
	{
		return (ShortListPriceString.PadLeft(8));
	}
	public virtual System.String getListPriceString()
	{
		return (ListPrice.PadLeft(8));
	}
	public virtual float getListPrice()
	{
		// The string has already passed the F2 format, so this parse acts on "0.00" rather than on
		// the raw field when the raw field is not numeric.
		float buf = float.Parse(ShortListPriceString);
		return buf;
	}
	public virtual void  setListPrice (System.String inListPrice)
	{
		ListPrice = inListPrice;
	}
	public virtual System.String getSupersede()
	{
		// Returns 15 characters of the description starting at index 2. This needs a description
		// of at least 17 characters.
		string result = Description.Substring(2, 15);
		result = result.PadRight(15);
		return result;
	}
	public virtual void  setSupersede (System.String inSupersede)
	{
	}
	public virtual System.String getShortCostPriceString()
	{
		return (ShortCostPriceString.PadLeft(8));
	}
	public virtual System.String getCostPriceString()
	{
		return (CostPrice.PadLeft(8));
	}
	public virtual float getCostPrice()
	{
		float buf = float.Parse(ShortCostPriceString);
		return buf;
	}
	public virtual float getCostPrice(int inQty)
	{
		float buf = float.Parse(ShortCostPriceString);
		buf = float.Parse(getShortQtyCost());
		return buf;
	}
	public virtual void  setCostPrice (System.String inCostPrice)
	{
		CostPrice = inCostPrice;
	}
	public virtual System.String get20Description()
	{
		// Returns the first 20 characters; a shorter description throws.
		return (Description.Substring(0, (20) - (0)));
	}
	public virtual System.String getDescription()
	{
		return (Description.PadRight(30));
	}
	public virtual void  setDescription (System.String inDescription)
	{
		Description = inDescription;
	}
	public virtual string getShortQtyCost (string inCost, string inDiscount)
	{
		// A blank discount returns the cost unchanged. Otherwise it is a percentage: cost "100"
		// with discount "15" gives 100 − 15 = 85, returned as "85.00" after trimming.
		if (inDiscount.Trim().Equals(""))
		{
			return inCost;
		}
		float tPrice = float.Parse(inCost);
		tPrice = tPrice - ((tPrice * float.Parse(inDiscount.Trim())) / 100);
		return System.String.Format("{0,8:F2}", tPrice).Trim();
	}
	public virtual string getShortQtyCost() {
		return ShortCostPriceString;
	}
	public virtual System.String getExtendedCostPriceString(int inQty)
	{
		// The unit cost comes from getCostPrice(inQty), is multiplied by inQty and is formatted to
		// two decimals, right-aligned in 8 characters. For example, 12.50 × 3 gives "   37.50".
		return System.String.Format("{0,8:F2}", (getCostPrice(inQty) * inQty));
	}

	/// <summary> Returns true if the objects are equal.  Equal meaning of the same value.</summary>
	public bool Equals(VO9_Part_subset inVO9_Part_subset)
	{
		// Prices are compared through their F2 forms, so "00000000" and "     .00" are equal as
		// 0.00. The other fields must match exactly, including padding.
		bool result = true;
		if (PartNumber != inVO9_Part_subset.PartNumber)
		{
			result = false;
		}
		else if (Description != inVO9_Part_subset.Description)
		{
			result = false;
		}
		else if (Notes != inVO9_Part_subset.Notes)
		{
			result = false;
		}
		else if (ShortListPriceString != inVO9_Part_subset.ShortListPriceString)
		{
			result = false;
		}
		else if (ShortCostPriceString != inVO9_Part_subset.ShortCostPriceString)
		{
			result = false;
		}
		else if (PartYear != inVO9_Part_subset.PartYear)
		{
			result = false;
		}

		return result;
	}

	public override string ToString() {
		// The fields are joined by single spaces, as in the file layout, but without the CR/LF and
		// without clipping any field to its width.
		System.String s = getPartNumber() + " " + getDescription() + " " + getListPriceString() + " " + getCostPriceString() + " " + getPartYear();
		return s;
	}
}
