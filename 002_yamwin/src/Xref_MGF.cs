/*
 * Looks up image file names for part numbers in a file of fixed 159-byte text records, which the
 * search methods assume is sorted by part number. The file is named with setMGFName, opened with
 * openFile and shut with closeFile. The stream, read buffer and decoded string are static, so
 * every instance reads through the same open file. Each lookup positions the stream with
 * RecordSeek, then fills an instance's fields with ReadPart, or only its part number with
 * ReadPartNumber, and reads them back through the getters. anyPictures and getPart binary-search
 * the record indexes, while validate scans every record and checks that each named image exists on
 * disk.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

class Xref_MGF
{

    /// <summary>
    /// ReadPart slices each record as part number 0–17, description 19–48, source 50–64, date 66–75
    /// and file name 77–156, skipping the bytes at 18, 49, 65, 76 and 157–158.
    /// </summary>
    private const int RecordLength = 159;
    private static ASCIIEncoding ascii = new ASCIIEncoding();

    private static string myFileName;
    private static FileStream myFileStream = null;
    /// <summary>
    /// Shared by all instances and overwritten by every ReadPart and ReadPartNumber call.
    /// </summary>
    private static byte[] byteRec = new byte[RecordLength];
    private static string str;
    /// <summary>
    /// These fields hold the padded text exactly as sliced from the record, so callers trim where
    /// needed.
    /// </summary>
    private String PartNumber;
    private String Description; //Short description of the part
    private String Source;      //Reference page number/number we should find the item on
    private String Date;        //Revision date
    private String FileName;

    // Set the name of the file to read
    public static void setMGFName(String inFileName)
    {
        myFileName = inFileName;
    }

    // Open a file for reading
    public static bool openFile()
    {
        // Returns true only when the stream opened; the other methods use myFileStream directly,
        // so they depend on a successful open first.
        bool retVal = false;
        try
        {
            // FileShare.ReadWrite lets other processes keep the file open for writing; a missing
            // file or folder raises a subclass of IOException and lands in the catch below.
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 160);
            retVal = true;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF file open error");
            MessageBox.Show("The image database could not be found.\r\n" +
                    "This probably means that your data files are in the wrong folder.",
                            "Image Database Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            retVal = false;
        }
        return retVal;
    }

    // Close a file
    public static void closeFile()
    {
        // Closing is skipped when no stream was ever opened.
        if (myFileStream != null)
        {
            try
            {
                myFileStream.Close();
            }
            catch (IOException)
            {
                Console.Out.WriteLine("MGF closeFile error");
            }
        }
    }

    // This function looks for images which don't exist
    public static ArrayList validate()
    {
        Xref_MGF partBuf = new Xref_MGF();
        ArrayList validateFailed = new ArrayList(100);
        Int64 cnt = Xref_MGF.NumRecords();
        YAM_ProgressBarGUI progGUI = new YAM_ProgressBarGUI();
        progGUI.Minimum = 0;
        progGUI.Maximum = (Int32)cnt;
        progGUI.Show();
        Int64 fails = 0;
        for (int i = 0; i < cnt; i++)
        {
            progGUI.Value = i;
            Xref_MGF.RecordSeek(i);
            Xref_MGF.ReadPart(partBuf);
            // The stored file name is padded to 80 characters, so it is trimmed before being
            // appended to YAM_Files.Directory.
            if (!File.Exists(YAM_Files.Directory + partBuf.getFileName().Trim()))
            {
                fails++;
                // The running failure count is padded to six characters, so the third missing
                // image yields a line beginning "     3 " followed by the part number and trimmed
                // file name.
                validateFailed.Add(fails.ToString().PadLeft(6) + ' ' + partBuf.getPartNumber() + ' ' + partBuf.getFileName().Trim());
            }
        }
        progGUI.Dispose();
        return validateFailed;
    }

    // Gets the FileName for an Item Number
    public virtual String getImage(int inInt)
    {
        // inInt is a zero-based record index; the whole record is read into this instance, so its
        // other getters reflect that record afterwards.
        Xref_MGF.RecordSeek(inInt);
        Xref_MGF.ReadPart(this);
        return getFileName().Trim();
    }

    // Look for pictures in the cross reference
    public virtual Boolean anyPictures(String inPN)
    {
        String inP = inPN.Trim();
        Int64 mid;
        // lBound counts records ruled out below the window and uBound is how many records remain
        // in it; the search stops once a match is read or the window is empty.
        Int64 lBound = 0;
        Int64 uBound = Xref_MGF.NumRecords();
        Boolean found = false;
        while (!found && uBound > 0)
        {
            // mid is the one-based position of the window's middle record, hence the seek to mid -
            // 1; with 10 records the first probe is mid 5 (index 4), after which the window
            // becomes either 5 records from index 5 (next mid 8) or 4 records from index 0 (next
            // mid 2).
            mid = lBound + (uBound + 1) / 2;
            Xref_MGF.RecordSeek(mid - 1);
            Xref_MGF.ReadPartNumber(this);
            int comp = Hug.ASCIICompare(getPartNumber().Trim(), inP);
            if (comp == 0)
            {
                found = true;
            }
            else if (comp < 0)
            {
                // A negative comparison keeps only the records after mid, so the count shrinks by
                // every record up to and including mid.
                uBound = uBound - (mid - lBound);
                lBound = mid;
            }
            else
            {
                // Otherwise only the records before mid stay, with lBound unchanged.
                uBound = mid - lBound - 1;
            }
        }
        return found;
    }

    // Search for a part number, given by the YAMMap.
    // Return the name of the file which contains the part
    public virtual ArrayList getPart(String inPN)
    {
        //Assumes file sorted by partsNumber
        String inP = inPN;
        Int64 mid, lBound, uBound;
        Boolean found;
        // Stays empty when the part number is not found.
        ArrayList retPartsList = new ArrayList(10);
        lBound = 0;
        uBound = Xref_MGF.NumRecords();
        found = false;
        while (!found && uBound > 0)
        {
            mid = lBound + (uBound + 1) / 2;
            Xref_MGF.RecordSeek(mid - 1);
            Xref_MGF.ReadPartNumber(this);
            int comp = Hug.ASCIICompare(getPartNumber().Trim(), inP);
            if (comp == 0)
            {
                //  We've located a part
                //  We need to make sure that it's the first of the set
                do
                {
                    // The binary search can land anywhere inside a run of equal part numbers, so
                    // this steps back until a differing record is read; the mid++ that follows
                    // returns to the first match.
                    mid--;
                    Xref_MGF.RecordSeek(mid - 1);
                    Xref_MGF.ReadPartNumber(this);
                } while ((Hug.ASCIICompare(getPartNumber().Trim(), inP) == 0) && (mid > -1));
                mid++;
                Xref_MGF.RecordSeek(mid - 1);
                Xref_MGF.ReadPart(this);
                // Full records are read so each part number stays paired with its file name, and
                // trimmed names are collected until the part number changes or mid passes the
                // record count.
                do
                {
                    retPartsList.Add(getFileName().Trim()); //construct images list
                    mid++;
                    Xref_MGF.RecordSeek(mid - 1);
                    Xref_MGF.ReadPart(this);
                } while ((Hug.ASCIICompare(getPartNumber().Trim(), inP) == 0) && (mid <= Xref_MGF.NumRecords()));
                found = true;
            }
            else if (comp < 0)
            {
                uBound = uBound - (mid - lBound);
                lBound = mid;
            }
            else
            {
                uBound = mid - lBound - 1;
            }
        }
        return retPartsList;
    }

    private static void RecordSeek(long seekPos)
    {
        try
        {
            // Record indexes become byte offsets, so index 3 seeks to byte 477.
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF RecordSeek error");
        }
    }

    private static void ByteSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF ByteSeek error");
        }
    }

    // How many Lines in the file
    public static long NumRecords()
    {
        long mRet = 0;
        try
        {
            // Integer division drops a trailing partial record, so a 320-byte file counts as 2
            // records.
            mRet = myFileStream.Length / RecordLength;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF RecordLength error");
        }
        return mRet;
    }

    // How many Bytes in the file
    private static long NumBytes()
    {
        long mRet = 0;
        try
        {
            mRet = myFileStream.Length;
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF ByteLength error");
        }
        return mRet;
    }

    // Read a Partial buffer
    private static void ReadPart(Xref_MGF inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF ReadLn error");
        }
        // ASCIIEncoding turns any byte above 127 into '?' before the fixed-position slicing below.
        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setPartNumber(str.Substring(0, 18));
        inPartBuf.setDescription(str.Substring(19, 30));
        inPartBuf.setSource(str.Substring(50, 15));
        inPartBuf.setDate(str.Substring(66, 10));
        inPartBuf.setFileName(str.Substring(77, 80));
    }

    // Read a Partial buffer
    private static void ReadPartNumber(Xref_MGF inPartBuf)
    {
        try
        {
            // Only the 18-byte part number is read, which leaves the stream partway into the
            // record, so every caller seeks with RecordSeek before the next read.
            myFileStream.Read(byteRec, 0, 18);
        }
        catch (IOException)
        {
            Console.Out.WriteLine("MGF ReadLn error");
        }
        str = ascii.GetString(byteRec, 0, 18);
        inPartBuf.setPartNumber(str.Substring(0, 18));
    }

    // Get the partNumber
    public virtual String getPartNumber()
    {
        return PartNumber;
    }

    // Set the partNumber
    public virtual void setPartNumber(String inPartNumber)
    {
        PartNumber = inPartNumber;
    }

    // Get the description
    public virtual String getDescription()
    {
        return Description;
    }

    // Set the description
    public virtual void setDescription(String inDescription)
    {
        Description = inDescription;
    }

    // Get the source
    public virtual String getSource()
    {
        return Source;
    }

    // Set the source
    public virtual void setSource(String inSource)
    {
        Source = inSource;
    }

    // Get the date
    public virtual String getDate()
    {
        return Date;
    }

    // Set the date
    public virtual void setDate(String inDate)
    {
        Date = inDate;
    }

    // Set the FileName
    public virtual void setFileName(String inFileName)
    {
        FileName = inFileName;
    }

    // Get the FileName
    public virtual String getFileName()
    {
        return FileName;
    }

}
