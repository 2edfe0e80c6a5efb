/*
 * BRP_PartComparer compares two MER records by their part numbers.
 */

public class BRP_PartComparer: System.Collections.IComparer
{
	/// <summary>
	/// Both arguments must be byte arrays, or the casts throw InvalidCastException.
	/// </summary>
	public virtual int Compare(object x, object y)
	{
		/* used for sorting a byte array of records by part number. */
      return Hug.ASCIICompare((byte[]) x, (byte[]) y, 0, 7);
	}
}
