/*
 * Stores part records as fixed-width 71-byte ASCII lines in one file kept sorted by part number,
 * and looks them up, rewrites and inserts them by binary search on record index. All file access
 * goes through one static stream and two static byte buffers, so the whole class works on a single
 * open file at a time. Call setFileName, then openFile, before any search, read or write.
 * Instances hold one record as padded strings. The Short* properties convert between those strings
 * and two-decimal prices, and ReadPart and WritePart map fields to fixed column offsets.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

public class HON_Part_subset
{
	/// <summary>
	/// Shared encoder for every record read and write. Characters outside ASCII become '?' when
	/// encoded, so each character stays one byte and the column offsets hold.
	/// </summary>
	private static ASCIIEncoding ascii = new ASCIIEncoding();

	/// <summary>
	/// Shared 71-byte buffer. ReadPart and ReadPartNumber fill it, and savePart also uses it to
	/// hold the next record while shifting.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];

	/// <summary>
	/// Holds the record being carried down one slot during savePart's shift.
	/// </summary>
	private static byte[] byteRec2 = new byte[RecordLength];

	private static string myFileName;

	/// <summary>
	/// The one stream that every search, seek, read and write uses. openFile leaves it null when
	/// opening fails, and then NumRecords returns 0.
	/// </summary>
	private static FileStream myFileStream;

	private static FileStream myFileStream2;

	private static string str;

	private string PartNumber;

	private string Description;

	private string ListPrice;

	private string CostPrice;

	private string Notes;

	private string PartYear;

	/// <summary>
	/// Byte widths on disk: part number 15, space, description 30, space, list price 8, space, cost
	/// price 8, space, year 4, CR, LF, for a total of 71.
	/// </summary>
	private const int RecordLength = 71;

	public virtual string HumanReadablePartNumber
	{
		get
		{
			string padded = this.PartNumber.PadRight(15);
			return padded;
		}
	}

	/// <summary>
	/// Pads the stored list price, parses it as a float and formats it with two decimals. Text that
	/// fails to parse gives "0.00", and "00000000" also gives "0.00".
	/// </summary>
	public virtual string ShortListPriceString
	{
		get
		{
			string s = this.ListPrice.PadLeft(8);
			float price = 0f;
			try
			{
				price = float.Parse(s);
			}
			catch (System.FormatException)
			{
			}
			string result = string.Format("{0:F2}", price);
			return result;
		}
	}

	public virtual string ShortListPrice
	{
		set
		{
			// Parses the input and stores it as an 8-wide right-aligned string. For example,
			// "12.5" becomes "   12.50", and empty or bad input stores "     .00".
			float price = 0f;
			try
			{
				price = float.Parse(value);
			}
			catch (System.FormatException)
			{
			}
			string padded = price.ToString("#####.00").PadLeft(8);
			this.ListPrice = padded;
		}
	}

	public virtual string ShortCostPriceString
	{
		get
		{
			string s = this.CostPrice.PadLeft(8);
			float price = 0f;
			try
			{
				price = float.Parse(s);
			}
			catch (System.FormatException)
			{
			}
			string result = string.Format("{0:F2}", price);
			return result;
		}
	}

	public virtual string ShortCostPrice
	{
		set
		{
			float price = 0f;
			try
			{
				price = float.Parse(value);
			}
			catch (System.FormatException)
			{
			}
			string padded = price.ToString("#####.00").PadLeft(8);
			this.CostPrice = padded;
		}
	}

	public virtual string ShortDescription
	{
		set
		{
			this.Description = value.PadRight(30);
		}
	}

	public virtual string ShortNotes
	{
		set
		{
			// An empty value becomes 20 spaces, so get20Description's Substring(0, 20) stays in
			// range.
			if (value.Equals(""))
			{
				this.Notes = "                    ";
				return;
			}
			this.Notes = value.PadRight(20);
		}
	}

	public virtual string ShortPartYear
	{
		set
		{
			// An empty value becomes the current four-digit year.
			if (value.Equals(""))
			{
				this.PartYear = DateTime.Now.Year.ToString();
				return;
			}
			this.PartYear = value.PadRight(4);
		}
	}

	public virtual bool Superseded
	{
		get
		{
			// A description starting with "->" marks the record as superseded. getSupersede reads
			// the replacement part number from the rest of it.
			return this.Description.IndexOf("->") == 0;
		}
	}

	public virtual bool NA
	{
		get
		{
			return this.Description.IndexOf("DISCONTINUED") == 0;
		}
	}

	public virtual bool Priced
	{
		get
		{
			// A part counts as priced only when its description starts with neither "->" nor
			// "DISCONTINUED".
			return !this.NA && !this.Superseded;
		}
	}

	internal HON_Part_subset()
	{
		// Starts a record as 15 blanks with a blank 20-space description, zero prices and a blank
		// year.
		this.init15("               ");
	}

	internal HON_Part_subset(HON_Part_subset inHON_Part)
	{
		// Copies the field references and pads only the part number to 15 characters.
		this.PartNumber = inHON_Part.PartNumber.PadRight(15);
		this.Description = inHON_Part.Description;
		this.ListPrice = inHON_Part.ListPrice;
		this.CostPrice = inHON_Part.CostPrice;
		this.Notes = inHON_Part.Notes;
		this.PartYear = inHON_Part.PartYear;
	}

	public static void setFileName(string inFileName)
	{
		HON_Part_subset.myFileName = inFileName;
	}

	public static void openFile()
	{
		try
		{
			// The buffer size equals one record. The file must already exist, because
			// FileMode.Open does not create it.
			HON_Part_subset.myFileStream = new FileStream(HON_Part_subset.myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
		}
		catch (System.IO.IOException)
		{
			HON_Part_subset.myFileStream = null;
			System.Console.Out.WriteLine("HON file creation error");
		}
	}

	public static void closeFile()
	{
		try
		{
			if (HON_Part_subset.myFileStream != null)
			{
				HON_Part_subset.myFileStream.Close();
			}
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON_Part_subset file close failed, maybe the file was already closed.");
		}
	}

	public static void stopAppends()
	{
		try
		{
			HON_Part_subset.myFileStream2.Close();
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON_Part_subset append file close failed, maybe the file was already closed.");
		}
	}

	public static bool getPart(HON_Part_subset inPartRec)
	{
		// Padding the key to 15 matches the on-disk width, so that comparisons against the 15-byte
		// part numbers read during probing line up.
		string part = inPartRec.getPartNumber().PadRight(15);
		long middle = 0L;
		long lower = -1L;
		long remaining = HON_Part_subset.NumRecords();
		bool result = false;
		while (!result && remaining > 0L)
		{
			// The search runs on record indices with lower as an exclusive bound and remaining as
			// the count of candidates above it. For 5 records, the first probe is -1 + 6/2 = 2. If
			// that record sorts lower, remaining becomes 2, lower becomes 2 and the next probe is
			// 3. If it sorts higher, remaining becomes 2 and the next probe is -1 + 3/2 = 0.
			middle = lower + (remaining + 1L) / 2L;
			HON_Part_subset.RecordSeek(middle);
			HON_Part_subset.ReadPartNumber(inPartRec);
			// Each probe overwrites inPartRec's part number with the record read, and the sign of
			// the comparison chooses which half to keep.
			int comparison = Hug.ASCIICompare(inPartRec.getPartNumber(), part);
			if (comparison == 0)
			{
				result = true;
				// ReadPartNumber has advanced the stream by 15 bytes, so the stream must seek back
				// to the record start before reading the full record.
				HON_Part_subset.RecordSeek(middle);
				HON_Part_subset.ReadPart(HON_Part_subset.myFileStream, inPartRec);
			}
			else if (comparison < 0)
			{
				// The probe and everything below it are dropped, and the probe becomes the new
				// exclusive lower bound.
				remaining -= middle - lower;
				lower = middle;
			}
			else
			{
				// Only the candidates strictly between lower and the probe remain.
				remaining = middle - lower - 1L;
			}
		}
		if (!result)
		{
			// On a miss, the record's fields are whatever the last probe left. Only the part
			// number is put back, as the padded search key.
			inPartRec.setPartNumber(part);
		}
		return result;
	}

	/// <summary>
	/// Runs the same search as getPart without padding the key. It returns the index of the last
	/// record probed, which is the match when one is found and a nearby index otherwise.
	/// </summary>
	public static long closeFit(HON_Part_subset inPartRec)
	{
		string part = inPartRec.getPartNumber();
		long middle = 0L;
		long lower = -1L;
		long remaining = HON_Part_subset.NumRecords();
		bool found = false;
		while (!found && remaining > 0L)
		{
			middle = lower + (remaining + 1L) / 2L;
			HON_Part_subset.RecordSeek(middle);
			HON_Part_subset.ReadPartNumber(inPartRec);
			int comparison = Hug.ASCIICompare(inPartRec.getPartNumber(), part);
			if (comparison == 0)
			{
				found = true;
				HON_Part_subset.RecordSeek(middle);
				HON_Part_subset.ReadPart(HON_Part_subset.myFileStream, inPartRec);
			}
			else if (comparison < 0)
			{
				remaining -= middle - lower;
				lower = middle;
			}
			else
			{
				remaining = middle - lower - 1L;
			}
		}
		// With an empty file no probe runs, and the result is 0.
		return middle;
	}

	public static HON_Part_subset getPartByIndex(long inIndex)
	{
		// Indices are zero-based, so record n starts at byte n * 71.
		HON_Part_subset.RecordSeek(inIndex);
		HON_Part_subset part = new HON_Part_subset();
		HON_Part_subset.ReadPart(HON_Part_subset.myFileStream, part);
		return part;
	}

	public static void getPartByIndex(HON_Part_subset inPartRec, long inIndex)
	{
		HON_Part_subset.RecordSeek(inIndex);
		HON_Part_subset.ReadPart(HON_Part_subset.myFileStream, inPartRec);
	}

	public static void setPartByIndex(HON_Part_subset inPartRec, long inIndex)
	{
		HON_Part_subset.RecordSeek(inIndex);
		// Overwrites the record in place and does not check the ordering by part number.
		HON_Part_subset.WritePart(HON_Part_subset.myFileStream, inPartRec);
	}

	public static void savePart(HON_Part_subset inPartRec)
	{
		// Overwrites the matching record, or inserts the part at its sorted position by shifting
		// later records down one slot and extending the file by one record.
		long middle = 0L;
		long lower = -1L;
		long remaining = HON_Part_subset.NumRecords();
		bool found = false;
		int comparison = 0;
		HON_Part_subset probe = new HON_Part_subset();
		while (!found && remaining > 0L)
		{
			middle = lower + (remaining + 1L) / 2L;
			HON_Part_subset.RecordSeek(middle);
			HON_Part_subset.ReadPartNumber(probe);
			// A scratch instance takes the probed part numbers, so inPartRec is left unchanged
			// during the search.
			comparison = Hug.ASCIICompare(probe.getPartNumber(), inPartRec.getPartNumber());
			if (comparison == 0)
			{
				found = true;
				HON_Part_subset.RecordSeek(middle);
				HON_Part_subset.WritePart(HON_Part_subset.myFileStream, inPartRec);
			}
			else if (comparison < 0)
			{
				remaining -= middle - lower;
				lower = middle;
			}
			else
			{
				remaining = middle - lower - 1L;
			}
		}
		if (!found)
		{
			// After a miss, middle is the last probe. If that record sorted lower, the new part
			// belongs just after it. For example, with records A and C and key B, the last probe
			// is A at 0, so B goes to slot 1.
			if (comparison < 0)
			{
				middle += 1L;
			}
			// Records from middle to the end are carried forward one slot. byteRec2 holds the
			// displaced record while byteRec reads the one it replaces.
			if (middle <= HON_Part_subset.NumRecords())
			{
				HON_Part_subset.RecordSeek(middle);
				try
				{
					// When middle equals the record count, this read reaches end of file and gets
					// no bytes. The record appended below is then overwritten by the new part,
					// which is written to the same slot.
					HON_Part_subset.myFileStream.Read(HON_Part_subset.byteRec2, 0, RecordLength);
				}
				catch (System.IO.IOException)
				{
					System.Console.Out.WriteLine("HONDAGEN Read error");
				}
				// The bound is re-read on every pass, but the file length does not change until
				// the final append.
				for (long index = middle + 1L; index < HON_Part_subset.NumRecords(); index += 1L)
				{
					HON_Part_subset.RecordSeek(index);
					try
					{
						HON_Part_subset.myFileStream.Read(HON_Part_subset.byteRec, 0, RecordLength);
					}
					catch (System.IO.IOException)
					{
						System.Console.Out.WriteLine("HONDAGEN Read error");
					}
					HON_Part_subset.RecordSeek(index);
					try
					{
						HON_Part_subset.myFileStream.Write(HON_Part_subset.byteRec2, 0, RecordLength);
					}
					catch (System.IO.IOException)
					{
						System.Console.Out.WriteLine("HONDAGEN Write error");
					}
					HON_Part_subset.byteRec.CopyTo(HON_Part_subset.byteRec2, 0);
				}
				// The last carried record is written one slot past the old end, which grows the
				// file by 71 bytes.
				HON_Part_subset.RecordSeek(HON_Part_subset.NumRecords());
				try
				{
					HON_Part_subset.myFileStream.Write(HON_Part_subset.byteRec2, 0, RecordLength);
				}
				catch (System.IO.IOException)
				{
					System.Console.Out.WriteLine("HONDAGEN Write error");
				}
			}
			// The new record fills the slot the shift vacated, or the end slot when the part sorts
			// last.
			HON_Part_subset.RecordSeek(middle);
			HON_Part_subset.WritePart(HON_Part_subset.myFileStream, inPartRec);
		}
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			// Seek errors are only printed, and the stream is left where it was.
			HON_Part_subset.myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON RecordSeek error");
		}
	}

	private static void RecordSeek(FileStream inFileStream, long seekPos)
	{
		try
		{
			inFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON RecordSeek error");
		}
	}

	public static long NumRecords()
	{
		long result = 0L;
		try
		{
			if (HON_Part_subset.myFileStream != null)
			{
				// A trailing partial record is dropped by the integer division. For example, 150
				// bytes gives 2 records.
				result = HON_Part_subset.myFileStream.Length / RecordLength;
			}
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON RecordLength error");
		}
		return result;
	}

	public static long NumRecords(FileStream inFileStream)
	{
		long result = 0L;
		try
		{
			result = inFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON RecordLength error");
		}
		return result;
	}

	private static long NumBytes()
	{
		long result = 0L;
		try
		{
			result = HON_Part_subset.myFileStream.Length;
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON ByteLength error");
		}
		return result;
	}

	private static void ReadPart(FileStream inFileStream, HON_Part_subset inPartBuf)
	{
		try
		{
			// The read fills the shared buffer with a full record, and the fields are cut from
			// fixed offsets that match WritePart's layout. Notes are not stored in the file, so
			// ReadPart leaves them unchanged.
			inFileStream.Read(HON_Part_subset.byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON Read Part error");
		}
		HON_Part_subset.str = HON_Part_subset.ascii.GetString(HON_Part_subset.byteRec, 0, RecordLength);
		inPartBuf.setPartNumber(HON_Part_subset.str.Substring(0, 15));
		inPartBuf.setDescription(HON_Part_subset.str.Substring(16, 30));
		inPartBuf.setListPrice(HON_Part_subset.str.Substring(47, 8));
		inPartBuf.setCostPrice(HON_Part_subset.str.Substring(56, 8));
		inPartBuf.setPartYear(HON_Part_subset.str.Substring(65, 4));
	}

	private static void WritePart(FileStream inFileStream, HON_Part_subset inPartBuf)
	{
		try
		{
			// Each field is written with a fixed byte count, so every getter must return at least
			// its width. getDescription pads to 30, and getPartYear returns four characters for
			// any year with four digits.
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(inPartBuf.getPartNumber().PadRight(15)), 0, 15);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(inPartBuf.getDescription()), 0, 30);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(inPartBuf.getListPriceString()), 0, 8);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(inPartBuf.getCostPriceString()), 0, 8);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(" "), 0, 1);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes(inPartBuf.getPartYear()), 0, 4);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes("\r"), 0, 1);
			inFileStream.Write(HON_Part_subset.ascii.GetBytes("\n"), 0, 1);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON_Part_subset WritePart error");
		}
	}

	private static void ReadPartNumber(HON_Part_subset inPartBuf)
	{
		try
		{
			// Reads only the 15-byte key, which keeps each search probe short. It leaves the
			// stream 15 bytes into the record.
			HON_Part_subset.myFileStream.Read(HON_Part_subset.byteRec, 0, 15);
		}
		catch (System.IO.IOException)
		{
			System.Console.Out.WriteLine("HON ReadLn error");
		}
		HON_Part_subset.str = HON_Part_subset.ascii.GetString(HON_Part_subset.byteRec, 0, 15);
		inPartBuf.setPartNumber(HON_Part_subset.str);
	}

	public static void Flush()
	{
		HON_Part_subset.myFileStream.Flush();
	}

	public virtual void init15(string inPartNumber)
	{
		this.PartNumber = inPartNumber;
		// Only 20 characters are set here. getDescription pads to 30 when the record is written.
		this.Description = "                    ";
		this.Notes = "                    ";
		this.ListPrice = "00000000";
		this.CostPrice = "00000000";
		this.PartYear = "    ";
	}

	public virtual string getPartYear()
	{
		// A blank year is replaced by the current year and kept, so reading the year can change
		// the record.
		if (this.PartYear.Trim() == "")
		{
			this.PartYear = DateTime.Now.Year.ToString();
		}
		return this.PartYear;
	}

	public virtual void setPartYear(string inPartYear)
	{
		this.PartYear = inPartYear;
	}

	public virtual string getPartNumber()
	{
		return this.PartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		this.PartNumber = inPartNumber;
	}

	public virtual string getShortListPriceString()
	{
		return this.ShortListPriceString.PadLeft(8);
	}

	public virtual string getListPriceString()
	{
		return this.ListPrice.PadLeft(8);
	}

	public virtual float getListPrice()
	{
		// Parses the two-decimal string form, so a list price that fails to parse reads as 0.
		float price = float.Parse(this.ShortListPriceString);
		return price;
	}

	public virtual void setListPrice(string inListPrice)
	{
		this.ListPrice = inListPrice;
	}

	public virtual string getSupersede()
	{
		// Removes the leading "->" after trimming and pads the rest to 15. For example, "->AB123"
		// gives "AB123" followed by 10 spaces. A trimmed description shorter than 2 characters
		// makes Substring throw.
		string supersede = this.Description.Trim();
		supersede = supersede.Substring(2, supersede.Length - 2);
		return supersede.PadRight(15);
	}

	public virtual void setSupersede(string inSupersede)
	{
	}

	public virtual string getShortCostPriceString()
	{
		return this.ShortCostPriceString.PadLeft(8);
	}

	public virtual string getCostPriceString()
	{
		return this.CostPrice.PadLeft(8);
	}

	public virtual float getCostPrice()
	{
		float price = float.Parse(this.ShortCostPriceString);
		return price;
	}

	public virtual float getCostPrice(int inQty)
	{
		float price = float.Parse(this.ShortCostPriceString);
		// The returned value comes from getShortQtyCost, which is the parsed ShortCostPriceString.
		price = float.Parse(this.getShortQtyCost());
		return price;
	}

	public virtual void setCostPrice(string inCostPrice)
	{
		this.CostPrice = inCostPrice;
	}

	public virtual string get20Description()
	{
		// Requires a description of at least 20 characters.
		return this.Description.Substring(0, 20);
	}

	public virtual string getDescription()
	{
		return this.Description.PadRight(30);
	}

	public virtual void setDescription(string inDescription)
	{
		this.Description = inDescription;
	}

	public virtual string getShortQtyCost(string inCost, string inDiscount)
	{
		// A blank discount returns the cost text unchanged. Otherwise the percentage is
		// subtracted. For example, "100" with "15" gives "85.00".
		if (inDiscount.Trim().Equals(""))
		{
			return inCost;
		}
		float cost = float.Parse(inCost);
		cost -= cost * float.Parse(inDiscount.Trim()) / 100f;
		return string.Format("{0,8:F2}", cost).Trim();
	}

	public virtual string getShortQtyCost()
	{
		return this.ShortCostPriceString;
	}

	public virtual string getExtendedCostPriceString(int inQty)
	{
		// Multiplies the unit cost by the quantity and right-aligns the result in 8 characters.
		// For example, 12.50 times 3 gives "   37.50".
		return string.Format("{0,8:F2}", this.getCostPrice(inQty) * inQty);
	}

	/// <summary>
	/// Prices are compared by their two-decimal strings, so "00012.50" and "   12.50" count as
	/// equal. The other fields are compared as raw strings, including their padding.
	/// </summary>
	public bool Equals(HON_Part_subset inHON_Part)
	{
		bool result = true;
		if (this.PartNumber != inHON_Part.PartNumber)
		{
			result = false;
		}
		else if (this.Description != inHON_Part.Description)
		{
			result = false;
		}
		else if (this.Notes != inHON_Part.Notes)
		{
			result = false;
		}
		else if (this.ShortListPriceString != inHON_Part.ShortListPriceString)
		{
			result = false;
		}
		else if (this.ShortCostPriceString != inHON_Part.ShortCostPriceString)
		{
			result = false;
		}
		else if (this.PartYear != inHON_Part.PartYear)
		{
			result = false;
		}
		return result;
	}

	public override string ToString()
	{
		// Gives the same fields and spacing as the on-disk record, without the CR/LF, and calls
		// getPartYear, which may fill in a blank year.
		return string.Concat(new string[]
		{
			this.getPartNumber(),
			" ",
			this.getDescription(),
			" ",
			this.getListPriceString(),
			" ",
			this.getCostPriceString(),
			" ",
			this.getPartYear()
		});
	}
}
