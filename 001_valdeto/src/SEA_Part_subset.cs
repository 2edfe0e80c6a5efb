/*
 * Stores parts as fixed-width 125-byte text records in one file and converts them to and from
 * SEA_Part_subset instances. The file name and the open stream are static, so setFileName and then
 * openFile must run before any lookup, and every static method works on that one stream until
 * closeFile. Lookups and saves binary-search on the 25-character part number, so the file must
 * stay sorted by that key. savePart keeps it sorted by shifting later records up one slot before
 * it writes a new one. Each instance holds its fields as fixed-width strings, and the price
 * members convert those strings to and from two-decimal numbers.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;

public class SEA_Part_subset
{
	/// <summary>
	/// Bytes per record: 123 bytes of fields followed by CR and LF. Record n starts at byte n *
	/// 125.
	/// </summary>
	private const int RecordLength = 125;

	private static String myFileName;
	/// <summary>
	/// The single stream that every static read, write and seek uses. It is null when openFile
	/// fails, and NumRecords then reports 0.
	/// </summary>
	private static FileStream myFileStream;
	private static FileStream myFileStream2;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	/// <summary>
	/// Holds the text of the last record or part number that was decoded. Like the byte buffers
	/// below, it is shared by all calls, so each read overwrites it.
	/// </summary>
	private static String str;
	private String PartNumber;
	private String Description;
	private String LastYear;
	private String PkgQuantity;
	private String Activity;
	private String ListPrice;
	private String CostPrice;
	private String DistPrice;
	private String Units;
	private String Supersede;
	private String QtyByAssem;

	/// <summary>
	/// Scratch buffers shared by all reads. savePart uses byteRec2 to carry one record forward
	/// while byteRec holds the next one.
	/// </summary>
	private static Byte[] byteRec = new byte[RecordLength];
	private static Byte[] byteRec2 = new byte[RecordLength];

	public virtual string HumanReadablePartNumber
	{
		get
		{
			String b = PartNumber.PadRight(25);
			String @out = b;
			return @out;
		}
	}

	/// <summary>
	/// Parses the stored list price using the invariant culture and treats unparsable text as 0. It
	/// then formats the value with two decimals: "   12.5" gives "12.50", and init25's "00000000"
	/// gives "0.00".
	/// </summary>
	public virtual string ShortListPriceString
	{
		get
		{
		    String inStr = ListPrice.PadLeft(8);
		    float inFloat = 0;
		    
		    try
		    {
				inFloat = float.Parse(inStr, System.Globalization.CultureInfo.InvariantCulture);
		    }
		    catch (FormatException e)
		    {
		    }
		    
		    String outStr = String.Format("{0:F2}",inFloat);
		    return outStr;
		}
	}

	/// <summary>
	/// Parses the value with the current culture, using 0 when the text is not a number. It stores
	/// the result right-aligned in 8 characters. Because the integer part uses "#", 12.5 is stored
	/// as "   12.50", but 0 is stored as "     .00".
	/// </summary>
	public virtual string ShortListPrice
	{
		set
		{
			float inFloat = 0;
			try
			{
				inFloat = float.Parse(value);
			}
			catch (FormatException e)
			{
			}
			String outStr = inFloat.ToString("#####.00").PadLeft(8);
			ListPrice = outStr;
		}
	}

	public virtual string ShortCostPriceString
	{
		get
		{
		    String inStr = CostPrice.PadLeft(8);
		    float inFloat = 0;
		    
		    try
		    {
				inFloat = float.Parse(inStr, System.Globalization.CultureInfo.InvariantCulture);
		    }
		    catch (FormatException e)
		    {
		    }
		    
		    String outStr = String.Format("{0:F2}",inFloat);
		    return outStr;
		}
	}

	public virtual string ShortCostPrice
	{
		set
		{
			float inFloat = 0;
			try
			{
				inFloat = float.Parse(value);
			}
			catch (FormatException e)
			{
			}
			String outStr = inFloat.ToString("#####.00").PadLeft(8);
			CostPrice = outStr;
		}
	}

	public virtual string ShortDescription
	{
		set
		{
			Description = value.PadRight(20);
		}
	}

	public virtual bool Superseded
	{
		get
		{
			if (Supersede.Trim().Length > 0)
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
			if (Activity.Trim().Equals("OBS"))
			{
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// True only when the part is neither marked obsolete (NA) nor superseded (Superseded).
	/// </summary>
	public virtual bool Priced
	{
		get
		{
			if (Activity.Trim().Equals("OBS") == false && Supersede.Trim().Length == 0)
			{
				return true;
			}
			return false;
		}
	}


	internal SEA_Part_subset()
	{
		init25("                         ");
	}

	/// <summary>
	/// Copies every field. Only the part number is re-padded to 25 characters.
	/// </summary>
	internal SEA_Part_subset(SEA_Part_subset inSEA_Part)
	{
		PartNumber = inSEA_Part.PartNumber.PadRight(25);
		Description = inSEA_Part.Description;
		LastYear = inSEA_Part.LastYear;
		PkgQuantity = inSEA_Part.PkgQuantity;
		Activity = inSEA_Part.Activity;
		ListPrice = inSEA_Part.ListPrice;
		CostPrice = inSEA_Part.CostPrice;
		DistPrice = inSEA_Part.DistPrice;
		Units = inSEA_Part.Units;
		Supersede = inSEA_Part.Supersede;
		QtyByAssem = inSEA_Part.QtyByAssem;
	}

	public static void setFileName(String inFileName)
	{
		myFileName = inFileName;
	}

	/// <summary>
	/// The file must already exist, since it is opened in Open mode. Opening it for read and write
	/// with shared access lets savePart rewrite records in place. On an IOException the stream is
	/// set to null, so later counts return 0.
	/// </summary>
	public static void openFile()
	{
		try
		{
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
		}
		catch (IOException e)
		{
			myFileStream = null;
			Console.Out.WriteLine("SEA file creation error");
		}
	}

	public static void closeFile()
	{
		try
		{
			if (myFileStream != null)
			{
				myFileStream.Close();
			}
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA_Part file close failed, maybe the file was already closed.");
		}
	}

	public static void stopAppends()
	{
		try
		{
			myFileStream2.Close();
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA_Part append file close failed, maybe the file was already closed.");
		}
	}

	/// <summary>
	/// Binary search over the sorted file. low is the last index known to sort below the target,
	/// and range is the number of candidates after it. On a match, the whole record is loaded into
	/// inPartRec and the method returns true.
	/// </summary>
	public static bool getPart(SEA_Part_subset inPartRec)
	{
		String inPart = inPartRec.getPartNumber().PadRight(25);
		long high = 0L;
		long low = -1;
		long range = NumRecords();
		bool found = false;

		while (!found && range > 0)
		{
			// Probes the middle of the remaining candidates. For example, with 5 records, low = -1
			// and range = 5 give high = 2. If that record sorts below the target, range becomes 2
			// and low becomes 2, so the next probe is index 3.
			high = low + ((range + 1) / 2);

			RecordSeek(high);
			ReadPartNumber(inPartRec);

			int comp = Hug.ASCIICompare(inPartRec.getPartNumber(), inPart);

			if (comp == 0)
			{
				found = true;
				// ReadPartNumber moved the stream 25 bytes into the record, so the code seeks back
				// to the record's start before reading the full record.
				RecordSeek(high);
				ReadPart(myFileStream, inPartRec);
			}
			else if (comp < 0)
			{
				range -= high - low;
				low = high;
			}
			else
			{
				range = high - low - 1;
			}
		}
		// ReadPartNumber has overwritten the caller's part number with the last probed one, so the
		// padded target is restored. The other fields keep whatever they held before the call.
		if (!found)
		{
			inPartRec.setPartNumber(inPart);
		}
		return found;
	}

	/// <summary>
	/// Same search as the other overload. When the matched record's activity is exactly "UCP" or
	/// "SFF", it also gathers the Supersede plus QtyByAssem text of every record with the same part
	/// number. Those strings are appended to inVector. inPartRec ends up holding the first record
	/// of that run.
	/// </summary>
	public static bool getPart(SEA_Part_subset inPartRec, ArrayList inVector)
	{
		String inPart = inPartRec.getPartNumber().PadRight(25);
		long high = 0L;
		long low = -1;
		long range = NumRecords();
		bool found = false;

		while (!found && range > 0)
		{
			high = low + ((range + 1) / 2);
			RecordSeek(high);
			ReadPartNumber(inPartRec);

			int comp = Hug.ASCIICompare(inPartRec.getPartNumber(), inPart);

			if (comp == 0)
			{
				found = true;
				RecordSeek(high);
				ReadPart(myFileStream, inPartRec);
				if (inPartRec.getActivity().Equals("UCP") || inPartRec.getActivity().Equals("SFF"))
				{
					// Duplicates of a part number sit next to each other in sorted order. The code
					// walks backward until the part number changes, then steps forward one to
					// reach the first duplicate.
					do
					{
						high--;
						RecordSeek(high);
						ReadPartNumber(inPartRec);
					} while (Hug.ASCIICompare(inPartRec.getPartNumber(), inPart) == 0);
					high++;
					RecordSeek(high);
					ReadPart(myFileStream, inPartRec);

					// Adds one entry per consecutive duplicate. The check against NumRecords stops
					// the walk at the end of the file.
					while (high < NumRecords() && Hug.ASCIICompare(inPartRec.getPartNumber(), inPart) == 0)
					{
						inVector.Add(inPartRec.getSupersede() + inPartRec.getQtyByAssem());
						high++;
						RecordSeek(high);
						ReadPart(myFileStream, inPartRec);
					}
					// Steps back by the number of entries collected to reread the first duplicate.
					// This only lands correctly when inVector was empty on entry.
					high -= inVector.Count;
					RecordSeek(high);
					ReadPart(myFileStream, inPartRec);
				}
				else
				{
					RecordSeek(high);
					ReadPart(myFileStream, inPartRec);
				}
			}
			else if (comp < 0)
			{
				range -= high - low;
				low = high;
			}
			else
			{
				range = high - low - 1;
			}
		}
		if (!found)
		{
			inPartRec.setPartNumber(inPart);
		}
		return found;
	}

	/// <summary>
	/// Runs the same binary search but returns an index instead of a flag. On a match it returns
	/// the matching record's index, with the record loaded into inPartRec. Otherwise it returns the
	/// last index probed, which is next to where the part would sort. It returns 0 for an empty
	/// file. Either way, inPartRec's part number is overwritten by the record that was read.
	/// </summary>
	public static long closeFit(SEA_Part_subset inPartRec)
	{
		String inPart = inPartRec.getPartNumber();
		long high = 0L;
		long low = -1;
		long range = NumRecords();
		bool found = false;

		while (!found && range > 0)
		{
			high = low + ((range + 1) / 2);

			RecordSeek(high);
			ReadPartNumber(inPartRec);

			int comp = Hug.ASCIICompare(inPartRec.getPartNumber(), inPart);

			if (comp == 0)
			{
				found = true;
				RecordSeek(high);
				ReadPart(myFileStream, inPartRec);
			}
			else if (comp < 0)
			{
				range -= high - low;
				low = high;
			}
			else
			{
				range = high - low - 1;
			}
		}
		return high;
	}

	public static SEA_Part_subset getPartByIndex(long inIndex)
	{
		RecordSeek(inIndex);
		SEA_Part_subset inPartRec = new SEA_Part_subset();
		ReadPart(myFileStream, inPartRec);
		return inPartRec;
	}

	public static void getPartByIndex(SEA_Part_subset inPartRec, long inIndex)
	{
		RecordSeek(inIndex);
		ReadPart(myFileStream, inPartRec);
	}

	public static void setPartByIndex(SEA_Part_subset inPartRec, long inIndex)
	{
		RecordSeek(inIndex);
		WritePart(myFileStream, inPartRec);
	}

	/// <summary>
	/// Overwrites the record with the same part number in place. When there is none, it inserts the
	/// new record at its sorted position.
	/// </summary>
	public static void savePart(SEA_Part_subset inPartRec)
	{
		long high = 0L;
		long low = -1;
		long range = NumRecords();
		bool found = false;

		int comp = 0;
		// Probes are read into this separate instance so the caller's record is not overwritten
		// before it is written.
		SEA_Part_subset testPartRec = new SEA_Part_subset();

		while (!found && range > 0)
		{
			high = low + ((range + 1) / 2);
			RecordSeek(high);
			ReadPartNumber(testPartRec);
			comp = Hug.ASCIICompare(testPartRec.getPartNumber(), inPartRec.getPartNumber());

			if (comp == 0)
			{
				found = true;
				RecordSeek(high);
				WritePart(myFileStream, inPartRec);
			}
			else if (comp < 0)
			{
				range -= high - low;
				low = high;
			}
			else
			{
				range = high - low - 1;
			}
		}

		if (!found)
		{ // Add it to the file
			// A final comparison below zero means the last probed record sorts before the new
			// part, so the insertion slot is the one after it. Otherwise the probed slot itself is
			// the insertion point.
			if (comp < 0)
			{
				high++;
			}

			if (high <= NumRecords())
			{
				RecordSeek(high);
				try
				{
					myFileStream.Read(byteRec2, 0, RecordLength);
				}
				catch (IOException e)
				{
					Console.Out.WriteLine("SEA Read error");
				}

				// Shifts each record from the insertion slot onward up by one, carrying the
				// displaced record in byteRec2. For example, with records r0 r1 r2 and insertion
				// at 1, r1 is written to slot 2 and r2 to slot 3. Slot 1 is then overwritten with
				// the new part.
				for (long i = high + 1; i < NumRecords(); i++)
				{
					RecordSeek(i);
					try
					{
						myFileStream.Read(byteRec, 0, RecordLength);
					}
					catch (IOException e)
					{
						Console.Out.WriteLine("SEA Read error");
					}

					RecordSeek(i);
					try
					{
						myFileStream.Write(byteRec2, 0, RecordLength);
					}
					catch (IOException e)
					{
						Console.Out.WriteLine("SEA Write error");
					}

					byteRec.CopyTo(byteRec2, 0);
				}
				// Writes the last displaced record one slot past the old end, which grows the file
				// by exactly one record.
				RecordSeek(NumRecords());
				try
				{
					myFileStream.Write(byteRec2, 0, RecordLength);
				}
				catch (IOException e)
				{
					Console.Out.WriteLine("SEA Write error");
				}
			}
			RecordSeek(high);
			WritePart(myFileStream, inPartRec);
		}
	}

	private static void RecordSeek(long seekPos)
	{
		try
		{
			// Converts a record index into a byte offset, so index 4 seeks to byte 500.
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA RecordSeek error");
		}
	}

	private static void RecordSeek(FileStream inFileStream, long seekPos)
	{
		try
		{
			inFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA RecordSeek error");
		}
	}

	/// <summary>
	/// Integer division ignores any trailing partial record.
	/// </summary>
	public static long NumRecords()
	{
		long tLength = 0L;
		try
		{
			if (myFileStream != null)
			{
				tLength = myFileStream.Length / RecordLength;
			}
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA RecordLength error");
		}
		return tLength;
	}

	public static long NumRecords(FileStream inFileStream)
	{
		long tLength = 0L;
		try
		{
			tLength = inFileStream.Length / RecordLength;
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA RecordLength error");
		}
		return tLength;
	}

	private static long NumBytes()
	{
		long tLength = 0L;
		try
		{
			tLength = myFileStream.Length;
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA ByteLength error");
		}
		return tLength;
	}

	/// <summary>
	/// Reads one full record and slices it at fixed offsets. The part number is 0-24, the
	/// description 25-54, and so on up to QtyByAssem at 115-122. The CR and LF at 123-124 are not
	/// stored.
	/// </summary>
	private static void ReadPart(FileStream inFileStream, SEA_Part_subset inPartBuf)
	{
		try
		{
			inFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA Read Part error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);

		inPartBuf.setPartNumber(str.Substring(0, 25));
		inPartBuf.setDescription(str.Substring(25, 30));
		inPartBuf.setLastYear(str.Substring(55, 2));
		inPartBuf.setPkgQuantity(str.Substring(57, 5));
		inPartBuf.setActivity(str.Substring(62, 3));
		inPartBuf.setListPrice(str.Substring(65, 8));
		inPartBuf.setCostPrice(str.Substring(73, 8));
		inPartBuf.setDistPrice(str.Substring(81, 8));
		inPartBuf.setUnits(str.Substring(89, 1));
		inPartBuf.setSupersede(str.Substring(90, 25));
		inPartBuf.setQtyByAssem(str.Substring(115, 8));
	}

	/// <summary>
	/// Writes the fields in the same order and widths that ReadPart slices, followed by CR and LF,
	/// for 125 bytes in total. Each field string must be at least as long as its byte count, and
	/// longer values are cut off. Part number, description and prices are padded by their getters.
	/// The other fields must already have their record width, as ReadPart and init25 give them.
	/// </summary>
	private static void WritePart(FileStream inFileStream, SEA_Part_subset inPartBuf)
	{
		try
		{
			inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 25); // 25
			inFileStream.Write(ascii.GetBytes(inPartBuf.get30Description()), 0, 30); // ?55
			inFileStream.Write(ascii.GetBytes(inPartBuf.getLastYear()), 0, 2); // ?57
			inFileStream.Write(ascii.GetBytes(inPartBuf.getPkgQuantity()), 0, 5); // ?62
			inFileStream.Write(ascii.GetBytes(inPartBuf.getActivity()), 0, 3); // ?65
			inFileStream.Write(ascii.GetBytes(inPartBuf.getListPriceString()), 0, 8); // ?73
			inFileStream.Write(ascii.GetBytes(inPartBuf.getCostPriceString()), 0, 8); // ?81
			inFileStream.Write(ascii.GetBytes(inPartBuf.getDistPrice()), 0, 8); // ?89
			inFileStream.Write(ascii.GetBytes(inPartBuf.getUnits()), 0, 1); // ?90
			inFileStream.Write(ascii.GetBytes(inPartBuf.getSupersede()), 0, 25);
			inFileStream.Write(ascii.GetBytes(inPartBuf.getQtyByAssem()), 0, 8);
			inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
			inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA_Part_subset WritePart error");
		}
	}

	/// <summary>
	/// Reads only the first 25 bytes of the record at the current position, which leaves the stream
	/// in the middle of that record. Callers therefore seek again before reading or writing the
	/// whole record.
	/// </summary>
	private static void ReadPartNumber(SEA_Part_subset inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, 25);
		}
		catch (IOException e)
		{
			Console.Out.WriteLine("SEA ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, 25);
		inPartBuf.setPartNumber(str);
	}

	public static void Flush()
	{
		myFileStream.Flush();
	}

	/// <summary>
	/// Blanks every field to its record width, with the prices as eight zeros. The part number is
	/// stored as given without padding, so callers pass a string already 25 characters long.
	/// </summary>
	public virtual void init25(String inPartNumber)
	{
		PartNumber = inPartNumber;
		Description = "                              ";
		LastYear = "  ";
		PkgQuantity = "     ";
		Activity = "   ";
		ListPrice = "00000000";
		CostPrice = "00000000";
		DistPrice = "00000000";
		Units = " ";
		Supersede = "                         ";
		QtyByAssem = "        ";
	}

	public virtual string getLastYear()
	{
		return LastYear;
	}

	public virtual void setLastYear(String inLastYear)
	{
		LastYear = inLastYear;
	}

	public virtual string getPkgQuantity()
	{
		return PkgQuantity;
	}

	public virtual void setPkgQuantity(String inPkgQuantity)
	{
		PkgQuantity = inPkgQuantity;
	}

	public virtual string getActivity()
	{
		return Activity;
	}

	public virtual void setActivity(String inActivity)
	{
		Activity = inActivity;
	}

	public virtual string getDistPrice()
	{
		return DistPrice;
	}

	public virtual void setDistPrice(String inDistPrice)
	{
		DistPrice = inDistPrice;
	}

	public virtual string getUnits()
	{
		return Units;
	}

	public virtual void setUnits(String inUnits)
	{
		Units = inUnits;
	}

	public virtual string getSupersede()
	{
		return Supersede;
	}

	public virtual void setSupersede(String inSupersede)
	{
		Supersede = inSupersede;
	}

	public virtual string getQtyByAssem()
	{
		return QtyByAssem;
	}

	public virtual void setQtyByAssem(String inQtyByAssem)
	{
		QtyByAssem = inQtyByAssem;
	}

	public virtual string getPartNumber()
	{
		return PartNumber;
	}

	/// <summary>
	/// Needs a part number of at least 12 characters. setPartNumber guarantees this by padding to
	/// 25.
	/// </summary>
	public virtual string get12PartNumber()
	{
		return PartNumber.Substring(0, 12);
	}

	public virtual void setPartNumber(String inPartNumber)
	{
		PartNumber = inPartNumber.PadRight(25);
	}

	public virtual string getShortListPriceString()
	{
		return ShortListPriceString.PadLeft(8);
	}

	public virtual string getListPriceString()
	{
		return ListPrice.PadLeft(8);
	}

	public virtual float getListPrice()
	{
		float outFloat = float.Parse(ShortListPriceString);
		return outFloat;
	}

	public virtual void setListPrice(String inListPrice)
	{
		ListPrice = inListPrice;
	}

	public virtual string getShortCostPriceString()
	{
		return ShortCostPriceString.PadLeft(8);
	}

	public virtual string getCostPriceString()
	{
		return CostPrice.PadLeft(8);
	}

	public virtual float getCostPrice()
	{
		float outFloat = float.Parse(ShortCostPriceString);
		return outFloat;
	}

	/// <summary>
	/// Returns the per-unit cost taken from getShortQtyCost. getExtendedCostPriceString multiplies
	/// this by the quantity.
	/// </summary>
	public virtual float getCostPrice(int inQty)
	{
		float outFloat = float.Parse(ShortCostPriceString);
		outFloat = float.Parse(getShortQtyCost());
		return outFloat;
	}

	public virtual void setCostPrice(String inCostPrice)
	{
		CostPrice = inCostPrice;
	}

	public virtual string get20Description()
	{
		return Description.Substring(0, 20);
	}

	public virtual string get30Description()
	{
		return Description.PadRight(30);
	}

	public virtual void setDescription(String inDescription)
	{
		Description = inDescription;
	}

	/// <summary>
	/// A blank discount returns the cost unchanged. Otherwise the discount is a percentage taken
	/// off the cost: "10.00" with "15" gives 10 - 1.5, which returns "8.50" after the width-8
	/// padding is trimmed.
	/// </summary>
	public virtual string getShortQtyCost(String inCost, String inDiscount)
	{
		if (inDiscount.Trim().Equals(""))
		{
			return inCost;
		}
		else
		{
			float theCost = float.Parse(inCost);
			theCost -= (theCost * float.Parse(inDiscount.Trim())) / 100.0f;
			String outStr = String.Format("{0,8:F2}",theCost).Trim();
			return outStr;
		}
	}

	public virtual string getShortQtyCost()
	{
		return ShortCostPriceString;
	}

	/// <summary>
	/// Multiplies the unit cost by the quantity and right-aligns the result to 8 characters: a cost
	/// of "    2.50" with quantity 3 gives "    7.50".
	/// </summary>
	public virtual string getExtendedCostPriceString(int inQty)
	{
		String outStr = String.Format("{0,8:F2}",getCostPrice(inQty) * inQty);
		return outStr;
	}

	/// <summary>
	/// Compares part number, description, package quantity, last year, activity and supersede text
	/// exactly. Prices are compared through their two-decimal forms, so "00000000" and "    0.00"
	/// count as equal. DistPrice, Units and QtyByAssem are not compared.
	/// </summary>
	public bool Equals(SEA_Part_subset inSEA_Part)
	{
		bool @out = true;

		if (PartNumber != inSEA_Part.PartNumber)
		{
			@out = false;
		}
		else if (Description != inSEA_Part.Description)
		{
			@out = false;
		}
		else if (PkgQuantity != inSEA_Part.PkgQuantity)
		{
			@out = false;
		}
		else if (LastYear != inSEA_Part.LastYear)
		{
			@out = false;
		}
		else if (Activity != inSEA_Part.Activity)
		{
			@out = false;
		}
		else if (ShortListPriceString != inSEA_Part.ShortListPriceString)
		{
			@out = false;
		}
		else if (ShortCostPriceString != inSEA_Part.ShortCostPriceString)
		{
			@out = false;
		}
		else if (Supersede != inSEA_Part.Supersede)
		{
			@out = false;
		}

		return @out;
	}

	/// <summary>
	/// Joins the fields in record order without the CR and LF, giving 123 characters when each
	/// field has its record width.
	/// </summary>
	public override string ToString()
	{
		return getPartNumber() + get30Description() + getLastYear() + getPkgQuantity() + getActivity() + getListPriceString() + getCostPriceString() + getDistPrice() + getUnits() + getSupersede() + getQtyByAssem();
	}
}
