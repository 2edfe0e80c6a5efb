using System;
using System.IO;
using System.Linq;
using Xunit;

// Drives the record classes through their own static file methods on temp copies of the example data.
public class RecordFileTests : IDisposable
{
	static readonly string exampleData = FindExampleData();
	readonly string work = Path.Combine(Path.GetTempPath(), "records-" + Guid.NewGuid().ToString("N"));

	public RecordFileTests()
	{
		Directory.CreateDirectory(work);
	}

	public void Dispose()
	{
		Directory.Delete(work, true);
	}

	static string FindExampleData([System.Runtime.CompilerServices.CallerFilePath] string source = "")
	{
		return Path.Combine(Path.GetDirectoryName(source), "..", "..", "001_valdeto", "example", "data");
	}

	// a temp copy of an example file, or a new empty file when name is not one of them
	string Copy(string name)
	{
		string path = Path.Combine(work, name);
		if (File.Exists(Path.Combine(exampleData, name)))
		{
			File.Copy(Path.Combine(exampleData, name), path);
		}
		else
		{
			File.WriteAllBytes(path, new byte[0]);
		}
		return path;
	}

	// a new (blank) record saved into an empty file is its record 0, not record 1 after a zero-filled one
	[Fact]
	public void SavingTheFirstRecordOfAnEmptyFileWritesRecordZero()
	{
		string suz = Copy("new.suz"), hon = Copy("new.hon"), yam = Copy("new.yam"), honBin = Copy("new.hbin"), vo9Bin = Copy("new.vbin"), yamBin = Copy("new.ybin");
		SUZ_Part_subset.setFileName(suz);
		SUZ_Part_subset.openFile();
		SUZ_Part_subset.savePart(new SUZ_Part_subset());
		SUZ_Part_subset.closeFile();
		HON_Part_subset.setFileName(hon);
		HON_Part_subset.openFile();
		HON_Part_subset.savePart(new HON_Part_subset());
		HON_Part_subset.closeFile();
		YAM_Part_subset.setFileName(yam);
		YAM_Part_subset.openFile();
		YAM_Part_subset.savePart(new YAM_Part_subset());
		YAM_Part_subset.closeFile();
		HON_Bin_subset.setFileName(honBin);
		HON_Bin_subset.openFile();
		HON_Bin_subset.savePart(new HON_Bin_subset());
		HON_Bin_subset.closeFile();
		VO9_Bin_subset.setFileName(vo9Bin);
		VO9_Bin_subset.openFile();
		VO9_Bin_subset.savePart(new VO9_Bin_subset());
		VO9_Bin_subset.closeFile();
		YAM_Bin_subset.setFileName(yamBin);
		YAM_Bin_subset.openFile();
		YAM_Bin_subset.savePart(new YAM_Bin_subset());
		YAM_Bin_subset.closeFile();

		Assert.Equal(new long[] { 71, 71, 70, 170, 170, 153 }, new[] { suz, hon, yam, honBin, vo9Bin, yamBin }.Select(f => new FileInfo(f).Length).ToArray());
	}

	// getPart of a number not in the file leaves that number in the record, so saving it adds that part
	[Fact]
	public void GetPartOfANumberNotInTheFileKeepsThatNumber()
	{
		SUZ_Part_subset.setFileName(Copy("Suzuki.txt"));
		SUZ_Part_subset.openFile();
		SUZ_Part_subset suz = new SUZ_Part_subset();
		suz.setPartNumber("17400-96J05");
		Assert.False(SUZ_Part_subset.getPart(suz));
		SUZ_Part_subset.savePart(suz);
		long suzRecords = SUZ_Part_subset.NumRecords();
		SUZ_Part_subset.closeFile();
		HON_Part_subset.setFileName(Copy("hondagen.txt"));
		HON_Part_subset.openFile();
		HON_Part_subset hon = new HON_Part_subset();
		hon.setPartNumber("16166-ZW9-A35");
		Assert.False(HON_Part_subset.getPart(hon));
		HON_Part_subset.closeFile();
		YAM_Part_subset.setFileName(Copy("yamprice.txt"));
		YAM_Part_subset.openFile();
		YAM_Part_subset yam = new YAM_Part_subset();
		yam.setPartNumber("6E5-11193-00-01");
		Assert.False(YAM_Part_subset.getPart(yam));
		YAM_Part_subset.closeFile();
		VO9_Part_subset.setFileName(Copy("vo9price.txt"));
		VO9_Part_subset.openFile();
		VO9_Part_subset vo9 = new VO9_Part_subset();
		vo9.setPartNumber("3852457");
		Assert.False(VO9_Part_subset.getPart(vo9));
		VO9_Part_subset.closeFile();

		Assert.Equal(new[] { "17400-96J05", "16166-ZW9-A35", "6E5-11193-00-01", "3852457" },
			new[] { suz.getPartNumber(), hon.getPartNumber(), yam.getPartNumber(), vo9.getPartNumber() }.Select(p => p.Trim()).ToArray());
		Assert.Equal(5, suzRecords);
	}

	// a copy of a part read from the file writes back the same record
	[Fact]
	public void ACopiedPartSavesAsTheOriginal()
	{
		string hon = Copy("hondagen.txt"), suz = Copy("Suzuki.txt"), vo9 = Copy("vo9price.txt");
		byte[] honBytes = File.ReadAllBytes(hon), suzBytes = File.ReadAllBytes(suz), vo9Bytes = File.ReadAllBytes(vo9);
		HON_Part_subset.setFileName(hon);
		HON_Part_subset.openFile();
		HON_Part_subset.savePart(new HON_Part_subset(HON_Part_subset.getPartByIndex(0)));
		HON_Part_subset.closeFile();
		SUZ_Part_subset.setFileName(suz);
		SUZ_Part_subset.openFile();
		SUZ_Part_subset.savePart(new SUZ_Part_subset(SUZ_Part_subset.getPartByIndex(0)));
		SUZ_Part_subset.closeFile();
		VO9_Part_subset.setFileName(vo9);
		VO9_Part_subset.openFile();
		VO9_Part_subset.setPartByIndex(new VO9_Part_subset(VO9_Part_subset.getPartByIndex(1)), 1);
		VO9_Part_subset.closeFile();

		Assert.Equal(honBytes, File.ReadAllBytes(hon));
		Assert.Equal(suzBytes, File.ReadAllBytes(suz));
		Assert.Equal(vo9Bytes, File.ReadAllBytes(vo9));
	}

	// a cost or part number shorter than its field is written padded to the field
	[Fact]
	public void ShortCostAndPartNumberAreWrittenPadded()
	{
		string hon = Copy("hondagen.txt"), vo9 = Copy("vo9price.txt");
		byte[] honBytes = File.ReadAllBytes(hon), vo9Bytes = File.ReadAllBytes(vo9);
		HON_Part_subset.setFileName(hon);
		HON_Part_subset.openFile();
		HON_Part_subset part = HON_Part_subset.getPartByIndex(0);
		part.setCostPrice("5.58");
		HON_Part_subset.savePart(part);
		HON_Part_subset.closeFile();
		VO9_Part_subset.setFileName(vo9);
		VO9_Part_subset.openFile();
		VO9_Part_subset anode = VO9_Part_subset.getPartByIndex(1);
		anode.setPartNumber("3852456");
		VO9_Part_subset.setPartByIndex(anode, 1);
		VO9_Part_subset.closeFile();

		Assert.Equal(honBytes, File.ReadAllBytes(hon));
		Assert.Equal(vo9Bytes, File.ReadAllBytes(vo9));
	}

	// a new Yamaha part with the default prices, and one priced through set8ListPrice/set8CostPrice, save and read back
	[Fact]
	public void NewYamahaPartsWithDefaultAndEightCharacterPricesSave()
	{
		YAM_Part_subset.setFileName(Copy("yamprice.txt"));
		YAM_Part_subset.openFile();
		YAM_Part_subset blank = new YAM_Part_subset();
		blank.setPartNumber("6E5-11193-00-01");
		YAM_Part_subset.savePart(blank);
		YAM_Part_subset priced = new YAM_Part_subset();
		priced.setPartNumber("6E5-11193-00-02");
		priced.set8ListPrice("  123.45");
		priced.set8CostPrice("   74.07");
		YAM_Part_subset.savePart(priced);
		YAM_Part_subset read1 = new YAM_Part_subset(), read2 = new YAM_Part_subset();
		read1.setPartNumber("6E5-11193-00-01");
		read2.setPartNumber("6E5-11193-00-02");
		Assert.True(YAM_Part_subset.getPart(read1) && YAM_Part_subset.getPart(read2));
		long records = YAM_Part_subset.NumRecords();
		YAM_Part_subset.closeFile();

		Assert.Equal(6, records);
		Assert.Equal(new[] { "    0.00", "    0.00", "  123.45", "   74.07" },
			new[] { read1.get8ListPriceString(), read1.get8CostPriceString(), read2.get8ListPriceString(), read2.get8CostPriceString() });
	}

	// the purchase order number ends in two digits of the milliseconds, also below 10 ms (runs for a little over a second)
	[Fact]
	public void PODateStringAtEveryMillisecond()
	{
		VO9_Bin_subset bin = new VO9_Bin_subset();
		DateTime end = DateTime.Now.AddSeconds(1.1);
		while (DateTime.Now < end)
		{
			Assert.Equal(14, bin.getPODateString("").Length);
		}
	}
}
