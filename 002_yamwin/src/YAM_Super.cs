using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Text;

class YAM_Super
{
	private static String myFileName;
	private static ASCIIEncoding ascii = new ASCIIEncoding();
	private static FileStream myFileStream = null;
	private static int RecordLength = 36;
	private static byte[] byteRec = new byte[RecordLength];
	private static String str;
	private String PartNumber;
	private String Supersede;

	internal YAM_Super()
	{
	}

	// Called to set the file name
	public static void setFileName(String inFileName)
	{
		myFileName = inFileName;
	}
			
	// Called to open the file
	public static void openFile()
	{
		try
		{
			myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, RecordLength);
		}
		catch (IOException)
		{
			myFileStream = null;
			Console.Out.WriteLine("YAM_Super file creation error");
			System.Windows.Forms.MessageBox.Show("The supersede database could not be found.\r\nThis probably means that your data files are in the wrong folder.", "Supersede Database Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}

	// Called to close the file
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
				Console.Out.WriteLine("YAM_Super RecordSeek error");
			}
		}
	}

	// Called to retrieve the vector of supersedes
	public static Boolean getSuper(YAM_Super inSuper, ArrayList inVector)
	{
		String MySuper = inSuper.getSupersede();
		long pos;
		long lowNum = 0;
		long highNum = NumRecords();
		Boolean found = false;

		while (!found && highNum > 0)
		{
			pos = lowNum + (highNum+1)/2;
			RecordSeek(pos-1);
			ReadSuper(inSuper);
			int x = Hug.ASCIICompare(inSuper.getPartNumber(), MySuper);

			if (x == 0)
			{
				found = true;
	
				while (pos > 1 && Hug.ASCIICompare(inSuper.getPartNumber(), MySuper) == 0)
				{
					pos--;	
					RecordSeek(pos-1);	
					ReadSuper(inSuper);
				}
				if (Hug.ASCIICompare(inSuper.getPartNumber(), MySuper) == 0)
					RecordSeek(pos-1);

				// Rewind one After having found the first part
				YAM_Super myNextPart = new YAM_Super();
				ReadSuper(myNextPart);

				while (Hug.ASCIICompare(myNextPart.getPartNumber(), MySuper) == 0)
				{
					inVector.Add(myNextPart);
					myNextPart = new YAM_Super();
					ReadSuper(myNextPart);
				}
			}
			else if (x < 0)
			{
				highNum = highNum - (pos - lowNum);
				lowNum = pos;
			}
			else highNum = (pos - lowNum) - 1;
		}
		return found;
	}

	// Called to move to a YAM_Super record in the file
	private static void RecordSeek(long seekPos)
	{
		try
		{
			myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("YAM_Super RecordSeek error");
		}
	}

	// Called for the number of records in the file
	public static long NumRecords()
	{
		long retVal = 0;
		try
		{
			if (myFileStream != null)
				retVal = myFileStream.Length / RecordLength;
		}
		catch (IOException)
		{
			Console.Out.WriteLine("YAM_Super RecordLength error");
		}
		return retVal;
	}

	// Called to read the next YAM_Super record from the file
	private static void ReadSuper(YAM_Super inSuper)
	{
		try
		{
			if (myFileStream.Read(byteRec, 0, RecordLength) < RecordLength)
				Array.Clear(byteRec, 0, RecordLength);
		}
		catch (IOException)
		{
			Console.Out.WriteLine("YAM_Super ReadLn error");
		}
		str = ascii.GetString(byteRec, 0, RecordLength);
		inSuper.setPartNumber(str.Substring(0,18));
		inSuper.setSupersede(str.Substring(18,18));
	}
	
	// Called to retrieve the part number
	public virtual String getPartNumber()
	{
		return PartNumber;
	}

	// Called to set the part number
	public virtual void setPartNumber(String inPartNumber)
	{
		PartNumber = inPartNumber.Trim();
	}

	// Called to retrieve the supersede
	public virtual String getSupersede()
	{
		return Supersede;
	}

	// Called to set the supersede
	public virtual void setSupersede(String inStr)
	{
		Supersede = inStr.Trim();
	}
	
	public override String ToString()
	{
		return PartNumber + Supersede;
	}
}
