/*
 * Turns an input file of carriage-return-terminated tagged lines into an output file of price,
 * stock bin and quantity lines for each part number. The constructor reads the input byte by byte
 * and picks out the version, vendor code and part-number lines. For each part, getPartData opens
 * the vendor's price and stock files on first use, addCommonLines starts the record, and a
 * per-vendor search follows supersession links before writeOutFile writes the lines. State passes
 * through instance fields such as partNumber, vendorString, multiList1, useBin, useQuantity and
 * showSS, and through static file handles, so these calls must run in that order. At the end it
 * closes the vendor files, may start a helper program with the last part number, copies the output
 * and deletes the input.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
/// <summary>
/// All work happens in the constructor; Main creates one instance per run and does not use it
/// afterwards.
/// </summary>
internal class Dalrelia
{
	/// <summary>
	/// Returns the descriptor built in getPartData; it stays null until the first part line is
	/// processed.
	/// </summary>
	public virtual PSNet_Files PSNet_Files { get { return myPSNet_Files; } }
	internal Hug myHug = new Hug();
	/// <summary>
	/// Static stream handles are opened by openFiles and closed at the end of the constructor;
	/// being static, they are shared by every instance.
	/// </summary>
	private static FileStream inFileStream;
	private static StreamWriter outStream;
	internal PSNet_Files myPSNet_Files;
	internal BRP_Part_subset myBRP_Part;
	internal BRP_Bin_subset myBRP_Bin;
	internal YAM_Part_subset myYAM_Part;
	internal YAM_Bin_subset myYAM_Bin;
	internal SEA_Part_subset mySEA_Part;
	internal SEA_Bin_subset mySEA_Bin;
	internal MER_Part_subset myM17_Part;
	internal MER_Bin_subset myM17_Bin;
	internal SUZ_Part_subset mySUZ_Part;
	internal SUZ_Bin_subset mySUZ_Bin;
	internal HON_Part_subset myHON_Part;
	internal HON_Bin_subset myHON_Bin;
	internal VO9_Part_subset myVO9_Part;
	internal VO9_Bin_subset myVO9_Bin;
	internal System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	internal ArrayList multiList1 = new ArrayList();
	/// <summary>
	/// Input and output paths come from the two command-line arguments.
	/// </summary>
	internal string bsioInFile;
	internal string bsioOutFile;
	internal string versionString = "";
	internal string vendorString = "";
	internal string partNumber = "";
	/// <summary>
	/// Holds the last part number processed; after the read loop it is the number handed to any
	/// helper program.
	/// </summary>
	internal string prevPartNumber = "";
	internal string currentPN = "";
	/// <summary>
	/// An empty priceFile signals that getPartData has not yet opened any vendor files, so those
	/// files are opened once per run.
	/// </summary>
	internal string priceFile = "";
	internal string stockFile = "";
	/// <summary>
	/// The search sets the quantity here and the bin in useBin; "No Record" in useBin is the
	/// sentinel meaning no stock record has been seen yet for the current part.
	/// </summary>
	internal int useQuantity = 0;
	internal int stackPointer;
	internal string tempStr = "";
	internal string tempCostStr = "";
	internal string tempListStr = "";
	/// <summary>
	/// Set to showSSStr when a supersession was followed, so the written bin gets a "-&gt;" prefix.
	/// </summary>
	internal string showSS = "";
	internal string showSSStr = "->";
	internal string useBin = "No Record";
	/// <summary>
	/// Stays 1 until the first record is started, so the version line is written only once, ahead
	/// of the first part.
	/// </summary>
	internal int partCount = 1;
	internal int tempByte = 0;
	internal int fileSizeLimit;
	internal int fileSize;
	public Dalrelia(string[] args)
	{
		// Main checks that there are exactly two arguments before this runs.
		bsioInFile = args[0];
		bsioOutFile = args[1];
		StringBuilder sb = new StringBuilder();
		openFiles(bsioInFile, bsioOutFile);
		fileSize = (int)inFileStream.Length;
		int x = 0;
		// The loop stops once x passes fileSize - 3, so the final two bytes are never read. A line
		// is processed only when its carriage return (13) is seen.
		while (x <= fileSize - 3)
		{
			// Each byte becomes the char with the same code, so the input is read one byte per
			// character without a text encoding.
			tempByte = inFileStream.ReadByte();
			if (tempByte != 13)
			{
				sb.Append(Convert.ToChar(tempByte));
			}
			else
			{
				// Tags are matched on the first two characters. Remove(0, 3) drops the tag and the
				// separator after it, e.g. "TE XYZ" gives vendorString "XYZ".
				if (sb.ToString().StartsWith("$V"))
				{
					versionString = sb.Remove(0, 3).ToString();
				}
				else if (sb.ToString().StartsWith("TE"))
				{
					vendorString = sb.Remove(0, 3).ToString();
				}
				else if (sb.ToString().StartsWith("tI"))
				{
					// A part line of three characters or fewer gives an empty number, which the
					// check below treats as no part.
					if (sb.Length > 3)
					{
						partNumber = sb.Remove(0, 3).ToString();
					}
					else
					{
						partNumber = "";
					}
				}
				// Consumes the byte after the carriage return (the line feed of a CR LF pair) and
				// counts it in x, so x keeps pace with the bytes read.
				tempByte = inFileStream.ReadByte();
				x++;
				sb.Remove(0, sb.Length);
			}
			// partNumber is only non-empty right after a part line, so lookup and output happen
			// once per part line. Clearing it afterwards prevents a repeat on the next byte.
			if (partNumber.Length > 0)
			{
				getPartData(vendorString, partNumber);
				writeOutFile();
				prevPartNumber = partNumber;
				partNumber = "";
			}
			x = x + 1;
		}
		// Each vendor branch closes the static price and stock files opened in getPartData. When
		// fileSize is below fileSizeLimit, it starts a helper program with the last part number as
		// the argument. A failure to start is reported on the console and does not stop the run.
		if (vendorString == "EJP")
		{
			BRP_Part_subset.closeFile();
			BRP_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_BRPWIN_EXE = @"c:\ixvovo\BRPWIN.EXE ";
					System.Diagnostics.Process.Start(path_BRPWIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: BRPWIN.EXE");
				}
			}
		}
		if (vendorString == "YMA")
		{
			YAM_Part_subset.closeFile();
			YAM_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_YAMWIN_EXE = @"c:\ixvovo\YAMWIN.EXE ";
					System.Diagnostics.Process.Start(path_YAMWIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: YAMWIN.EXE");
				}
			}
		}
		if (vendorString == "BRP")
		{
			SEA_Part_subset.closeFile();
			SEA_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_SEAWIN_EXE = @"c:\ixvovo\SEAWIN.EXE ";
					System.Diagnostics.Process.Start(path_SEAWIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: SEAWIN.EXE");
				}
			}
		}
		if (vendorString == "MRC")
		{
			MER_Part_subset.closeFile();
			MER_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					// Spaces are removed from the number before it is written to partnbr.dat in
					// the temp directory and passed to the program.
					prevPartNumber = prevPartNumber.Trim().Replace(" ", "");
					String path = System.IO.Path.GetTempPath() + "partnbr.dat";
					System.IO.File.WriteAllText(path, prevPartNumber);
					string path_M17WIN_EXE = @"c:\ixvovo\M17WIN.EXE ";
					System.Diagnostics.Process.Start(path_M17WIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: M17WIN.EXE");
				}
			}
		}
		if (vendorString == "SUZ")
		{
			SUZ_Part_subset.closeFile();
			SUZ_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_SUZWIN_EXE = @"c:\ixvovo\SUZWIN.EXE ";
					System.Diagnostics.Process.Start(path_SUZWIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: SUZWIN.EXE");
				}
			}
		}
		if (vendorString == "HON")
		{
			HON_Part_subset.closeFile();
			HON_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_HONWIN_EXE = @"c:\ixvovo\HONWIN.EXE ";
					System.Diagnostics.Process.Start(path_HONWIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: HONWIN.EXE");
				}
			}
		}
		if (vendorString == "VOL")
		{
			VO9_Part_subset.closeFile();
			VO9_Bin_subset.closeFile();
			if (fileSize < fileSizeLimit)
			{
				try
				{
					string path_VO9WIN_EXE = @"c:\ixvovo\VO9WIN.EXE ";
					System.Diagnostics.Process.Start(path_VO9WIN_EXE, prevPartNumber);
				}
				catch (Exception)
				{
					Console.WriteLine("Unable to open program: VO9WIN.EXE");
				}
			}
		}
		// The input stream is closed before the input file is deleted below. The output is closed
		// before it is copied, so the copy holds everything written.
		inFileStream.Close();
		outStream.Close();
		System.IO.File.Copy(bsioOutFile, @"C:\Ixvovo\PartSmart_out2.txt", true);
		FileInfo fi = new FileInfo(bsioInFile);
		fi.Delete();
	}
	/// <summary>
	/// Records the two paths and a copy of the input in fixed files, then opens the shared streams.
	/// Only FileNotFoundException is caught, and it ends the process with exit code 1; other I/O
	/// errors propagate up through the constructor to Main.
	/// </summary>
	public static void openFiles(String inFile, String outFile)
	{
		try
		{
			System.IO.File.WriteAllText(@"C:\Ixvovo\PartSmart_Files.txt", inFile + "\n" + outFile);
			System.IO.File.Copy(inFile, @"C:\Ixvovo\PartSmart_in2.txt", true);
			inFileStream = new FileStream(inFile, FileMode.Open, FileAccess.Read);
			outStream = File.CreateText(outFile);
		}
		catch (System.IO.FileNotFoundException)
		{
			System.Environment.Exit(1);
		}
	}
	void getPartData(String inVendor, String inPartNumber)
	{
		// Characters not allowed in file names are replaced with '_' so the part number can be
		// embedded in the copy's file name, e.g. "A/B" becomes "A_B".
		string copyName = inPartNumber;
		foreach (char c in Path.GetInvalidFileNameChars())
		{
			copyName = copyName.Replace(c, '_');
		}
		System.IO.File.Copy(bsioInFile, @"C:\Ixvovo\PartSmart_in_getPartData" + copyName + ".txt", true);
		// For the first part only, each case creates the vendor descriptor, builds the price and
		// stock paths from it and opens both files through the static subset methods; later parts
		// reuse the open files. Each case then starts the record with addCommonLines and runs the
		// matching search, which appends the remaining lines. A vendor code that matches no case
		// triggers no lookup.
		switch (inVendor)
		{
			case "EJP":
				if (priceFile == "")
				{
					myPSNet_Files = new PSNet_Files("BRP");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					myBRP_Part = new BRP_Part_subset();
					BRP_Part_subset.setFileName(priceFile);
					BRP_Part_subset.openFile();
					myBRP_Bin = new BRP_Bin_subset();
					BRP_Bin_subset.setFileName(stockFile);
					BRP_Bin_subset.openFile();
				}
				addCommonLines();
				searchOMC();
				break;
			case "YMA":
				if (priceFile.Equals(""))
				{
					myPSNet_Files = new PSNet_Files("Yamaha");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					myYAM_Part = new YAM_Part_subset();
					YAM_Part_subset.setFileName(priceFile);
					YAM_Part_subset.openFile();
					myYAM_Bin = new YAM_Bin_subset();
					YAM_Bin_subset.setFileName(stockFile);
					YAM_Bin_subset.openFile();
				}
				addCommonLines();
				searchYAM();
				break;
			case "MRC":
				if (priceFile == "")
				{
					myPSNet_Files = new PSNet_Files("Mercury");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					myM17_Part = new MER_Part_subset();
					MER_Part_subset.setFileName(priceFile);
					MER_Part_subset.openFile();
					myM17_Bin = new MER_Bin_subset();
					MER_Bin_subset.setFileName(stockFile);
					MER_Bin_subset.openFile();
				}
				addCommonLines();
				searchMER();
				break;
			case "BRP":
				if (priceFile == "")
				{
					myPSNet_Files = new PSNet_Files("SeaDoo");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					mySEA_Part = new SEA_Part_subset();
					SEA_Part_subset.setFileName(priceFile);
					SEA_Part_subset.openFile();
					mySEA_Bin = new SEA_Bin_subset();
					SEA_Bin_subset.setFileName(stockFile);
					SEA_Bin_subset.openFile();
				}
				addCommonLines();
				searchSEA();
				break;
			case "SUZ":
				if (priceFile == "")
				{
					myPSNet_Files = new PSNet_Files("Suzuki");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					mySUZ_Part = new SUZ_Part_subset();
					SUZ_Part_subset.setFileName(priceFile);
					SUZ_Part_subset.openFile();
					mySUZ_Bin = new SUZ_Bin_subset();
					SUZ_Bin_subset.setFileName(stockFile);
					SUZ_Bin_subset.openFile();
				}
				addCommonLines();
				searchSUZ();
				break;
			case "HON":
				if (priceFile == "")
				{
					myPSNet_Files = new PSNet_Files("Honda");
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
					myHON_Part = new HON_Part_subset();
					HON_Part_subset.setFileName(priceFile);
					HON_Part_subset.openFile();
					myHON_Bin = new HON_Bin_subset();
					HON_Bin_subset.setFileName(stockFile);
					HON_Bin_subset.openFile();
				}
				addCommonLines();
				searchHON();
				break;
			case "VOL":
				if (priceFile == "")
				{
					// Copies of the input are saved to fixed files before and after the setup
					// steps of this branch.
					System.IO.File.Copy(bsioInFile, @"C:\Ixvovo\PartSmart_VOL_priceFile_blank1.txt", true);
					myPSNet_Files = new PSNet_Files("VO9_Volvo");
					System.IO.File.Copy(bsioInFile, @"C:\Ixvovo\PartSmart_VOL_priceFile_blank2.txt", true);
					priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;

					stockFile = PSNet_Files.DevString + PSNet_Files.StockName;

					myVO9_Part = new VO9_Part_subset();
					VO9_Part_subset.setFileName(priceFile);
					VO9_Part_subset.openFile();

					myVO9_Bin = new VO9_Bin_subset();
					VO9_Bin_subset.setFileName(stockFile);
					VO9_Bin_subset.openFile();
				}
				System.IO.File.Copy(bsioInFile, @"C:\Ixvovo\PartSmart_VOL_priceFiles_set.txt", true);
				addCommonLines();
				System.IO.File.Copy(bsioInFile, @"C:\Ixvovo\PartSmart_VOL_priceFiles_set_commonlinesadded.txt", true);
				searchVO9();
				break;
		}
	}
	/// <summary>
	/// Clears the per-part line list and starts it with the vendor and part lines, preceded by the
	/// version line for the first part only. It must run before the search, which only appends.
	/// </summary>
	void addCommonLines()
	{
		multiList1.Clear();
		if (partCount == 1)
		{
			multiList1.Add("$V " + versionString);
			partCount++;
		}
		multiList1.Add("SE " + vendorString);
		multiList1.Add("sI " + partNumber);
	}
	/// <summary>
	/// Builds the line set for a found part: cost, list, the price from MultiCode, bin (with
	/// "-&gt;" after a supersession) and quantity. The three price getters read the part record the
	/// search left behind, so this must run while that record is current.
	/// </summary>
	void addNoSSLines()
	{
		multiList1.Add("sC " + getCostPriceString);
		multiList1.Add("sS " + getListPriceString);
		multiList1.Add("sP " + MultiCode);
		multiList1.Add("sB " + showSS + useBin);
		multiList1.Add("sO " + useQuantity.ToString());
	}
	/// <summary>
	/// Placeholder lines are used when the number has neither a price record nor a stock record.
	/// </summary>
	void addNOPartNOBinLines()
	{
		multiList1.Add("sC 0");
		multiList1.Add("sS 0");
		multiList1.Add("sP 0");
		multiList1.Add("sB No record");
		multiList1.Add("sO 0");
	}
	/// <summary>
	/// Looks up the part and follows supersession links. Each hop reads the price record. If a
	/// stock record exists, the first bin seen is kept until a bin with quantity above zero
	/// appears; that bin and quantity then stay. Example: A (bin A1, qty 0) superseded by B (bin
	/// B2, qty 5) superseded by C (bin C3, qty 3) ends with bin B2, quantity 5 and C's prices. At
	/// the 100th lookup x &lt; 100 fails, and the still-superseded record is written.
	/// </summary>
	void searchOMC()
	{
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			myBRP_Part.set7PartNumber(currentPN);
			if (BRP_Part_subset.getPart(myBRP_Part))
			{
				myBRP_Bin.set7PartNumber(myBRP_Part.get7PartNumber());
				if (BRP_Bin_subset.getPart(myBRP_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = myBRP_Bin.getBin();
					}
					if (myBRP_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = myBRP_Bin.getBin();
						useQuantity = myBRP_Bin.getQty();
					}
				}
				if (myBRP_Part.Superseded && x < 100)
				{
					currentPN = myBRP_Part.getSSString();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				// No price record exists for currentPN, so the lines report zero prices, with bin
				// and quantity from the stock file if present. When reached after a supersession
				// hop, the bin gathered earlier and showSS are not used in these lines.
				found = true;
				myBRP_Part.init7(currentPN);
				myBRP_Bin.set7PartNumber(currentPN);
				if (BRP_Bin_subset.getPart(myBRP_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + myBRP_Bin.getBin());
					multiList1.Add("sO " + myBRP_Bin.getQtyString());
				}
				else
				{
					myBRP_Bin.init7(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search as searchOMC over the YAM files, using init18 to build the empty
	/// record.
	/// </summary>
	void searchYAM()
	{
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			myYAM_Part.setPartNumber(currentPN);
			if (YAM_Part_subset.getPart(myYAM_Part))
			{
				myYAM_Bin.setPartNumber(myYAM_Part.getPartNumber());
				if (YAM_Bin_subset.getPart(myYAM_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = myYAM_Bin.getBin();
					}
					if (myYAM_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = myYAM_Bin.getBin();
						useQuantity = myYAM_Bin.getQty();
					}
				}
				if (myYAM_Part.Superseded && x < 100)
				{
					currentPN = myYAM_Part.getSupersede();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				myYAM_Part.init18(currentPN);
				myYAM_Bin.setPartNumber(currentPN);
				if (YAM_Bin_subset.getPart(myYAM_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + myYAM_Bin.getBin());
					multiList1.Add("sO " + myYAM_Bin.getQtyString());
				}
				else
				{
					myYAM_Bin.init18(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search over the MER files, with numbers right-padded to 9 characters before
	/// each lookup.
	/// </summary>
	void searchMER()
	{
		currentPN = partNumber.PadRight(9);
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			myM17_Part.set9PartNumber(currentPN.PadRight(9));
			if (MER_Part_subset.getPart(myM17_Part))
			{
				myM17_Bin.set9PartNumber(myM17_Part.get9PartNumber());
				if (MER_Bin_subset.getPart(myM17_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = myM17_Bin.getBin();
					}
					if (myM17_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = myM17_Bin.getBin();
						useQuantity = myM17_Bin.getQty();
					}
				}
				if (myM17_Part.Superseded && x < 100)
				{
					// The superseding number is normalized by parseMER, and Substring(4) drops its
					// 4-character issuer prefix, leaving the part field as the next key.
					currentPN = parseMER(myM17_Part.get9Supersede()).Substring(4);
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				myM17_Part.init9(currentPN.PadRight(9));
				myM17_Bin.set9PartNumber(currentPN.PadRight(9));
				if (MER_Bin_subset.getPart(myM17_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + myM17_Bin.getBin());
					multiList1.Add("sO " + myM17_Bin.getQtyString());
				}
				else
				{
					myM17_Bin.init9(currentPN.PadRight(9));
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search over the SEA files; on the not-found path the stock key is padded to 25
	/// characters.
	/// </summary>
	void searchSEA()
	{
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			mySEA_Part.setPartNumber(currentPN);
			if (SEA_Part_subset.getPart(mySEA_Part))
			{
				mySEA_Bin.setPartNumber(mySEA_Part.getPartNumber());
				if (SEA_Bin_subset.getPart(mySEA_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = mySEA_Bin.getBin();
					}
					if (mySEA_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = mySEA_Bin.getBin();
						useQuantity = mySEA_Bin.getQty();
					}
				}
				if (mySEA_Part.Superseded && x < 100)
				{
					currentPN = mySEA_Part.getSupersede();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				mySEA_Part.init25(currentPN);
				mySEA_Bin.setPartNumber(currentPN.PadRight(25));
				if (SEA_Bin_subset.getPart(mySEA_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + mySEA_Bin.getBin());
					multiList1.Add("sO " + mySEA_Bin.getQtyString());
				}
				else
				{
					mySEA_Bin.init25(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search over the SUZ files; on the not-found path the stock key is padded to 15
	/// characters.
	/// </summary>
	void searchSUZ()
	{
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			mySUZ_Part.setPartNumber(currentPN);
			if (SUZ_Part_subset.getPart(mySUZ_Part))
			{
				mySUZ_Bin.setPartNumber(mySUZ_Part.getPartNumber());
				if (SUZ_Bin_subset.getPart(mySUZ_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = mySUZ_Bin.getBin();
					}
					if (mySUZ_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = mySUZ_Bin.getBin();
						useQuantity = mySUZ_Bin.getQty();
					}
				}
				if (mySUZ_Part.Superseded && x < 100)
				{
					currentPN = mySUZ_Part.getSupersede();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				mySUZ_Part.init15(currentPN);
				mySUZ_Bin.setPartNumber(currentPN.PadRight(15));
				if (SUZ_Bin_subset.getPart(mySUZ_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + mySUZ_Bin.getBin());
					multiList1.Add("sO " + mySUZ_Bin.getQtyString());
				}
				else
				{
					mySUZ_Bin.init15(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search over the HON files; on the not-found path the stock key is padded to 15
	/// characters.
	/// </summary>
	void searchHON()
	{
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			myHON_Part.setPartNumber(currentPN);
			if (HON_Part_subset.getPart(myHON_Part))
			{
				myHON_Bin.setPartNumber(myHON_Part.getPartNumber());
				if (HON_Bin_subset.getPart(myHON_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = myHON_Bin.getBin();
					}
					if (myHON_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = myHON_Bin.getBin();
						useQuantity = myHON_Bin.getQty();
					}
				}
				if (myHON_Part.Superseded && x < 100)
				{
					currentPN = myHON_Part.getSupersede();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				myHON_Part.init15(currentPN);
				myHON_Bin.setPartNumber(currentPN.PadRight(15));
				if (HON_Bin_subset.getPart(myHON_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + myHON_Bin.getBin());
					multiList1.Add("sO " + myHON_Bin.getQtyString());
				}
				else
				{
					myHON_Bin.init15(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Runs the same search over the VO9 files after stripping parentheses that wrap the number; on
	/// the not-found path the stock key is padded to 15 characters.
	/// </summary>
	void searchVO9()
	{
		int p = partNumber.IndexOf("(");
		int l = partNumber.IndexOf(")");
		// Parentheses are removed only when they wrap the whole number, e.g. "(123)" becomes "123"
		// while "12(3)" is unchanged. partNumber itself is rewritten, but the sI line was already
		// added with the original text.
		if (p == 0 && l == partNumber.Length - 1)
		{
			partNumber = partNumber.Substring(p + 1, l - (p + 1));
		}
		currentPN = partNumber;
		useBin = "No Record";
		useQuantity = 0;
		bool found = false;
		int x = 0;
		showSS = "";
		do
		{
			x++;
			myVO9_Part.setPartNumber(currentPN);
			if (VO9_Part_subset.getPart(myVO9_Part))
			{
				myVO9_Bin.setPartNumber(myVO9_Part.getPartNumber());
				if (VO9_Bin_subset.getPart(myVO9_Bin, false))
				{
					if (useBin.Equals("No Record"))
					{
						useBin = myVO9_Bin.getBin();
					}
					if (myVO9_Bin.getQty() > 0 && useQuantity == 0)
					{
						useBin = myVO9_Bin.getBin();
						useQuantity = myVO9_Bin.getQty();
					}
				}
				if (myVO9_Part.Superseded && x < 100)
				{
					currentPN = myVO9_Part.getSupersede();
					showSS = showSSStr;
				}
				else
				{
					found = true;
					addNoSSLines();
				}
			}
			else
			{
				found = true;
				myVO9_Part.init15(currentPN);
				myVO9_Bin.setPartNumber(currentPN.PadRight(15));
				if (VO9_Bin_subset.getPart(myVO9_Bin, false))
				{
					multiList1.Add("sC 0");
					multiList1.Add("sS 0");
					multiList1.Add("sP 0");
					multiList1.Add("sB " + myVO9_Bin.getBin());
					multiList1.Add("sO " + myVO9_Bin.getQtyString());
				}
				else
				{
					myVO9_Bin.init15(currentPN);
					addNOPartNOBinLines();
				}
			}
		} while (!found);
	}
	/// <summary>
	/// Splits a number into a 4-character issuer code and a 9-character part field and returns them
	/// joined. Numbers starting with F or M get a blank issuer. Otherwise, text before the first
	/// '-' is the issuer if it is under 5 characters, left-padded to 4. Example: "12-34567" gives "
	/// 12" plus " 34567   ". An empty string after trimming, or nothing after the dash, throws
	/// IndexOutOfRangeException at the [0] index.
	/// </summary>
	static String parseMER(String partNumber)
	{
		partNumber = partNumber.Trim();
		string issuerCode;
		if (partNumber[0] == 'F' || partNumber[0] == 'M')
		{
			issuerCode = "    ";
			partNumber = partNumber.PadRight(9);
		}
		else
		{
			int idx = partNumber.IndexOf("-");
			if (idx != -1)
			{
				issuerCode = partNumber.Substring(0, idx);
				partNumber = partNumber.Substring(idx + 1);
				// A prefix of 5 or more characters is not treated as an issuer; the dash is put
				// back and the whole text becomes the part field.
				if (issuerCode.Length < 5)
				{
					issuerCode = issuerCode.PadLeft(4);
				}
				else
				{
					partNumber = issuerCode + "-" + partNumber;
					issuerCode = "    ";
				}
			}
			else
			{
				issuerCode = "    ";
			}
			partNumber = partNumber.Trim();
			if (partNumber[0] == 'F' || partNumber[0] == 'M')
			{
				partNumber = partNumber.PadRight(9);
			}
			else if (partNumber.Length < 9)
			{
				// Fields shorter than 9 characters are aligned by length and shape. Fields of one
				// or two characters get fixed leading spaces and are right-padded at the end.
				switch (partNumber.Length)
				{
					case 0:
						partNumber = "         ";
						break;
					case 1:
						partNumber = "     " + partNumber;
						break;
					case 2:
						partNumber = "    " + partNumber;
						break;
					default:
						// Only uppercase A–Z count as letters here. The first check that matches,
						// on the third-from-last, second-from-last or last character, decides
						// whether 0, 1, 2 or 3 spaces are appended before left-padding to 9.
						// Example: in "123456A" the third- and second-from-last are digits and the
						// last is 'A'; since the length 7 is under 8, it becomes "123456A  ".
						StringBuilder lastThree = new StringBuilder("ABCDEFGHIJKLMNOPQRSTUVWXYZ");
						if (partNumber.Substring(partNumber.Length - 3, 1).Equals(" ") || lastThree.ToString().IndexOf(partNumber.Substring(partNumber.Length - 3, 1)) != -1)
						{
							partNumber = partNumber.PadLeft(9);
						}
						else if (partNumber.Substring(partNumber.Length - 2, 1).Equals(" ") || lastThree.ToString().IndexOf(partNumber.Substring(partNumber.Length - 2, 1)) != -1)
						{
							{
								if (partNumber.Length < 9)
								{
									partNumber = partNumber + " ";
									partNumber = partNumber.PadLeft(9);
								}
							}
						}
						else if (lastThree.ToString().IndexOf(partNumber.Substring(partNumber.Length - 1, 1)) != -1)
						{
							{
								if (partNumber.Length < 8)
								{
									partNumber = partNumber + "  ";
									partNumber = partNumber.PadLeft(9);
								}
								else
								{
									partNumber = partNumber.PadLeft(9);
								}
							}
						}
						else
						{
							// An all-digit tail gets three trailing spaces, e.g. "34567" becomes
							// "34567   " and then " 34567   ".
							if (partNumber.Length < 7)
							{
								partNumber = partNumber + "   ";
								partNumber = partNumber.PadLeft(9);
							}
							else
							{
								partNumber = partNumber.PadLeft(9);
							}
						}
						break;
				}
			}
		}
		// PadRight(9) does not truncate, so a part field longer than 9 characters makes the result
		// longer than 13.
		partNumber = issuerCode + partNumber.PadRight(9);
		return partNumber;
	}
	/// <summary>
	/// Returns the current vendor's cost price with dots removed and trimmed, e.g. "12.50" gives
	/// "1250". If the vendor code matches no branch, the previous value in tempCostStr is returned.
	/// </summary>
	public virtual string getCostPriceString
	{
		get
		{
			if (vendorString == "EJP")
			{
				tempCostStr = myBRP_Part.get8CostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "YMA")
			{
				tempCostStr = myYAM_Part.get8CostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "MRC")
			{
				tempCostStr = myM17_Part.get8CostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "BRP")
			{
				tempCostStr = mySEA_Part.getCostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "SUZ")
			{
				tempCostStr = mySUZ_Part.getCostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "HON")
			{
				tempCostStr = myHON_Part.getCostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			if (vendorString == "VOL")
			{
				tempCostStr = myVO9_Part.getCostPriceString();
				tempCostStr = tempCostStr.Replace(".", "").Trim();
			}
			return tempCostStr;
		}

	}
	/// <summary>
	/// Works like getCostPriceString but zero-pads to 7 digits, e.g. "12.50" gives "0001250".
	/// </summary>
	public virtual string getListPriceString
	{
		get
		{
			if (vendorString == "EJP")
			{
				tempListStr = myBRP_Part.get8ListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "YMA")
			{
				tempListStr = myYAM_Part.get8ListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "MRC")
			{
				tempListStr = myM17_Part.get8ListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "BRP")
			{
				tempListStr = mySEA_Part.getListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "SUZ")
			{
				tempListStr = mySUZ_Part.getListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "HON")
			{
				tempListStr = myHON_Part.getListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			if (vendorString == "VOL")
			{
				tempListStr = myVO9_Part.getListPriceString();
				tempListStr = tempListStr.Replace(".", "").Trim().PadLeft(7, '0');
			}
			return tempListStr;
		}
	}
	/// <summary>
	/// Supplies the price for the sP line. It defaults to the list price string. When the record is
	/// Priced, it is replaced by PSNet_Files.get8CustomPriceString of the list price. It is forced
	/// to "0" when the record is NA or Superseded, since those checks run later. Superseded is true
	/// here only when the search stopped at its 100-lookup cap.
	/// </summary>
	public virtual string MultiCode
	{
		get
		{
			if (vendorString == "EJP")
			{
				tempStr = getListPriceString;
				if (myBRP_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString(myBRP_Part.getListPrice());
				}
				if (myBRP_Part.NA)
				{
					tempStr = "0";
				}
				if (myBRP_Part.Superseded)
				{
					tempStr = "0";
				}
			}
			else if (vendorString == "YMA")
			{
				// This branch always uses the custom price and has no NA or Superseded override.
				tempStr = PSNet_Files.get8CustomPriceString(myYAM_Part.getListPrice());
			}
			else if (vendorString == "MRC")
			{
				tempStr = getListPriceString;
				if (myM17_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString((float)myM17_Part.getListPrice());
				}
				if (myM17_Part.NA)
				{
					tempStr = "0";
				}
				if (myM17_Part.Superseded)
				{
					tempStr = "0";
				}
			}
			else if (vendorString == "BRP")
			{
				tempStr = getListPriceString;
				if (mySEA_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString(mySEA_Part.getListPrice());
				}
				if (mySEA_Part.NA)
				{
					tempStr = "0";
				}
				if (mySEA_Part.Superseded)
				{
					tempStr = "0";
				}
			}
			else if (vendorString == "SUZ")
			{
				tempStr = getListPriceString;
				if (mySUZ_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString(mySUZ_Part.getListPrice());
				}
				if (mySUZ_Part.NA)
				{
					tempStr = "0";
				}
				if (mySUZ_Part.Superseded)
				{
					tempStr = "0";
				}
			}
			else if (vendorString == "HON")
			{
				tempStr = getListPriceString;
				if (myHON_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString(myHON_Part.getListPrice());
				}
				if (myHON_Part.NA)
				{
					tempStr = "0";
				}
				if (myHON_Part.Superseded)
				{
					tempStr = "0";
				}
			}
			else if (vendorString == "VOL")
			{
				tempStr = getListPriceString;
				// The else-if order gives the same result as the other branches: Superseded or NA
				// yields "0"; otherwise Priced replaces the list price.
				if (myVO9_Part.Superseded)
				{
					tempStr = "0";
				}
				else if (myVO9_Part.NA)
				{
					tempStr = "0";
				}
				else if (myVO9_Part.Priced)
				{
					tempStr = PSNet_Files.get8CustomPriceString(myVO9_Part.getListPrice());
				}
			}
			return tempStr;
		}

	}
	/// <summary>
	/// Writes the current part's lines in order; it is called once per part, right after
	/// getPartData.
	/// </summary>
	void writeOutFile()
	{
		for (int cntr = 0; cntr < multiList1.Count; cntr++)
		{
			outStream.WriteLine(multiList1[cntr].ToString());
		}
	}
	[STAThread]
	static void Main(string[] args)
	{
		// Invariant culture makes number-to-string conversions in this process independent of the
		// machine's locale settings.
		System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
		// With anything other than exactly two arguments, the program exits without reading or
		// writing any file.
		if (args.Length == 2)
		{
			new Dalrelia(args);
		}
	}
}
