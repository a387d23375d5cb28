/*
 * Moves data between C# and the LuaMainState script state. It builds script tables from lists and
 * arrays, reads tables back into lists, fills C# objects from tables by reflection and wraps
 * script functions as C# delegates. Table creation and traversal work on the raw Lua stack and
 * restore its top before returning, so callers see a balanced stack. It also reparents GameObjects
 * and loads protobuf bytes through the custom script loader.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;

public class LuaTools
{
    public static string GetLuaWrapPath()
    {
        return Directory.GetCurrentDirectory() + "/LuaCode/System/Wrap.lua";
    }

    /// <summary>
    /// With reset, the object snaps to the parent's origin with no rotation and unit scale. Without
    /// reset, its local position, rotation and scale are saved before the parent change and written
    /// back after it, so it keeps the same offset relative to the new parent instead of its old
    /// world placement.
    /// </summary>
    public static void setParent(GameObject obj, GameObject parent, bool updateLayer = true, bool reset = true)
    {
        Transform trans = obj.transform;
        if (updateLayer)
        {
            obj.layer = parent.layer;
        }
        if (reset)
        {
            trans.parent = parent.transform;
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
            return;
        }
        Vector3 localPosition = trans.localPosition;
        Quaternion localRotation = trans.localRotation;
        Vector3 localScale = trans.localScale;
        trans.parent = parent.transform;
        trans.localPosition = localPosition;
        trans.localRotation = localRotation;
        trans.localScale = localScale;
    }

    public static Action<Module> Wrap_Action_Module(LuaFunction func)
    {
        return (Module module) =>
        {
            func.Call<Module>(module);
        };
    }

    public static Action<ModuleParams> wrap_Action_ModuleParams(LuaFunction func)
    {
        return (ModuleParams moduleParam) =>
        {
            func.Call<ModuleParams>(moduleParam);
        };
    }

    public static LuaTable List_stringToLuaTable(List<string> list)
    {
        return GetListToLuaTable<string>(list);
    }

    public static LuaTable ArrayToLuaTable(Array list)
    {
        LuaTable table = NewLuaTable();
        // Lua arrays are 1-based, so element 0 lands at key 1; an empty array gives an empty
        // table.
        for (int i = 0; i < list.Length; i++)
        {
            table[i + 1] = list.GetValue(i);
        }
        return table;
    }

    public static List<string> luaTableToList_string(LuaTable table)
    {
        return GetLuaTableToList<string>(table, null);
    }

    /// <summary>
    /// Entries are appended to helpList when one is given, without clearing it. Values whose
    /// runtime type is not T are skipped silently; script numbers come back as double, so a
    /// List&lt;int&gt; collects none of them. Order follows lua_next, which Lua does not promise to
    /// be index order.
    /// </summary>
    public static List<T> GetLuaTableToList<T>(LuaTable table, List<T> helpList = null)
    {
        IntPtr L = LuaMainState.instance.GetIntPtr();
        object value = null;
        List<T> result = helpList;
        if (result == null)
        {
            result = new List<T>();
        }
        int top = LuaDLL.lua_gettop(L);
        ToLua.Push(L, (LuaBaseRef)table);
        // lua_next needs the previous key on the stack, and nil starts the traversal at the first
        // entry.
        LuaDLL.lua_pushnil(L);
        while (LuaDLL.lua_next(L, -2) != 0)
        {
            value = ToLua.ToVarObject(L, -1);
            if (value is T)
            {
                result.Add((T)value);
            }
            // Pops only the value and leaves the key for the next lua_next call. When lua_next
            // returns 0 it has already popped the key, and the settop below then removes the
            // table.
            LuaDLL.lua_settop(L, -2);
        }
        LuaDLL.lua_settop(L, top);
        return result;
    }

    public static LuaTable GetListToLuaTable<T>(List<T> list)
    {
        LuaMainState.instance.GetIntPtr();
        LuaTable table = NewLuaTable();
        for (int i = 0; i < list.Count; i++)
        {
            table[i + 1] = list[i];
        }
        return table;
    }

    public static LuaTable NewLuaTable()
    {
        LuaMainState state = LuaMainState.instance;
        int top = LuaDLL.lua_gettop(state.GetIntPtr());
        LuaDLL.lua_newtable(state.GetIntPtr());
        // The table is wrapped as a LuaTable reference before the stack is reset, so it stays
        // reachable after being popped.
        LuaTable table = ToLua.CheckLuaTable(state.GetIntPtr(), -1);
        LuaDLL.lua_settop(state.GetIntPtr(), top);
        return table;
    }

    public static bool IsType(object obj, Type type)
    {
        Type objType = obj.GetType();
        return type.IsAssignableFrom(objType);
    }

    public static LuaByteBuffer LoadPBFile(string path)
    {
        // Requires the active LuaFileUtils to be a CustomLuaLoader. A null byte result is turned
        // into an exception that names the path.
        byte[] bytes = (LuaFileUtils.Instance as CustomLuaLoader).LoadPBFile(path);
        if (bytes == null)
        {
            throw new Exception("LoadPBFile Error " + path);
        }
        return new LuaByteBuffer(bytes);
    }

    [NoToLua]
    public static T CreateDataFromLua<T>(LuaTable table) where T : class
    {
        // T needs a public parameterless constructor. Any generic property is treated as a list:
        // its existing instance, which T's constructor must create, receives each element for
        // indices 1 to the table length through a reflected Add call.
        T data = Activator.CreateInstance<T>();
        PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
        object[] args = new object[1];
        for (int i = 0; i < properties.Length; i++)
        {
            PropertyInfo property = properties[i];
            Type propertyType = property.PropertyType;
            object value = table[property.Name];
            if (propertyType.IsGenericType)
            {
                LuaTable valueTable = value as LuaTable;
                int length = valueTable.Length;
                Type elementType = propertyType.GetGenericArguments()[0];
                object list = property.GetValue(data, null);
                Type listType = list.GetType();
                for (int n = 1; n <= length; n++)
                {
                    value = GetFieldValue(valueTable[n], elementType);
                    args[0] = value;
                    listType.InvokeMember("Add", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, list, args);
                }
            }
            else
            {
                value = GetFieldValue(value, propertyType);
                property.SetValue(data, value, null);
            }
        }
        return data;
    }

    private static object GetFieldValue(object valueObj, Type pType)
    {
        if (pType == typeof(int))
        {
            // Script numbers arrive boxed as double, so they are unboxed first and then cast; 2.7
            // becomes 2 for an int. A missing field gives null, and unboxing it throws.
            valueObj = (int)(double)valueObj;
        }
        else if (pType == typeof(float))
        {
            valueObj = (float)(double)valueObj;
        }
        return valueObj;
    }
}
