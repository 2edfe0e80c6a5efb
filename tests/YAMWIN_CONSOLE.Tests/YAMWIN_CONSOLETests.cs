using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Xunit;

public class YAMWIN_CONSOLETests
{
    const string Data = "../../../../../001_valdeto/example/data/";

    // Plays the catalog: one connection, the $V, SE, sI lines with each value padded to the 15 characters the server reads.
    static string[] lookUp(string part)
    {
        return ask(string.Format("$V {0,-15}\r\nSE {1,-15}\r\nsI {2,-15}\r\n", "1.0", "YMA", part));
    }

    // Sends one message on one connection and returns the answer's lines up to QUIT.
    static string[] ask(string message)
    {
        using (var client = new TcpClient("127.0.0.1", 13000))
        {
            var stream = client.GetStream();
            var request = Encoding.ASCII.GetBytes(message);
            stream.Write(request, 0, request.Length);
            var answer = "";
            var buffer = new byte[1024];
            while (!answer.EndsWith("QUIT\n"))
            {
                int n = stream.Read(buffer, 0, buffer.Length);
                if (n == 0) break;
                answer += Encoding.ASCII.GetString(buffer, 0, n);
            }
            return answer.TrimEnd('\n').Split('\n');
        }
    }

    // Starts the server in a fresh work folder holding the example's Yamaha price and stock files, runs check on it, stops it.
    static void withServer(Action<string> check)
    {
        var work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(work);
        var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Data);
        foreach (var name in new[] { "yamprice.txt", "yamstock.txt" })
            File.Copy(Path.Combine(data, name), Path.Combine(work, "C:\\Ixvovo\\" + name));
        File.WriteAllText(Path.Combine(work, "C:\\Ixvovo\\PartSmart_in.txt"), "");
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YAMWIN_CONSOLE.exe") + "\"")
        {
            WorkingDirectory = work, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true
        };
        start.EnvironmentVariables["HOME"] = work;
        var server = Process.Start(start);
        try
        {
            Assert.Equal("Listening on IP address 127.0.0.1    Port 13000", server.StandardOutput.ReadLine());
            check(work);
            Assert.False(server.HasExited);
        }
        finally
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            Directory.Delete(work, true);
        }
    }

    [Fact]
    public void AnswersYamahaLookupsOverTcp()
    {
        withServer(work =>
        {
            Assert.Equal(new[] { "$V 1.0            ", "SE YMA            ", "sI 90430-08003-00 ", "sD GASKET", "sC 066", "sS 110",
                "sP 210", "sA $ 2.10", "sB SS-->B2    ", "sO 5", "QUIT" }, lookUp("90430-08003-00"));
            Assert.Equal("90430-08020-00    ", File.ReadAllText(Path.Combine(work, "c:\\ixvovo\\lookup.txt")));

            Assert.Equal(new[] { "$V 1.0            ", "SE YMA            ", "sI 99999-99999-99 ", "sC 0", "sS 0",
                "sP 0", "sB No record", "sO 0", "QUIT" }, lookUp("99999-99999-99"));
        });
    }

    [Fact]
    public void AnswersUnpaddedMessagesAndGoesOnAfterADroppedClient()
    {
        withServer(work =>
        {
            // values not padded to 15, then no SE line: the answer echoes what came, an empty vendor when none did
            Assert.Equal(new[] { "$V 1.0", "SE YMA", "sI 99999", "sC 0", "sS 0", "sP 0", "sB No record", "sO 0", "QUIT" },
                ask("$V 1.0\r\nSE YMA\r\nsI 99999\r\n"));
            Assert.Equal(new[] { "$V 1.0            ", "SE ", "sI 99999-99999-99 ", "sC 0", "sS 0", "sP 0", "sB No record", "sO 0", "QUIT" },
                ask("$V 1.0            \r\nsI 99999-99999-99 \r\n"));

            // a client that resets its connection before it asks
            var client = new TcpClient("127.0.0.1", 13000);
            client.LingerState = new LingerOption(true, 0);
            client.Client.Close();
            Assert.Equal("QUIT", lookUp("99999-99999-99")[8]);
        });
    }

    [Fact]
    public void AnswersNoRecordForTheBinWhenTheStockFileIsGone()
    {
        withServer(work =>
        {
            Assert.Equal("sB A1    ", lookUp("6E5-11193-00-00")[8]);
            File.Delete(Path.Combine(work, "C:\\Ixvovo\\yamstock.txt"));
            Assert.Equal(new[] { "$V 1.0            ", "SE YMA            ", "sI 6E5-11193-00-00", "sD GASKET, HEAD", "sC 1500", "sS 2500",
                "sP 2750", "sA $ 27.50", "sB No Record", "sO 0", "QUIT" }, lookUp("6E5-11193-00-00"));
        });
    }

    [Fact]
    public void SavesTheFirstRecordOfAnEmptyStockFileAtItsStart()
    {
        var file = Path.GetTempFileName();
        try
        {
            YAM_Bin_subset.setFileName(file);
            YAM_Bin_subset.createFile();
            var bin = new YAM_Bin_subset();
            bin.setPartNumber("6E5-11193-00-00");
            YAM_Bin_subset.savePart(bin);
            YAM_Bin_subset.closeFile();
            var bytes = File.ReadAllBytes(file);
            Assert.Equal(153, bytes.Length);
            Assert.Equal("6E5-11193-00-00   ", Encoding.ASCII.GetString(bytes, 0, 18));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void DatesAPurchaseOrderAtEveryMillisecond()
    {
        var bin = new YAM_Bin_subset();
        // two seconds of calls pass twice through the milliseconds 0 to 9
        for (var end = DateTime.Now.AddSeconds(2); DateTime.Now < end; )
            Assert.Equal(14, bin.getPODateString("").Length);
    }
}
