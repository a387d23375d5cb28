/*
 * The launcher's own bundle cipher, which UpdateAssetHelp calls when it copies packaged files into
 * the local cache. The shipped data is plain, so the bytes come back unchanged and Fix has no key
 * to set.
 */
namespace Luncher
{
    public class LuncherAssetBundleEncrypt
    {
        public static void Fix()
        {
        }

        public static byte[] UnEncryptZip(byte[] bytes, int length)
        {
            return bytes;
        }
    }
}
