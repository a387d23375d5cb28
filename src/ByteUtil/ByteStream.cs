/*
 * Wraps one MemoryStream with a ByteIOReader and a ByteIOWrite that share its single Position, so
 * after writing, Position must be set back before those bytes can be read. Reads and writes
 * forward to these helpers. For multi-byte numbers, isBigerEndian picks the route. When false, the
 * helpers' most-significant-first order is used. When true, read values pass through
 * BigerEndianUtil and writes emit BitConverter's bytes unreversed, in machine order. Strings, raw
 * bytes and booleans ignore the flag.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace ByteUtil
{
	public class ByteStream
	{
		private MemoryStream memoryStream;
		private ByteIOReader ioReader;
		private ByteIOWrite ioWrite;

		/// <summary>
		/// Must have the same value when writing and when reading one buffer, since the two
		/// settings lay numbers out differently.
		/// </summary>
		public bool isBigerEndian = false;

		public ByteStream(byte[] buffer)
		{
			// A MemoryStream over a caller's array has a fixed size: writes past its end throw
			// NotSupportedException, GetBuffer throws UnauthorizedAccessException, and writes
			// change the caller's array.
			memoryStream = new MemoryStream(buffer);
			ioReader = new ByteIOReader(memoryStream);
			ioWrite = new ByteIOWrite(memoryStream);
		}
		
		public ByteStream()
		{
			// This growable form is the one that can build new data of any length.
			memoryStream = new MemoryStream();
			ioReader = new ByteIOReader(memoryStream);
			ioWrite = new ByteIOWrite(memoryStream);
		}



		public bool ReadBoolean()
		{
			return ioReader.ReadBoolean();
		}

		public byte ReadByte()
		{
			return ioReader.ReadByte();
		}

		public void ReadBytes(byte[] bytes, int offset, int length)
		{
			ioReader.ReadBytes(bytes, offset, length);
		}

		public double ReadDouble()
		{
			if(isBigerEndian)
			{
				// ioReader has already assembled the value most-significant-first before
				// BigerEndianUtil receives it.
				return BigerEndianUtil.ReadBigEndianToDouble(ioReader.ReadDouble());
			}
			else
			{
				return ioReader.ReadDouble();
			}
		}

		public float ReadFloat()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToFloat(ioReader.ReadFloat());
			}
			else
			{
				return ioReader.ReadFloat();
			}
		}

		public int ReadInt()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToInt(ioReader.ReadInt());
			}
			else
			{
				return ioReader.ReadInt();
			}
		}
		
		public short ReadShort()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToShort(ioReader.ReadShort());
			}
			else
			{
				return ioReader.ReadShort();
			}
		}

		public uint ReadUInt()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToUint(ioReader.ReadUInt());
			}
			else
			{
				return ioReader.ReadUInt();
			}
		}
		
		public ushort ReadUShort()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToUShort(ioReader.ReadUShort());
			}
			else
			{
				return ioReader.ReadUShort();
			}
		}

		public ulong ReadUlong()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToULong(ioReader.ReadUlong());
			}
			else
			{
				return ioReader.ReadUlong();
			}
		}

		public long ReadLong()
		{
			if(isBigerEndian)
			{
				return BigerEndianUtil.ReadBigEndianToLong(ioReader.ReadLong());
			}
			else
			{
				return ioReader.ReadLong();
			}
		}

		public string ReadUTF()
		{
			return ioReader.ReadUTF();
		}

		public string ReadUTFBytes(int length)
		{
			return ioReader.ReadUTFBytes(length);
		}

		public string ReadMultiByte(int length, string charSet)
		{
			return ioReader.ReadMultiByte(length, charSet);
		}

		public long bytesAvailable
		{
			// Example: a Length of 10 and a Position of 4 leave 6 bytes to read.
			get { return memoryStream.Length - memoryStream.Position; }
		}

		public long Length
		{
			get { return memoryStream.Length; }
		}

		public long Position
		{
			get { return memoryStream.Position; }
			set { memoryStream.Position = value; }
		}

		public void Clear()
		{
			// Empties the stream for reuse while keeping its allocated capacity.
			memoryStream.Position = 0;
			memoryStream.SetLength(0);
		}
		
		public void Dispose()
		{
			// Afterwards every method throws NullReferenceException, because the stream and both
			// helpers are dropped.
			memoryStream.Dispose();
			memoryStream = null;
			ioWrite = null;
			ioReader = null;
		}
		
		public byte[] GetBuffer()
		{
			// Returns the backing array itself, which may be longer than Length; only the first
			// Length bytes are data.
			return memoryStream.GetBuffer();
		}

		public byte[] ToArray()
		{
			// Copies exactly Length bytes, regardless of Position.
			return memoryStream.ToArray();
		}

		public void WriteBoolean(bool value)
		{
			ioWrite.WriteBoolean(value);
		}

		public void WriteByte(byte value)
		{
			ioWrite.WriteByte(value);
		}
		
		public void WriteBytes(byte[] bytes, int offset, int length)
		{
			ioWrite.WriteBytes(bytes, offset, length);
		}

		public void WriteDouble(double value)
		{
			if(isBigerEndian)
			{
				// The 8 bytes go out in BitConverter's order with no reversal.
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 8);
			}
			else
			{
				ioWrite.WriteDouble(value);
			}
		}

		public void WriteFloat(float value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 4);
			}
			else
			{
				ioWrite.WriteFloat(value);
			}
		}

		public void WriteInt(int value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 4);
			}
			else
			{
				ioWrite.WriteInt(value);
			}
		}
		
		public void WriteShort(short value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 2);
			}
			else
			{
				ioWrite.WriteShort(value);
			}
		}

		public void WriteUShort(ushort value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 2);
			}
			else
			{
				ioWrite.WriteUShort(value);
			}
		}
		
		public void WriteUInt(uint value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 4);
			}
			else
			{
				ioWrite.WriteUInt(value);
			}
		}
		
		public void WriteMultiByte(string value, string charSet)
		{
			ioWrite.WriteMultiByte(value, charSet);
		}

		public void WriteUTFBytes(string value)
		{
			ioWrite.WriteUTFBytes(value);
		}

		public void WriteUlong(ulong value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 8);
			}
			else
			{
				ioWrite.WriteUlong(value);
			}
		}

		public void WriteLong(long value)
		{
			if(isBigerEndian)
			{
				ioWrite.WriteBytes(BitConverter.GetBytes(value), 0, 8);
			}
			else
			{
				ioWrite.WriteLong(value);
			}
		}

		public void WriteUTF(string value)
		{
			ioWrite.WriteUTF(value);
		}
	}
}
