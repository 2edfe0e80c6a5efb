using System;

public class Hug
{
	public Hug()
	{
	}

	public static int ASCIICompare(byte[] inA, byte[] inB)
	{
     	for (int i = 0; i < inA.Length; i++)
		{
        		if (inA[i] < inB[i])
			{
				return -1;
        		}
        	else if ( inA[i] > inB[i])
			{
				return 1;
			}
		}
		return 0;
	}


	public static int ASCIICompare(byte[] inA, byte[] inB, int startByte, int length)
	{
		for (int i = startByte; i < startByte + length; i++)
		{
			if (inA[i] < inB[i])
			{
				return -1;
			}
			else if (inA[i] > inB[i])
			{
				return 1;
			}
		}
		return 0;
	}

	public static int ASCIICompare(string inStrA, string inStrB)
	{
		byte[] inA = ascii.GetBytes(inStrA);
		byte[] inB = ascii.GetBytes(inStrB);

		for (int i = 0; i < Math.Min(inStrA.Length, inStrB.Length); i++)
		{
			if (inA[i] < inB[i])
			{
				return -1;
			}
			else if (inA[i] > inB[i])
			{
				return 1;
			}
		}

		if (inStrA.Length == inStrB.Length)
		{
			return 0;
		}
		else if (inStrA.Length < inStrB.Length)
		{
			return -1;
		}
		else
		{
			return 1;
		}
	}

	// From http://advogato.org/article/164.html
	public static int BytesToInt16(sbyte byte0, sbyte byte1)
	{
	        return ((short)(((byte1 << 8) | (byte0 & 0xFF))));
	}

	public static byte[] Int16ToBytes(short inShort)
	{
		byte[] newBytes = new byte[2];
		newBytes[0] = (byte) (inShort & 0xFF);
		newBytes[1] = (byte) ((inShort & 0xFF00) >> 8);
		return newBytes;
	}

	// Taken from parts.c HUG_conv_int()
	// inFloat = 0.4688 X 10^3 = 468.8
	public static byte[] FloatToBytes(float inFloat)
	{
		byte[] bytes = null;
		byte[] subBytes = new byte[6];

		bytes = BitConverter.GetBytes(inFloat);

		subBytes[5] = (byte) ((bytes[3] & 128) + (bytes[2] & 127));
		subBytes[4] = bytes[1];
		subBytes[3] = bytes[0];
		subBytes[2] = (byte) 0;
		subBytes[1] = (byte) 0;
		subBytes[0] = (byte) (((bytes[3] & 127) << 1) + ((bytes[2] & 128) >> 7));
		if (subBytes[0] != 0)
		{
			subBytes[0] += 2;
		}

		return subBytes;
	}

	//THIS has been extended to take byte2 & 3 for .60 zeros in .xxyy1_

	public static float BytesToFloat(byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5)
	{
		byte[] bytes = new byte[4];
		
		try
		{
			if (byte0 >= 2)
			{
				byte0 -= 2;
			}
		}
		catch (System.OverflowException)
		{
		}
		bytes[0] = byte3;
		bytes[1] = byte4;
		bytes[2] = (byte) (((byte0 & 0x01) << 7) + (byte5 & 127));
		bytes[3] = (byte) ((byte5 & 128) + ((byte0 >> 1) & 127));

		return BitConverter.ToSingle(bytes, 0);
	}

	private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
}
