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
	private const int RecordLength = 58;

	private static string myFileName;
	private static string str;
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
		String str = inAfter.getPartNumber();
		long min = 0;
		long max = NumRecords();
		long index;
		Boolean notFound = false;

		while (!notFound && (max > 0))
		{
			index = min + ((max + 1) / 2);
			RecordSeek(index - 1);
			ReadAfterPartNumber(inAfter);
			int results = Hug.ASCIICompare(inAfter.getPartNumber(), str);
			if (results == 0)
			{
				notFound = true;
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
				max = max - (index - min);
				min = index;
			}
			else
			{
				max = (index - min) - 1;
			}
		}

		return notFound;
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
		inPartBuf.setPartNumber(str.Substring(0, 18));
		inPartBuf.setCompany(str.Substring(19, 10));
		inPartBuf.setLine(str.Substring(30, 18));
		inPartBuf.setCost(str.Substring(48, 8));
	}

	private static void ReadAfterPartNumber(YAM_After inPartBuf)
	{
		try
		{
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
		pgBarGUI.Maximum2 = (int) NumRecords() * 2;
		pgBarGUI.Step2 = 1;
		pgBarGUI.Visible2 = true;
		pgBarGUI.Show();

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

		pgBarGUI.Value = 1;
		RecordSeek(0);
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
		this.Cost = inCost.Trim().PadLeft(8);
	}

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
		return (PartNumber + Company + Line + Cost);
	}
}

public class YAM_SortBinComparer : System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 0, 18+3+3);
	}
}

public class YAM_PartComparer : System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 4, 18);
	}
}

public class YAM_InverComparer: System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 30, 18);
	}
}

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
		Boolean notFound = false;

		while (!notFound && (max > 0))
		{
			index = min + ((max + 1) / 2);
			RecordSeek(index - 1);
			ReadInver(inInver);
			int results = Hug.ASCIICompare(inInver.getLine(), str);
			if (results == 0)
			{
				notFound = true;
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

		return notFound;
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

	public virtual string getPaddedPartNumber()
	{
		string tempPartNumber = "";
		// this "extra" call is a convert from string to string
		string PartNumber = getPartNumber();
		string prefix = PartNumber.Substring(0,4);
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

public class Hug
{
	public Hug()
	{
	}

	public static int ASCIICompare(byte[] inA, byte[] inB)
	{
     	for (int i = 0; i < inA.Length; i++)
		{
        		if (inA[i] < inB[i])
			{
				return -1;
        		}
        	else if ( inA[i] > inB[i])
			{
				return 1;
			}
		}
		return 0;
	}


	public static int ASCIICompare(byte[] inA, byte[] inB, int startByte, int length)
	{
		for (int i = startByte; i < startByte + length; i++)
		{
			if (inA[i] < inB[i])
			{
				return -1;
			}
			else if (inA[i] > inB[i])
			{
				return 1;
			}
		}
		return 0;
	}

	public static int ASCIICompare(string inStrA, string inStrB)
	{
		byte[] inA = ascii.GetBytes(inStrA);
		byte[] inB = ascii.GetBytes(inStrB);

		for (int i = 0; i < Math.Min(inStrA.Length, inStrB.Length); i++)
		{
			if (inA[i] < inB[i])
			{
				return -1;
			}
			else if (inA[i] > inB[i])
			{
				return 1;
			}
		}

		if (inStrA.Length == inStrB.Length)
		{
			return 0;
		}
		else if (inStrA.Length < inStrB.Length)
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}

	// From http://advogato.org/article/164.html
	public static int BytesToInt16(sbyte byte0, sbyte byte1)
	{
	        return ((short)(((byte1 << 8) | (byte0 & 0xFF))));
	}

	public static byte[] Int16ToBytes(short inShort)
	{
		byte[] newBytes = new byte[2];
		newBytes[0] = (byte) (inShort & 0xFF);
		newBytes[1] = (byte) ((inShort & 0xFF00) >> 8);
		return newBytes;
	}

	// Taken from parts.c HUG_conv_int()
	// inFloat = 0.4688 X 10^3 = 468.8
	public static byte[] FloatToBytes(float inFloat)
	{
		byte[] bytes = null;
		byte[] subBytes = new byte[6];

		bytes = BitConverter.GetBytes(inFloat);

		subBytes[5] = (byte) ((bytes[3] & 128) + (bytes[2] & 127));
		subBytes[4] = bytes[1];
		subBytes[3] = bytes[0];
		subBytes[2] = (byte) 0;
		subBytes[1] = (byte) 0;
		subBytes[0] = (byte) (((bytes[3] & 127) << 1) + ((bytes[2] & 128) >> 7));
		if (subBytes[0] != 0)
		{
			subBytes[0] += 2;
		}

		return subBytes;
	}

	//THIS has been extended to take byte2 & 3 for .60 zeros in .xxyy1_

	public static float BytesToFloat(byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5)
	{
		byte[] bytes = new byte[4];
		
		try
		{
			if (byte0 >= 2)
			{
				byte0 -= 2;
			}
		}
		catch (System.OverflowException)
		{
		}
		bytes[0] = byte3;
		bytes[1] = byte4;
		bytes[2] = (byte) (((byte0 & 0x01) << 7) + (byte5 & 127));
		bytes[3] = (byte) ((byte5 & 128) + ((byte0 >> 1) & 127));

		return BitConverter.ToSingle(bytes, 0);
	}

	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
}

//A generic Comparator class for YAM_After, YAM_Sort,1and MYA_Sort records
public class YAM_GenericASCIIComparer: System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y);
	}
}
