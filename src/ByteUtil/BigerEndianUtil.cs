/*
 * Turns a number that ByteIOReader assembled most-significant-byte-first back into the value of
 * bytes that were written in machine order (ByteStream with isBigerEndian): on a little-endian
 * machine the bytes are reversed, on a big-endian one the value is already right.
 */
using System;
using System.Buffers.Binary;

namespace ByteUtil
{
	public static class BigerEndianUtil
	{
		public static short ReadBigEndianToShort(short value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		public static ushort ReadBigEndianToUShort(ushort value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		public static int ReadBigEndianToInt(int value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		public static uint ReadBigEndianToUint(uint value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		/// <summary>
		/// The same as ReadBigEndianToUint, under the spelling GameNetWork uses.
		/// </summary>
		public static uint ReadBigEndianToUInt(uint value)
		{
			return ReadBigEndianToUint(value);
		}

		public static long ReadBigEndianToLong(long value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		public static ulong ReadBigEndianToULong(ulong value)
		{
			return BitConverter.IsLittleEndian ? BinaryPrimitives.ReverseEndianness(value) : value;
		}

		public static float ReadBigEndianToFloat(float value)
		{
			return BitConverter.Int32BitsToSingle(ReadBigEndianToInt(BitConverter.SingleToInt32Bits(value)));
		}

		public static double ReadBigEndianToDouble(double value)
		{
			return BitConverter.Int64BitsToDouble(ReadBigEndianToLong(BitConverter.DoubleToInt64Bits(value)));
		}
	}
}
