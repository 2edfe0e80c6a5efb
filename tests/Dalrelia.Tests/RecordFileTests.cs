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
}
