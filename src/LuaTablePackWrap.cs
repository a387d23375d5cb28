/*
 * Serializes Lua tables into a tagged binary stream and back, exposed to Lua as the bits module
 * and to C# through unpackForCSharp. A pack starts with a version int, then writes each table
 * entry as a tagged key followed by either a tagged scalar or a TypeTable marker, the nested
 * entries and TypeTableTail, and ends with TypeEnd. The encoded variants then escape eight byte
 * values behind a leading '=', and their unpack side reverses that before reading. The NoEncode
 * variants skip the escaping and must be paired with each other. Both sides limit nesting to 20
 * levels.
 */
using System;
using System.Text;
using System.Collections;
using LuaInterface;

public class LuaTablePackWrap
{
    /// <summary>
    /// Written as the first four bytes of every pack; both unpack paths read past it without
    /// comparing it.
    /// </summary>
    private const int packVersion = 257;

    public static void Register(LuaState L)
    {
        // BeginModule with null opens the global scope, so these functions end up in a global
        // table named bits.
        L.BeginModule(null);
        L.BeginModule("bits");
        L.RegFunction("packtable", packtable);
        L.RegFunction("unpacktable", unpacktable);
        L.RegFunction("packtableNoEncode", packtableNoEncode);
        L.RegFunction("unpacktableNoEncode", unpacktableNoEncode);
        L.RegFunction("CreateTable", CreateTable);
        L.EndModule();
        L.EndModule();
    }

    /// <summary>
    /// Reverses _encode: each '=' pair becomes one original byte, so "=0" becomes a zero byte and
    /// "==" a single '='. All other bytes are copied as they are.
    /// </summary>
    private static ByteUtil.ByteStream _decode(byte[] bytes)
    {
        ByteUtil.ByteStream byteStream = new ByteUtil.ByteStream();
        byteStream.isBigerEndian = true;
        for (int i = 0, length = bytes.Length; i < length; ++i)
        {
            byte val = bytes[i];
            if (val == (byte)'=')
            {
                ++i;
                switch ((char)bytes[i])
                {
                    case '=':
                        byteStream.WriteByte((byte)'=');
                        break;
                    case '0':
                        byteStream.WriteByte((byte)'\0');
                        break;
                    case 'n':
                        byteStream.WriteByte((byte)'\n');
                        break;
                    case 'r':
                        byteStream.WriteByte((byte)'\r');
                        break;
                    case 'Z':
                        byteStream.WriteByte((byte)'\x1a');
                        break;
                    case 'Q':
                        byteStream.WriteByte((byte)'\"');
                        break;
                    case 'q':
                        byteStream.WriteByte((byte)'\'');
                        break;
                    case 'S':
                        byteStream.WriteByte((byte)'\\');
                        break;
                }
            }
            else
            {
                byteStream.WriteByte((byte)val);
            }
        }

        // Rewound so that callers read from the start; callers rewind again before reading the
        // version.
        byteStream.Position = 0;
        return byteStream;
    }

    /// <summary>
    /// Each byte from the set '=', zero, LF, CR, 0x1A, double quote, single quote and backslash
    /// becomes '=' plus a letter, and every other byte is copied unchanged. For example, bytes 41
    /// 00 3D become "A=0==", so the output grows by one byte per escaped byte.
    /// </summary>
    private static ByteUtil.ByteStream _encode(byte[] bytes)
    {
        ByteUtil.ByteStream byteStream = new ByteUtil.ByteStream();
        byteStream.isBigerEndian = true;
        for (int i = 0, length = bytes.Length; i < length; ++i)
        {
            char val = (char)bytes[i];
            switch (val)
            {
                case '=':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'=');
                    break;
                case '\0':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'0');
                    break;
                case '\n':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'n');
                    break;
                case '\r':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'r');
                    break;
                case '\x1a':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'Z');
                    break;
                case '\"':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'Q');
                    break;
                case '\'':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'q');
                    break;
                case '\\':
                    byteStream.WriteByte((byte)'=');
                    byteStream.WriteByte((byte)'S');
                    break;
                default:
                    byteStream.WriteByte((byte)val);
                    break;
            }
        }

        // The position is left at the end; packtable rewinds it before taking the buffer.
        return byteStream;
    }

    /// <summary>
    /// Builds the same stream as packtable but pushes it without escaping, so the string can
    /// contain zero bytes and must be read back by unpacktableNoEncode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int packtableNoEncode(IntPtr L)
    {
        try
        {
            // A non-table argument returns no values, which Lua sees as nil.
            if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
                return 0;

            ByteUtil.ByteStream byteStream = new ByteUtil.ByteStream();
            byteStream.isBigerEndian = true;
            byteStream.WriteInt(packVersion);
            // A failed pack, whether from nesting that is too deep or from an unsupported key or
            // value, yields nil rather than a partial string.
            if (_packtable(L, byteStream, 0) == 0)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }

            byteStream.WriteByte((byte)DATATYPE.TypeEnd);
            byteStream.Position = 0;
            byte[] bytes = byteStream.GetBuffer();

            // The string length comes from the stream's Length, not from the buffer.
            LuaDLL.lua_pushlstring(L, bytes, (int)byteStream.Length);

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateTable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);

            // The count sets the preallocation of both the array part and the hash part of the new
            // table.
            int count = (int)LuaDLL.luaL_checknumber(L, 1);
            LuaDLL.lua_createtable(L, count, count);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int packtable(IntPtr L)
    {
        try
        {
            if (LuaDLL.lua_type(L, 1) != LuaTypes.LUA_TTABLE)
                return 0;

            ByteUtil.ByteStream byteStream = new ByteUtil.ByteStream();
            byteStream.isBigerEndian = true;
            byteStream.WriteInt(packVersion);
            if (_packtable(L, byteStream, 0) == 0)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }

            byteStream.WriteByte((byte)DATATYPE.TypeEnd);
            byteStream.Position = 0;
            // The escaping runs over the packed bytes. The raw stream is then cleared, since only
            // the encoded copy is pushed.
            ByteUtil.ByteStream retStream = _encode(byteStream.ToArray());
            retStream.Position = 0;

            byteStream.Clear();

            byte[] bytes = retStream.GetBuffer();

            LuaDLL.lua_pushlstring(L, bytes, (int)retStream.Length);

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    static int _packtable(IntPtr L, ByteUtil.ByteStream byteStream, int depth)
    {
        // Depth counts nested tables from 0 at the top, so at most 20 levels are packed.
        // lua_checkstack makes room for the key and value pushed during iteration.
        if (depth >= 20
            || LuaDLL.lua_checkstack(L, 2) == 0)
        {
            UnityEngine.Debug.LogFormat("packtable - too many levels({0})\n", depth);
            return 0;
        }

        // lua_next needs a nil start key. Each call replaces the key with the next one and pushes
        // its value, so the table is at -2 on entry and, inside the loop, the key is at -2 and the
        // value at -1.
        LuaDLL.lua_pushnil(L);
        while (LuaDLL.lua_next(L, -2) > 0)
        {
            //key type only
            if (_packvalue(L, -2, byteStream) == 0)
            {
                if (LuaDLL.lua_checkstack(L, 3) == 0)
                {
                    UnityEngine.Debug.LogFormat("too many levels({0})\n", depth);
                    return 0;
                }
                // Reports the rejected key through Lua's print; once print and the message are
                // pushed, the key sits at -4.
                LuaDLL.lua_getglobal(L, "print");
                LuaDLL.lua_pushstring(L, "packtable - 不支持的key值 - " );
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_call(L, 2, 0);
                return 0;
            }

            // The recursive call packs the nested table while it sits at -1, which is the layout a
            // table level expects.
            if (LuaDLL.lua_istable(L, -1))
            {
                byteStream.WriteByte((byte)DATATYPE.TypeTable);
                if (_packtable(L, byteStream, depth + 1) == 0)
                {
                    return 0;
                }
                byteStream.WriteByte((byte)DATATYPE.TypeTableTail);
            }
            else if (_packvalue(L, -1, byteStream) == 0)
            {
                if (LuaDLL.lua_checkstack(L, 3) == 0)
                {
                    UnityEngine.Debug.LogFormat("too many levels({0})\n", depth);
                    return 0;
                }
                // Here the value is at -3 once print and the message are pushed.
                LuaDLL.lua_getglobal(L, "print");
                LuaDLL.lua_pushstring(L, "packtable - 不支持的value值 - ");
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_call(L, 2, 0);
                return 0;
            }
            // Pops only the value, so the key stays for the next lua_next.
            LuaDLL.lua_pop(L, 1);
        }

        return 1;
    }

    static int _packvalue(IntPtr L, int idx, ByteUtil.ByteStream stream)
    {
        switch (LuaDLL.lua_type(L, idx))
        {
            case LuaTypes.LUA_TBOOLEAN:
                bool _bV = LuaDLL.lua_toboolean(L, idx);
                stream.WriteByte((byte)DATATYPE.TypeBoolean);
                stream.WriteByte((byte)(_bV ? 1 : 0));
                break;
            case LuaTypes.LUA_TNUMBER:
                // Numbers that convert to an unsigned integer without change use the smallest tag
                // that fits: 200 is TypeUint8 plus one byte, 300 is TypeUint16 and 70000 is
                // TypeUint32. Fractions such as 1.5, and integers beyond the uint range, are
                // stored as 8-byte doubles.
                double _dV = LuaDLL.lua_tonumber(L, idx);
                ulong _iV = (ulong)_dV;
                if (_iV == _dV)
                {
                    if (_dV <= byte.MaxValue)
                    {
                        stream.WriteByte((byte)DATATYPE.TypeUint8);
                        stream.WriteByte((byte)_iV);
                    }
                    else if (_dV <= ushort.MaxValue)
                    {
                        stream.WriteByte((byte)DATATYPE.TypeUint16);
                        stream.WriteUShort((ushort)_iV);
                    }
                    else if (_dV <= uint.MaxValue)
                    {
                        stream.WriteByte((byte)DATATYPE.TypeUint32);
                        stream.WriteUInt((uint)_iV);
                    }
                    else // 如果这个double是整数但超出uint位数
                    {
                        stream.WriteByte((byte)DATATYPE.TypeDouble);
                        stream.WriteDouble(_dV);
                    }
                }
                else
                {
                    stream.WriteByte((byte)DATATYPE.TypeDouble);
                    stream.WriteDouble(_dV);
                }
                break;
            case LuaTypes.LUA_TSTRING:
                string _sV = LuaDLL.lua_tostring(L, idx);
                // The length tag counts UTF-8 bytes, not characters. For example, 100 three-byte
                // characters make 300 bytes and take TypeString16 with a two-byte length.
                int len = Encoding.UTF8.GetBytes(_sV).Length;

                if (len <= byte.MaxValue)
                {
                    stream.WriteByte((byte)DATATYPE.TypeString8);
                    stream.WriteByte((byte)len);
                }
                else if (len <= ushort.MaxValue)
                {
                    stream.WriteByte((byte)DATATYPE.TypeString16);
                    stream.WriteUShort((ushort)len);
                }
                else
                {
                    stream.WriteByte((byte)DATATYPE.TypeString);
                    stream.WriteUInt((uint)len);
                }
                stream.WriteMultiByte(_sV, "utf-8");
                break;
            default:
                return 0;
        }

        return 1;
    }
		
    /// <summary>
    /// With needEncode true, the input is first unescaped as packtable output; otherwise it is read
    /// raw, as from packtableNoEncode. A passed hashtable is filled in place and returned. Null or
    /// empty input, or a bad key or value tag, gives null.
    /// </summary>
    public static Hashtable unpackForCSharp(byte[] bytes, Hashtable hashtable = null, bool needEncode = true)
    {
        if (bytes == null || bytes.Length == 0)
            return null;

        Hashtable ret = hashtable == null ? new Hashtable() : hashtable;

        ByteUtil.ByteStream byteStream;
        if (needEncode)
        {
            byteStream = _decode(bytes);
        }
        else
        {
            byteStream = new ByteUtil.ByteStream();
            byteStream.isBigerEndian = true;
            byteStream.WriteBytes(bytes, 0, bytes.Length);
        }
        byteStream.Position = 0;
        // The version int is read and discarded without a check.
        byteStream.ReadInt();//清除版本号
        if (_unpackForCSharp(byteStream, ret) == 0)
            return null;

        return ret;
    }

    /// <summary>
    /// Reads entries into info until TypeTableTail closes this level, TypeEnd closes everything, or
    /// the bytes run out.
    /// </summary>
    static int _unpackForCSharp(ByteUtil.ByteStream byteStream, Hashtable info)
    {
        int type = 0;
        while (byteStream.bytesAvailable > 0)
        {
            type = byteStream.ReadByte();
            if ((DATATYPE)type == DATATYPE.TypeTableTail)//自己表的结尾
            {
                return 1;
            }
            if ((DATATYPE)type == DATATYPE.TypeEnd)//表示全部值的结束
            {
                break;
            }
        
            //key
            object key = _unpackvalueForCSharp(type, byteStream);
            if (key == null)
            {
                return 0;
            }

            type = byteStream.ReadByte();

            //value
            object val = null;
            if ((DATATYPE)type == DATATYPE.TypeTable)
            {
                // The nested table is stored right away and filled by recursion. val therefore
                // stays null, and the ContainsKey check below leaves the table in place.
                info[key] = new Hashtable(8);
                _unpackForCSharp(byteStream, info[key] as Hashtable);
            }
            else
            {
                val = _unpackvalueForCSharp(type, byteStream);
                if (val == null)
                {
                    return 0;
                }
            }

            // With duplicate keys the first scalar value is kept, while a nested table is always
            // written through the indexer above.
            if (!info.ContainsKey(key))
            {
                info.Add(key, val);
            }
        }

        return 1;
    }

    /// <summary>
    /// Integers come back as boxed int (one above int.MaxValue as uint) and doubles as float, so
    /// callers must cast to those types.
    /// An unknown tag returns null, which the caller treats as failure.
    /// </summary>
    static object _unpackvalueForCSharp(int type, ByteUtil.ByteStream byteStream)
    {
        object ret = null;
        switch ((DATATYPE)type)
        {
            case DATATYPE.TypeBoolean:
                ret = byteStream.ReadBoolean();
                break;
            case DATATYPE.TypeUint8:
                ret = (int)byteStream.ReadByte();
                break;
            case DATATYPE.TypeUint16:
                ret = (int)byteStream.ReadUShort();
                break;
            case DATATYPE.TypeUint32:
                uint u32 = byteStream.ReadUInt();
                ret = u32 > int.MaxValue ? (object)u32 : (int)u32;
                break;
            case DATATYPE.TypeDouble:
                ret = (float)byteStream.ReadDouble();
                break;
            case DATATYPE.TypeString8:
                {
                    int len = byteStream.ReadByte();
                    byte[] bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    ret = Encoding.UTF8.GetString(bytes);
                }
                break;
            case DATATYPE.TypeString16:
                {
                    int len = byteStream.ReadUShort();
                    byte[] bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    ret = Encoding.UTF8.GetString(bytes);
                }
                break;
            case DATATYPE.TypeString:
                {
                    int len = byteStream.ReadInt();
                    byte[] bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    ret = Encoding.UTF8.GetString(bytes);
                }
                break;
            default:
                break;
        }

        return ret;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int unpacktableNoEncode(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);

            byte[] bytes = ToLua.CheckByteBuffer(L, 1);
            if (bytes == null || bytes.Length == 0)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            // With the one allowed argument, the top of the stack is the byte string, so a new
            // table is pushed here to receive the entries and serve as the result.
            if (!LuaDLL.lua_istable(L, -1))//告知内存大小自动分配内存到栈空间（即为传入的content）
            {
                LuaDLL.lua_newtable(L);
            }

            ByteUtil.ByteStream byteStream = new ByteUtil.ByteStream();
            byteStream.isBigerEndian = true;
            byteStream.WriteBytes(bytes, 0, bytes.Length);
            byteStream.Position = 0;
            byteStream.ReadInt();//解出版本号
            // On failure the partly filled table is popped and nil is returned instead.
            if (_unpacktable(L, byteStream, (int)byteStream.Length, 0) == 0)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_pushnil(L);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int unpacktable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);

            byte[] bytes = ToLua.CheckByteBuffer(L, 1);
            if (bytes == null || bytes.Length == 0)
            {
                LuaDLL.lua_pushnil(L);
                return 1;
            }
            if (!LuaDLL.lua_istable(L, -1))//告知内存大小自动分配内存到栈空间（即为传入的content）
            {
                LuaDLL.lua_newtable(L);
            }

            // Unescapes first, so the input must come from packtable; output from
            // packtableNoEncode goes to unpacktableNoEncode.
            ByteUtil.ByteStream byteStream = _decode(bytes);
            byteStream.Position = 0;
            byteStream.ReadInt();//解出版本号
            if (_unpacktable(L, byteStream, (int)byteStream.Length, 0) == 0)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_pushnil(L);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Fills the table at the top of the stack: each key and value are pushed and stored with
    /// rawset at -3, which bypasses metamethods.
    /// </summary>
    static int _unpacktable(IntPtr L, ByteUtil.ByteStream byteStream, int len, int depth)
    {
        if (depth >= 20
            || LuaDLL.lua_checkstack(L, 2) == 0)
        {
            UnityEngine.Debug.LogFormat("unpacktable - too many levels({0})\n",depth);
            return 0;
        }
        try
        {
            byte type = 0;
            while (byteStream.Position < len)
            {
                type = byteStream.ReadByte();
                if ((DATATYPE)type == DATATYPE.TypeTableTail)//自己表的结尾
                {
                    return 1;
                }
                if ((DATATYPE)type == DATATYPE.TypeEnd)//表示全部值的结束
                {
                    break;
                }
                if (_unpackvalue(L, type, byteStream) == 0)
                {
                    return 0;
                }//key
                type = byteStream.ReadByte();
                if ((DATATYPE)type == DATATYPE.TypeTable)
                {
                    // The key is duplicated and looked up in the table, now at -3. An existing
                    // table under that key is reused and merged into; any other value is replaced
                    // by a new table.
                    LuaDLL.lua_pushvalue(L, -1);
                    LuaDLL.lua_rawget(L, -3);
                    if (!LuaDLL.lua_istable(L, -1))
                    {
                        LuaDLL.lua_pop(L, 1);
                        LuaDLL.lua_newtable(L);
                    }
                    // The nested call gets the full stream length as its bound and returns as soon
                    // as it reads TypeTableTail.
                    if (_unpacktable(L, byteStream, (int)byteStream.Length, depth + 1) == 0)
                    {
                        return 0;
                    }
                }
                else
                {
                    if (_unpackvalue(L, type, byteStream) == 0)//value
                    {
                        return 0;
                    }
                }
                LuaDLL.lua_rawset(L, -3);
            }

            // The top level must end on TypeEnd with no bytes left after it. Leftover data or a
            // missing TypeEnd is raised as an error through toluaL_exception.
            if ((DATATYPE)type == DATATYPE.TypeEnd)//表示全部值的结束
                return byteStream.bytesAvailable > 0 ? LuaDLL.toluaL_exception(L, new Exception("error :: bytes read TypeEnd, but bytes read all!")) : 1;
            else
                return LuaDLL.toluaL_exception(L, new Exception("error :: con't read DATATYPE : TypeEnd!"));
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes one value for the tag: every number tag becomes a Lua number, and strings are pushed
    /// from their raw bytes. Returns 0 for an unknown tag, including a TypeTable marker in key
    /// position.
    /// </summary>
    static int _unpackvalue(IntPtr L, byte type, ByteUtil.ByteStream byteStream)
    {
        int len;
        byte[] bytes;
        switch ((DATATYPE)type)
        {
            case DATATYPE.TypeBoolean:
                LuaDLL.lua_pushboolean(L, byteStream.ReadBoolean());
                return 1;
            case DATATYPE.TypeUint8:
                LuaDLL.lua_pushnumber(L, byteStream.ReadByte());
                return 1;
            case DATATYPE.TypeUint16:
                LuaDLL.lua_pushnumber(L, byteStream.ReadUShort());
                return 1;
            case DATATYPE.TypeUint32:
                LuaDLL.lua_pushnumber(L, byteStream.ReadUInt());
                return 1;
            case DATATYPE.TypeDouble:
                LuaDLL.lua_pushnumber(L, byteStream.ReadDouble());
                return 1;
            case DATATYPE.TypeString8:
                {
                    len = byteStream.ReadByte();
                    bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    LuaDLL.tolua_pushlstring(L, bytes, len);
                }
                return 1;
            case DATATYPE.TypeString16:
                {
                    len = byteStream.ReadUShort();
                    bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    LuaDLL.tolua_pushlstring(L, bytes, len);
                }
                return 1;
            case DATATYPE.TypeString:
                {
                    len = byteStream.ReadInt();
                    bytes = new byte[len];
                    byteStream.ReadBytes(bytes, 0, len);
                    LuaDLL.tolua_pushlstring(L, bytes, len);
                }
                return 1;
            default:
                break;
        }
        return 0;
    }
    /// <summary>
    /// These tag numbers are written into the stream, so changing them breaks the reading of data
    /// already packed.
    /// </summary>
    private enum DATATYPE {
        TypeBoolean = 0,
        TypeUint8   = 1,
        TypeUint16  = 2,
        TypeUint32  = 3,
        TypeDouble  = 4,
        TypeString  = 5,  // string len > uint16.max
        TypeTable   = 6,
        TypeTableTail = 7,
        TypeEnd     = 8, // type end.
        TypeString8 = 9,  // string len <= uint8.max
        TypeString16 = 10,   // string len > uint8.max
    };
}
