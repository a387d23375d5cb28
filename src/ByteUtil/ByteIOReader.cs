/*
 * Reads primitives from a stream in most-significant-byte-first order. Every fixed-size or
 * known-length read first goes through ReadByteToBuffer, which fills the instance buffer with
 * exactly the requested bytes or throws. Integers are then assembled by shifts, and floating-point
 * values by reversing the bytes into a static scratch buffer for BitConverter. Strings are UTF-8,
 * with either a 2-byte unsigned length prefix or a length given by the caller.
 */
using System.IO;
using System.Text;
using System;

namespace ByteUtil
{
	//IO 读取sream的二进制数据流
	public class ByteIOReader
	{
		public ByteIOReader(Stream stream)
		{
			this.baseStream = stream;
		}
		public Stream baseStream;
		/// <summary>
		/// Static, so all readers share it; its contents are only valid until the next ReadDouble
		/// or ReadFloat on any instance.
		/// </summary>
		public static byte[] helpBuffer = new byte[20];
		private byte[] byteBuffer = new byte[20];
		
		protected virtual void ReadByteToBuffer(int numBytes)
		{
			if (baseStream == null)
			{
				throw new IOException("Stream is invalid");
			}

			// The buffer only grows. On a seekable stream, a request longer than what remains
			// fails before anything is allocated.
			if (numBytes > byteBuffer.Length)
			{
				if (baseStream.CanSeek && numBytes > baseStream.Length - baseStream.Position)
				{
					throw new IOException("Stream is End");
				}
				byteBuffer = new byte[numBytes];
			}
			
			int readLength;
			int readIndex = 0;
			// Loops because Stream.Read may return fewer bytes than asked. A 0 return means end of
			// stream and throws instead of returning partial data.
			while (readIndex < numBytes)
			{
				readLength = baseStream.Read(byteBuffer, readIndex, numBytes - readIndex);
				if (readLength == 0)
				{
					throw new IOException("Stream is End");
				}
				readIndex += readLength;
			}
		}

		public bool ReadBoolean()
		{
			ReadByteToBuffer(1);
			return (byteBuffer[0] != 0);
		}

		public byte ReadByte()
		{
			ReadByteToBuffer(1);
			return byteBuffer[0];
		}

		public void ReadBytes(byte[] bytes, int offset, int length)
		{
			ReadByteToBuffer(length);
			Array.Copy(byteBuffer, 0, bytes, offset, length);
		}

		public string ReadMultiByte(int length, string charSet)
		{
			Encoding encoding = Encoding.GetEncoding(charSet);
			ReadByteToBuffer(length);
			return encoding.GetString(byteBuffer, 0, length);
		}

		public double ReadDouble()
		{
			this.ReadByteToBuffer(8);
			byte[] tempBuffer = this.byteBuffer;
			int index = 7;
			int readIndex = 0;
			// Copies bytes 7..0 into slots 0..7, so the big-endian stream bytes reach BitConverter
			// in the order it reads on a little-endian machine.
			while (index >= 0)
			{
				ByteIOReader.helpBuffer[readIndex] = tempBuffer[index];
				index--;
				readIndex++;
			}
			return BitConverter.ToDouble(ByteIOReader.helpBuffer, 0);
		}

		public float ReadFloat()
		{
			ReadByteToBuffer(4);
			int index = 3;
			int readIndex = 0;
			while (index >= 0)
			{
				ByteIOReader.helpBuffer[readIndex] = byteBuffer[index];
				index--;
				readIndex++;
			}
			return BitConverter.ToSingle(ByteIOReader.helpBuffer, 0);
		}
		public long ReadLong()
		{
			ReadByteToBuffer(8);
			Array.Reverse(byteBuffer, 0, 8);
			return BitConverter.ToInt64(byteBuffer, 0);
		}

        public ulong ReadUlong()
        {
            ReadByteToBuffer(8);
            Array.Reverse(byteBuffer, 0, 8);
			return BitConverter.ToUInt64(byteBuffer, 0);
        }
		
		public int ReadInt()
		{
			ReadByteToBuffer(4);
			byte[] tempBuffer = byteBuffer;
			// Example: bytes 00 00 01 02 give 258.
			return (((tempBuffer[0] << 24) | (tempBuffer[1] << 16)) | (tempBuffer[2] << 8)) | tempBuffer[3];
		}

		public short ReadShort()
		{
			ReadByteToBuffer(2);
			byte[] tempBuffer = byteBuffer;
			// Example: bytes FF FE give 0xFFFE, which the cast turns into -2.
			return (short)(((tempBuffer[0]) << 8) | tempBuffer[1]);
		}

		public uint ReadUInt()
		{
			ReadByteToBuffer(4);
			byte[] tempBuffer = byteBuffer;
			return (uint)(((((tempBuffer[0]) << 24) | ((uint)tempBuffer[1]) << 16) | ((uint)tempBuffer[2]) << 8) | tempBuffer[3]);
		}

		public ushort ReadUShort()
		{
			ReadByteToBuffer(2);
			byte[] tempByte = byteBuffer;
			// The same bytes FF FE read here give 65534.
			return (ushort)(((tempByte[0] & 0xFF) << 8) | ((tempByte[1] & 0xFF)));
		}

		protected string ReadUTF(int length)
		{
			// A zero length returns at once without touching the stream.
			if (length == 0)
			{
				return string.Empty;
			}
			UTF8Encoding encoding = new UTF8Encoding();
			ReadByteToBuffer(length);
			return encoding.GetString(byteBuffer, 0, length);
		}

		public string ReadUTF()
		{
			// The 2-byte unsigned prefix allows strings of up to 65535 bytes.
			int length = ReadUShort();
			return this.ReadUTF(length);
		}

		public string ReadUTFBytes(int length)
		{
			return ReadUTF(length);
		}
	}
}
