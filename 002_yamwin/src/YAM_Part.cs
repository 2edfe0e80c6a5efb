/*
 * Keeps a parts database as a file of fixed 70-byte ASCII records sorted by part number, and
 * represents one record as a YAM_Part whose string fields hold the column text. All file state is
 * static: one main stream, a second stream for append and rebuild files, and byte buffers that the
 * read, write and shift routines share, so only one parts file is open at a time. setFileName must
 * come before openFile, and openFile before any lookup or edit. getPart, closeFit, savePart and
 * openDeletePartClose use a binary search that relies on the file being sorted, which sortParts
 * and MergeAppends produce. MergeAppends and copyDelete build a ".new" file, rename the current
 * file to ".old" and reopen the result.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
///  YAM_Part File Manager
/// 
///  Class definition for YAM_Part object, the basis of the YAM product structure.
///  Also provides for the parts database in random access format.
///  Class provides get and set methods for data element types consistent with structure definitions.
///  The Part File holds fixed length text records as follows:
/// 
///   Part FILE POSITIONS 1-70
///   POS  LEN TYPE DESCRIPTION
///   001  003 C(A) PRODUCT CODE
///   004  001 C(A) SPACE, BLANK - PRICING AVAILABLE
///            S - SUPERSEDED, > - NOT AVAILABLE
///   005  018 C(A) PART NUMBER
///   023  020 C(A) DESCRIPTION OR SUPERSEDED TO INFO
///   043  001 C(A) PRICING CLASS - ORDER CLASS FIRST LETTER
///   044  005 C(A) PACKAGING INFO  Sample values; 1 = Each. 12 = Dozen. 25 = 25 per, etc.
///   049  010 C(A) UNIT LIST PRICE   XXXXXX.XX
///   059  010 C(A) UNIT COST(NET) PRICE XXXXXX.XX
///   069  002 C(A) CR LF
/// 
///  CLASS: YAM_Part
///     CONTEXT: YAM Classic
/// </summary>
public class YAM_Part
{
    /// <summary>
    /// One encoder does both jobs: it decodes every record read and encodes every field written.
    /// </summary>
    static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    /// <summary>
    /// Scratch buffer shared by ReadPart, ReadOnlyThePartNumber and the shift in savePart, so each
    /// read overwrites the bytes of the previous one.
    /// </summary>
    static byte[] byteRec = new byte[RecordLength]; //contains 70 bytes, indexed 0..69
    /// <summary>
    /// Holds the record that savePart is carrying forward one slot while it opens a gap for an
    /// insert.
    /// </summary>
    static byte[] byteRec2 = new byte[RecordLength]; //contains 70 bytes, indexed 0..69
    static String str;
    /// <summary>
    /// Counts 68 data bytes plus the CR LF pair. Every record index is multiplied by this value to
    /// get a byte offset, and record counts come from integer division by it.
    /// </summary>
    private const int RecordLength = 70;
    /// <summary>
    /// Also serves as the base name for the ".new" and ".old" files used by the rebuild methods.
    /// </summary>
    static String myFileName;
    /// <summary>
    /// Main parts stream. It is left null after a failed open.
    /// </summary>
    static FileStream myFileStream;
    /// <summary>
    /// Second stream: sortAppends and MergeAppends read it as the append file, and copyDelete
    /// writes the rebuilt file through it.
    /// </summary>
    static FileStream myFileStream2;
    /// <summary>
    /// The fields below keep the column text as read. Setters and readers fix their widths, and
    /// WritePart depends on those widths.
    /// </summary>
    private String ProductCode;
    private String Status;
    private String PartNumber;
    private String Description;
    private String ClassCode;
    private String PkgQty;
    private String ListPrice;
    private String CostPrice;

    /// <summary>Default constructor sets product structure to a default instance </summary>
    internal YAM_Part()
    {
        // Eighteen spaces give a blank part number of full width, and init18 supplies column-width
        // defaults for the other fields.
        init18("                  ");
    }

    /// <summary>Constructor to instantiate a copy of a given YAM_Part object</summary>
    /// <param name="inYAM_Part"> input YAM_Part object to be copied</param>
    internal YAM_Part(YAM_Part inYAM_Part)
    {
        ProductCode = inYAM_Part.ProductCode;
        Status = inYAM_Part.Status;
        // Padding keeps a copied short part number at the 18 characters that WritePart and
        // get15PartNumber expect.
        PartNumber = inYAM_Part.PartNumber.PadRight(18);
        Description = inYAM_Part.Description;
        ClassCode = inYAM_Part.ClassCode;
        PkgQty = inYAM_Part.PkgQty;
        ListPrice = inYAM_Part.ListPrice;
        CostPrice = inYAM_Part.CostPrice;
    }

    /// <remarks> PRACTICAL MW EQUIVALENT NOT APPLICABLE </remarks>
    public static void setFileName(String inFileName)
    {
        // Only stores the name. openFile opens it, and MergeAppends and copyDelete derive their
        // ".new" and ".old" names from it.
        myFileName = inFileName;
    }

    /// <remarks> PRACTICAL MW EQUIVALENT NOT APPLICABLE </remarks>
    public static void openFile()
    {
        // FileMode.Open requires the file to exist. FileNotFoundException and
        // DirectoryNotFoundException derive from IOException, so a missing file lands in the
        // catch. The buffer size is one record.
        try
        {
            myFileStream = new FileStream(myFileName, FileMode.Open,
                                               FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }
        catch (System.IO.IOException)
        {
            // With a null stream, NumRecords returns 0, so searches find nothing. Methods that use
            // myFileStream directly, such as Flush or the sorts, need a successful open first.
            myFileStream = null;
            System.Console.Out.WriteLine("YAM file creation error");
            MessageBox.Show("The price database could not be found.\r\nThis probably means that your data files are in the wrong folder.",
                "Price Database Error",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    public static void closeFile()
    {
        try
        {
            // The null check lets closeFile run after a failed openFile. The reference is not
            // cleared after closing.
            if (myFileStream != null)
                myFileStream.Close();
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM_Part file close failed, maybe the file was already closed.");
        }
    }

    public static void stopAppends()
    {
        try
        {
            // Closes the append stream, which must have been opened before this call.
            myFileStream2.Close();
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM_Part append file close failed, maybe the file was already closed.");
        }
    }


    // Fills inPartRec with the record matching its part number, returns true if found
    public static bool getPart(YAM_Part inPartRec)
    {
        // The key is saved first because ReadOnlyThePartNumber overwrites inPartRec's part number
        // on every probe, so the caller's record doubles as the probe buffer.
        String acsiiPart = inPartRec.getPartNumber();
        long pLow = 0;
        // pHigh is the index of the last record known to sort before the key (-1 for none), and
        // nRecs is the number of candidate records after it.
        long pHigh = -1;
        long nRecs = NumRecords();
        bool found = false;
        while (!found && nRecs > 0)
        {
            // The probe is the middle candidate, rounded up. For example, with 5 records, the
            // first probe is -1 + 3 = 2.
            pLow = (pHigh + (nRecs + 1) / 2);
            RecordSeek(pLow);
            // Only the first 22 bytes are read, which leaves the position partway into the record;
            // that is why a match seeks back before the full ReadPart.
            ReadOnlyThePartNumber(inPartRec);

            // The code treats a negative result as the probed number sorting before the key.
            int compare = Hug.ASCIICompare(inPartRec.getPartNumber(), acsiiPart);
            if (compare == 0)
            {
                //Part found at p
                found = true;
                RecordSeek(pLow);
                ReadPart(myFileStream, inPartRec);
                break;
            }
            if (compare < 0)
            { //test is to left of index
                // The probe sorted before the key, so it and everything before it drop out. From
                // pHigh -1 and nRecs 5, probing index 2 leaves nRecs 2 and pHigh 2, so the next
                // probe is 3.
                nRecs -= (pLow - pHigh);
                pHigh = pLow;
            }
            else
            { //test is to right of index
                // The probe sorted after the key, so only the records between pHigh and the probe
                // remain. Probing 2 from pHigh -1 leaves 2 candidates, and the next probe is 0.
                nRecs = (pLow - pHigh - 1);
            }
        }
        // When false, inPartRec is left holding the part number of the last record probed, not the
        // caller's key.
        return found;
    }

    // Returns the record position closest to the part number of inPartRec
    public static long closeFit(YAM_Part inPartRec)
    {
        // Same search as getPart, but it returns a position instead of a flag, and inPartRec is
        // overwritten the same way.
        String acsiiPart = inPartRec.getPartNumber();
        long pLow = 0;
        long pHigh = -1;
        long nRecs = NumRecords();
        bool found = false;
        while (!found && nRecs > 0)
        {
            pLow = (pHigh + (nRecs + 1) / 2);
            RecordSeek(pLow);
            ReadOnlyThePartNumber(inPartRec);

            int compare = Hug.ASCIICompare(inPartRec.getPartNumber(), acsiiPart);
            if (compare == 0)
            {
                //Part found at p
                found = true;
                RecordSeek(pLow);
                ReadPart(myFileStream, inPartRec);
                break;
            }
            if (compare < 0)
            { //test is to left of index
                nRecs -= (pLow - pHigh);
                pHigh = pLow;
            }
            else
            { //test is to right of index
                nRecs = (pLow - pHigh - 1);
            }
        }
        // On a match this is the record's index. Otherwise it is the last index probed, a
        // neighbour of the slot where the key would sort, on either side. For an empty file it is
        // 0.
        return pLow;
    }

    // Return YAM_Part object at given record position
    public static YAM_Part getPartByIndex(long inIndex)
    {
        // Each call builds a new instance. The overload below fills a caller's buffer instead.
        RecordSeek(inIndex);
        YAM_Part tempPartRec = new YAM_Part();
        ReadPart(myFileStream, tempPartRec);
        return tempPartRec;
    }

    public static void getPartByIndex(YAM_Part inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        ReadPart(myFileStream, inPartRec);
    }

    public static void setPartByIndex(YAM_Part inPartRec, long inIndex)
    {
        RecordSeek(inIndex);
        // Overwrites the record in place, so the caller must keep the part number's sort position
        // or later searches can miss records.
        WritePart(myFileStream, inPartRec);
    }

    public static void sortParts()
    {
        // The first bar spans the whole job, read phase then write phase, and the second bar
        // restarts at 0 for each phase.
        YAM_ProgressBarGUI myYAM_ProgressBarGUI = new YAM_ProgressBarGUI();
        myYAM_ProgressBarGUI.Minimum = 0;
        myYAM_ProgressBarGUI.Maximum = 100;
        myYAM_ProgressBarGUI.Minimum2 = 0;
        myYAM_ProgressBarGUI.Maximum2 = 100;
        myYAM_ProgressBarGUI.Visible2 = true;
        myYAM_ProgressBarGUI.Show();

        try
        {
            // The whole file is loaded into memory as one 70-byte array per record, sorted, and
            // written back over the same positions, so the file length does not change.
            myFileStream.Seek(0, SeekOrigin.Begin);

            // create an array of the records to be sorted
            byte[][] sortParts = new byte[NumRecords()][];

            for (int r = 0; r < NumRecords(); r++)
            {
                // The read phase fills 0 to 50 on the first bar. For example, record 50 of 100
                // shows 25 there and 50 on the second bar.
                myYAM_ProgressBarGUI.Value = (r * 50) / (int)NumRecords();
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords();
                sortParts[r] = new byte[RecordLength];
                myFileStream.Read(sortParts[r], 0, RecordLength);
            }

            // note ascii order sorting used throughout for YAMWin applications
            YAM_PartComparer PartCompare = new YAM_PartComparer();
            Array.Sort(sortParts, PartCompare);
            myFileStream.Seek(0, SeekOrigin.Begin);
            for (int r = 0; r < NumRecords(); r++)
            {
                // The write phase continues the first bar from 50 to 100.
                myYAM_ProgressBarGUI.Value = (50 + (r * 50) / (int)NumRecords());
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords();
                myFileStream.Write(sortParts[r], 0, RecordLength);
            }
        }

        catch (System.IO.IOException)
        {
            System.Console.Out.WriteLine("YAM Parts sort error");
        }
        // The catch does not rethrow, so the bar is disposed after an IOException as well.
        myYAM_ProgressBarGUI.Dispose();
    }

    /// <summary>
    /// Same in-memory sort as sortParts, but on the append stream and with the caller's progress
    /// window, which it steps once per phase and leaves open.
    /// </summary>
    public static void sortAppends(YAM_ProgressBarGUI myYAM_ProgressBarGUI)
    {
        try
        {
            myFileStream2.Seek(0, SeekOrigin.Begin);

            // create an array of the records to be sorted
            byte[][] sortParts = new byte[NumRecords(myFileStream2)][];
            myYAM_ProgressBarGUI.Title = "Reading new parts database.";
            myYAM_ProgressBarGUI.step();
            for (int r = 0; r < NumRecords(myFileStream2); r++)
            {
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords(myFileStream2);
                sortParts[r] = new byte[RecordLength];
                myFileStream2.Read(sortParts[r], 0, RecordLength);
            }

            myYAM_ProgressBarGUI.step();

            myYAM_ProgressBarGUI.Title = "Sorting new parts database, no progress bar, please be patient.";
            // note ascii order sorting used throughout for YAMWin applications
            YAM_PartComparer PartCompare = new YAM_PartComparer();
            Array.Sort(sortParts, PartCompare);
            myFileStream2.Seek(0, SeekOrigin.Begin);

            myYAM_ProgressBarGUI.Title = "Writing new parts database.";
            myYAM_ProgressBarGUI.step();
            for (int r = 0; r < NumRecords(myFileStream2); r++)
            {
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords(myFileStream2);
                myFileStream2.Write(sortParts[r], 0, RecordLength);
            }
        }
        catch (System.IO.IOException)
        {
            System.Console.Out.WriteLine("YAM Part sort appends error");
        }
    }

    // Merges the sorted append file into the parts file (an appended part replaces the record of the same number),
    // returns the number of superseded parts
    public static int MergeAppends(YAM_ProgressBarGUI myYAM_ProgressBarGUI)
    {
        // Each record written to the merged file with status 'S' adds to this count, whether it
        // came from the parts file or from the appends.
        int numSuperseded = 0;
        // An empty append file skips the merge, leaving both files as they are and returning 0.
        if (NumRecords(myFileStream2) > 0)
        {
            YAM_Part fileYAM_Part = new YAM_Part();
            YAM_Part appYAM_Part = new YAM_Part();
            try
            {

                // The merged file is built next to the current one and only takes its name after
                // the merge completes.
                FileStream newFileStream = new FileStream(myFileName + ".new", FileMode.Create,
                                               FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
                myFileStream.Seek(0, SeekOrigin.Begin);
                myFileStream2.Seek(0, SeekOrigin.Begin);
                // Primes the first append record. The merge then keeps one pending record from
                // each stream, and both streams must already be sorted.
                ReadPart(myFileStream2, appYAM_Part);
                int fileRecords = (int)NumRecords(myFileStream);
                for (int r = 0; r < fileRecords; r++)
                {
                    ReadPart(myFileStream, fileYAM_Part);
                    int compare = Hug.ASCIICompare(fileYAM_Part.getPartNumber(), appYAM_Part.getPartNumber());
                    // The file record sorts before the pending append, so it is copied unchanged.
                    if (compare < 0)
                    {
                        WritePart(newFileStream, fileYAM_Part);
                        if (fileYAM_Part.Superseded)
                        {
                            numSuperseded++;
                        }
                    }
                    else
                    {
                        myYAM_ProgressBarGUI.Value2 = (r * 100) / fileRecords;
                        bool replaced = false;
                        // Writes every pending append that sorts at or before the file record. For
                        // example, with file B,D and appends C,D, reaching file D writes append C,
                        // then append D, then stops at the end marker.
                        do
                        {
                            // This is tested before the write, so it records whether any append
                            // written in this run had the file record's number.
                            replaced = replaced || compare == 0;
                            WritePart(newFileStream, appYAM_Part);
                            if (appYAM_Part.Superseded)
                            {
                                numSuperseded++;
                            }
                            if (myFileStream2.Position < myFileStream2.Length)
                            {
                                ReadPart(myFileStream2, appYAM_Part);
                            }
                            else
                            {
                                // Eighteen tildes act as the end-of-appends marker. The merge
                                // relies on this value sorting after every real part number, so
                                // the loop stops and no further appends are matched.
                                appYAM_Part.setPartNumber("~~~~~~~~~~~~~~~~~~");
                            }
                            compare = Hug.ASCIICompare(fileYAM_Part.getPartNumber(), appYAM_Part.getPartNumber());
                        }
                        while (compare >= 0);
                        // The file record is written only when no append shared its number, so a
                        // matching append replaces it.
                        if (!replaced)
                        {
                            WritePart(newFileStream, fileYAM_Part);
                            if (fileYAM_Part.Superseded)
                            {
                                numSuperseded++;
                            }
                        }
                    }
                }

                // Copies the appends that sort after the last file record.
                while (!appYAM_Part.getPartNumber().Equals("~~~~~~~~~~~~~~~~~~"))
                {
                    WritePart(newFileStream, appYAM_Part);
                    if (appYAM_Part.Superseded)
                    {
                        numSuperseded++;
                    }
                    if (myFileStream2.Position < myFileStream2.Length)
                    {
                        ReadPart(myFileStream2, appYAM_Part);
                    }
                    else
                    {
                        appYAM_Part.setPartNumber("~~~~~~~~~~~~~~~~~~");
                    }
                }

                // All three streams are closed before the renames, which need the files free.
                myFileStream.Close();
                myFileStream2.Close();
                newFileStream.Close();
                // File.Move throws if the destination exists, so the previous backup is removed
                // first.
                if (File.Exists(myFileName + ".old"))
                {
                    File.Delete(myFileName + ".old");
                }
                File.Move(myFileName, myFileName + ".old");
                File.Move(myFileName + ".new", myFileName);
                // Reopens the main stream on the merged file. The append stream is left closed.
                myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
            }
            catch (IOException)
            {
                System.Console.Out.WriteLine("YAM Part sort appends error");
            }
        }
        return numSuperseded;
    }

    // Copies the parts file without the records marked as deleted
    public static void copyDelete()
    {
        YAM_ProgressBarGUI myYAM_ProgressBarGUI = new YAM_ProgressBarGUI();
        myYAM_ProgressBarGUI.Minimum = 0;
        myYAM_ProgressBarGUI.Maximum = 100;
        myYAM_ProgressBarGUI.Minimum2 = 0;
        myYAM_ProgressBarGUI.Maximum2 = 100;
        myYAM_ProgressBarGUI.Visible2 = true;
        myYAM_ProgressBarGUI.Show();

        try
        {
            // The append stream is reused as the output for the rebuilt file.
            myFileStream2 = new FileStream(myFileName + ".new", FileMode.Create,
                                               FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
            myFileStream.Seek(0, SeekOrigin.Begin);

            byte[] partRec = new byte[RecordLength];
            for (int r = 0; r < NumRecords(); r++)
            {
                // This bar starts at 50 and only covers the upper half.
                myYAM_ProgressBarGUI.Value = (50 + (r * 50) / (int)NumRecords());
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords();
                myFileStream.Read(partRec, 0, RecordLength);
                // Byte 3 is the status column. A '~' there marks the record for deletion, so it is
                // not copied.
                if (partRec[3] != '~')
                {
                    myFileStream2.Write(partRec, 0, RecordLength);
                }
            }

            myFileStream2.Close();
            myFileStream.Close();
            if (File.Exists(myFileName + ".old"))
            {
                File.Delete(myFileName + ".old");
            }
            File.Move(myFileName, myFileName + ".old");
            File.Move(myFileName + ".new", myFileName);
            // Reopens the main stream so later calls use the compacted file.
            myFileStream = new FileStream(myFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
        }

        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM Part copy delete error");
        }
        myYAM_ProgressBarGUI.Dispose();
    }
    // saves a record in the parts file, replacing a record with the same part number
    // or inserting a new record in sorted order
    public static void savePart(YAM_Part inPartRec)
    {
        // Same search scheme as getPart, but a separate tempPart serves as the probe, so inPartRec
        // is not changed.
        long pLow = 0;
        long pHigh = -1;
        long nRecs = NumRecords();
        bool found = false;
        int compare = 0;
        YAM_Part tempPart = new YAM_Part();
        while (!found && nRecs > 0)
        {
            pLow = (pHigh + (nRecs + 1) / 2);
            RecordSeek(pLow);
            ReadOnlyThePartNumber(tempPart);

            compare = Hug.ASCIICompare(tempPart.getPartNumber(), inPartRec.getPartNumber());
            if (compare == 0)
            {
                found = true;
                RecordSeek(pLow);
                // A record with the same number is overwritten in place, and the file length is
                // unchanged.
                WritePart(myFileStream, inPartRec);
                break;
            }
            if (compare < 0)  //test is to left of index
            {
                nRecs -= (pLow - pHigh);
                pHigh = pLow;
            }
            else
            {  //test is to right of index
                nRecs = (pLow - pHigh - 1);
            }
        }

        if (!found)
        {
            // After a failed search, pLow is the last probe; if that record sorts before the new
            // part, the slot is one after it. For example, inserting D into A,C,E probes 1 then 2
            // (E sorts after D), so D goes to slot 2.
            if (compare < 0) pLow++;
            // pLow is at most the record count, and equal to it when the new part sorts last.
            if (pLow <= NumRecords())
            {
                RecordSeek(pLow);
                try
                {
                    // Saves the record currently at the slot before anything overwrites it.
                    myFileStream.Read(byteRec2, 0, RecordLength);
                }
                catch (System.IO.IOException)
                {
                    System.Console.Out.WriteLine("YAM Read error");
                }
                // Ripple shift: each step reads record p, writes the carried record there, then
                // carries record p forward. The work grows with the number of records after the
                // slot.
                for (long p = pLow + 1; p < NumRecords(); p++)
                {
                    RecordSeek(p);
                    try
                    {
                        myFileStream.Read(byteRec, 0, RecordLength);
                    }
                    catch (System.IO.IOException)
                    {
                        System.Console.Out.WriteLine("YAM Read error");
                    }
                    RecordSeek(p);
                    try
                    {
                        myFileStream.Write(byteRec2, 0, RecordLength);
                    }
                    catch (System.IO.IOException)
                    {
                        System.Console.Out.WriteLine("YAM Write error");
                    }
                    byteRec.CopyTo(byteRec2, 0);
                }
                // The last carried record goes one past the old end, growing the file by one
                // record. For A,C,E plus D, E lands at slot 3.
                RecordSeek(NumRecords());
                try
                {
                    myFileStream.Write(byteRec2, 0, RecordLength);
                }
                catch (System.IO.IOException)
                {
                    System.Console.Out.WriteLine("YAM Write error");
                }
            }
            RecordSeek(pLow);
            // Writes the new part into the freed slot. When pLow equals the old count, this
            // overwrites the record just appended at that position.
            WritePart(myFileStream, inPartRec);
        }
    }

    // deletes a record in the parts file and returns true if it existed or false 
    // if there was no record to be deleted 
    public static bool openDeletePartClose(YAM_Part inPartRec,
                                              YAM_ProgressBarGUI myYAM_ProgressBarGUI)
    {
        // Opens the main stream itself and closes it before returning, replacing whatever
        // myFileStream referred to.
        openFile();
        YAM_Part tempPart = new YAM_Part();
        long pLow = 0;
        long pHigh = -1;
        long nRecs = NumRecords();
        bool found = false;
        int compare = -1;
        while (!found && nRecs > 0)
        {
            pLow = (pHigh + (nRecs + 1) / 2);
            RecordSeek(pLow);
            ReadOnlyThePartNumber(tempPart);

            compare = Hug.ASCIICompare(tempPart.getPartNumber(), inPartRec.getPartNumber());
            if (compare == 0)
            {
                found = true;
                break;
            }
            if (compare < 0)  //test is to left of index
            {
                nRecs -= (pLow - pHigh);
                pHigh = pLow;
            }
            else
            {  //test is to right of index
                nRecs = (pLow - pHigh - 1);
            }
        }

        if (found)
        {
            // The second bar runs from the found index up to the record count.
            myYAM_ProgressBarGUI.Minimum2 = (int)pLow;
            myYAM_ProgressBarGUI.Maximum2 = (int)NumRecords();
            myYAM_ProgressBarGUI.Visible2 = true;

            // Shifts each later record down one slot, so the deleted record is overwritten.
            for (long p = pLow; p < (NumRecords() - 1); p++)
            {
                myYAM_ProgressBarGUI.Value2 = (int)p;
                RecordSeek(p + 1);
                ReadPart(myFileStream, tempPart);
                RecordSeek(p);
                WritePart(myFileStream, tempPart);
            }
            // Drops the now-duplicated last slot. For example, with 4 records and index 1 deleted,
            // records 2 and 3 move to 1 and 2, and the length becomes 3 * 70 = 210 bytes.
            myFileStream.SetLength(((NumRecords() - 1) * RecordLength));
        }
        closeFile();
        return found;
    }

    /// <summary>
    /// Converts a record index to a byte offset; index 3 becomes 210. A FileStream allows seeking
    /// past the end, and the next write there extends the file.
    /// </summary>
    private static void RecordSeek(long seekPos)
    {
        try
        {
            myFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM RecordSeek error");
        }
    }

    /// <summary>
    /// Same conversion as above, applied to the given stream.
    /// </summary>
    private static void RecordSeek(FileStream inFileStream, long seekPos)
    {
        try
        {
            inFileStream.Seek(seekPos * RecordLength, SeekOrigin.Begin);
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM RecordSeek error");
        }
    }

    /// <summary>
    /// Integer division drops any trailing partial record; a 705-byte file counts as 10 records. It
    /// returns 0 when no main stream is open.
    /// </summary>
    public static long NumRecords()
    {
        long lengthOfRecords = 0;
        try
        {
            if (myFileStream != null)
                lengthOfRecords = myFileStream.Length / RecordLength;
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM RecordLength error");
        }
        return lengthOfRecords;
    }

    public static long NumRecords(FileStream inFileStream)
    {
        long lengthOfRecords = 0;
        try
        {
            lengthOfRecords = inFileStream.Length / RecordLength;
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM RecordLength error");
        }
        return lengthOfRecords;
    }

    private static long NumBytes()
    {
        long lengthInBytes = 0;
        try
        {
            lengthInBytes = myFileStream.Length;
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM ByteLength error");
        }
        return lengthInBytes;
    }

    /// <summary>
    /// Reads one full record and advances the stream by 70 bytes. Columns are cut at offsets 0, 3,
    /// 4, 22, 42, 43, 48 and 58, and the CR LF at 68 is ignored.
    /// </summary>
    private static void ReadPart(FileStream inFileStream, YAM_Part inPartBuf)
    {
        try
        {
            inFileStream.Read(byteRec, 0, RecordLength);
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM Read Part error");
        }
        str = ascii.GetString(byteRec, 0, RecordLength);
        inPartBuf.setProductCode(str.Substring(0, 3));
        inPartBuf.setStatus(str.Substring(3, 1));
        inPartBuf.setPartNumber(str.Substring(4, 18));
        inPartBuf.setDescription(str.Substring(22, 20));
        inPartBuf.setClassCode(str.Substring(42, 1));
        inPartBuf.setPkgQty(str.Substring(43, 5));
        inPartBuf.setListPrice(str.Substring(48, 10));
        inPartBuf.setCostPrice(str.Substring(58, 10));
    }

    /// <summary>
    /// Writes exactly each column's width, 68 bytes plus CR LF. Each getter must return at least
    /// that many characters, because Write takes that many bytes from the encoded array. The list
    /// price goes through get7ListPriceString, and the cost is written as stored.
    /// </summary>
    private static void WritePart(FileStream inFileStream, YAM_Part inPartBuf)
    {
        try
        {
            inFileStream.Write(ascii.GetBytes(inPartBuf.getProductCode()), 0, 3);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getStatus()), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPartNumber()), 0, 18);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getDescription()), 0, 20);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getClassCode()), 0, 1);
            inFileStream.Write(ascii.GetBytes(inPartBuf.getPkgQtyString()), 0, 5);
            inFileStream.Write(ascii.GetBytes(inPartBuf.get7ListPriceString()), 0, 10);
            inFileStream.Write(ascii.GetBytes(inPartBuf.get7CostPriceString()), 0, 10);
            inFileStream.Write(ascii.GetBytes("\r"), 0, 1);
            inFileStream.Write(ascii.GetBytes("\n"), 0, 1);
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM_Part WritePart error");
        }
    }

    /// <summary>
    /// 22 bytes cover the product code, status and part number, which is enough for a comparison.
    /// The part number is taken from bytes 4 to 21.
    /// </summary>
    private static void ReadOnlyThePartNumber(YAM_Part inPartBuf)
    {
        try
        {
            myFileStream.Read(byteRec, 0, 22);
        }
        catch (IOException)
        {
            System.Console.Out.WriteLine("YAM ReadLn error");
        }
        str = ascii.GetString(byteRec, 4, 18);
        inPartBuf.setPartNumber(str);
    }

    public static void Flush()
    {
        // Pushes buffered writes to the file and requires an open main stream.
        myFileStream.Flush();
    }

    // Re-init part objects with a given part number
    public virtual void init18(String inPartNumber)
    {
        // Every default matches its column width, so a fresh instance can be written by WritePart
        // as it is.
        ProductCode = "   ";
        Status = " ";
        PartNumber = inPartNumber;
        Description = "                    ";
        ClassCode = " ";
        PkgQty = "    1";
        ListPrice = "      0.00";
        CostPrice = "      0.00";
        return;
    }

    public virtual String getClassCode()
    {
        return ClassCode;
    }
    public virtual void setClassCode(String inClassCode)
    {
        ClassCode = inClassCode;
        return;
    }

    public virtual String getPartNumber()
    {
        return PartNumber;
    }
    public virtual String get15PartNumber()
    {
        // Relies on setPartNumber keeping the number at 18 characters.
        return PartNumber.Substring(0, 15);
    }
    public virtual void setPartNumber(String inPartNumber)
    {
        // Pads, then cuts to 18 characters: "AB" becomes "AB" followed by 16 spaces, and a
        // 20-character input keeps only its first 18.
        PartNumber = inPartNumber.PadRight(18).Substring(0, 18);
        return;
    }

    public virtual String get8ListPriceString()
    {
        // For example, a stored "     12.50" gives "12.50", which is padded to "   12.50".
        return ShortListPriceString.PadLeft(8);
    }

    public virtual String get7ListPriceString()
    {
        // Keeps characters 0 to 6, puts a '.' at index 7 and keeps characters 8 and 9, so "
        // 1234.56" comes back unchanged. ListPrice needs at least 10 characters.
        String value = ListPrice.Substring(0, 7) + "." + ListPrice.Substring(8,2);
        return value;
    }
    public virtual float getListPrice()
    {
        float price = Single.Parse(ShortListPriceString);
        return price;
    }
    public virtual void setListPrice(String inListPrice)
    {
        ListPrice = inListPrice;
    }
    public virtual void set8ListPrice(String inListPrice)
    {
        // Drops the character at index 5: "00012.50" becomes "0001250".
        ListPrice = inListPrice.Substring(0, 5) + inListPrice.Substring(6, 2);
        return;
    }
    public virtual string ShortListPriceString
    {
        get
        {
            String shortPrice;
            // An unparsable price falls back to 0, giving "0.00" instead of an exception.
            String price = ListPrice.PadLeft(10);
            float fltPrice = 0;
            try
            {
                fltPrice = Single.Parse(price);
            }
            catch (FormatException) { }
            shortPrice = String.Format("{0:F2}", fltPrice);
            return shortPrice;
        }
    }
    public virtual string ShortListPrice
    {
        set
        {
            float fltPrice = 0;
            try
            {
                fltPrice = Single.Parse(value);
            }
            catch (FormatException) { }
            // The "#" digits suppress leading zeros, so "12.5" is stored as "     12.50" and "0"
            // as "       .00".
            String price = fltPrice.ToString("#####.00").PadLeft(10);
            ListPrice = price;
        }
    }

    public virtual String getSupersede()
    {
        // Uses the first 18 characters of the description column, so Description must have at
        // least that many.
        return Description.Substring(0, 18);
    }
    public virtual String get8CostPriceString()
    {
        return ShortCostPriceString.PadLeft(8);
    }
    public virtual String get7CostPriceString()
    {
        return CostPrice;
    }
    public virtual float getCostPrice()
    {
        float price = Single.Parse(ShortCostPriceString);
        return price;
    }
    public virtual float getCostPrice(int inQty)
    {
        // Returns the unit cost parsed from its formatted string.
        float price = Single.Parse(getShortQtyCost());
        return price;
    }
    public virtual void setCostPrice(String inCostPrice)
    {
        CostPrice = inCostPrice;
    }
    public virtual void set8CostPrice(String inCostPrice)
    {
        // Drops the character at index 5, the same way set8ListPrice does.
        CostPrice = inCostPrice.Substring(0, 5) + inCostPrice.Substring(6, 2);
        return;
    }
    public virtual string ShortCostPriceString
    {
        get
        {
            String shortPrice;
            String price = CostPrice.PadLeft(10);
            float fltPrice = 0;
            try
            {
                fltPrice = Single.Parse(price);
            }
            catch (FormatException) { }
            shortPrice = String.Format("{0:F2}", fltPrice);
            return shortPrice;
        }
    }
    public virtual string ShortCostPrice
    {
        set
        {
            float fltPrice = 0;
            try
            {
                fltPrice = Single.Parse(value);
            }
            catch (FormatException) { }
            String price = fltPrice.ToString("#####.00").PadLeft(10);
            CostPrice = price;
        }
    }

    public virtual String getProductCode()
    {
        return ProductCode;
    }
    public virtual void setProductCode(String inProductCode)
    {
        ProductCode = inProductCode;
        return;
    }

    public virtual String getDescription()
    {
        // Padding to 20 matches the description column width.
        return Description.PadRight(20);
    }
    public virtual void setDescription(String inDescription)
    {
        Description = inDescription;
    }
    public virtual string ShortDescription
    {
        set
        {
            Description = value.PadRight(20);
        }
    }

    public virtual String getPkgQtyString()
    {
        // Also stores the normalised value back into PkgQty: "  1  " becomes "    1".
        PkgQty = PkgQty.Trim();
        PkgQty = PkgQty.PadLeft(5);
        return PkgQty;
    }
    public virtual int  getPkgQty()
    {
        // int.Parse accepts surrounding spaces, but a blank value throws FormatException.
        return(int.Parse(PkgQty));
    }
    public virtual void setPkgQty(String inPkgQty)
    {
        PkgQty = inPkgQty;
    }
    public virtual string ShortPkgQty
    {
        set
        {
            if (value.Equals(""))
            {
                // An empty quantity defaults to one, in the same layout as the branch below.
                PkgQty = "  1  ";
                return;
            }
            // For example, "12" becomes " 12  ". Inputs longer than 3 characters give more than 5,
            // and WritePart writes only the first 5.
            PkgQty = value.PadLeft(3) + "  ";
            return;
        }
    }

    public virtual String getStatus()
    {
        return Status;
    }
    public virtual void setStatus(String inStatus)
    {
        Status = inStatus;
    }
    public virtual string ShortStatus
    {
        set
        {
            if (value.Equals(""))
            {
                Status = " ";
                return;
            }
            // Only the first character is kept. The empty case is handled above because
            // Substring(0, 1) would throw on it.
            Status = value.Substring(0, 1);
            return;
        }
    }

    public virtual string ShortProductCode
    {
        set
        {
            if (value.Equals(""))
            {
                ProductCode = "   ";
                return;
            }
            // For example, "AB" becomes "AB " and "ABCD" becomes "ABC".
            ProductCode = value.PadRight(3).Substring(0, 3);
            return;
        }
    }

    public virtual string ShortClassCode
    {
        set
        {
            if (value.Equals(""))
            {
                ClassCode = " ";
                return;
            }
            ClassCode = value.Substring(0, 1);
            return;
        }
    }

    public virtual bool Priced
    {
        get
        {
            // This and the next two tests read only Status[0], so Status must be non-empty. At
            // most one of the three is true for a given record.
            if (Status[0].Equals(' '))
                return true;
            return false;
        }
    }
    public virtual bool Superseded
    {
        get
        {
            if (Status[0].Equals('S'))
                return true;
            return false;
        }
    }
    public virtual bool NA
    {
        get
        {
            if (Status[0].Equals('>'))
                return true;
            return false;
        }
    }
    public virtual String getShortQtyCost(String inCost, String inDiscount)
    {
        if (inDiscount.Trim().Equals(""))
        {
            return inCost;
        }
        // For example, cost "100.00" with discount "15" gives 100 - 15 = 85, returned as "85.00".
        float cost = Single.Parse(inCost);
        cost = cost - (cost * (Single.Parse(inDiscount.Trim()) / 100));
        return String.Format("{0,8:F2}", cost).Trim();
    }

    public virtual String getShortQtyCost()
    {
        return ShortCostPriceString;
    }
    public virtual String get8ExtendedCostPriceString(int inQty)
    {
        // Unit cost times quantity, right-aligned in 8 characters: 2.50 times 4 gives "   10.00".
        return String.Format("{0,8:F2}", getCostPrice(inQty) * inQty);
    }

    /// <remarks> returns true if two parts have the same data values. </remarks>
    public bool Equals(YAM_Part inYAM_Part)
    {
        // The first differing field decides the result. Prices are compared by their formatted
        // forms, so "     12.50" and "12.5" count as equal, while PkgQty is compared as raw text,
        // so "    1" and "  1  " differ.
        bool retValue = true;
        if (ProductCode != inYAM_Part.ProductCode)
        {
            retValue = false;
        }
        else if (Status != inYAM_Part.Status)
        {
            retValue = false;
        }
        else if (PartNumber != inYAM_Part.PartNumber)
        {
            retValue = false;
        }
        else if (Description != inYAM_Part.Description)
        {
            retValue = false;
        }
        else if (ClassCode != inYAM_Part.ClassCode)
        {
            retValue = false;
        }
        else if (ShortListPriceString != inYAM_Part.ShortListPriceString)
        {
            retValue = false;
        }
        else if (ShortCostPriceString != inYAM_Part.ShortCostPriceString)
        {
            retValue = false;
        }
        else if (PkgQty != inYAM_Part.PkgQty)
        {
            retValue = false;
        }
        return retValue;
    }

    public override String ToString()
    {
        // The package quantity is added as an int, so it loses its padding, and the result does
        // not follow the fixed record layout.
        return getProductCode() + getStatus() + getPartNumber() + getDescription()
                    + getClassCode() + getPkgQty() +
            get7ListPriceString() + get7CostPriceString();
    }

}
