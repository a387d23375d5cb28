/*
 * The bundle and Lua-zip cipher that the loaders call before reading an asset. The shipped data is
 * plain, so each call hands the bytes back unchanged and FixRiverHead has no key to set.
 */
public class AssetBundleEncrypt
{
    public static byte[] UnEncryptAsset(byte[] bytes, bool isOuter = true)
    {
        return bytes;
    }

    public static byte[] UnEncryptZip(byte[] bytes, int length)
    {
        return bytes;
    }

    public static void FixRiverHead(string platform)
    {
    }
}
