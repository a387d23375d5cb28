/*
 * What the launcher, which starts before the game's scripts, records of the version lists it read
 * and of the script libraries it loaded from them (library name to the file name of its entry).
 * LoadingUI compares these entries with the game's lists after the resource check. They stay null
 * when the game is started without the launcher, as it is here, and the comparison is skipped.
 */
using System.Collections.Generic;
using com.tornevex.proto;

namespace Luncher
{
    public class Luncher
    {
        public static ResouceVersion localVersion;
        public static ResouceVersion streamVersion;
        public static Dictionary<string, string> allDllDic;
    }
}
