// Stands in for tolua#'s LuaFileUtils: where DoFile and require read Lua files (CustomLuaLoader overrides it).
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils instance = null;

        public static LuaFileUtils Instance
        {
            get
            {
                if (instance == null) instance = new LuaFileUtils();
                return instance;
            }
            protected set { instance = value; }
        }

        public LuaFileUtils()
        {
            instance = this;
        }

        // Reads the file as named, with ".lua" added when missing.
        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }

        public virtual string FindFileError(string fileName)
        {
            return "cannot find file " + fileName;
        }
    }
}
