/*
 * Static helpers shared by the loaders and the scripts (HelpsWrap): file MD5s in lowercase hex, the
 * form the .ugm names and the version lists use; the saved login data; RSA for login strings; a
 * texture's alpha check and an exact-case file check.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class Helps
{
    public static MD5CryptoServiceProvider md5Provider = new MD5CryptoServiceProvider();

    /// <summary>
    /// The login server's public key; a placeholder, as EncryptUtil's keys are.
    /// </summary>
    public static string RSAPublicKey = "RSA_PUBLIC_KEY_PLACEHOLDER";

    public static string GetFileMD5(string _sFile)
    {
        using (FileStream fs = File.OpenRead(_sFile))
        {
            return BitConverter.ToString(md5Provider.ComputeHash(fs)).Replace("-", string.Empty).ToLower();
        }
    }

    /// <summary>
    /// The login data saved at the path, or "" when there is none.
    /// </summary>
    public static string checkLoginData(string _filepath)
    {
        return File.Exists(_filepath) ? File.ReadAllText(_filepath) : "";
    }

    public static string RSAEncrypt(string _data)
    {
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
        {
            rsa.FromXmlString(RSAPublicKey);
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(_data), false));
        }
    }

    public static string RSADecrypt(string _data, string _privateKey)
    {
        using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
        {
            rsa.FromXmlString(_privateKey);
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(_data), false));
        }
    }

    /// <summary>
    /// True when any pixel is not fully opaque.
    /// </summary>
    public static bool ContainerAlpha(Texture2D _txt)
    {
        foreach (Color c in _txt.GetPixels())
        {
            if (c.a < 1f) return true;
        }
        return false;
    }

    /// <summary>
    /// The file exists under exactly this name (a case-insensitive file system also finds a.PNG for
    /// a.png); with _useResources the path is taken inside the Resources folder.
    /// </summary>
    public static bool RealExists(string _path, bool _useResources = true)
    {
        string full = _useResources ? Path.Combine(Application.dataPath, "Resources", _path) : _path;
        string dir = Path.GetDirectoryName(Path.GetFullPath(full));
        if (!Directory.Exists(dir)) return false;
        string name = Path.GetFileName(full);
        foreach (string f in Directory.GetFiles(dir))
        {
            if (Path.GetFileName(f) == name) return true;
        }
        return false;
    }
}
