/*
 * Stores fixed-length 162-byte part records in a binary file and converts each record to and from
 * an instance of this same class. The static half holds one shared file stream, a record-sized
 * buffer that a memory stream and binary reader decode, and a current-record index used for
 * stepping through the file. Callers set the file name, then open or create the file, then
 * navigate, search or read records, and write a record at the stream's current position. Text
 * fields are ASCII at fixed widths, counts are little-endian 16-bit integers, the average cost
 * uses a 6-byte float form, and the last-update time is packed into 4 bytes. The instance half
 * holds one record's fields, with padding setters, fixed-width string getters, and a
 * space-separated text form that fromString parses back by column.
 */
using System;

public class BRP_Bin_subset
    {

   //
   // static variables and methods for database access
   //
       static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
       /// <summary>
       /// Record index, not a byte offset, used by the First/Prev/Next/Last methods and optionally
       /// set by getPart; RecordSeek multiplies it by RecordLength.
       /// </summary>
       static long myFilePointer = 0;
       /// <summary>
       /// Record layout in bytes: part number 7, bin 6, notes 20, info 75, average cost 6, quantity
       /// 2, ten yearly counts 20, last update 4, then min, max and order quantity at 2 each, PO 8
       /// and order date 8; these add to 162, and ReadPart and WritePart must both follow this
       /// order.
       /// </summary>
       static private int RecordLength = 162;
       static private System.IO.FileStream myFileStream;
       /// <summary>
       /// Shared read buffer: ReadPart fills all 162 bytes and ReadPartNumber overwrites only the
       /// first 7, so the memory stream and reader below decode whatever was read last.
       /// </summary>
       static private byte[] byteRec = new byte[RecordLength];
       /// <summary>
       /// Two-byte result shared by every Int16ToBytes call, so each returned array must be used or
       /// copied before the next call overwrites it.
       /// </summary>
       static byte[] outBytes = new byte[2];
       static private System.IO.MemoryStream myMemoryStream = new System.IO.MemoryStream(byteRec);
       static private System.IO.BinaryReader myBinaryReader = new System.IO.BinaryReader(myMemoryStream);
       static private string myFileName;
       /// <summary>
       /// Holds the text decoded by the most recent ReadPart or ReadPartNumber call.
       /// </summary>
       static private string str;



   // status codes for NextPartNumber & PrevPartNumber
       public const int SUCCESS = 0;
       public const int BOF = 1;
       public const int EOF = 2;
       public const int ERROR = 3;

   // return back to the first record in the file
       public static string get7FirstPartNumber()
       {
           // Navigation starts at index 1 rather than 0, and Prev never moves below 1, so stepping
           // with these methods begins at the second record slot.
           myFilePointer = 1;
           // After the seek, ReadPartNumber reads 7 bytes, so the stream is left 7 bytes into the
           // record.
           RecordSeek(myFilePointer);
           return ReadPartNumber();
       }

   // go to the previous record
       public static string get7PrevPartNumber()
       {
           // At index 1 or below the index stays put and the same record is read again.
           if (myFilePointer > 1)
               myFilePointer--;
           RecordSeek(myFilePointer);
           return ReadPartNumber();
       }

   // go to the last record
       public static string get7LastPartNumber()
       {
           // Last is index NumRecords() minus 2; with 10 records it reads index 8, the same upper
           // bound Next stops at.
           myFilePointer = NumRecords() - 2;
           RecordSeek(myFilePointer);
           return ReadPartNumber();
       }

   // go to the next record, no need to reposition on EOF since if we are at the end
   // then the next record isn't there yet we need to be prepared to add the new record
       public static string get7NextPartNumber()
       {
           // The index only advances while below NumRecords() minus 2; once it reaches that bound,
           // Next re-reads the same record.
           if (myFilePointer < (NumRecords() - 2))
               myFilePointer++;
           RecordSeek(myFilePointer);
           return ReadPartNumber();
       }


   // open file for reading/writing
       public static void setFileName(string inFileName)
       {
           // Only stores the path; openFile or createFile must be called before any read, seek or
           // write.
           myFileName = inFileName;
       }


       /// <summary>
       /// Opens an existing file for reading and writing with a 168-byte buffer. On an IOException,
       /// including a missing file, it prints a message and sets the stream to null, so NumRecords
       /// then reports 0.
       /// </summary>
       public static void openFile()
       {
           try
           {
               myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 168);
           }
           catch (System.IO.IOException ioe)
           {
               myFileStream = null;
               Console.Out.WriteLine("BRP_Bin file open error");
           }
       }

       /// <summary>
       /// FileMode.Create truncates an existing file to zero length or creates a new one. On
       /// failure the stream field keeps whatever value it had before.
       /// </summary>
       public static void createFile()
       {
           try
           {
               myFileStream = new System.IO.FileStream(myFileName, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite, 168);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin file creation error");
           }
       }

       /// <summary>
       /// Closes only a non-null stream. The field keeps its reference afterwards, so a second call
       /// reaches Close again.
       /// </summary>
       public static void closeFile()
       {
           try
           {
               if (myFileStream != null)
                   myFileStream.Close();
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin file close failed, maybe the file was already closed.");
           }
       }


       /// <summary>
       /// Binary search by part number over records that must be sorted by that key; on a hit it
       /// fills inPartRec from the matching record and returns true. When inUpdateFilePointer is
       /// set, the navigation index moves to the last probed record, whether or not the search hit.
       /// </summary>
       public static bool getPart(BRP_Bin_subset inPartRec, bool inUpdateFilePointer)
       {
           // The whole 7-character key is compared, so leading zeros and spaces must match the
           // stored form.
           string recPartNumber = inPartRec.get7PartNumber();
           string basePartNumber = "       ";
           long recLo = 0;
           // The unsearched range is always indexes recHi+1 through recHi+numRecsLeft; starting at
           // -1 with every record counted covers the whole file.
           long recHi = -1;
           long numRecsLeft = NumRecords();
           bool foundPart = false;

           while (!foundPart && numRecsLeft > 0)
           {
               // Probes the middle of the range, for example with 5 records: recLo = -1 + 3 = 2;
               // if the probe is too low the next probe is 2 + (2+1)/2 = 3, and if too high it is
               // -1 + (2+1)/2 = 0.
               recLo = recHi + ((numRecsLeft + 1) / 2);
               RecordSeek(recLo);
               basePartNumber = ReadPartNumber();
               // The code treats a negative result as the probed key sorting below the sought key,
               // and zero as a match.
               int compvalue = Hug.ASCIICompare(basePartNumber, recPartNumber);
               if (compvalue == 0)  // hit
               {
                   foundPart = true;
                   // Seek again because ReadPartNumber moved the stream 7 bytes into the record;
                   // without this, ReadPart would start mid-record.
                   RecordSeek(recLo);
                   // we want part to return those values at found record.
                   ReadPart(inPartRec);
               }
               else if (compvalue < 0)  // search in upper half
               {
                   // Drops the probe and everything below it; for 5 records probed at 2,
                   // numRecsLeft becomes 5 - 3 = 2, covering indexes 3 and 4.
                   numRecsLeft -= recLo - recHi;
                   recHi = recLo;
               }
               else // search in lower half
               {
                   // Keeps only the records below the probe; recHi is unchanged, so the range is
                   // recHi+1 through recLo-1.
                   numRecsLeft = recLo - recHi - 1;
               }
           }  // end of while loop
           // On a miss recLo is the last index probed, and on an empty file it is 0.
           if (inUpdateFilePointer)
           {
               myFilePointer = recLo;
           }
           return foundPart;
       }  // end of getpart method


       /// <summary>
       /// Reads the record at index directly, leaving the navigation index untouched.
       /// </summary>
       public static void getPart(BRP_Bin_subset inPartRec, int index)
       {
           RecordSeek(index);
           ReadPart(inPartRec);
       }  // end of getpartbyindex method


       /// <summary>
       /// Reads only the 7-byte part number at index, leaving the stream 7 bytes into that record.
       /// </summary>
       public static string getPartNumberByIndex(int index)
       {
           RecordSeek(index);
           return ReadPartNumber();
       }


       /// <summary>
       /// Returns the first 13 raw bytes of the record, which are the part number followed by the
       /// bin. The read count isn't checked, so bytes not filled by Read stay zero.
       /// </summary>
       public static byte[] getBinSort(int index)
       {
           RecordSeek(index);
           byte[] returnBinStr;
           int lenBinStr = 13;
           returnBinStr = new byte[lenBinStr];

           try
           {
               myFileStream.Read(returnBinStr, 0, lenBinStr);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP Read error");
           }

           return returnBinStr;
       }


   // seek to the specified record, leave the file pointer there
       private static void RecordSeek(long seekPos)
       {
           try
           {
               // Byte offset is index times 162; for example, record 3 starts at byte 486.
               myFileStream.Seek(seekPos * RecordLength, System.IO.SeekOrigin.Begin);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin RecordSeek error");
           }
       }

   // seek to the specified byte in the file, leave the file pointer there
       private static void ByteSeek(long seekPos)
       {
           try
           {
               myFileStream.Seek(seekPos, System.IO.SeekOrigin.Begin);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin ByteSeek error");
           }
       }

   // return the number of records in the file, this is used by the binary search
       public static long NumRecords()
       {
           long numRecs = 0;
           try
           {
               // Integer division, so a trailing partial record is not counted; with no open
               // stream the count is 0.
               if (myFileStream != null)
                   numRecs = myFileStream.Length / RecordLength;
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin RecordLength error");
           }
           return numRecs;
       }

   // return the number of characters in the file
       private static long NumBytes()
       {
           long numBytes = 0;
           try
           {
               numBytes = myFileStream.Length;
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin ByteLength error");
           }
           return numBytes;
       }

   // reads a record into the partBuf variable.  no error checking done.
       private static void ReadPart(BRP_Bin_subset inPartBuf)
       {
           try
           {
               myFileStream.Read(byteRec, 0, RecordLength);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin ReadLn error");
           }
           // Decoding uses ASCII, so any byte above 127 becomes '?'; the Substring offsets below
           // follow the layout given for RecordLength.
           str = ascii.GetString(byteRec, 0, RecordLength);
           inPartBuf.set7PartNumber(str.Substring(0, 7));
           inPartBuf.setBin(str.Substring(7, 6));
           inPartBuf.setNotes(str.Substring(13, 20));
           inPartBuf.setInfo(str.Substring(33, 75));
           // The average cost occupies bytes 108 to 113 in the 6-byte form that BytesToFloat
           // decodes.
           inPartBuf.setAvgCost(BytesToFloat(byteRec[108],byteRec[109],byteRec[110],byteRec[111],byteRec[112],byteRec[113]));

           // The buffer was filled directly, not through the memory stream, so the stream must be
           // positioned explicitly; from 114 the reader takes the quantity, then ten yearly
           // counts, as little-endian 16-bit values.
           myMemoryStream.Seek(114, System.IO.SeekOrigin.Begin);
           inPartBuf.setQty(myBinaryReader.ReadInt16());
           inPartBuf.setYear(0, myBinaryReader.ReadInt16());
           inPartBuf.setYear(1, myBinaryReader.ReadInt16());
           inPartBuf.setYear(2, myBinaryReader.ReadInt16());
           inPartBuf.setYear(3, myBinaryReader.ReadInt16());
           inPartBuf.setYear(4, myBinaryReader.ReadInt16());
           inPartBuf.setYear(5, myBinaryReader.ReadInt16());
           inPartBuf.setYear(6, myBinaryReader.ReadInt16());
           inPartBuf.setYear(7, myBinaryReader.ReadInt16());
           inPartBuf.setYear(8, myBinaryReader.ReadInt16());
           inPartBuf.setYear(9, myBinaryReader.ReadInt16());

           // Bytes 136 to 139 hold the packed time that setLastUpdateFromBytes unpacks.
           inPartBuf.setLastUpdateFromBytes(byteRec[136], byteRec[137], byteRec[138], byteRec[139]);

           // After eleven 2-byte reads the reader sits at 136; this jump skips the four time bytes
           // to reach min, max and order quantity.
           myMemoryStream.Seek(140, System.IO.SeekOrigin.Begin);

           inPartBuf.setMin(myBinaryReader.ReadInt16());
           inPartBuf.setMax(myBinaryReader.ReadInt16());
           inPartBuf.setOrderQty(myBinaryReader.ReadInt16());
           // PO and order date are taken as text from the decoded string rather than through the
           // reader.
           inPartBuf.setPO(str.Substring(146, 8));
           inPartBuf.setOrderDate(str.Substring(154, 8));
       }  // end of ReadPart method


   // saves a record from the inPartBuf variable to file.  no error checking.
       public static void WritePart(BRP_Bin_subset inPartBuf)
       {
           try
           {
               myFileStream.Write(ascii.GetBytes(inPartBuf.get7PartNumber()), 0, 7);
               myFileStream.Write(ascii.GetBytes(inPartBuf.getBin()), 0, 6);
               myFileStream.Write(ascii.GetBytes(inPartBuf.getNotes()), 0, 20);
               myFileStream.Write(ascii.GetBytes(inPartBuf.getInfo()), 0, 75);
               myFileStream.Write(inPartBuf.AvgCostBytes, 0, 6);
               myFileStream.Write(inPartBuf.QtyBytes, 0, 2);
               myFileStream.Write(inPartBuf.YearBytes, 0, 20);               
               myFileStream.Write(inPartBuf.LastUpdateBytes, 0, 4);
               myFileStream.Write(inPartBuf.MinBytes, 0, 2);
               myFileStream.Write(inPartBuf.MaxBytes, 0, 2);
               myFileStream.Write(inPartBuf.OrderQtyBytes, 0, 2);
               myFileStream.Write(ascii.GetBytes(inPartBuf.getPO()), 0, 8);
               myFileStream.Write(ascii.GetBytes(inPartBuf.getOrderDate()), 0, 8);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin Write error");
           }
       }

   // flush the output buffers to disk, should be called after a WritePart
       public static void Flush()
       {
           myFileStream.Flush();
       }

   // read the next record's part number
       private static string ReadPartNumber()
       {
           try
           {
               // Overwrites only the first 7 bytes of the shared buffer; bytes 7 onward keep data
               // from the previous read.
               myFileStream.Read(byteRec, 0, 7);
           }
           catch (System.IO.IOException ioe)
           {
               Console.Out.WriteLine("BRP_Bin ReadLn error");
           }
           str = ascii.GetString(byteRec, 0, 7);
           return str;
       }



       /// <summary>
       /// Splits a short into low byte then high byte (65280 masks the high byte), which matches
       /// BinaryReader.ReadInt16; 300 gives 44 and 1, and -2 gives 254 and 255.
       /// </summary>
       private static byte[] Int16ToBytes(short inShort)
       {
           outBytes[0] = (byte)(inShort & 255);
           outBytes[1] = (byte)((inShort & 65280) >> 8);
           return outBytes;
       }


       /// <summary>
       /// Rearranges an IEEE single into 6 bytes: byte 0 holds the exponent, bytes 1 and 2 are
       /// zero, bytes 3 and 4 hold the low 16 mantissa bits, and byte 5 holds the sign bit plus the
       /// top 7 mantissa bits.
       /// </summary>
       private static byte[] FloatToBytes(float inFloat)
       {
           byte[] outBytes = null;
           byte[] outShortBytes = new byte[6];
           // The indexing below expects little-endian output from BitConverter, with byte 3
           // holding the sign and the top exponent bits.
           outBytes = System.BitConverter.GetBytes(inFloat);
           /*  (SELECTED FROM  http://support.microsoft.com/kb/39920)
           * bytes are being written to the file in Intel format.
           *  byte 0: S,E[MSB]            byte 4: Exponent part
           *  byte 1: E[LSB],Mantissa
           *  byte 2: Mantissa
           *  byte 3: Mantissa
           */
           outShortBytes[5] = (byte)((outBytes[3] & 0x80) + (outBytes[2] & 0x7F));
           outShortBytes[4] = outBytes[1];
           outShortBytes[3] = outBytes[0];
           outShortBytes[2] = 0;
           outShortBytes[1] = 0;
           // Rebuilds the 8-bit IEEE exponent and, if it is nonzero, adds 2. For 1.0f, whose bytes
           // are 00 00 80 3F, the exponent is 127, which becomes 129 (0x81), and byte 5 is 0,
           // giving 81 00 00 00 00 00.
           outShortBytes[0] = (byte)(((outBytes[3] & 0x7F) << 1) + ((outBytes[2] & 0x80) >> 7));
           if (outShortBytes[0] != 0)
           {
               outShortBytes[0] = (byte)(outShortBytes[0] + 0x02);
           }
           return outShortBytes;
       }


       /// <summary>
       /// Inverse of FloatToBytes: it subtracts 2 from the exponent, and bytes 1 and 2 are ignored.
       /// An exponent of 2 or less becomes 0, which gives an IEEE value with a zero exponent field.
       /// </summary>
       private static float BytesToFloat(byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5)
       {
           byte[] bufFloat = new byte[4];
           try
           {
               if (byte0 <= 2)
               {
                   byte0 = 0;
               }
               else
               {
                   byte0 -= 2;
               }
           }
           catch (System.OverflowException oe)
           { }
           // Tracing 81 00 00 00 00 00: the exponent becomes 127, bufFloat[2] = 0x80, and
           // bufFloat[3] = 0x3F, which decodes back to 1.0f.
           bufFloat[0] = byte3;
           bufFloat[1] = byte4;
           bufFloat[2] = (byte)(((byte0 & 0x01) << 7) + (byte5 & 0x7f));
           bufFloat[3] = (byte)((byte5 & 0x80) + (((byte0 >> 1) & 0x7f)));
           return System.BitConverter.ToSingle(bufFloat, 0);
       }


   //
   // Variables and accessors for application
   //




        private string PartNumber;
        private string Bin;
        private string Notes;
        private string Info;
        private float AvgCost;
        private short Qty;
        /// <summary>
        /// Ten yearly counts; slot 0 serves as the year-to-date value in YTD and the YTD string
        /// getters.
        /// </summary>
        private short[] Year = new short[10];
        private System.DateTime LastUpdate;
        private short Min;
        private short Max;
        private short OrderQty;
        private string PO;
        private string OrderDate;


        /// <summary>
        /// Trims the number, pads it to 7 digits with zeros, then shows one leading zero as a
        /// space; for example "123" becomes "0000123" and then " 000123".
        /// </summary>
        public virtual string HumanReadable7PartNumber
        {
            get
            {
                string HumReadPartNum = PartNumber.Trim().PadLeft(7, '0');
                string tempstring1 = HumReadPartNum.Substring(0, 1);
                if ((tempstring1.Equals("0")))
                {
                    HumReadPartNum = " " + HumReadPartNum.Substring(1, 6);
                }
                return HumReadPartNum;
            }
          }

        /// <summary>
        /// This and the other Short setters pad to the field width on the right; longer values are
        /// stored unchanged.
        /// </summary>
        public virtual string ShortBin
        {
            set
            {
            Bin = value.PadRight(6);
            }
        }

        public virtual string ShortNotes
        {
            set
            {
                Notes = value.PadRight(20);
            }
        }

        public virtual string ShortInfo
        {
            set
            {
                Info = value.PadRight(75);
            }
        }

        public virtual byte[] AvgCostBytes
        {
            get
            {
                return FloatToBytes(AvgCost);
            }
        }

        public virtual string AvgCostString
        {
            get
            {
                // Two decimals with a minimum width of 3, so 5 becomes "5.00".
                return string.Format("{0,3:F2}", AvgCost);
            }
            set
            {
                AvgCost = float.Parse(value.Trim());
            }
        }

        public virtual string QtyString
        {
            get
            {
                return Qty.ToString();
            }
            set
            {
                Qty = short.Parse(value.Trim());
            }
        }

        public virtual byte[] QtyBytes
        {
            get
            {
                return Int16ToBytes(Qty);
            }
        }
        public virtual string YTDString
        {
            get
            {
                return Year[0].ToString();
            }
        }

        public virtual short YTD
        {
            get
            {
                return Year[0];
                }
            set
            {
             Year[0]=value;   
                }
        }

        /// <summary>
        /// Builds the 20 yearly bytes as low/high pairs. Each pair is copied out immediately
        /// because Int16ToBytes reuses one buffer across calls.
        /// </summary>
        public virtual byte[] YearBytes
        {
            get
            {
                byte[] YearBytes = new byte[20];
                byte[] tempBytes = new byte[2];
                for (int i = 0; i <= 9; i++)
                {
                    tempBytes = Int16ToBytes(Year[i]);
                    YearBytes[i * 2] = tempBytes[0];
                    YearBytes[i * 2 + 1] = tempBytes[1];
                }
                return YearBytes;
            }
        }



        /// <summary>
        /// Packs the time into 32 bits, from high to low: 7 bits of years after 1980, 4 bits of
        /// month, 5 of day, 5 of hour, 6 of minute and 5 of seconds halved. For 10:30:45, byte 1 =
        /// 80 + 3 = 83 and byte 0 = 192 + 22 = 214, so odd seconds lose one when read back, giving
        /// 44.
        /// </summary>
        public virtual byte[] LastUpdateBytes
        {
            get
            {
                byte[] returnBytes = new byte[4];
                int seconds = LastUpdate.Second;
                int minutes = LastUpdate.Minute;
                int hours = LastUpdate.Hour;
                int date = LastUpdate.Day;
                int month = LastUpdate.Month;
                // The year offset must fit in 7 bits, 0 to 127, for the shift below to stay within
                // its byte.
                int year = LastUpdate.Year-1980;
                returnBytes[3] = (byte) ((year << 1) + (month >> 3));
                returnBytes[2] = (byte) (((month & 7) << 5) + date);
                returnBytes[1] = (byte) ((hours << 3) + (minutes >> 3));
                returnBytes[0] = (byte) (((minutes & 7) << 5) + (seconds >> 1));
                return returnBytes;
            }
        }

        public virtual string LastUpdateString
        {
            get
            {
                return LastUpdate.ToString("MM/dd/yyyy HH:mm:ss");
            }
            set
            {
                //parse the string MM/dd/yyyy HH:mm:ss
                LastUpdate = new System.DateTime(int.Parse(value.Substring(6, 4)), int.Parse(value.Substring(0, 2)), int.Parse(value.Substring(3, 2))
                                    , int.Parse(value.Substring(11, 2)), int.Parse(value.Substring(14, 2)), int.Parse(value.Substring(17, 2)));
            }
        }

        public virtual string MinString
        {
            get
            {
                return Min.ToString();
            }
            set
            {
                Min = short.Parse(value.Trim());
            }
        }

        public virtual byte[] MinBytes
        {
            get
            {
                return Int16ToBytes(Min);
            }
        }

        public virtual string MaxString
        {
            get
            {
                return Max.ToString();
            }
            set
            {
                Max = short.Parse(value.Trim());
            }
        }

        public virtual byte[] MaxBytes
        {
            get
            {
                return Int16ToBytes(Max);
            }
        }

        public virtual string OrderQtyString
        {
            get
            {
                return OrderQty.ToString();
            }
            set
            {
                OrderQty = short.Parse(value.Trim());
            }
        }

        public virtual byte[] OrderQtyBytes
        {
            get
            {
                return Int16ToBytes(OrderQty);
            }
        }

        public virtual string ShortPO
        {
            set
            {
                PO = value.PadRight(8);
            }
        }

        public virtual string ShortOrderDate
        {
            set
            {
                OrderDate = value.PadRight(8);
            }
        }

        /// <summary>
        /// A blank record whose part number is 7 spaces and whose other fields are filled to their
        /// widths by init7.
        /// </summary>
        internal BRP_Bin_subset()
        {
            init7("       ");
        }

        /// <summary>
        /// Copies every field; the yearly counts are copied element by element, so the new record
        /// has its own array.
        /// </summary>
        internal BRP_Bin_subset(BRP_Bin_subset inBRP_Bin)
        {
            PartNumber = inBRP_Bin.PartNumber;
            Bin = inBRP_Bin.Bin;
            Notes = inBRP_Bin.Notes;
            Info = inBRP_Bin.Info;
            AvgCost = inBRP_Bin.AvgCost;
            Qty = inBRP_Bin.Qty;
            for (int i = 0; i < 10; i++)
                Year[i] = inBRP_Bin.Year[i];
            LastUpdate = new System.DateTime(inBRP_Bin.LastUpdate.Ticks);
            Min = inBRP_Bin.Min;
            Max = inBRP_Bin.Max;
            OrderQty = inBRP_Bin.OrderQty;
            PO = inBRP_Bin.PO;
            OrderDate = inBRP_Bin.OrderDate;
        }

        /// <summary>
        /// Copies every field into an existing record, element-wise for the yearly counts;
        /// copyBRP_Bin's own array is reused, not replaced.
        /// </summary>
        public static void copy(BRP_Bin_subset inBRP_Bin, BRP_Bin_subset copyBRP_Bin)
        {
            copyBRP_Bin.PartNumber = inBRP_Bin.PartNumber;
            copyBRP_Bin.Bin = inBRP_Bin.Bin;
            copyBRP_Bin.Notes = inBRP_Bin.Notes;
            copyBRP_Bin.Info = inBRP_Bin.Info;
            copyBRP_Bin.AvgCost = inBRP_Bin.AvgCost;
            copyBRP_Bin.Qty = inBRP_Bin.Qty;
            for (int i = 0; i < 10; i++)
                copyBRP_Bin.Year[i] = inBRP_Bin.Year[i];
            copyBRP_Bin.LastUpdate = new System.DateTime(inBRP_Bin.LastUpdate.Ticks);
            copyBRP_Bin.Min = inBRP_Bin.Min;
            copyBRP_Bin.Max = inBRP_Bin.Max;
            copyBRP_Bin.OrderQty = inBRP_Bin.OrderQty;
            copyBRP_Bin.PO = inBRP_Bin.PO;
            copyBRP_Bin.OrderDate = inBRP_Bin.OrderDate;
        }



        /// <summary>
        /// Every text field is set to spaces of its exact file width, so WritePart can write a
        /// fresh record without further padding.
        /// </summary>
        public virtual void init7(string inPartNumber)
        {
            PartNumber = inPartNumber;
            Bin = "      ";
            Notes = "                    ";
            Info = "                                                                           ";
            AvgCost = 0;
            Qty = 0;
            Year[0] = 0;
            Year[1] = 0;
            Year[2] = 0;
            Year[3] = 0;
            Year[4] = 0;
            Year[5] = 0;
            Year[6] = 0;
            Year[7] = 0;
            Year[8] = 0;
            Year[9] = 0;
            LastUpdate = new System.DateTime(1980, 1, 1, 1, 1, 1);
            Min = 0;
            Max = 0;
            OrderQty = 0;
            PO = "        ";
            OrderDate = "        ";
        }



        public virtual string get7PartNumber()
        {
            return PartNumber;
        }

        public virtual void setShortPartNumber(string inPartNumber)
        {
            // Trims and left-pads with zeros to 7 characters; "42" becomes "0000042".
            PartNumber = (inPartNumber.Trim()).PadLeft(7, '0');
        }

        public virtual void set7PartNumber(string inPartNumber)
        {
            PartNumber = inPartNumber;
        }

        public virtual string getBin()
        {
            return Bin;
        }

        public virtual void setBin(string inBin)
        {
            Bin = inBin;
        }

        public virtual string getNotes()
        {
            return Notes;
        }

        public virtual void setNotes(string inNotes)
        {
            Notes = inNotes;
        }

        public virtual string getInfo()
        {
            return Info;
        }

        public virtual void setInfo(string inInfo)
        {
            Info = inInfo;
        }

        public virtual float getAvgCost()
        {
            return AvgCost;
        }

        public virtual string get8AvgCostString()
        {
            return string.Format("{0,8:F2}", getAvgCost());
        }

        public virtual void setAvgCost(float inAvgCost)
        {
            AvgCost = inAvgCost;
        }

        /// <summary>
        /// Weighted average of the stock held and the incoming stock; with Qty 10 at 2.0 and 5 more
        /// at 3.5, (20 + 17.5) / 15 = 2.5. When the quantity held is 0 or less, the incoming cost
        /// replaces the average; Qty itself is not changed here.
        /// </summary>
        public virtual void recalculateAverageCost(short inQty, float inCost)
        {
            if (Qty <= 0)
            {
                AvgCost = inCost;
            }
            else
            {
                AvgCost = ((AvgCost * Qty) + (inCost * inQty)) / (Qty + inQty);
            }
        }

        public virtual string getQtyString()
        {
            return string.Format("{0}", Qty);
        }

        public virtual string get4QtyString()
        {
            return string.Format("{0,4}", Qty);
        }

        public virtual string get5QtyString()
        {
            return string.Format("{0,5}", Qty);
        }

        public virtual short getQty()
        {
            return Qty;
        }

        public virtual void setQty(short inQty)
        {
            Qty = inQty;
        }

        public virtual string getYearString(int inYear)
        {
            return Year[inYear].ToString();
        }

        public virtual string getYTDString()
        {
            return string.Format("{0}", Year[0]);
        }

        public virtual string get4YTDString()
        {
            return string.Format("{0,4}", Year[0]);
        }

        public virtual string get5YTDString()
        {
            return string.Format("{0,5}", Year[0]);
        }

        public virtual string get4YearString(int inYear)
        {
            return string.Format("{0,4}", Year[inYear]);
        }

        public virtual string get5YearString(int inYear)
        {
            return string.Format("{0,5}", Year[inYear]);
        }

        public virtual short getYear(int inYear)
        {
            return Year[inYear];
        }

        /// <summary>
        /// Returns the internal array, so changes made through it alter this record.
        /// </summary>
        public virtual short[] getYear()
        {
            return Year;
        }

        /// <summary>
        /// Stores the caller's array by reference, so the record and the caller share it from then
        /// on.
        /// </summary>
        public virtual void setYear(short[] inYear)
        {
            Year = inYear;
        }

        public virtual void setYear(int inSlot, short inYTD)
        {
            Year[inSlot] = inYTD;
        }

        public virtual void setYearString(int inSlot, string inYTD)
        {
            Year[inSlot] = short.Parse(inYTD.Trim());
        }

        public virtual System.DateTime getLastUpdate()
        {
            return LastUpdate;
        }

        public virtual void setLastUpdate(System.DateTime inLastUpdate)
        {
            LastUpdate = inLastUpdate;
        }

        public virtual void timeStamp()
        {
            LastUpdate = System.DateTime.Now;
        }

        /// <summary>
        /// Inverse of LastUpdateBytes. Fields that make no valid time, such as month 0 or day 0,
        /// make the DateTime constructor throw, and the current time is stored instead.
        /// </summary>
        public virtual void setLastUpdateFromBytes(byte byte0, byte byte1, byte byte2, byte byte3)
        {
            // byte0        byte1       byte2       byte3
            /* mmmsssss  hhhhhmmm  mmmddddd  YYYYYYYm  
             * sssss = seconds / 2
             * mmmmmm = min
             * hhhhh = hrs
             * YYYYYYY = years since 1980
             * mmmm = month
             * ddddd = day
             */
            int year = (byte3 >> 1);
            int month = ((byte3 & 1) << 3) | (byte2 >> 5);
            int day = (byte2 & 31);
            int hours = (byte1 >> 3);
            int min = ((byte1 & 7) << 3) | (byte0 >> 5);
            int seconds = ((byte0 & 31) << 1);
            try
            {
                LastUpdate = new System.DateTime(year + 1980, month, day, hours, min, seconds);
            }
            catch (System.ArgumentOutOfRangeException aoore)
            {
                LastUpdate = System.DateTime.Now;
            }

        }

        public virtual string getMinString()
        {
            return string.Format("{0}", Min);
        }

        public virtual string get4MinString()
        {
            return string.Format("{0,4}", Min);
        }

        public virtual string get5MinString()
        {
            return string.Format("{0,5}", Min);
        }

        public virtual short getMin()
        {
            return Min;
        }

        public virtual void setMin(short inMin)
        {
            Min = inMin;
        }

        public virtual string getMaxString()
        {
            return string.Format("{0}", Max);
        }

        public virtual string get4MaxString()
        {
            return string.Format("{0,4}", Max);
        }

        public virtual string get5MaxString()
        {
            return string.Format("{0,5}", Max);
        }

        public virtual short getMax()
        {
            return Max;
        }

        public virtual void setMax(short inMax)
        {
            Max = inMax;
        }

        public virtual string getOrderQtyString()
        {
            return string.Format("{0}", OrderQty);
        }

        public virtual string get4OrderQtyString()
        {
            return string.Format("{0,4}", OrderQty);
        }

        public virtual string get5OrderQtyString()
        {
            return string.Format("{0,5}", OrderQty);
        }

        public virtual short getOrderQty()
        {
            return OrderQty;
        }

        public virtual void setOrderQty(short inOrderQty)
        {
            OrderQty = inOrderQty;
        }

        public virtual string getPO()
        {
            return PO;
        }

        public virtual void setPO(string inPO)
        {
            PO = inPO;
        }

        public virtual string getOrderDate()
        {
            return OrderDate;
        }

        public virtual void setOrderDate(string inOrderDate)
        {
            OrderDate = inOrderDate;
        }

        /// <summary>
        /// Space-separated fixed-width line in the column order that fromString reads: for example,
        /// info ends at column 110, cost occupies 112 to 119, and the ten yearly counts start at
        /// 127 in 6-column steps.
        /// </summary>
        public override string ToString()
        {
            return get7PartNumber() + " " + getBin() + " " + getNotes() + " " + getInfo() + " " + get8AvgCostString() + " " +
                get5QtyString() + " " +
                    get5YearString(0) + " " + get5YearString(1) + " " + get5YearString(2) + " " + get5YearString(3) + " " + get5YearString(4) + " " +
                    get5YearString(5) + " " + get5YearString(6) + " " + get5YearString(7) + " " + get5YearString(8) + " " + get5YearString(9) + " " +
                     LastUpdateString + " " + get5MinString() + " " + get5MaxString() + " " + get5OrderQtyString() + " " + getPO() + " " + getOrderDate();
        }

        /// <summary>
        /// An overload taking this type, not an override of object.Equals, so hashing and
        /// object-typed comparisons don't use it. It compares every field, with the yearly counts
        /// checked last.
        /// </summary>
        public bool Equals(BRP_Bin_subset inBRP_Bin)
        {
            bool retbool = true;
            if (PartNumber != inBRP_Bin.PartNumber)
                retbool = false;
            else if (Bin != inBRP_Bin.Bin)
                retbool = false;
            else if (Notes != inBRP_Bin.Notes)
                retbool = false;
            else if (Info != inBRP_Bin.Info)
                retbool = false;
            else if (AvgCost != inBRP_Bin.AvgCost)
                retbool = false;
            else if (!(Qty.Equals(inBRP_Bin.Qty)))
                retbool = false;
            else if (!(LastUpdate.Ticks.Equals(inBRP_Bin.LastUpdate.Ticks)))
                retbool = false;
            else if (!(Min.Equals(inBRP_Bin.Min)))
                retbool = false;
            else if (!(Max.Equals(inBRP_Bin.Max)))
                retbool = false;
            else if (!(OrderQty.Equals(inBRP_Bin.OrderQty)))
                retbool = false;
            else if (PO != inBRP_Bin.PO)
                retbool = false;
            else if (OrderDate != inBRP_Bin.OrderDate)
                retbool = false;
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    if (!Year[i].Equals(inBRP_Bin.Year[i]))
                        retbool = false;
                }
            }
            return retbool;
        }

        /// <summary>
        /// Parses the ToString layout by column. The round trip holds only while each field keeps
        /// its width, for example the cost within 8 characters and each count within 5; a wider
        /// value shifts every later column.
        /// </summary>
        public virtual void fromString(string inStr)
        {
            set7PartNumber(inStr.Substring(0,7));
            setBin(inStr.Substring(8,6));
            setNotes(inStr.Substring(15,20));
            setInfo(inStr.Substring(36,75));
            AvgCostString = inStr.Substring(112,8);
            QtyString = inStr.Substring(121,5);
            setYearString(0, inStr.Substring(127, 5));
            setYearString(1, inStr.Substring(133, 5));
            setYearString(2, inStr.Substring(139, 5));
            setYearString(3, inStr.Substring(145, 5));
            setYearString(4, inStr.Substring(151, 5));
            setYearString(5, inStr.Substring(157, 5));
            setYearString(6, inStr.Substring(163, 5));
            setYearString(7, inStr.Substring(169, 5));
            setYearString(8, inStr.Substring(175, 5));
            setYearString(9, inStr.Substring(181, 5));
            LastUpdateString = inStr.Substring(187,19);
            MinString = inStr.Substring(207,5);
            MaxString = inStr.Substring(213,5);
            OrderQtyString = inStr.Substring(219,5);
            setPO(inStr.Substring(225,8));
            setOrderDate(inStr.Substring(234,8));
            return;
        }
    }
