using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

// Drives the Sea-Doo (SEA_*), Mercury (MER_*) and Evinrude/Johnson (BRP_*) record classes through their own static
// file methods on copies of the example data in a temp folder. The classes keep their file in static fields that
// Dalrelia shares: each test closes what it opened.
public class SeaMerBrpFileTests : IDisposable
{
	static readonly string exampleData = FindExampleData();
	readonly string oldDir = Environment.CurrentDirectory;
	readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
	readonly string work = Path.Combine(Path.GetTempPath(), "seamerbrp-" + Guid.NewGuid().ToString("N"));

	public SeaMerBrpFileTests()
	{
		Directory.CreateDirectory(work);
		foreach (string f in Directory.GetFiles(exampleData))
		{
			File.Copy(f, Path.Combine(work, Path.GetFileName(f)));
		}
		Environment.CurrentDirectory = work;
	}

	public void Dispose()
	{
		Thread.CurrentThread.CurrentCulture = oldCulture;
		Environment.CurrentDirectory = oldDir;
		Directory.Delete(work, true);
	}

	static string FindExampleData([System.Runtime.CompilerServices.CallerFilePath] string source = "")
	{
		return Path.Combine(Path.GetDirectoryName(source), "..", "..", "001_valdeto", "example", "data");
	}

	static string SeaPrice(string part, string activity, string supersede, string qty)
	{
		return part.PadRight(25) + "PUMP KIT".PadRight(30) + "24    1" + activity + "   10.00    6.00    0.00E" + supersede.PadRight(25) + qty.PadLeft(8) + "\r\n";
	}

	// a grouped part (activity UCP or SFF) lists each of its records' supersede and quantity, also at the end of the file
	[Theory]
	[InlineData("200000002", "200000010       1|200000011       2")]
	[InlineData("400000004", "400000010       3|400000011       4")]
	public void SeaPartListsTheRecordsOfAGroupedPart(string part, string list)
	{
		File.WriteAllText("group.txt", SeaPrice("100000001", "   ", "", "") + SeaPrice("200000002", "UCP", "200000010", "1") + SeaPrice("200000002", "UCP", "200000011", "2")
			+ SeaPrice("300000003", "   ", "", "") + SeaPrice("400000004", "SFF", "400000010", "3") + SeaPrice("400000004", "SFF", "400000011", "4"));
		SEA_Part_subset.setFileName("group.txt");
		SEA_Part_subset.openFile();
		SEA_Part_subset rec = new SEA_Part_subset();
		rec.setPartNumber(part);
		ArrayList found = new ArrayList();
		bool ended = Task.Run(() => SEA_Part_subset.getPart(rec, found)).Wait(10000);
		SEA_Part_subset.closeFile();
		Assert.True(ended);
		Assert.Equal(list.Split('|').Select(s => s.Substring(0, 9).PadRight(25) + s.Substring(9)), found.Cast<string>());
	}

	[Fact]
	public void SavingTheFirstRecordIntoAnEmptyFileWritesItAtTheStart()
	{
		File.WriteAllText("sea1.txt", "");
		SEA_Part_subset.setFileName("sea1.txt");
		SEA_Part_subset.openFile();
		SEA_Part_subset seaPart = new SEA_Part_subset();
		seaPart.setPartNumber("293300135");
		SEA_Part_subset.savePart(seaPart);
		SEA_Part_subset.closeFile();
		Assert.Equal(125, File.ReadAllBytes("sea1.txt").Length);

		File.WriteAllText("sea2.txt", "");
		SEA_Bin_subset.setFileName("sea2.txt");
		SEA_Bin_subset.openFile();
		SEA_Bin_subset seaBin = new SEA_Bin_subset();
		seaBin.setPartNumber("293300135".PadRight(25));
		SEA_Bin_subset.savePart(seaBin);
		SEA_Bin_subset.closeFile();
		Assert.Equal(180, File.ReadAllBytes("sea2.txt").Length);

		File.WriteAllText("m171.txt", "");
		MER_Part_subset.setFileName("m171.txt");
		MER_Part_subset.openFile();
		MER_Part_subset merPart = new MER_Part_subset();
		merPart.init9("879194T");
		MER_Part_subset.savePart(merPart);
		MER_Part_subset.closeFile();
		Assert.Equal(82, File.ReadAllBytes("m171.txt").Length);

		File.WriteAllText("m172.txt", "");
		MER_Bin_subset.setFileName("m172.txt");
		MER_Bin_subset.openFile();
		MER_Bin_subset merBin = new MER_Bin_subset();
		merBin.set9PartNumber("879194T");
		MER_Bin_subset.savePart(merBin);
		MER_Bin_subset.closeFile();
		Assert.Equal(164, File.ReadAllBytes("m172.txt").Length);
	}

	// a part number or cost set shorter than its field is saved in its place
	[Theory]
	[InlineData("300000000", "   11.39")]
	[InlineData("300000000                ", "11.39")]
	public void SeaPartSavesAShortPartNumberOrCost(string part, string cost)
	{
		SEA_Part_subset.setFileName("seaprice.txt");
		SEA_Part_subset.openFile();
		SEA_Part_subset rec = new SEA_Part_subset();
		rec.setPartNumber(part);
		rec.setCostPrice(cost);
		SEA_Part_subset.savePart(rec);
		SEA_Part_subset back = new SEA_Part_subset();
		back.setPartNumber("300000000");
		bool found = SEA_Part_subset.getPart(back);
		SEA_Part_subset.closeFile();
		Assert.True(found);
		Assert.Equal("   11.39", back.getCostPriceString());
		Assert.Equal(5 * 125, new FileInfo("seaprice.txt").Length);
	}

	[Fact]
	public void SeaBinCopyKeepsTheNotes()
	{
		SEA_Bin_subset.setFileName("seastock.txt");
		SEA_Bin_subset.openFile();
		SEA_Bin_subset rec = new SEA_Bin_subset();
		rec.setPartNumber("293300135".PadRight(25));
		SEA_Bin_subset.getPart(rec, false);
		rec.ShortNotes = "KEEP DRY";
		SEA_Bin_subset copy = new SEA_Bin_subset();
		SEA_Bin_subset.copy(rec, copy);
		SEA_Bin_subset.savePart(copy);
		SEA_Bin_subset back = new SEA_Bin_subset();
		back.setPartNumber("293300135".PadRight(25));
		SEA_Bin_subset.getPart(back, false);
		SEA_Bin_subset.closeFile();
		Assert.Equal("KEEP DRY".PadRight(20), back.getNotes());
	}

	// a part not in the file leaves the searched number in the caller's record
	[Fact]
	public void PartNotFoundKeepsTheSearchedNumber()
	{
		MER_Part_subset.setFileName("m17price.txt");
		MER_Part_subset.openFile();
		MER_Part_subset mer = new MER_Part_subset();
		mer.set9PartNumber("999999   ");
		Assert.False(MER_Part_subset.getPart(mer));
		MER_Part_subset.closeFile();
		Assert.Equal("999999   ", mer.get9PartNumber());

		BRP_Part_subset.setFileName("omcprice.txt");
		BRP_Part_subset.openFile();
		BRP_Part_subset brp = new BRP_Part_subset();
		brp.set7PartNumber("0400000");
		Assert.False(BRP_Part_subset.getPart(brp));
		BRP_Part_subset.closeFile();
		Assert.Equal("0400000", brp.get7PartNumber());

		SEA_Part_subset.setFileName("seaprice.txt");
		SEA_Part_subset.openFile();
		SEA_Part_subset sea = new SEA_Part_subset();
		sea.setPartNumber("300000000");
		Assert.False(SEA_Part_subset.getPart(sea));
		SEA_Part_subset.closeFile();
		Assert.Equal("300000000".PadRight(25), sea.getPartNumber());
	}

	[Fact]
	public void MerPartShowsTheSupersedeOfAPartFromTheFile()
	{
		MER_Part_subset.setFileName("m17price.txt");
		MER_Part_subset.openFile();
		MER_Part_subset rec = new MER_Part_subset();
		rec.set9PartNumber("806015   ");
		MER_Part_subset.getPart(rec);
		MER_Part_subset.closeFile();
		Assert.Equal("816575", rec.HumanReadableSupersede);
	}

	[Fact]
	public void MerBinReadsBackItsOwnText()
	{
		MER_Bin_subset.setFileName("m17stock.txt");
		MER_Bin_subset.openFile();
		MER_Bin_subset rec = new MER_Bin_subset();
		rec.set9PartNumber("816575");
		MER_Bin_subset.getPart(rec, false);
		MER_Bin_subset.closeFile();
		MER_Bin_subset back = new MER_Bin_subset();
		back.fromString(rec.ToString());
		Assert.Equal(rec.ToString(), back.ToString());
	}

	[Fact]
	public void MerBinBacksUpAFileWithoutATextExtension()
	{
		File.Copy("m17stock.txt", "m17stock.dat");
		MER_Bin_subset.setFileName("m17stock.dat");
		MER_Bin_subset.backup("BAK");
		Assert.Equal(File.ReadAllBytes("m17stock.dat"), File.ReadAllBytes("BAK.TXT"));
	}

	// prices are stored with a decimal point whatever the culture the program runs in
	[Fact]
	public void PricesReadTheSameUnderACommaCulture()
	{
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

		BRP_Part_subset.setFileName("omcprice.txt");
		BRP_Part_subset.openFile();
		BRP_Part_subset brp = new BRP_Part_subset();
		brp.set7PartNumber("0388542");
		BRP_Part_subset.getPart(brp);
		BRP_Part_subset.closeFile();
		Assert.Equal(24.95f, brp.getListPrice());

		SEA_Part_subset.setFileName("seaprice.txt");
		SEA_Part_subset.openFile();
		SEA_Part_subset sea = new SEA_Part_subset();
		sea.setPartNumber("293300135");
		SEA_Part_subset.getPart(sea);
		SEA_Part_subset.closeFile();
		Assert.Equal(18.99f, sea.getListPrice());

		MER_Part_subset.setFileName("m17price.txt");
		MER_Part_subset.openFile();
		MER_Part_subset mer = new MER_Part_subset();
		mer.set9PartNumber("879194T  ");
		MER_Part_subset.getPart(mer);
		MER_Part_subset.closeFile();
		Assert.Equal(28.50, mer.getListPrice());
	}
}
