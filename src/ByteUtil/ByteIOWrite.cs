/*
 * Writes primitives to a stream in most-significant-byte-first order, mirroring ByteIOReader. Ints
 * and shorts are split by shifts into a static scratch buffer. Other numbers take BitConverter's
 * machine-order bytes and are written reversed. Strings are UTF-8, with or without a 2-byte length
 * prefix.
 */
using System;
using System.IO;
using System.Text;


namespace ByteUtil
{
	public class ByteIOWrite
	{
		public ByteIOWrite(Stream stream)
		{
			this.baseStream = stream;
			this.encoding = new UTF8Encoding();
		}

		public Stream baseStream;

		private void WriteBigEndian(byte[] bytes)
		{	
			if(bytes != null)
			{
				// Writing from the last element first turns little-endian BitConverter output into
				// big-endian: WriteUShort(0x0102) gets 02 01 and writes 01 02.
				for(int i = bytes.Length - 1;i >= 0;i --)
				{
					baseStream.WriteByte(bytes[i]);
				}
			}
		}
		public void WriteBoolean(bool value)
		{
			baseStream.WriteByte(value ? (byte)1 : (byte)0);
		}

		public void WriteByte(byte value)
		{
			baseStream.WriteByte(value);
		}

		public void WriteBytes(byte[] bytes, int offset, int length)
		{
			baseStream.Write(bytes, offset, length);
		}

		public void WriteDouble(double value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteFloat(float value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteInt(int value)
		{
			// Shifts do not depend on machine order, so 0x01020304 is always written as 01 02 03
			// 04.
			helpsBuffer[3] = (byte)(value);
			helpsBuffer[2] = (byte)(value >> 8);
			helpsBuffer[1] = (byte)(value >> 16);
			helpsBuffer[0] = (byte)(value >> 24);
			baseStream.Write(helpsBuffer, 0, 4);
		}

		public void WriteLong(long value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteUlong(ulong value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteUShort(ushort value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteShort(short value)
		{
			helpsBuffer[1] = (byte)(value);
			helpsBuffer[0] = (byte)(value >> 8);
			baseStream.Write(helpsBuffer, 0, 2);
		}

		public void WriteUInt(uint value)
		{
			WriteBigEndian(BitConverter.GetBytes(value));
		}

		public void WriteUTF(string value)
		{
			int length = encoding.GetByteCount(value);
			byte[] bytes = encoding.GetBytes(value);
			// The cast keeps the low 16 bits. A 40000-byte string writes the prefix 9C 40, which
			// ByteIOReader.ReadUTF reads back as 40000 through ReadUShort.
			WriteShort((short) length);
			baseStream.Write(bytes, 0, bytes.Length);
		}

		public void WriteMultiByte(string value, string charSet)
		{
			Encoding encoding = Encoding.GetEncoding(charSet);
			byte[] bytes = encoding.GetBytes(value);
			baseStream.Write(bytes, 0, bytes.Length);
		}

		public void WriteUTFBytes(string value)
		{

			// No length prefix is written, so the reader must already know the byte count, as
			// ReadUTFBytes expects.
			byte[] bytes = encoding.GetBytes(value);
			if(bytes.Length != 0)
			{
				baseStream.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// Static and shared by all writers; it holds the 4 or 2 bytes of one WriteInt or
		/// WriteShort at a time.
		/// </summary>
		public static byte[] helpsBuffer = new byte[20];
		private UTF8Encoding encoding;
	}
}
