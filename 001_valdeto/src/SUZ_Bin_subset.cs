using System;
using System.Text;
using System.IO;

public class SUZ_Bin_subset
{

 private static ASCIIEncoding ascii = new ASCIIEncoding();
 
 private static FileStream myFileStream;
 private static string     myFileName;
 private static int        RecordLength  = 170;
 
 private static byte[]     byteRec  = new byte [RecordLength];
 
 private string PartNumber;
 private string Bin;
 private short  Qty;

 internal SUZ_Bin_subset ()
 { init15("               ");
 }

 public static void setFileName(string inFileName)
 { myFileName = inFileName;
 }

 public static void openFile()
 { try
   { myFileStream = new FileStream(myFileName, FileMode.Open, 
              FileAccess.ReadWrite, FileShare.ReadWrite, RecordLength);
   }
   catch (IOException e)
   { myFileStream = null;
     Console.Out.WriteLine("SUZ_Bin_subset file open error");
   }
 }
   
 public static void closeFile()
 { try
   { if (myFileStream != null)
       myFileStream.Close();
   }
   catch(IOException e)
   { Console.Out.WriteLine("SUZ_Bin_subset file close failed, maybe the file was already closed.");
   }
 }

 public static bool getPart(SUZ_Bin_subset inPartRec, bool inUpdateFilePointer)
 { string inPartNumber = inPartRec.getPartNumber();
   long pos            = 0;
   long min            = -1;
   long max            = myFileStream == null ? 0 : myFileStream.Length/RecordLength;
   bool found = false;

   while( (!found) && (max>0) )
   { pos = (min + ((max+1)/2));
     myFileStream.Seek(pos*RecordLength, SeekOrigin.Begin);
     myFileStream.Read(byteRec, 0, RecordLength);
     int r2 = Hug.ASCIICompare(ascii.GetString(byteRec, 0, 15), inPartNumber);
     if (r2 == 0)
     { found = true;
       inPartRec.setPartNumber(ascii.GetString(byteRec, 0, 15));
       inPartRec.Bin = ascii.GetString(byteRec, 15, 6);
       inPartRec.Qty = BitConverter.ToInt16(byteRec, 122);
     }
     else if (r2 < 0)
	   { max = max - (pos - min);
	     min = pos;
     }
     else
	   { max = pos - min - 1;
     }
   }
   return(found);
 }
 
 public virtual void init15(string inPartNumber)
 { PartNumber = inPartNumber;
   Bin        = "      ";
   Qty        = 0;
 }

 public virtual string getPartNumber()
 { return(PartNumber);
 }
 
 public virtual void setPartNumber(string inPartNumber)
 { PartNumber = inPartNumber;
 }

 public virtual string getBin()
 { return(Bin);
 }

 public virtual string getQtyString()
 { return(String.Format("{0}", Qty).PadRight(5));
 }
 
 public virtual short getQty()
 { return(Qty);
 }
}
