/*
 * Holds two separate ways to scramble data. Encrypt and Decrypt work in place on a MemoryStream, 8
 * bytes at a time, using a 16-round add, shift and xor mix of two 32-bit words keyed by the
 * four-word key; both reuse the static reader and writer over the stream they are given.
 * EncryptDES and DecryptDES turn strings into Base64 text and back with DES, taking key and IV
 * from the MD5 of DESKey.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System;
using UnityEngine;
public class EncryptUtil : MonoBehaviour
{

    public static uint[] key = new uint[4]{0, 0, 0, 0};

    public static string DESKey = "DES_KEY_PLACEHOLDER";
    static uint delta = 0x9E3179B9;

    #region 加密解密

    static BinaryReader reader;
    static BinaryWriter write;
    public static void Decrypt(MemoryStream buffer,int offset = 0)
	{
		// The bytes from offset to the end must come in whole 8-byte blocks, which Encrypt's
		// padding provides; the length before padding is not recorded, so the padding stays in the
		// decrypted result.
		buffer.Position = offset;
		reader = new BinaryReader(buffer);
        write = new BinaryWriter(buffer);

        while (buffer.Position < buffer.Length - 1)
        {   

            DecryptHandler(buffer);
        }

        buffer.Position = offset;
    }
    static void DecryptHandler(MemoryStream buffer)
    {
        // Starts at delta shifted left 4, which is delta times 16 modulo 2^32 and so the sum
        // EncryptHandler reaches after its 16 additions; the rounds then undo in reverse order.
        UInt32 sum = delta << 4;
        UInt32 value0 = reader.ReadUInt32();
        UInt32 value1 = reader.ReadUInt32();

        for(int i = 0;i < 16;++i)
        {
            value1 -= ((value0 << 4) + key[2]) ^ (value0 + sum) ^ ((value0 >> 5) + key[3]);
            value0 -= ((value1 << 4) + key[0]) ^ (value1 + sum) ^ ((value1 >> 5) + key[1]);
            sum -= delta;
        }

        // Reading moved the shared position 8 bytes on; stepping back writes the result over the
        // block just read and leaves the position at the next block.
        buffer.Position -= 8;
        write.Write(value0);
        write.Write(value1);
    }

    public static void Encrypt(MemoryStream buffer)
	{
        buffer.Position = 0;
        reader = new BinaryReader(buffer);
        write = new BinaryWriter(buffer);

        //扩充8位的倍数
        buffer.SetLength((buffer.Length + 7) & ~7);

        // The length was rounded up to a multiple of 8 just above, e.g. 13 bytes becomes 16, so
        // each pass reads a whole block.
        while (buffer.Position < buffer.Length - 1)
		{
            EncryptHandler(buffer);
        }

        buffer.Position = 0;
    }

    static void EncryptHandler(MemoryStream buffer)
    {
        UInt32 value0 = reader.ReadUInt32();
        UInt32 value1 = reader.ReadUInt32();

        UInt32 sum = 0;
        for (int i = 0; i < 16; ++i)
        {
            sum += delta;
            value0 += ((value1 << 4) + key[0]) ^ (value1 + sum) ^ ((value1 >> 5) + key[1]);
            value1 += ((value0 << 4) + key[2]) ^ (value0 + sum) ^ ((value0 >> 5) + key[3]);
        }

        buffer.Position -= 8;
        write.Write(value0);
        write.Write(value1);
    }

    #endregion

    #region 加密解密
    private static Encoding encoding = Encoding.UTF8;

    /// <summary>
    ///   加密
    /// </summary>
    public static string EncryptDES(string encryptString)
    {
        if (string.IsNullOrEmpty(encryptString)) return "";

        // The UTF-8 bytes go through DES with the provider's default mode and padding, and each
        // '/' of the Base64 text becomes '@'; DecryptDES maps it back before decoding.
        return Convert.ToBase64String(ProcessDES(encoding.GetBytes(encryptString), DESKey, true)).Replace('/', '@');
    }

    /// <summary>
    ///   解密
    /// </summary>
    public static string DecryptDES(string decryptString)
    {
        if (string.IsNullOrEmpty(decryptString)) return "";

        decryptString = decryptString.Replace('@', '/');
        var output = ProcessDES(Convert.FromBase64String(decryptString), DESKey, false);

        return encoding.GetString(output);
    }


    static byte[] ProcessDES(byte[] data, string key, bool isEncrypt)
    {
        using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
        {
            // The 16-byte MD5 digest is split: its first 8 bytes become the DES key and the last 8
            // the IV, so one DESKey always yields the same pair.
            MemoryStream mKey = new MemoryStream(Md5(key));
            byte[] bKey = new byte[8];
            byte[] bVector = new byte[8];
            mKey.Read(bKey, 0, 8);
            mKey.Read(bVector, 0, 8);
            ICryptoTransform transform = isEncrypt ? provider.CreateEncryptor(bKey, bVector) : provider.CreateDecryptor(bKey, bVector);
            using (MemoryStream ms = new MemoryStream())
            using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
            {
                cs.Write(data, 0, data.Length);
                cs.FlushFinalBlock();
                return ms.ToArray();
            }
        }
    }

    /// <summary>
    ///   MD5
    /// </summary>
    public static byte[] Md5(string str)
    {
        using (var provider = MD5.Create())
        {
            return provider.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str));
        }
    }
    #endregion
}
