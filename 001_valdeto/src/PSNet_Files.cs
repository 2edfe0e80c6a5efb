/*
 * Holds the program's configuration in static fields: the data directory, the price and stock file
 * names, a ten-tier price markup table, a minimum price, a cent rounding step, an inflation rate
 * and a dealer type. The constructor picks a per-user registry key path and default file names
 * from a vendor string, then overrides the defaults from that key. When the key is missing, it
 * installs built-in markup tiers instead. getCustomPrice applies the tiers, minimum and rounding
 * to turn an input price into a selling price. The class also converts floats and 16-bit integers
 * to and from fixed byte layouts. While constructing, it copies a fixed input text file, when
 * present, to a differently named file at each stage.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

public class PSNet_Files
{
	private static string defaultDealerType;

	private static string devString;

	private static string priceName;

	private static string stockName;

	private static string dealerType;

	/// <summary>
	/// customR, customPercent, customDivisor and customFlat are parallel arrays. Index i is one
	/// tier: a threshold, a multiplier written as percent over divisor, and a flat amount added
	/// after.
	/// </summary>
	private static float[] customR;

	private static float[] customPercent;

	private static float[] customDivisor;

	private static float[] customFlat;

	/// <summary>
	/// A price above 0.005 but below this is raised to it.
	/// </summary>
	private static float minimumPrice;

	/// <summary>
	/// Step that prices are rounded to. Rounding is skipped when this is 0.015 or less.
	/// </summary>
	private static float roundCents;

	private static float inflRate;

	private static char[] dummy;

	/// <summary>
	/// Registry path under the current user, set by the constructor from the vendor string. It
	/// stays "" when the vendor matches none of the cases.
	/// </summary>
	private static string myRegStr;

	private static string myRegDataFileRootStr;

	private static string myRegPriceName;

	private static string myRegStockName;

	private static string myRegCustomR;

	private static string myRegCustomPercent;

	private static string myRegCustomDivisor;

	private static string myRegCustomFlat;

	private static string myRegMinimumPrice;

	private static string myRegRoundCents;

	private static string myRegInflRate;

	private static string myRegDealerType;

	public static string PriceName
	{
		get
		{
			return priceName;
		}
		set
		{
			priceName = value;
		}
	}

	public static string StockName
	{
		get
		{
			return stockName;
		}
		set
		{
			stockName = value;
		}
	}

	public static float InflRate
	{
		get
		{
			return inflRate;
		}
		set
		{
			inflRate = value;
		}
	}

	public static string DealerType
	{
		get
		{
			return dealerType;
		}
		set
		{
			dealerType = value;
		}
	}

	public static string DevString
	{
		get
		{
			return devString;
		}
		set
		{
			devString = value;
		}
	}

	public static string MyRegStr
	{
		get
		{
			return myRegStr;
		}
	}

	public static string Directory
	{
		get
		{
			return devString;
		}
		set
		{
			devString = value;
			// Unlike DevString, this setter also saves the directory to the registry, but only
			// when the vendor key already exists.
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(myRegStr, true);
			if (registryKey != null)
			{
				registryKey.SetValue(myRegDataFileRootStr, devString);
				registryKey.Close();
			}
		}
	}

	internal PSNet_Files(string vendor)
	{
		// When the input text file exists, each stage copies it to a file named after that stage.
		if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
			File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_debug_inconstructor.txt", true);
		// Resets all ten tiers before loading, so a registry value that is missing or fails to
		// parse leaves that tier at its neutral setting: threshold 0.01, times 100/100, plus 0.
		for (int i = 0; i < 10; i++)
		{
			PSNet_Files.customR[i] = 0.01f;
			PSNet_Files.customPercent[i] = 100f;
			PSNet_Files.customDivisor[i] = 100f;
			PSNet_Files.customFlat[i] = 0f;
		}
		PSNet_Files.devString = "C:\\Ixvovo\\";
		// The vendor strings are matched exactly and case-sensitively. Each match sets the
		// registry path and the price and stock file names.
		if (vendor.Equals("Mercury"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Mercury Inventory Program\\Version 2.0";
			PSNet_Files.priceName = "m17price.txt";
			PSNet_Files.stockName = "m17stock.txt";
		}
		if (vendor.Equals("Yamaha"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Yamaha Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "yamprice.txt";
			PSNet_Files.stockName = "yamstock.txt";
		}
		if (vendor.Equals("VO9_Volvo"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard VO9_Volvo Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "vo9price.txt";
			PSNet_Files.stockName = "vo9stock.txt";
		}
		if (vendor.Equals("BRP"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard BRP Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "omcprice.txt";
			PSNet_Files.stockName = "omcstock.txt";
		}
		if (vendor.Equals("Honda"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Honda Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "hondagen.txt";
			PSNet_Files.stockName = "honstock.txt";
		}
		if (vendor.Equals("Suzuki"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard Suzuki Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "Suzuki.txt";
			PSNet_Files.stockName = "suzstock.txt";
		}
		if (vendor.Equals("SeaDoo"))
		{
			PSNet_Files.myRegStr = "Software\\Ixvovo Outboard Computer Programs\\Ixvovo Outboard SeaDoo Inventory Program\\Version 1.0";
			PSNet_Files.priceName = "seaprice.txt";
			PSNet_Files.stockName = "seastock.txt";
		}
		if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
			File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_debug_right beforeOpeningKey.txt", true);
		RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(PSNet_Files.myRegStr);
		if (registryKey != null)
		{
			if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
				File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_constructor_myKey_not_null_" + vendor + ".txt", true);
			try
			{
				// Each GetValue falls back to the value already set, so a missing registry entry
				// keeps the vendor default.
				PSNet_Files.devString = (string)registryKey.GetValue(PSNet_Files.myRegDataFileRootStr, PSNet_Files.devString);
				PSNet_Files.priceName = (string)registryKey.GetValue(PSNet_Files.myRegPriceName, PSNet_Files.priceName);
				PSNet_Files.stockName = (string)registryKey.GetValue(PSNet_Files.myRegStockName, PSNet_Files.stockName);
				for (int i = 0; i < 10; i++)
				{
					// Registry value names carry a 1-based suffix, so "Custom Range1" fills
					// customR[0] and so on.
					PSNet_Files.customR[i] = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegCustomR + (i + 1), "0.01"));
					PSNet_Files.customPercent[i] = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegCustomPercent + (i + 1), "100"));
					PSNet_Files.customDivisor[i] = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegCustomDivisor + (i + 1), "100"));
					PSNet_Files.customFlat[i] = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegCustomFlat + (i + 1), "0.00"));
				}
				PSNet_Files.minimumPrice = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegMinimumPrice, "0.00"));
				PSNet_Files.roundCents = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegRoundCents, "0.05"));
				PSNet_Files.inflRate = float.Parse((string)registryKey.GetValue(PSNet_Files.myRegInflRate, "10.0"));
				PSNet_Files.dealerType = (string)registryKey.GetValue(PSNet_Files.myRegDealerType, PSNet_Files.dealerType);
			}
			catch (System.FormatException)
			{
				if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
					File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_debug_exception_caught.txt", true);
			}
			registryKey.Close();
		}
		else
		{
			if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
				File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_debug_myKey_null.txt", true);
			// Built-in tiers with no registry key: prices of 100.01 or more get +10, prices of
			// 10.01 or more get ×1.10, and prices of 0.01 or more get +1. For example, 50 becomes
			// 55.
			PSNet_Files.customFlat[0] = 10f;
			PSNet_Files.customFlat[2] = 1f;
			PSNet_Files.customPercent[1] = 110f;
			PSNet_Files.customR[0] = 100.01f;
			PSNet_Files.customR[1] = 10.01f;
			if (vendor.Equals("Mercury"))
			{
				PSNet_Files.priceName = "m17price.txt";
				PSNet_Files.stockName = "m17stock.txt";
			}
			if (vendor.Equals("Yamaha"))
			{
				PSNet_Files.priceName = "yamprice.txt";
				PSNet_Files.stockName = "yamstock.txt";
			}
			if (vendor.Equals("VO9_Volvo"))
			{
				PSNet_Files.priceName = "vo9price.txt";
				PSNet_Files.stockName = "vo9stock.txt";
			}
			if (vendor.Equals("BRP"))
			{
				PSNet_Files.priceName = "omcprice.txt";
				PSNet_Files.stockName = "omcstock.txt";
			}
			if (vendor.Equals("Honda"))
			{
				PSNet_Files.priceName = "hondagen.txt";
				PSNet_Files.stockName = "honstock.txt";
			}
			if (vendor.Equals("Suzuki"))
			{
				PSNet_Files.priceName = "Suzuki.txt";
				PSNet_Files.stockName = "suzstock.txt";
			}
			if (vendor.Equals("SeaDoo"))
			{
				PSNet_Files.priceName = "seaprice.txt";
				PSNet_Files.stockName = "seastock.txt";
			}
		}
		if (File.Exists("C:\\Ixvovo\\PartSmart_in.txt"))
			File.Copy("C:\\Ixvovo\\PartSmart_in.txt", "C:\\Ixvovo\\PartSmart_constructor_finished_" + vendor + ".txt", true);
	}

	/// <summary>
	/// Repacks an IEEE single into 6 bytes. The 8-bit exponent plus 2 goes in byte 0, the sign and
	/// the top 7 mantissa bits in byte 5, the lower mantissa bytes in bytes 4 and 3, and zeros in
	/// bytes 1 and 2. For example, 1.0f gives [129, 0, 0, 0, 0, 0].
	/// </summary>
	private static byte[] FloatToBytes(float inFloat)
	{
		byte[] floatBytes = null;
		byte[] result = new byte[6];
		floatBytes = BitConverter.GetBytes(inFloat);
		result[5] = (byte)((floatBytes[3] & 128) + (floatBytes[2] & 127));
		result[4] = floatBytes[1];
		result[3] = floatBytes[0];
		result[2] = 0;
		result[1] = 0;
		// The exponent's bits are reassembled from the top of the float's bytes 3 and 2 and offset
		// by 2. unchecked lets the exponents 254 and 255 wrap within a byte.
		result[0] = unchecked((byte)((floatBytes[3] << 1) + ((floatBytes[2] & 128) >> 7) + 2));
		return result;
	}

	private static float BytesToFloat(byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5)
	{
		byte[] floatBytes = new byte[4];
		try
		{
			// Reverses the offset of 2. An exponent byte of 2 or less becomes 0, which the IEEE
			// layout treats as zero or subnormal. For example, 129 becomes 127, which rebuilds
			// 1.0f from [129, 0, 0, 0, 0, 0].
			if (byte0 <= 2)
			{
				byte0 = 0;
			}
			else
			{
				byte0 -= 2;
			}
		}
		catch (System.OverflowException)
		{
		}
		floatBytes[0] = byte3;
		floatBytes[1] = byte4;
		floatBytes[2] = (byte)(((byte0 & 1) << 7) + (byte5 & 127));
		floatBytes[3] = (byte)((byte5 & 128) + (byte0 >> 1 & 127));
		return BitConverter.ToSingle(floatBytes, 0);
	}

	public static sbyte[] IntToBytes(int inInt)
	{
		sbyte[] result = new sbyte[2];
		// Little-endian two's complement of the low 16 bits. For example, 300 gives [44, 1] and -1
		// gives [-1, -1].
		result[0] = (sbyte)inInt;
		result[1] = (sbyte)((short)inInt >> 8);
		return result;
	}

	private static int BytesToInt(sbyte byte0, sbyte byte1)
	{
		// Masking byte0 stops its sign from spreading into the high byte, and the short cast
		// sign-extends the result. For example, [44, 1] gives 300.
		return (short)(byte1 << 8 | (byte0 & 255));
	}

	public static string get8CustomPriceString(float inPrice)
	{
		// Formats the marked-up price with two decimals and removes the period. For example, 55.05
		// becomes "5505".
		string priceString = string.Format("{0,8:F2}", PSNet_Files.getCustomPrice(inPrice));
		priceString = priceString.Replace(".", "");
		return priceString.Trim();
	}

	public static float getCustomPrice(float inPrice)
	{
		// The first tier whose threshold the price meets wins, so the thresholds must descend for
		// higher tiers to be reached. A price below every threshold, such as 0, stays 0.
		float price = 0f;
		bool searching = true;
		int i = 0;
		while (i < 10 & searching)
		{
			if (inPrice >= PSNet_Files.customR[i])
			{
				price = inPrice * (PSNet_Files.customPercent[i] / PSNet_Files.customDivisor[i]) + PSNet_Files.customFlat[i];
				searching = false;
			}
			i++;
		}
		// Zero results are left at 0 rather than raised to the minimum.
		if (price < PSNet_Files.minimumPrice & price > 0.005f)
		{
			price = PSNet_Files.minimumPrice;
		}
		if (PSNet_Files.roundCents > 0.015)
		{
			// Rounds up to the next multiple of the step unless the price is within 0.005 below
			// it. With a step of 0.05, 55.01 becomes 55.05 and 55.00 stays 55.00.
			price = (float)System.Math.Floor((price + PSNet_Files.roundCents - 0.005) / PSNet_Files.roundCents) * PSNet_Files.roundCents;
		}
		return price;
	}

	public static float getCustomR(int index)
	{
		return PSNet_Files.customR[index];
	}

	/// <summary>
	/// The setter overloads differ only in argument order or type. The string forms throw
	/// FormatException on text that does not parse.
	/// </summary>
	public static void setCustomR(float inFloat, int index)
	{
		PSNet_Files.customR[index] = inFloat;
	}

	public static void setCustomR(int index, float inFloat)
	{
		PSNet_Files.customR[index] = inFloat;
	}

	public static void setCustomR(int index, string inString)
	{
		PSNet_Files.customR[index] = float.Parse(inString);
	}

	public static float getCustomPercent(int index)
	{
		return PSNet_Files.customPercent[index];
	}

	public static void setCustomPercent(float inFloat, int index)
	{
		PSNet_Files.customPercent[index] = inFloat;
	}

	public static void setCustomPercent(int index, float inFloat)
	{
		PSNet_Files.customPercent[index] = inFloat;
	}

	public static void setCustomPercent(int index, string inString)
	{
		PSNet_Files.customPercent[index] = float.Parse(inString);
	}

	public static float getCustomDivisor(int index)
	{
		return PSNet_Files.customDivisor[index];
	}

	public static void setCustomDivisor(float inFloat, int index)
	{
		PSNet_Files.customDivisor[index] = inFloat;
	}

	public static void setCustomDivisor(int index, float inFloat)
	{
		PSNet_Files.customDivisor[index] = inFloat;
	}

	public static void setCustomDivisor(int index, string inString)
	{
		PSNet_Files.customDivisor[index] = float.Parse(inString);
	}

	public static float getCustomFlat(int index)
	{
		return PSNet_Files.customFlat[index];
	}

	public static void setCustomFlat(float inFloat, int index)
	{
		PSNet_Files.customFlat[index] = inFloat;
	}

	public static void setCustomFlat(int index, float inFloat)
	{
		PSNet_Files.customFlat[index] = inFloat;
	}

	public static void setCustomFlat(int index, string inString)
	{
		PSNet_Files.customFlat[index] = float.Parse(inString);
	}

	public static float getMinimumPrice()
	{
		return PSNet_Files.minimumPrice;
	}

	public static void setMinimumPrice(float inFloat)
	{
		PSNet_Files.minimumPrice = inFloat;
	}

	public static void setMinimumPrice(string inString)
	{
		PSNet_Files.minimumPrice = float.Parse(inString);
	}

	public static float getRoundCents()
	{
		return PSNet_Files.roundCents;
	}

	public static void setRoundCents(float inFloat)
	{
		PSNet_Files.roundCents = inFloat;
	}

	public static void setRoundCents(string inString)
	{
		PSNet_Files.roundCents = float.Parse(inString);
	}

	/// <summary>
	/// Runs before the instance constructor. It allocates the four ten-entry tier arrays that the
	/// instance constructor indexes, and sets the registry value names and pricing defaults.
	/// </summary>
	static PSNet_Files()
	{
		defaultDealerType = "0";
		devString = "C:\\ixvovo\\";
		dealerType = defaultDealerType;
		minimumPrice = 0f;
		roundCents = 0.05f;
		inflRate = 10f;
		myRegStr = "";
		myRegDataFileRootStr = "Data File Root";
		myRegPriceName = "Price File Name";
		myRegStockName = "Stock File Name";
		myRegCustomR = "Custom Range";
		myRegCustomPercent = "Custom Percent";
		myRegCustomDivisor = "Custom Divisor";
		myRegCustomFlat = "Custom Flat";
		myRegMinimumPrice = "Custom Min Price";
		myRegRoundCents = "Custom Round Cents";
		myRegInflRate = "Custom Inflation Rate";
		myRegDealerType = "Dealer Type";
		customR = new float[10];
		customPercent = new float[10];
		customDivisor = new float[10];
		customFlat = new float[10];
		dummy = new char[89];
	}
}
