using System;
using System.IO;

/// <summary>
///  YAM_Bin File Manager
///
///  The stock (bin) record and file of YAMWIN: the 153-byte record of YAM_Bin_subset,
///  plus the file utilities of the full program (bin sort, sort, delete).
///
///  CLASS: YAM_Bin
///     CONTEXT: YAM Classic
/// </summary>
public class YAM_Bin : YAM_Bin_subset
{
    private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
    private const int RecordLength = 153;

    internal YAM_Bin()
    {
    }

    internal YAM_Bin(YAM_Bin inYAM_Bin) : base(inYAM_Bin)
    {
    }

    // returns the bin (6 bytes) followed by the part number (18 bytes) of a record
    public static new byte[] getBinSort(int index)
    {
        YAM_Bin tempBin = new YAM_Bin();
        getPart(tempBin, index);
        return ascii.GetBytes(tempBin.getBin() + tempBin.getPartNumber());
    }

    public static void sortParts(YAM_Bin inPartRec)
    {
        YAM_ProgressBarGUI myYAM_ProgressBarGUI = new YAM_ProgressBarGUI();
        myYAM_ProgressBarGUI.Minimum = 0;
        myYAM_ProgressBarGUI.Maximum = 100;
        myYAM_ProgressBarGUI.Minimum2 = 0;
        myYAM_ProgressBarGUI.Maximum2 = 100;
        myYAM_ProgressBarGUI.Visible2 = true;
        myYAM_ProgressBarGUI.Show();
        openFile();

        try
        {
            myFileStream.Seek(0, SeekOrigin.Begin);

            // create an array of the records to be sorted
            byte[][] sortParts = new byte[NumRecords()][];

            for (int r = 0; r < NumRecords(); r++)
            {
                myYAM_ProgressBarGUI.Value = (r * 50) / (int)NumRecords();
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords();
                sortParts[r] = new byte[RecordLength];
                myFileStream.Read(sortParts[r], 0, RecordLength);
            }

            // note ascii order sorting used throughout for YAMWin applications, the part number leads the record
            YAM_GenericASCIIComparer PartCompare = new YAM_GenericASCIIComparer();
            Array.Sort(sortParts, PartCompare);
            myFileStream.Seek(0, SeekOrigin.Begin);
            for (int r = 0; r < NumRecords(); r++)
            {
                myYAM_ProgressBarGUI.Value = (50 + (r * 50) / (int)NumRecords());
                myYAM_ProgressBarGUI.Value2 = (r * 100) / (int)NumRecords();
                myFileStream.Write(sortParts[r], 0, RecordLength);
            }
        }

        catch (System.IO.IOException)
        {
            System.Console.Out.WriteLine("YAM Bin sort error");
        }
        closeFile();
        myYAM_ProgressBarGUI.Dispose();
    }

    // deletes a record in the open stock file and returns true if it existed or false
    // if there was no record to be deleted
    public static bool deletePart(YAM_Bin inPartRec, YAM_ProgressBarGUI myYAM_ProgressBarGUI)
    {
        YAM_Bin tempPart = new YAM_Bin();
        long pLow = 0;
        long pHigh = -1;
        long nRecs = NumRecords();
        bool found = false;
        int compare = -1;
        while (!found && nRecs > 0)
        {
            pLow = (pHigh + (nRecs + 1) / 2);
            compare = Hug.ASCIICompare(getPartNumberByIndex((int)pLow), inPartRec.getPartNumber());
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
            myYAM_ProgressBarGUI.Minimum2 = (int)pLow;
            myYAM_ProgressBarGUI.Maximum2 = (int)NumRecords();
            myYAM_ProgressBarGUI.Visible2 = true;

            for (long p = pLow; p < (NumRecords() - 1); p++)
            {
                myYAM_ProgressBarGUI.Value2 = (int)p;
                getPart(tempPart, (int)(p + 1));
                myFileStream.Seek(p * RecordLength, SeekOrigin.Begin);
                WritePart(tempPart);
            }
            myFileStream.SetLength(((NumRecords() - 1) * RecordLength));
        }
        return found;
    }

    public static bool openDeletePartClose(YAM_Bin inPartRec, YAM_ProgressBarGUI myYAM_ProgressBarGUI)
    {
        openFile();
        bool found = deletePart(inPartRec, myYAM_ProgressBarGUI);
        closeFile();
        return found;
    }
}
