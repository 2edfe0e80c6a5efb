public class YAM_SortBinComparer : System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 0, 18+3+3);
	}
}

public class YAM_PartComparer : System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 4, 18);
	}
}

public class YAM_InverComparer: System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y, 30, 18);
	}
}

//A generic Comparator class for YAM_After, YAM_Sort,1and MYA_Sort records
public class YAM_GenericASCIIComparer: System.Collections.IComparer
{
	public virtual int Compare(System.Object x, System.Object y)
	{
		return Hug.ASCIICompare((byte[]) x, (byte[]) y);
	}
}
