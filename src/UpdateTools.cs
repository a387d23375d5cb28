/*
 * Unpacks zip archives held in memory with SharpZipLib, either into a dictionary of byte arrays or
 * onto disk. Both entry points first set the library's default code page to UTF-8 (65001) so
 * non-ASCII entry names decode. Each entry is then streamed through a buffer of bufferSize bytes.
 * UnZipFile writes only entries whose resolved path stays under outPath, as IsInsideOutPath
 * decides. VersionData is a serializable record of update settings.
 */
using System;
using System.IO;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib.Zip;
public class UpdateTools
{
    /// <summary>
    /// Read chunk size of 512,000 bytes; each call allocates its own buffer of this length.
    /// </summary>
    public static int bufferSize = 512 * 1000;
    public static void ResetDefaultCode()
    {
        ZipConstants.DefaultCodePage = 65001;
    }
    /// <summary>
    /// Keys are file names with folder and extension dropped. So "a/cfg.bytes" and "b/cfg.txt" both
    /// land on "cfg", and the later entry wins.
    /// </summary>
    public static Dictionary<string, byte[]> UnPackConf(byte[] bytes)
    {
        Dictionary<string, byte[]> dict = new Dictionary<string, byte[]>();
        ResetDefaultCode();
        MemoryStream memoryStream = new MemoryStream();
        byte[] buffer = new byte[bufferSize];
        using (var unzip = new ZipInputStream(new MemoryStream(bytes)))
        {
            int size = 2048;
            ZipEntry entry = null;
            while ((entry = unzip.GetNextEntry()) != null)
            {
                // One stream is reused for every entry. SetLength(0) drops the previous entry's
                // bytes, and ToArray copies them out, so each dictionary value is independent.
                memoryStream.SetLength(0);
                string name = Path.GetFileNameWithoutExtension(entry.Name);
                while (true)
                {
                    size = unzip.Read(buffer, 0, buffer.Length);
                    if (size > 0)
                    {
                        memoryStream.Write(buffer, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }
                dict[name] = memoryStream.ToArray();
            }
        }
        memoryStream.Close();
        return dict;
    }

    /// <summary>
    /// outPath is joined by plain concatenation, so it needs a trailing separator: "/data/res/" +
    /// "ui/a.png" gives "/data/res/ui/a.png", while "/data/res" would give "/data/resui/a.png".
    /// </summary>
    public static void UnZipFile(byte[] bytes, string outPath)
    {
        ResetDefaultCode();
        using (ZipInputStream unzip = new ZipInputStream(new MemoryStream(bytes)))
        {
            int size = 2048;
            byte[] buffer = new byte[bufferSize];
            ZipEntry entry = null;
            while ((entry = unzip.GetNextEntry()) != null)
            {
                if (!IsInsideOutPath(outPath, entry.Name))
                {
                    continue;
                }
                // For a top-level entry the directory part is empty, so outPath itself is created
                // if needed.
                string directoryPath = Path.GetDirectoryName(entry.Name);
                directoryPath = outPath + directoryPath;
                if (!Directory.Exists(directoryPath))
                {
                    Directory.CreateDirectory(directoryPath);
                }
                if (entry.IsDirectory)
                {
                    continue;
                }
                // File.Create truncates an existing file, so extracting again overwrites earlier
                // output.
                using (FileStream fs = File.Create(outPath + entry.Name))
                {
                    while (true)
                    {
                        size = unzip.Read(buffer, 0, buffer.Length);
                        if (size > 0)
                        {
                            fs.Write(buffer, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Decides whether an entry lands under outPath. Empty or rooted names are rejected; then both
    /// paths are made absolute, and the entry must start with the root. When outPath ends in a
    /// separator the root keeps one, so "/data/res/" does not accept "/data/resX/f". Example: with
    /// "/data/res/", "ui/a.png" resolves to "/data/res/ui/a.png" and passes, while "../x.txt"
    /// resolves to "/data/x.txt" and fails. The ordinal comparison is case-sensitive.
    /// </summary>
    private static bool IsInsideOutPath(string outPath, string entryName)
    {
        if (string.IsNullOrEmpty(entryName) || Path.IsPathRooted(entryName))
        {
            return false;
        }
        // An empty outPath means the current working directory.
        string root = Path.GetFullPath(string.IsNullOrEmpty(outPath) ? "." : outPath);
        bool rootIsFolder = string.IsNullOrEmpty(outPath)
            || outPath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
            || outPath.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal);
        if (rootIsFolder
            && !root.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
            && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString(), StringComparison.Ordinal))
        {
            root += Path.DirectorySeparatorChar;
        }
        string fullPath = Path.GetFullPath((outPath ?? string.Empty) + entryName);
        return fullPath.StartsWith(root, StringComparison.Ordinal);
    }
}
/// <summary>
/// Holds update settings as public fields so that Unity's serializer can fill them.
/// </summary>
[Serializable]
public class VersionData
{
    public string forceTips;
    public string packageUrl;
    public string remoteResUrl;
    public string lanResUrl;
    public int updateType;

}
