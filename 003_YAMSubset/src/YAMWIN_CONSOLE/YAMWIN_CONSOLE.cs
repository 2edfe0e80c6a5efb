using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace YAMWIN_CONSOLE
{
  internal class YAMWIN_CONSOLE
  {
    /// <summary>
    /// Reply lines for the request being handled. Main clears this list at each read, and then
    /// Main, searchYAM and the add*Lines helpers fill it.
    /// </summary>
    internal static ArrayList multiList1 = new ArrayList();
    internal static Hug myHug = new Hug();
    internal static PSNet_Files myPSNet_Files = null;
    internal static YAM_Part_subset myYAM_Part = null;
    internal static YAM_Bin_subset myYAM_Bin = null;
    internal static string versionString = "";
    internal static string vendorString = "";
    internal static string partNumber = "";
    internal static string prevPartNumber = "";
    internal static string currentPN = "";
    internal static string priceFile = "";
    internal static string stockFile = "";
    internal static string tempStr = "";
    internal static string tempCostStr = "";
    internal static string tempListStr = "";
    internal static string showSS = "";
    /// <summary>
    /// searchYAM resets this before each lookup. The exact text "No Record" marks that no bin has
    /// been taken yet.
    /// </summary>
    internal static string useBin = "No Record";
    /// <summary>
    /// Lookup file that receives the last resolved part number. Its last write time also decides
    /// whether popup runs.
    /// </summary>
    internal static string path = "c:\\ixvovo\\lookup.txt";
    internal static int useQuantity = 0;
    internal static int partCount = 1;
    internal static int stackPointer = 0;

    public virtual PSNet_Files PSNet_Files
    {
      get
      {
        return YAMWIN_CONSOLE.myPSNet_Files;
      }
    }

    /// <summary>
    /// Adds the description, cost, list, two custom-price lines, bin and quantity for the part in
    /// myYAM_Part. The cost and list strings lose the character at index 5 before trimming, so they
    /// must be at least six characters long. The bin line is prefixed with showSS, which holds
    /// "SS--&gt;" when the part was reached through a supersede.
    /// </summary>
    private static void addNoSSLines()
    {
      YAMWIN_CONSOLE.multiList1.Add("sD " + YAMWIN_CONSOLE.myYAM_Part.getDescription().Trim());
      YAMWIN_CONSOLE.multiList1.Add("sC " + YAMWIN_CONSOLE.myYAM_Part.get8CostPriceString().Remove(5, 1).Trim());
      YAMWIN_CONSOLE.multiList1.Add("sS " + YAMWIN_CONSOLE.myYAM_Part.get8ListPriceString().Remove(5, 1).Trim());
      YAMWIN_CONSOLE.multiList1.Add("sP " + PSNet_Files.get8CustomPriceString(YAMWIN_CONSOLE.myYAM_Part.getListPrice()));
      YAMWIN_CONSOLE.multiList1.Add("sA $ " + string.Format("{0,8:F2}", PSNet_Files.getCustomPrice(YAMWIN_CONSOLE.myYAM_Part.getListPrice())).Trim());
      YAMWIN_CONSOLE.multiList1.Add("sB " + YAMWIN_CONSOLE.showSS + YAMWIN_CONSOLE.useBin);
      YAMWIN_CONSOLE.multiList1.Add("sO " + YAMWIN_CONSOLE.useQuantity.ToString());
    }

    private static void addNOPartNOBinLines()
    {
      YAMWIN_CONSOLE.multiList1.Add("sC 0");
      YAMWIN_CONSOLE.multiList1.Add("sS 0");
      YAMWIN_CONSOLE.multiList1.Add("sP 0");
      YAMWIN_CONSOLE.multiList1.Add("sB No record");
      YAMWIN_CONSOLE.multiList1.Add("sO 0");
    }

    /// <summary>
    /// A failure to start the external program is only written to the console, and the lookup still
    /// completes.
    /// </summary>
    private static void popup()
    {
      string fileName = "c:\\ixvovo\\yamwin.exe";
      try
      {
        Process.Start(fileName, YAMWIN_CONSOLE.currentPN);
      }
      catch (Exception ex)
      {
        Console.WriteLine("Unable to open program: yamwin.exe");
        Console.WriteLine(ex.ToString());
      }
    }

    /// <summary>
    /// Starts from partNumber and steps from each superseded part to its replacement until it
    /// reaches a part that is not superseded or is missing from the price file. The first bin
    /// record found supplies useBin. The first bin with a positive quantity replaces it and sets
    /// useQuantity, so an in-stock bin wins over an earlier empty one. Both files must already be
    /// open.
    /// </summary>
    private static void searchYAM()
    {
      YAMWIN_CONSOLE.currentPN = YAMWIN_CONSOLE.partNumber;
      YAMWIN_CONSOLE.useBin = "No Record";
      YAMWIN_CONSOLE.useQuantity = 0;
      bool found = false;
      int x = 0;
      YAMWIN_CONSOLE.showSS = "";
      do
      {
        ++x;
        YAMWIN_CONSOLE.myYAM_Part.setPartNumber(YAMWIN_CONSOLE.currentPN);
        if (YAM_Part_subset.getPart(YAMWIN_CONSOLE.myYAM_Part))
        {
          YAMWIN_CONSOLE.myYAM_Bin.setPartNumber(YAMWIN_CONSOLE.myYAM_Part.getPartNumber());
          if (YAM_Bin_subset.getPart(YAMWIN_CONSOLE.myYAM_Bin, false))
          {
            if (YAMWIN_CONSOLE.useBin.Equals("No Record"))
              YAMWIN_CONSOLE.useBin = YAMWIN_CONSOLE.myYAM_Bin.getBin();
            if (YAMWIN_CONSOLE.myYAM_Bin.getQty() > 0 && YAMWIN_CONSOLE.useQuantity == 0)
            {
              YAMWIN_CONSOLE.useBin = YAMWIN_CONSOLE.myYAM_Bin.getBin();
              YAMWIN_CONSOLE.useQuantity = YAMWIN_CONSOLE.myYAM_Bin.getQty();
            }
          }
          // x caps the chain at 100 lookups. The 100th lookup is treated as final even if that
          // part is still superseded, so a supersede cycle cannot loop forever.
          if (YAMWIN_CONSOLE.myYAM_Part.Superseded && x < 100)
          {
            YAMWIN_CONSOLE.currentPN = YAMWIN_CONSOLE.myYAM_Part.getSupersede();
            YAMWIN_CONSOLE.showSS = "SS-->";
          }
          else
          {
            found = true;
            YAMWIN_CONSOLE.addNoSSLines();
            if (File.Exists(YAMWIN_CONSOLE.path))
            {
              // Positive when the lookup file was written less than three seconds ago. For
              // example, a write at 10:00:01 checked at 10:00:03 is compared with 10:00:00. In
              // that case the number is only rewritten; otherwise popup also runs.
              int lastWriteCompare = File.GetLastWriteTime(YAMWIN_CONSOLE.path).CompareTo(DateTime.Now.AddSeconds(-3.0));
              if (lastWriteCompare > 0)
              {
                File.WriteAllText(YAMWIN_CONSOLE.path, YAMWIN_CONSOLE.currentPN);
              }
              else
              {
                File.WriteAllText(YAMWIN_CONSOLE.path, YAMWIN_CONSOLE.currentPN);
                YAMWIN_CONSOLE.popup();
              }
            }
            else
            {
              File.WriteAllText(YAMWIN_CONSOLE.path, YAMWIN_CONSOLE.currentPN);
              YAMWIN_CONSOLE.popup();
            }
          }
        }
        else
        {
          // The part is missing from the price file, so the record is reset to currentPN, only the
          // stock file is searched, and all prices are sent as 0.
          found = true;
          YAMWIN_CONSOLE.myYAM_Part.init18(YAMWIN_CONSOLE.currentPN);
          YAMWIN_CONSOLE.myYAM_Bin.setPartNumber(YAMWIN_CONSOLE.currentPN);
          if (YAM_Bin_subset.getPart(YAMWIN_CONSOLE.myYAM_Bin, false))
          {
            YAMWIN_CONSOLE.multiList1.Add("sC 0");
            YAMWIN_CONSOLE.multiList1.Add("sS 0");
            YAMWIN_CONSOLE.multiList1.Add("sP 0");
            YAMWIN_CONSOLE.multiList1.Add("sB " + YAMWIN_CONSOLE.myYAM_Bin.getBin());
            // getQtyString left-aligns the quantity in five characters, so 12 is sent as "12   ".
            YAMWIN_CONSOLE.multiList1.Add("sO " + YAMWIN_CONSOLE.myYAM_Bin.getQtyString());
          }
          else
          {
            YAMWIN_CONSOLE.myYAM_Bin.init18(YAMWIN_CONSOLE.currentPN);
            YAMWIN_CONSOLE.addNOPartNOBinLines();
          }
        }
      }
      while (!found);
    }

    private static void Main(string[] args)
    {
      // The invariant culture makes formatted prices use '.' as the decimal separator whatever the
      // machine's locale.
      System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
      TcpListener tcpListener = null;
      try
      {
        int port = 13000;
        IPAddress localaddr = IPAddress.Parse("127.0.0.1");
        tcpListener = new TcpListener(localaddr, port);
        tcpListener.Start();
        byte[] buffer = new byte[256];
        string request = null;
        Console.WriteLine("Listening on IP address 127.0.0.1    Port 13000");
        // Sets the lookup file's write time at startup, so a lookup in the first three seconds
        // does not run popup.
        File.WriteAllText(YAMWIN_CONSOLE.path, "555-555-0100");
        while (true)
        {
          Console.Write("Waiting for a connection... ");
          TcpClient tcpClient = tcpListener.AcceptTcpClient();
          request = null;
          NetworkStream stream = tcpClient.GetStream();
          int length;
          try
          {
            // Each Read result is answered at once as a full request. The loop ends when the
            // client closes its side and Read returns 0.
            while ((length = stream.Read(buffer, 0, buffer.Length)) != 0)
            {
              request = Encoding.ASCII.GetString(buffer, 0, length);
              YAMWIN_CONSOLE.multiList1.Clear();
              string cr = "\r";
              string lf = "\n";
              // Takes up to 15 characters after the last "$V " and cuts them at the first CR or
              // LF. For "$V 1.2\r\nsI ABC\r\n", the window is "1.2\r\nsI ABC\r\n  " and the result
              // is "1.2".
              YAMWIN_CONSOLE.versionString = request.Contains("$V ") ? request.Substring(request.LastIndexOf("$V ") + 3).PadRight(15).Substring(0, 15) : "";
              if (YAMWIN_CONSOLE.versionString.IndexOf(cr) != -1)
                YAMWIN_CONSOLE.versionString = YAMWIN_CONSOLE.versionString.Remove(YAMWIN_CONSOLE.versionString.IndexOf(cr));
              if (YAMWIN_CONSOLE.versionString.IndexOf(lf) != -1)
                YAMWIN_CONSOLE.versionString = YAMWIN_CONSOLE.versionString.Remove(YAMWIN_CONSOLE.versionString.IndexOf(lf));
              YAMWIN_CONSOLE.multiList1.Add("$V " + YAMWIN_CONSOLE.versionString);
              if (request.Contains("sI "))
              {
                YAMWIN_CONSOLE.vendorString = request.Contains("SE ") ? request.Substring(request.LastIndexOf("SE ") + 3).PadRight(15).Substring(0, 15) : "";
                if (YAMWIN_CONSOLE.vendorString.IndexOf(cr) != -1)
                  YAMWIN_CONSOLE.vendorString = YAMWIN_CONSOLE.vendorString.Remove(YAMWIN_CONSOLE.vendorString.IndexOf(cr));
                if (YAMWIN_CONSOLE.vendorString.IndexOf(lf) != -1)
                  YAMWIN_CONSOLE.vendorString = YAMWIN_CONSOLE.vendorString.Remove(YAMWIN_CONSOLE.vendorString.IndexOf(lf));
                YAMWIN_CONSOLE.multiList1.Add("SE " + YAMWIN_CONSOLE.vendorString);
                // The part number is cut out the same way, so a part number longer than 15
                // characters is truncated.
                YAMWIN_CONSOLE.partNumber = request.Substring(request.LastIndexOf("sI ") + 3).PadRight(15).Substring(0, 15);
                if (YAMWIN_CONSOLE.partNumber.IndexOf(cr) != -1)
                  YAMWIN_CONSOLE.partNumber = YAMWIN_CONSOLE.partNumber.Remove(YAMWIN_CONSOLE.partNumber.IndexOf(cr));
                if (YAMWIN_CONSOLE.partNumber.IndexOf(lf) != -1)
                  YAMWIN_CONSOLE.partNumber = YAMWIN_CONSOLE.partNumber.Remove(YAMWIN_CONSOLE.partNumber.IndexOf(lf));
                YAMWIN_CONSOLE.multiList1.Add("sI " + YAMWIN_CONSOLE.partNumber);
                Console.WriteLine("Connected!  " + YAMWIN_CONSOLE.partNumber);
                // Both files are opened for each request and closed right after the search.
                YAMWIN_CONSOLE.myPSNet_Files = new PSNet_Files("Yamaha");
                YAMWIN_CONSOLE.priceFile = PSNet_Files.DevString + PSNet_Files.PriceName;
                YAMWIN_CONSOLE.stockFile = PSNet_Files.DevString + PSNet_Files.StockName;
                YAMWIN_CONSOLE.myYAM_Part = new YAM_Part_subset();
                YAM_Part_subset.setFileName(YAMWIN_CONSOLE.priceFile);
                YAM_Part_subset.openFile();
                YAMWIN_CONSOLE.myYAM_Bin = new YAM_Bin_subset();
                YAM_Bin_subset.setFileName(YAMWIN_CONSOLE.stockFile);
                YAM_Bin_subset.openFile();
                YAMWIN_CONSOLE.searchYAM();
                YAM_Part_subset.closeFile();
                YAM_Bin_subset.closeFile();
              }
              // Every reply ends with QUIT. A request without "sI " gets only the version line
              // before it.
              YAMWIN_CONSOLE.multiList1.Add("QUIT");
              for (int index = 0; index < YAMWIN_CONSOLE.multiList1.Count; ++index)
              {
                byte[] bytes = Encoding.ASCII.GetBytes(YAMWIN_CONSOLE.multiList1[index].ToString() + "\n");
                stream.Write(bytes, 0, bytes.Length);
              }
            }
          }
          catch (IOException ex)
          {
            Console.WriteLine("IOException: {0}", ex);
          }
          tcpClient.Close();
        }
      }
      catch (SocketException ex)
      {
        Console.WriteLine("SocketException: {0}", ex);
      }
      finally
      {
        tcpListener.Stop();
      }
      Console.WriteLine("\nHit enter to continue...");
      Console.Read();
    }
  }
}
