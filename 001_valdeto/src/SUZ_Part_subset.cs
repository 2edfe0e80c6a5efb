/*
 * Stores part records as fixed 71-byte ASCII lines in one file sorted by part number, and wraps
 * each record in an object with price and status helpers. setFileName and openFile must run before
 * any record call. Every static method then shares one stream, two byte buffers and a string
 * scratch field, so each call seeks before it reads or writes. getPart, closeFit and savePart
 * binary-search on the 15-byte part-number prefix using Hug.ASCIICompare. savePart keeps the order
 * by shifting later records down one slot before writing a new one.
 */
using System;
using System.IO;

public class SUZ_Part_subset  {

/// <summary>
/// Layout is part number 0-14, description 16-45, list price 47-54, cost 56-63, year 65-68, single
/// spaces between fields, then CR LF at 69-70.
/// </summary>
private const int RecordLength = 71;

private static string myFileName;
private static FileStream myFileStream;
private static FileStream myFileStream2;
private static string str;

private string PartNumber;
private string Description;
private string ListPrice;
private string CostPrice;
private string PartYear;

virtual public string HumanReadablePartNumber {
	get {
	    string tempStr = PartNumber.PadRight(15);
		return tempStr;
	}
}

virtual public string ShortListPriceString {
	get {
	    string tempStr = ListPrice.PadLeft(8);
	    float tempFloat = 0;
	    try {
	    tempFloat = float.Parse(tempStr);
	    } catch (FormatException fe) {}
	    return string.Format("{0:F2}", tempFloat);
	}
}

virtual public string ShortListPrice {
	set {
	    float tempFloat = 0;
	    try {
	    tempFloat = float.Parse(value);
	    } catch (FormatException fe) {}
	    // "#####.00" drops leading zeros, so 12.5 becomes "   12.50" and 0 becomes "     .00";
	    // text that cannot be parsed is stored as zero.
	    string tempStr = tempFloat.ToString("#####.00").PadLeft(8);
	    ListPrice = tempStr;
	}
}

virtual public string ShortCostPriceString {
	get {
	    string tempStr = CostPrice.PadLeft(8);
	    float tempFloat =0;
	    try {
	    tempFloat = float.Parse(tempStr);
	    } catch (FormatException fe) {}
	    
	   return string.Format("{0:F2}", tempFloat); 
	}
}

virtual public string ShortCostPrice {
	set {
	    float tempFloat =0;
	    try {
	    tempFloat = float.Parse(value);
	    } catch (FormatException fe) {}
	    string tempStr = tempFloat.ToString("#####.00").PadLeft(8);
	    CostPrice = tempStr;
	}
}

virtual public string ShortDescription {
	set {
		Description = value.PadRight(20);		
	}
}

virtual public bool Superseded {
	get {
		// True when the character after the first '-' is '>', as in "->12345"; with no '-',
		// IndexOf gives -1 and the first character is checked.
		if (Description.Substring(Description.IndexOf('-')+1,1)==">")
		{
			return true;
		}
		return false;
	}
}

virtual public bool NA {
	get {
		if (Description.IndexOf("DISCONTINUED")==0)
		{
			return true;
		}
		return false;
	}
}

virtual public bool Priced {
	get {
		if ((!NA) && (!Superseded))
		{
			return true;
		}
		return false;
	}
}
internal SUZ_Part_subset() {
	init15("               ");
}

internal SUZ_Part_subset(SUZ_Part_subset inSUZ_Part) {
	// Strings are immutable, so sharing the other fields with the source is enough; only the part
	// number is re-padded to 15.
	PartNumber = inSUZ_Part.PartNumber.PadRight(15);
	Description = inSUZ_Part.Description;
	ListPrice = inSUZ_Part.ListPrice;
	CostPrice = inSUZ_Part.CostPrice;
	PartYear = inSUZ_Part.PartYear;
}
public static void  setFileName(string inFileName) {
	myFileName = inFileName;
}

public static void  openFile() {
	try {
		// The buffer size is one record; the stream stays null after an IOException, and
		// NumRecords then reports 0.
		myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
	}
	catch (IOException  e) {
		myFileStream = null;
		Console.Out.WriteLine("SUZ file creation error");
	}
}

public static void  closeFile() {
	try {
		if (myFileStream != null)
			myFileStream.Close();
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ_Part_subset file close failed, maybe the file was already closed.");
	}
}

public static void  stopAppends() {
	try {
		myFileStream2.Close();
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ_Part_subset append file close failed, maybe the file was already closed.");
	}
}

public static bool  getPart(SUZ_Part_subset inPartRec) {
	string partNumber = inPartRec.getPartNumber().PadRight(15);
	long position = 0;
	// lower is the last index known to sort before the key (-1 at first) and upper counts the
	// candidates after it. With 5 records the first probe is -1 + 3 = 2; if that record is
	// smaller, upper becomes 2 and lower 2, so the next probe is 3.
	long lower = - 1;
	long upper = NumRecords();
	bool foundFlag = false;
	while ((!foundFlag) && (upper > 0)) {
		position = lower + (upper + 1) / 2;
		RecordSeek(position);
		ReadPartNumber(inPartRec);
		int compareResult = Hug.ASCIICompare(inPartRec.getPartNumber(), partNumber);
		if (compareResult == 0) {
			foundFlag = true;
			// ReadPartNumber left the stream 15 bytes into the record, so it must seek back to the
			// record start before the full read.
			RecordSeek(position);
			ReadPart(myFileStream, inPartRec);
		}
		else if (compareResult < 0) {
			upper -= (position - lower);
			lower = position;
		}
		else {
			upper = (position - lower - 1);
		}
	}
	if (!foundFlag)
		inPartRec.setPartNumber(partNumber);
	return foundFlag;
}

public static long closeFit(SUZ_Part_subset inPartRec) {
	// The key is not padded here and is not restored on a miss, so the record may keep the last
	// probed part number.
	string partNumber = inPartRec.getPartNumber();
	long position = 0;
	long lower = - 1;
	long upper = NumRecords();
	bool foundFlag = false;
	while ((!foundFlag) && (upper > 0)) {
		position = lower + (upper + 1) / 2;
		RecordSeek(position);
		ReadPartNumber(inPartRec);
		int compareResult = Hug.ASCIICompare(inPartRec.getPartNumber(), partNumber);
		if (compareResult == 0) {
			foundFlag = true;
			RecordSeek(position);
			ReadPart(myFileStream, inPartRec);
		}
		else if (compareResult < 0) {
			upper -= (position - lower);
			lower = position;
		}
		else {
			upper = (position - lower - 1);
		}
	}
	// Returns the last index probed, found or not, which sits next to where the key would sort.
	return position;
}

public static SUZ_Part_subset getPartByIndex(long inIndex) {
	RecordSeek(inIndex);
	SUZ_Part_subset tempPartRec = new SUZ_Part_subset();
	ReadPart(myFileStream, tempPartRec);
	return tempPartRec;
}

public static void  getPartByIndex(SUZ_Part_subset inPartRec, long inIndex) {
	RecordSeek(inIndex);
	ReadPart(myFileStream, inPartRec);
}

public static void setPartByIndex(SUZ_Part_subset inPartRec, long inIndex)
{
    RecordSeek(inIndex);
    WritePart(myFileStream, inPartRec);
}

public static void  savePart(SUZ_Part_subset inPartRec) {
	long position = 0;
	long lower = - 1;
	long upper = NumRecords();
	bool foundFlag = false;
	int compareResult = 0;
	SUZ_Part_subset tempPartRec = new SUZ_Part_subset();
	while ((!foundFlag) && (upper > 0)) {
		position = lower + (upper + 1) / 2;
		RecordSeek(position);
		ReadPartNumber(tempPartRec);
		compareResult = Hug.ASCIICompare(tempPartRec.getPartNumber(), inPartRec.getPartNumber());
		if (compareResult == 0) {
			foundFlag = true;
			RecordSeek(position);
			WritePart(myFileStream, inPartRec);
		}
		else if (compareResult < 0) {
			upper -= (position - lower);
			lower = position;
		}
		else {
			upper = (position - lower - 1);
		}
	}
	if (!foundFlag) {
		// A miss leaves position on the last probe; if that record sorts before the key, the new
		// record goes one slot after it.
		if (compareResult < 0)
			position ++;
		if (position <= NumRecords()) {
			RecordSeek(position);
			try {
				// byteRec2 carries the record being pushed down. Inserting B into A,C,D at index 1
				// moves C to 2, then D to 3, and then B is written at 1.
				myFileStream.Read(byteRec2, 0, RecordLength);
			}
			catch (IOException  e) {
				Console.Out.WriteLine("SUZ Read error");
			}
			long position2;
			for (position2 = position + 1; position2 < NumRecords(); position2++) {
				RecordSeek(position2);
				try {
					myFileStream.Read(byteRec, 0, RecordLength);
				}
				catch (IOException  e) {
					Console.Out.WriteLine("SUZ Read error");
				}
				RecordSeek(position2);
				try {
					myFileStream.Write(byteRec2, 0, RecordLength);
				}
				catch (IOException  e) {
					Console.Out.WriteLine("SUZ Write error");
				}
				byteRec.CopyTo(byteRec2, 0);
			}
			// Writing the carried record at the old end grows the file by one record.
			RecordSeek(NumRecords());
			try {
				myFileStream.Write(byteRec2, 0, RecordLength);
			}
			catch (IOException  e) {
				Console.Out.WriteLine("SUZ Write error");
			}
		}
		RecordSeek(position);
		WritePart(myFileStream, inPartRec);
	}
}

private static void  RecordSeek(long seekPos) {
	try {
		// Record index times 71 gives the byte offset; index NumRecords() points just past the
		// last record, where the next append goes.
		myFileStream.Seek(seekPos*RecordLength, SeekOrigin.Begin);
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ RecordSeek error");
	}
}

private static void  RecordSeek(FileStream inFileStream, long seekPos) {
	try {
		inFileStream.Seek(seekPos*RecordLength, SeekOrigin.Begin);
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ RecordSeek error");
	}
}

public static long NumRecords() {
	{
		long tempLength = 0;
		try {
			if (myFileStream != null)
				tempLength = myFileStream.Length/RecordLength;
		}
		catch (IOException  e) {
			Console.Out.WriteLine("SUZ RecordLength error");
		}
		return tempLength;
	}
}

public static long NumRecords(FileStream inFileStream) {
	{
		long tempLength = 0;
		try {
			tempLength = inFileStream.Length/RecordLength;
		}
		catch (IOException  e) {
			Console.Out.WriteLine("SUZ RecordLength error");
		}
		return tempLength;
	}
}

private static long NumBytes() {
	{
		long tempLength = 0;
		try {
			tempLength = myFileStream.Length;
		}
		catch (IOException  e) {
			Console.Out.WriteLine("SUZ ByteLength error");
		}
		return tempLength;
	}
}

private static void  ReadPart(FileStream inFileStream, SUZ_Part_subset inPartBuf) {
	try {
		inFileStream.Read(byteRec, 0, RecordLength);
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ Read Part error");
	}
	str = ascii.GetString(byteRec, 0, RecordLength);
	// The Substring lengths skip the separator bytes at 15, 46, 55 and 64 and the CR LF at the
	// end.
	inPartBuf.setPartNumber(str.Substring(0, (15) - (0)));
	inPartBuf.setDescription(str.Substring(16, (46) - (16)));
	inPartBuf.setListPrice(str.Substring(47, (55) - (47)));
	inPartBuf.setCostPrice(str.Substring(56, (64) - (56)));
	inPartBuf.setPartYear(str.Substring(65, (69) - (65)));
}

private static void  WritePart(FileStream inFileStream, SUZ_Part_subset inPartBuf) {
	//PartNumber PartDescription ListPrice CostPrice PartYear
	try {
		// Each field must supply at least as many bytes as its count. Longer values are cut, so a
		// description over 30 characters keeps only its first 30.
		inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber().PadRight(15)), 0, 15);
		inFileStream.Write(ascii.GetBytes(" "), 0, 1);
		inFileStream.Write(ascii.GetBytes(inPartBuf.get30Description()), 0, 30);
		inFileStream.Write(ascii.GetBytes(" "), 0, 1);
		inFileStream.Write(ascii.GetBytes(inPartBuf.getListPriceString()), 0, 8);
		inFileStream.Write(ascii.GetBytes(" "), 0, 1);
		inFileStream.Write(ascii.GetBytes(inPartBuf.getCostPriceString()), 0, 8);
		inFileStream.Write(ascii.GetBytes(" "), 0, 1);
		inFileStream.Write(ascii.GetBytes(inPartBuf.getPartYear()), 0, 4);
		inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
		inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ_Part_subset WritePart error");
	}
}

private static void  ReadPartNumber(SUZ_Part_subset inPartBuf) {
	try {
		// Only the key bytes are read during a search, which leaves the stream partway through the
		// record.
		myFileStream.Read(byteRec, 0, 15);
	}
	catch (IOException  e) {
		Console.Out.WriteLine("SUZ ReadLn error");
	}
	str = ascii.GetString(byteRec, 0, 15);
	inPartBuf.setPartNumber(str);
}

public static void  Flush() {
	myFileStream.Flush();
}

virtual public void init15(string inPartNumber) {
	PartNumber = inPartNumber;
	Description = "                    ";
	// An all-zero price parses to 0, so a new record reads as 0.00 until prices are set.
	ListPrice = "00000000";
	CostPrice = "00000000";
	PartYear = "    ";
}

virtual public string getPartYear() {
	return PartYear;
}

virtual public void setPartYear(string inPartYear) {
	PartYear = inPartYear;
}

virtual public string getPartNumber() {
	return PartNumber;
}

virtual public void setPartNumber(string inPartNumber) {
	PartNumber = inPartNumber;
}

virtual public string getShortListPriceString() {
	return ShortListPriceString.PadLeft(8);
}

virtual public string getListPriceString() {
	return ListPrice.PadLeft(8);
}

virtual public float getListPrice() {
	float myFloat = float.Parse(ShortListPriceString);
	return myFloat;
}

virtual public void setListPrice(string inListPrice) {
	ListPrice = inListPrice;
}

virtual public string getSupersede() {
	string tempStr = Description.Trim();
	// Drops the first two characters of the trimmed description, so "->12345" gives "12345" padded
	// to 15.
	tempStr = tempStr.Substring(2, tempStr.Length - 2);
	return tempStr.PadRight(15);
}

virtual public void setSupersede(string inSupersede) {
}

virtual public string getShortCostPriceString() {
	return ShortCostPriceString.PadLeft(8);
}

virtual public string getCostPriceString() {
	return CostPrice.PadLeft(8);
}

virtual public float getCostPrice() {
	float myFloat = float.Parse(ShortCostPriceString);
	return myFloat;
}

virtual public float getCostPrice(int inQty) {
	float myFloat;
	myFloat = float.Parse(ShortCostPriceString);
	// The returned unit cost comes from the no-argument getShortQtyCost, which is the formatted
	// cost price.
	myFloat = float.Parse(getShortQtyCost());
	return myFloat;
}

virtual public void setCostPrice(string inCostPrice) {
	CostPrice = inCostPrice;
}

virtual public string get20Description() {
	return Description.Substring(0, (20) - (0));
}

virtual public string get30Description() {
	return Description.PadRight(30);
}

virtual public void setDescription(string inDescription) {
	Description = inDescription;
}

virtual public string getShortQtyCost(string inCost, string inDiscount) {
	if (inDiscount.Trim().Equals(""))
		return inCost;
	float tempFloat = float.Parse(inCost);
	tempFloat -= (tempFloat * float.Parse(inDiscount.Trim())) / 100f;
	return string.Format("{0,8:F2}", tempFloat).Trim();
}

virtual public string getShortQtyCost() {
	return ShortCostPriceString;
}

virtual public string getExtendedCostPriceString(int inQty) {
	// Multiplies the unit cost by the quantity: 3 at 8.50 gives "   25.50", right-aligned in 8
	// characters.
	return string.Format("{0,8:F2}", (getCostPrice(inQty) * inQty));
}

public bool Equals(SUZ_Part_subset inSUZ_Part) {
	bool returnFlag = true;
	if (!PartNumber.Equals(inSUZ_Part.PartNumber))
		returnFlag = false;
	else if (!Description.Equals(inSUZ_Part.Description))
		returnFlag = false;
	else if (!ShortListPriceString.Equals(inSUZ_Part.ShortListPriceString))
		returnFlag = false;
	else if (!ShortCostPriceString.Equals(inSUZ_Part.ShortCostPriceString))
		returnFlag = false;
	else if (!PartYear.Equals(inSUZ_Part.PartYear))
		returnFlag = false;
	return returnFlag;
}

public override string ToString() {
	// Uses the same field order and spacing as a file record, without the CR LF.
	string tempStr = getPartNumber() + " " + get30Description() + " " + getListPriceString() + " " + getCostPriceString() + " " + getPartYear();
	return tempStr;
}

private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
/// <summary>
/// These buffers are shared by every read and write, and byteRec2 also serves as the carry buffer
/// in savePart.
/// </summary>
private static byte[] byteRec = new byte[RecordLength];
private static byte[] byteRec2 = new byte[RecordLength];
}
