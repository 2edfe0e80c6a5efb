using System;

public class Hug
{
        private static System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

//==============================================
// Compares one byte array to another. Byte arrays are the size 
// of the field being compared and will be accessed for only that range.
         public Hug(){}

    	 public static int ASCIICompare(byte [] inA, byte [] inB)
	 {  // this compares the whole array given to it.
	    for (int i=0; i<inA.Length; i++)
	    {	if (inA[i] < inB [i])
		{return (-1);}
		else if (inA[i] > inB[i])
		{return (1);}
	    }
            return (0);
	 }

	 public static int ASCIICompare(byte [] inA, byte [] inB, int startByte, int length)
	 {  // this compares only the given range of the arrays.
	    for (int i=startByte; i<startByte+length; i++)
	    {	if (inA[i] < inB [i])
		{return (-1);}
		else if (inA[i] > inB[i])
		{return (1);}
	    }
            return (0);
	 }

	 public static int ASCIICompare(string inStrA, string inStrB)
	 {  byte [] tempA = ascii.GetBytes(inStrA);
		byte [] tempB = ascii.GetBytes(inStrB);
	    for (int i=0; i<Math.Min(inStrA.Length, inStrB.Length); i++)
	    {	if (tempA[i] < tempB [i])
		{return (-1);}
		else if (tempA[i] > tempB[i])
		{return (1);}
	    }
	    if (inStrA.Length == inStrB.Length)
		    return (0);
		else if (inStrA.Length < inStrB.Length)
		    return (-1);
		else
		    return (1);
	}
	//--------------------------------------------------
	// stuff for saving, and reading out of files

        public static int BytesToInt16(sbyte byte0, sbyte byte1)
        {
           return((Int16)(byte1<<8 | (byte0 & 0xFF)));
        }

        public static Byte[] Int16ToBytes(Int16 inShort)
	{
	   byte[] temp = new byte[2];
	   temp[0] = (byte)(inShort & 0x00FF);
	   temp[1] = (byte)((inShort & 0xFF00)>> 8);
	   return (temp);
	} 

        public static Byte[] FloatToBytes(float inFloat)
        {
	byte[] SP_bytes = null;
	byte[] MSF_bytes = new byte[6];

	   SP_bytes = BitConverter.GetBytes (inFloat);
		MSF_bytes[5] = (byte) ((SP_bytes[3] & 0x80) |
				       (SP_bytes[2] & 0x7F));
		MSF_bytes[4] = SP_bytes[1];
		MSF_bytes[3] = SP_bytes[0];
		MSF_bytes[2] = 0x00;
		MSF_bytes[1] = 0x00;
		MSF_bytes[0] = (byte) (((SP_bytes[3] & 0x7f) << 1) |
			       ((SP_bytes[2] & 0x80) >> 7));
		if (MSF_bytes[0] != 0)
			MSF_bytes[0] +=2;
	return MSF_bytes;
        }

        public static float BytesToFloat(byte byte0, byte byte1, byte byte2,
		byte byte3, byte byte4, byte byte5)
        {
        byte[] temp = new byte[4];
        try
			{	if (byte0 >= 0x02)
				byte0 -= 0x02;
			}
			catch (OverflowException)
			{
			}


		temp[0] = byte3;
		temp[1] = byte4;
		temp[2] = (byte)(((byte0 & 0x01) << 7) | (byte5 & 0x7f));
		temp[3] = (byte)((byte5 & 0x80) | ((byte0 >> 1) & 0x7f));
		return (BitConverter.ToSingle(temp,0));
        }


        public static Byte[] DoubleToBytes(double inDouble)

	{
	byte[] SP_bytes = null;
	byte[] MSF_bytes = new byte[6];

	   SP_bytes = BitConverter.GetBytes (inDouble);
		MSF_bytes[5] = (byte) ((SP_bytes[7] & 0x80) |
				       ((SP_bytes[6] << 3) & 0x78) |
					((SP_bytes[5] >> 5) & 0x07));
			MSF_bytes[4] = (byte) (((SP_bytes[5] & 0x1f) << 3) |
				   ((SP_bytes[4] & 0xe0) >> 5));
			MSF_bytes[3] = (byte) (((SP_bytes[4] & 0x1f) << 3) |
				   ((SP_bytes[3] & 0xe0) >> 5));
			MSF_bytes[2] = (byte) (((SP_bytes[3] & 0x1f) << 3) |
				   ((SP_bytes[2] & 0xe0) >> 5));
			MSF_bytes[1] = (byte) (((SP_bytes[2] & 0x1f) << 3) |
				   ((SP_bytes[1] & 0xe0) >> 5));

		ushort exponent = 0;
		byte tempA = (byte)((SP_bytes[7] & 0x70) >> 4);
		byte tempB = (byte)(((SP_bytes[7] & 0x0f) << 4) | ((SP_bytes[6] & 0xf0) >> 4));
		exponent = (ushort)((tempA << 8) + tempB);
		exponent = (ushort)(exponent - 1023);
		exponent = (ushort)(exponent + 129);
		tempB = (byte)(exponent & 0x00ff);
		MSF_bytes[0] = tempB;

	return (MSF_bytes);
        }


        public static double BytesToDouble(byte byte0, byte byte1, byte byte2,
		byte byte3, byte byte4, byte byte5)
        {
		byte[] MSD_bytes = new byte[8];
			ushort exponent = 0;
			byte tempA = 0;
			byte tempB = 0;
			try
			{	if (byte0 >= 0x02)
					byte0 -= 0x02;
			}
			catch (OverflowException)
			{
			}
			exponent = (ushort)(byte0 - 127);
			exponent = (ushort)(exponent + 1023);
			tempA = (byte)(exponent >> 8);
			tempB = (byte)(exponent & 0x00ff);
			MSD_bytes[0] = 0x00;
			MSD_bytes[1] = (byte)((byte1 <<5) & 0xe0);
			MSD_bytes[2] = (byte)(((byte2 <<5) & 0xe0) | (byte1 >> 3));
			MSD_bytes[3] = (byte)(((byte3 << 5) & 0xe0) | (byte2 >> 3));
			MSD_bytes[4] = (byte)(((byte4 <<5) & 0xe0) | (byte3 >> 3));
			MSD_bytes[5] = (byte)(((byte5 <<5) & 0xe0) | (byte4 >> 3));
			MSD_bytes[6] = (byte)(((tempB << 4) & 0xf0) | ((byte5 >> 3) & 0x0f));

			MSD_bytes[7] = (byte)((byte5 & 0x80) | (tempA)<< 4 & 0x70 | ((tempB >> 4) & 0x0f));

        	return (BitConverter.ToDouble(MSD_bytes,0));
		}
}
