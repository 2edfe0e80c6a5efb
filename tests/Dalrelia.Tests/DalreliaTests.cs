using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs Dalrelia as PartSmart does: a work folder holding the price and stock files under their
// C:\Ixvovo\ names (plain file names under Mono), the catalog's PartSmart_in.txt, a request file in, an answer file out.
// Needs a HOME whose Mono registry has no Ixvovo keys, so PSNet_Files takes its built-in price rules.
public class DalreliaTests : IDisposable
{
	static readonly string exampleData = FindExampleData();
	readonly string oldDir = Environment.CurrentDirectory;
	readonly string work = Path.Combine(Path.GetTempPath(), "dalrelia-" + Guid.NewGuid().ToString("N"));

	public DalreliaTests()
	{
		Directory.CreateDirectory(work);
		foreach (string f in Directory.GetFiles(exampleData))
		{
			File.Copy(f, Path.Combine(work, "C:\\Ixvovo\\" + Path.GetFileName(f)));
		}
		File.WriteAllText(Path.Combine(work, "C:\\Ixvovo\\PartSmart_in.txt"), "$V 1.0\r\n\r\n");
		Environment.CurrentDirectory = work;
	}

	public void Dispose()
	{
		Environment.CurrentDirectory = oldDir;
		PSNet_Files.setMinimumPrice(0f);
		PSNet_Files.setRoundCents(0.05f);
		Directory.Delete(work, true);
	}

	static string FindExampleData([System.Runtime.CompilerServices.CallerFilePath] string source = "")
	{
		return Path.Combine(Path.GetDirectoryName(source), "..", "..", "001_valdeto", "example", "data");
	}

	string[] Ask(string make, params string[] parts)
	{
		string request = "$V 1.0\r\nTE " + make + "\r\n" + string.Concat(parts.Select(p => "tI " + p + "\r\n")) + "\r\n";
		File.WriteAllText("request.txt", request);
		File.WriteAllText("C:\\Ixvovo\\PartSmart_in.txt", request);
		new Dalrelia(new[] { "request.txt", "answer.txt" });
		return File.ReadAllLines("answer.txt").Select(l => l.TrimEnd()).ToArray();
	}

	// answers: per part "cost,list,sell,bin,qty", parts separated by '|'
	static string[] Expected(string make, string[] parts, string answers)
	{
		string[] a = answers.Split('|');
		return new[] { "$V 1.0" }.Concat(parts.SelectMany((p, i) =>
		{
			string[] f = a[i].Split(',');
			return new[] { "SE " + make, "sI " + p, "sC " + f[0], "sS " + f[1], "sP " + f[2], "sB " + f[3], "sO " + f[4] };
		})).ToArray();
	}

	// each make: priced part in stock, superseded part (chain ends on a priced part in stock), priced part without stock, a number in no file
	[Theory]
	[InlineData("YMA", "6E5-11193-00-00 90430-08003-00 63V-14301-00-00 99999-99999-99", "1500,0002500,2750,A1,3|066,0000110,210,->B2,5|20183,0031050,32050,No Record,0|0,0,0,No record,0")]
	[InlineData("EJP", "0388542 0438581 0765432 9999999", "1497,0002495,2745,C3,6|6744,0011240,12240,->D1,2|510,0000850,950,No Record,0|0,0,0,No record,0")]
	[InlineData("MRC", "879194T 806015 8M0071843 999999", "1710,0002850,3135,M1,3|2526,0004210,4635,->M4,1|9179,0015299,16300,No Record,0|0,0,0,No record,0")]
	[InlineData("BRP", "293300135 275500394 420931700 999999999", "1139,0001899,2090,S1,4|3870,0006450,7095,->S2,2|14700,0024500,25500,No Record,0|0,0,0,No record,0")]
	[InlineData("SUZ", "09280-22004 17400-96J00 99000-22540-032 99999-99999", "405,0000675,775,Z1,10|8304,0013840,14840,->Z2,1|756,0001260,1390,No Record,0|0,0,0,No record,0")]
	[InlineData("HON", "15400-PFB-014 16166-ZW9-A31 17620-ZW9-013 99999-ZZZ-999", "558,0000930,1030,H1,12|1872,0003120,3435,->H2,3|6720,0011200,12200,No Record,0|0,0,0,No record,0")]
	[InlineData("VOL", "3852456 3858210 3862230 9999999", "2736,0004560,5020,V1,2|1188,0001980,2180,->V2,5|23100,0038500,39500,No Record,0|0,0,0,No record,0")]
	public void AnswersAPartSmartRequest(string make, string parts, string answers)
	{
		string[] p = parts.Split(' ');
		Assert.Equal(Expected(make, p, answers), Ask(make, p));
		Assert.False(File.Exists("request.txt"));
	}

	// a part in the stock file but not in the price file answers its bin and quantity with zero prices
	[Theory]
	[InlineData("EJP", "0123456", "C9", "4")]
	[InlineData("MRC", "818890", "M7", "2")]
	[InlineData("BRP", "219800285", "S5", "3")]
	[InlineData("SUZ", "11141-94400", "Z5", "2")]
	[InlineData("HON", "94109-12000", "H5", "7")]
	[InlineData("VOL", "873396", "V5", "1")]
	public void AnswersBinOnlyForAStockedPartWithoutPrice(string make, string part, string bin, string qty)
	{
		Assert.Equal(Expected(make, new[] { part }, "0,0,0," + bin + "," + qty), Ask(make, part));
	}

	[Fact]
	public void SupersessionChainTakesTheFirstStockedBinAndStopsOnALoop()
	{
		Func<string, string, string, string> price = (s, pn, d) => "YAM" + s + pn.PadRight(18) + d.PadRight(20) + "A    1" + (s == " " ? "     40.00     24.00" : "      0.00      0.00") + "\r\n";
		File.WriteAllText("C:\\Ixvovo\\yamprice.txt", price("S", "CHAIN-A", "CHAIN-B") + price("S", "CHAIN-B", "CHAIN-C")
			+ price(" ", "CHAIN-C", "PUMP") + price("S", "LOOP-A", "LOOP-A"));
		Func<string, string, short, byte[]> stock = (pn, bin, qty) =>
		{
			byte[] r = Encoding.ASCII.GetBytes((pn.PadRight(18) + bin.PadRight(6)).PadRight(153));
			Array.Clear(r, 99, 28);
			BitConverter.GetBytes(qty).CopyTo(r, 105);
			return r;
		};
		File.WriteAllBytes("C:\\Ixvovo\\yamstock.txt", new[] { stock("", "", 0), stock("CHAIN-A", "A0", 0), stock("CHAIN-B", "B2", 2),
			stock("CHAIN-C", "C5", 5), stock(new string('~', 18), "", 0) }.SelectMany(r => r).ToArray());

		Assert.Equal(Expected("YMA", new[] { "CHAIN-A", "LOOP-A" }, "2400,0004000,4400,->B2,2|000,0000000,000,->No Record,0"), Ask("YMA", "CHAIN-A", "LOOP-A"));
	}

	[Fact]
	public void SellingPriceDefaultsWithoutARegistryKey()
	{
		new PSNet_Files("Yamaha");
		Assert.Equal("C:\\Ixvovo\\", PSNet_Files.DevString);
		Assert.Equal("yamprice.txt", PSNet_Files.PriceName);
		Assert.Equal("yamstock.txt", PSNet_Files.StockName);
		// from 100.01 list + 10.00, from 10.01 list * 1.10, from 0.01 list + 1.00, rounded up to 0.05
		Assert.Equal(new[] { "15000", "11000", "11005", "1100", "1015", "1000", "105", "000" },
			new[] { 140f, 100f, 100.01f, 10f, 9.12f, 9f, 0.01f, 0f }.Select(PSNet_Files.get8CustomPriceString).ToArray());
	}

	[Fact]
	public void SellingPriceRangesMinimumAndRounding()
	{
		new PSNet_Files("Honda");
		PSNet_Files.setCustomR(0, 50f);
		PSNet_Files.setCustomPercent(0, 120f);
		PSNet_Files.setCustomFlat(0, 0f);
		PSNet_Files.setCustomR(1, 0.01f);
		PSNet_Files.setCustomPercent(1, 100f);
		PSNet_Files.setCustomDivisor(1, 80f);
		PSNet_Files.setCustomFlat(1, 2f);
		Assert.Equal("7200", PSNet_Files.get8CustomPriceString(60f));
		Assert.Equal("5200", PSNet_Files.get8CustomPriceString(40f));

		PSNet_Files.setMinimumPrice(5f);
		Assert.Equal("500", PSNet_Files.get8CustomPriceString(1f));
		Assert.Equal("000", PSNet_Files.get8CustomPriceString(0f));

		PSNet_Files.setRoundCents(0.25f);
		Assert.Equal("5250", PSNet_Files.get8CustomPriceString(40.33f));
		PSNet_Files.setRoundCents(0.01f);
		Assert.Equal("5241", PSNet_Files.get8CustomPriceString(40.33f));
	}

	// a price or stock file that cannot be opened answers as a file without the part
	[Theory]
	[InlineData("VOL", "vo9stock.txt", "3852456", "2736,0004560,5020,No Record,0")]
	[InlineData("SUZ", "suzstock.txt", "09280-22004", "405,0000675,775,No Record,0")]
	[InlineData("HON", "hondagen.txt", "15400-PFB-014", "0,0,0,H1,12")]
	[InlineData("YMA", "yamprice.txt", "6E5-11193-00-00", "0,0,0,A1,3")]
	[InlineData("MRC", "m17stock.txt", "879194T", "1710,0002850,3135,No Record,0")]
	[InlineData("BRP", "seaprice.txt", "293300135", "0,0,0,S1,4")]
	public void AnswersWhenADataFileIsMissing(string make, string missing, string part, string answer)
	{
		File.Delete("C:\\Ixvovo\\" + missing);
		Assert.Equal(Expected(make, new[] { part }, answer), Ask(make, part));
	}

	[Fact]
	public void SkipsEmptyAndOneCharacterLinesOfTheRequest()
	{
		File.WriteAllText("request.txt", "$V 1.0\r\n\r\nTE YMA\r\nX\r\ntI 6E5-11193-00-00\r\n\r\n");
		new Dalrelia(new[] { "request.txt", "answer.txt" });
		Assert.Equal(Expected("YMA", new[] { "6E5-11193-00-00" }, "1500,0002500,2750,A1,3"), File.ReadAllLines("answer.txt").Select(l => l.TrimEnd()).ToArray());
	}

	[Fact]
	public void AnswersWithoutTheCatalogsCopyOfTheRequest()
	{
		File.Delete("C:\\Ixvovo\\PartSmart_in.txt");
		File.WriteAllText("request.txt", "$V 1.0\r\nTE HON\r\ntI 15400-PFB-014\r\n\r\n");
		new Dalrelia(new[] { "request.txt", "answer.txt" });
		Assert.Equal(Expected("HON", new[] { "15400-PFB-014" }, "558,0000930,1030,H1,12"), File.ReadAllLines("answer.txt").Select(l => l.TrimEnd()).ToArray());
	}

	// without the program's registry key the data folder is kept for this run and no key is made
	[Fact]
	public void SettingTheDataFolderWithoutARegistryKey()
	{
		new PSNet_Files("Yamaha");
		PSNet_Files.Directory = "C:\\Ixvovo\\";
		Assert.Equal("C:\\Ixvovo\\", PSNet_Files.DevString);
		Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(PSNet_Files.MyRegStr));
	}

	// a dealer's Windows set to a comma culture: the program still reads and answers the files' dotted prices
	[Fact]
	public void AnswersTheSameUnderACommaCulture()
	{
		System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
		try
		{
			File.WriteAllText("request.txt", "$V 1.0\r\nTE HON\r\ntI 15400-PFB-014\r\n\r\n");
			typeof(Dalrelia).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "request.txt", "answer.txt" } });
		}
		finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
		Assert.Equal(Expected("HON", new[] { "15400-PFB-014" }, "558,0000930,1030,H1,12"), File.ReadAllLines("answer.txt").Select(l => l.TrimEnd()).ToArray());
	}
}
