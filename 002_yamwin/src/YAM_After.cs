/*
 * Reads, searches, appends to and sorts a file of fixed-length ASCII records, each holding a part
 * number, company, line and cost. All access goes through one shared static FileStream and one
 * shared byte buffer, so setFileName must come before openFile, and later calls assume the stream
 * is open. getAfter binary-searches the records by part number, backs up to the first match and
 * collects every consecutive match. sortParts rewrites the file in sorted order, which the binary
 * search depends on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;


class YAM_After
{
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	private static FileStream myFileStream = null;
	/// <summary>
	/// Layout: 18 part number + 1 space + 10 company + 1 space + 18 line + 8 cost + CR + LF = 58
	/// bytes.
	/// </summary>
	private const int RecordLength = 58;

	private static string myFileName;
	private static string str;
	/// <summary>
	/// Scratch buffer shared by every read; each read overwrites it.
	/// </summary>
	private static byte[] byteRec = new byte[RecordLength];

	private string PartNumber;
	private string Company;
	private string Line;
	private string Cost;

	internal YAM_After()
	{
	}

	internal YAM_After(YAM_After inAfter)
	{
		this.PartNumber = inAfter.PartNumber;
		this.Company = inAfter.Company;
		this.Line = inAfter.Line;
		this.Cost = inAfter.Cost;
	}

	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}

    public static void openFile()
	{
    	try 
    	{
        	myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
    	}
    	catch (System.IO.IOException)
    	{
        	// With a null stream NumRecords returns 0, so getAfter's loop never runs and it
        	// returns false.
        	myFileStream = null;
        	Console.Out.WriteLine("YAM_After file creation error");
			MessageBox.Show("The aftermarket database could not be found.\r\n" + 
					"This probably means that your data files are in the wrong folder.", "Aftermarket Database Error",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
    	}
	}

	public static void closeFile()
	{
		if (myFileStream != null)
		{
			try
			{
				myFileStream.Close();
			}
			catch (System.IO.IOException)
			{
				Console.Out.WriteLine("YAM_After closeFile error");
			}
		}
	}

	public static Boolean getAfter(YAM_After inAfter, System.Collections.ArrayList inVector)
	{
		// The key is saved here because each probe below overwrites inAfter's part number.
		String str = inAfter.getPartNumber();
		long min = 0;
		long max = NumRecords();
		long index;
		Boolean found = false;

		while (!found && (max > 0))
		{
			// The window covers 1-based records min+1..min+max; e.g. min 0, max 10 gives index 5,
			// the record at 0-based 4.
			index = min + ((max + 1) / 2);
			RecordSeek(index - 1);
			// Reads only the 18-byte part number, leaving the stream mid-record.
			ReadAfterPartNumber(inAfter);
			int results = Hug.ASCIICompare(inAfter.getPartNumber(), str);
			if (results == 0)
			{
				found = true;
				// Walks back one record at a time; when a non-match is read, the stream sits at
				// the start of the first match. E.g. matches at 3..5, hit at 4: reads 3 (match),
				// then 2 (no match), leaving position at record 3.
				while (Hug.ASCIICompare(inAfter.getPartNumber(), str) == 0)
				{
					index = index - 1;
					if (index < 1)
					{
						RecordSeek(0);
						break;
					}
					RecordSeek(index - 1);
					ReadAfter(inAfter);
				}

				YAM_After buf = new YAM_After();
				ReadAfter(buf);
				// Collects consecutive matches into new objects, stopping at end of file.
				while (Hug.ASCIICompare(buf.getPartNumber(), str) == 0)
				{
					inVector.Add(buf);
					if (myFileStream.Position >= myFileStream.Length)
					{
						break;
					}
					buf = new YAM_After();
					ReadAfter(buf);
				}
			}
			else if (results < 0)
			{
				// Key sorts later: keep records index+1..min+max, so the count shrinks by
				// index-min.
				max = max - (index - min);
				min = index;
			}
			else
			{
				// Key sorts earlier: keep records min+1..index-1.
				max = (index - min) - 1;
			}
		}

		return found;
	}

	// Added 9-7-2019
	public static void getAfter(YAM_After inPartRec, int index)
	{
		RecordSeek(index);
		ReadAfter(inPartRec);
	}

	///////////////////////////////////////////////
	//
	// File I/O
	//
	///////////////////////////////////////////////

	private static void RecordSeek(long seekPos)
	{
		try
		{
			// Record number times 58 gives the byte offset.
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_After RecordSeek error");
			Console.Out.WriteLine(seekPos);
		}
	}

	public static long NumRecords()
	{
		long value = 0;

		try
		{
        	if (myFileStream != null)
        		value = myFileStream.Length / RecordLength;
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_After RecordLength error");
		}

		return value;
	}

	private static void ReadAfter(YAM_After inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_After ReadLn error");
		}

   		str = ascii.GetString(byteRec, 0, RecordLength);
		// Fields are cut at fixed offsets, skipping the separator spaces at 18 and 29 and the
		// CR/LF at 56-57.
		inPartBuf.setPartNumber(str.Substring(0, 18));
		inPartBuf.setCompany(str.Substring(19, 10));
		inPartBuf.setLine(str.Substring(30, 18));
		inPartBuf.setCost(str.Substring(48, 8));
	}

	private static void ReadAfterPartNumber(YAM_After inPartBuf)
	{
		try
		{
			// The caller must seek again before the next full-record read.
			myFileStream.Read(byteRec, 0, 18);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_After ReadLn error");
		}
   		str = ascii.GetString(byteRec, 0,  18);
		inPartBuf.setPartNumber(str);
	}

	private static void WriteAfter(YAM_After inPartBuf)
	{
		try
		{
			// Byte counts match the record layout; the setters pad fields to these widths.
			myFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 18);
			myFileStream.Write(ascii.GetBytes(" "), 0, 1);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getCompany()), 0, 10);
			myFileStream.Write(ascii.GetBytes(" "), 0, 1);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getLine()), 0, 18);
			myFileStream.Write(ascii.GetBytes(inPartBuf.getCost()), 0, 8);
			myFileStream.Write(ascii.GetBytes("\r"), 0, 1);
			myFileStream.Write(ascii.GetBytes("\n"), 0, 1);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_After Write error");
		}
	}

	// This method is used when updating with verbose file containing full records.
	public static void addPart(YAM_After inPartBuf)
	{
		// Appends at the end, so the file is out of order until sortParts runs.
		myFileStream.Seek(0, SeekOrigin.End);
		WriteAfter(inPartBuf);
	}

	public static void sortParts()
	{
		YAM_ProgressBarGUI pgBarGUI = new YAM_ProgressBarGUI();
		pgBarGUI.Title = "Sorting YAMafter.txt";
		pgBarGUI.Minimum = 0;
		pgBarGUI.Maximum = (int) NumRecords();
		pgBarGUI.Step = 1;
		pgBarGUI.Minimum2 = 0;
		// The second bar spans both the read and the write pass.
		pgBarGUI.Maximum2 = (int) NumRecords() * 2;
		pgBarGUI.Step2 = 1;
		pgBarGUI.Visible2 = true;
		pgBarGUI.Show();

		// The whole file is held in memory as raw 58-byte records.
		byte[][] partRec = new byte[(int) NumRecords()][];
		for (int i = 0; i < (int) NumRecords(); i++)
		{
			partRec[i] = new byte[RecordLength];
		}

		RecordSeek(0);
		for (int i = 0; i < NumRecords(); i++)
		{
			pgBarGUI.step();
			pgBarGUI.step2();
	    	try
	    	{
	        	myFileStream.Read(partRec[i], 0, RecordLength);
	    	}
	    	catch (System.IO.IOException)
	    	{
	        	Console.Out.WriteLine("YAM_After Read error");
	    	}
		}

		YAM_GenericASCIIComparer genCompare = new YAM_GenericASCIIComparer();
		Array.Sort(partRec, genCompare);

		// Resets the first bar for the write pass.
		pgBarGUI.Value = 1;
		RecordSeek(0);
		// Overwrites the records in place, so the file length stays the same.
		for (int i = 0; i < NumRecords(); i++)
		{
			pgBarGUI.step();
			pgBarGUI.step2();
	    	try
	    	{
	        	myFileStream.Write(partRec[i], 0, RecordLength);
	    	}
	    	catch (System.IO.IOException)
	    	{
            	Console.Out.WriteLine("YAM_After Write error");
	    	}
		}

		pgBarGUI.Dispose();
	}

	///////////////////////////////////////////////
	//
	// Getters and Setters
	//
	///////////////////////////////////////////////

	public virtual string getPartNumber()
	{
		return PartNumber;
	}

	public virtual void setPartNumber(string inPartNumber)
	{
		this.PartNumber = inPartNumber;
	}

	public virtual string getCompany()
	{
		return Company;
	}

	public virtual void setCompany(string inCompany)
	{
		// E.g. " ACME " becomes "ACME......".
		this.Company = inCompany.Trim().PadRight(10, '.');
	}

	public virtual string getLine()
	{
		return Line;
	}

	public virtual void setLine(string inLine)
	{
		// The .Substring(0, 18) may look redundant, but it is 3 characters
		// longer than the String could be. It appears that newer YAMinverReverse.txt
		// files contain the full 21 character part numbers of the referring from-type
		// part number, so I had to force it back to the original 18 character length.
		this.Line = inLine.Trim().PadRight(18).Substring(0, 18);
	}

	public virtual string getCost()
	{
		return Cost;
	}

	public virtual void setCost(string inCost)
	{
		// Right-aligns the cost, e.g. "12.5" becomes "    12.5".
		this.Cost = inCost.Trim().PadLeft(8);
	}

	/// <summary>
	/// Compares all four fields by string value; this overload does not override object.Equals.
	/// </summary>
	public Boolean Equals(YAM_After inAfter)
	{
		Boolean result = true;
  
		if (PartNumber != inAfter.PartNumber)
		{
			result = false;
		}
		else if (Company != inAfter.Company)
		{
			result = false;
		}
		else if (Line != inAfter.Line)
		{
			result = false;
		}
		else if (Cost != inAfter.Cost)
		{
			result = false;
		}

		return result;
	}

	public override string ToString()
	{
		// Fields are joined with no separators.
		return (PartNumber + Company + Line + Cost);
	}
}
