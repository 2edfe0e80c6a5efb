using System;
using System.IO;
using System.Windows.Forms;

class YAM_Inver
{
	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	private static FileStream myFileStream = null;
	private const int RecordLength = 30+18+10;

	private static string myFileName;
	private static string str;
	private static byte[] byteRec = new byte[RecordLength];

	private string PartNumber;
	private string Line;

	public static void setFileName(string inFileName)
	{
		myFileName = inFileName;
	}

    public static void openFile()
	{
    	try 
    	{
        	myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 53);
    	}
    	catch (IOException)
    	{
        	myFileStream = null;
        	Console.Out.WriteLine("YAM_Inver file open error");
			MessageBox.Show("The reverse aftermarket database could not be found.\r\n" + 
					"This probably means that your data files are in the wrong folder.", "Aftermarket Database Error",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
    	}
	}

	public static void createFile()
	{
    	try 
    	{
        	myFileStream = new FileStream(myFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 53);
    	}
    	catch (IOException)
    	{
        	Console.Out.WriteLine("YAM_Inver file creation error");
			MessageBox.Show("The reverse aftermarket database could not be created.\r\n" + 
					"This probably means the file is read-only or is on a disk that" + 
					" you only have read access to.", "Aftermarket Database Error",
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
			catch (IOException)
			{
            	Console.Out.WriteLine("YAM_Inver closeFile error");
			}
		}
	}

	public static Boolean getInver(YAM_Inver inInver)
	{
		String str = inInver.getLine();
		long min = 0;
		long max = NumRecords();
		long index;
		Boolean found = false;

		while (!found && (max > 0))
		{
			index = min + ((max + 1) / 2);
			RecordSeek(index - 1);
			ReadInver(inInver);
			int results = Hug.ASCIICompare(inInver.getLine(), str);
			if (results == 0)
			{
				found = true;
			}
			else if (results < 0)
			{
				max = max - (index - min);
				min = index;
			}
			else
			{
				max = (index - min) - 1;
			}
		}

		return found;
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
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_Inver RecordSeek error");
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
			Console.Out.WriteLine("YAM_Inver RecordLength error");
		}

		return value;
	}

	private static void ReadInver(YAM_Inver inPartBuf)
	{
		try
		{
			myFileStream.Read(byteRec, 0, RecordLength);
		}
		catch (System.IO.IOException)
		{
			Console.Out.WriteLine("YAM_Inver ReadLn error");
		}

   		str = ascii.GetString(byteRec, 0, RecordLength);
		inPartBuf.setPartNumber(str.Substring(0, 18));
		inPartBuf.setLine(str.Substring(30, 18));
	}

	private static void WriteInver(YAM_After inPartBuf)
	{
		try
		{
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

	public static void addPart(YAM_After inPartBuf)
	{
		myFileStream.Seek(0, SeekOrigin.End);
		WriteInver(inPartBuf);
	}

	public static void sortParts()
	{
		YAM_ProgressBarGUI pgBarGUI = new YAM_ProgressBarGUI();
		pgBarGUI.Title = "Sorting YAMinver.txt";
		pgBarGUI.Minimum = 0;
		pgBarGUI.Maximum = (int) NumRecords();
		pgBarGUI.Step = 1;
		pgBarGUI.Minimum2 = 0;
		pgBarGUI.Maximum2 = (int) NumRecords() * 2;
		pgBarGUI.Step2 = 1;
		pgBarGUI.Visible2 = true;
		pgBarGUI.Show();

		long numRecords = NumRecords();
		byte[][] partRec = new byte[(int) numRecords][];
		for (int i = 0; i < numRecords; i++)
		{
			partRec[i] = new byte[RecordLength];
		}

		RecordSeek(0);
		for (int i = 0; i < numRecords; i++)
		{
			pgBarGUI.step();
			pgBarGUI.step2();
	    	try
	    	{
	        	myFileStream.Read(partRec[i], 0, RecordLength);
	    	}
	    	catch (System.IO.IOException)
	    	{
            	Console.Out.WriteLine("YAM_Inver Read error");
	    	}
		}
		closeFile();

		YAM_InverComparer invCompare = new YAM_InverComparer();
		Array.Sort(partRec, invCompare);

		pgBarGUI.Value = 1;

		createFile();
		for (int i = 0; i < numRecords; i++)
		{
			pgBarGUI.step();
			pgBarGUI.step2();
	    	try
	    	{
				if (i == 0)
				{
					myFileStream.Write(partRec[i], 0, RecordLength);
				}
				else if (Hug.ASCIICompare(partRec[i], partRec[i - 1], 30, 18) != 0)
				{
					myFileStream.Write(partRec[i], 0, RecordLength);
				}
	    	}
	    	catch (System.IO.IOException)
	    	{
            	Console.Out.WriteLine("YAM_Inver Write error");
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

	public virtual string getTrimmedPartNumber()
	{
		string tempPartNumber = "";
		// this "extra" call is a convert from string to string
		string PartNumber = getPartNumber();
		string suffix = PartNumber.Trim();
		tempPartNumber = suffix;
		return tempPartNumber;
	}
	public virtual void setPartNumber(string inPartNumber)
	{
		this.PartNumber = inPartNumber;
	}

	public virtual string getLine()
	{
		return Line;
	}

	public virtual void setLine(string inLine)
	{
		this.Line = inLine;
	}

	public override string ToString()
	{
		return (PartNumber + Line);
	}
}
