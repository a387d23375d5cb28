/*
 * Lazily creates a single shared instance whose first access also creates the static filter tries.
 * It then forwards contains, replace and insert calls to a StringFilter, building a tag index map
 * with ChatUtil when filterRich is set. GenSignature works on its own: it turns a Lua table of
 * key-value pairs into a sorted concatenation plus a secret and returns its MD5 hash as hex.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using com.zalrivia.proto;

/// <summary>
/// 逻辑层
/// </summary>
public class StringFilterLogic {
    private static StringFilterLogic _ins;

    private DB_FilterWords filterWords;
    StringFilter stringFilter = new StringFilter();

    public static StringFilterLogic ins {
        get {
            if (_ins == null) {
                _ins = new StringFilterLogic();
                _ins.CreateFilterWords();
            }
            return _ins;
        }
    }

    public DB_FilterWords CreateFilterWords() {
        // The filterWords field doubles as the guard: once it is set, later calls return it
        // without resetting the tries.
        if (filterWords == null) {
            filterWords = new DB_FilterWords();
            stringFilter.createFilterWords();
        }
        return filterWords;
    }

    public bool containsFilterWords(string filterStr, bool filterRich = false, bool isFilter = false) {
        if (string.IsNullOrEmpty(filterStr)) {
            return false;
        }
        if (filterRich) {
            Dictionary<int, int> indices = ChatUtil.GetRichTagIndexs(filterStr);
            return stringFilter.containsFilterWords(filterStr, indices, isFilter);
        } else {
            return stringFilter.containsFilterWords(filterStr, null, isFilter);
        }
    }

    /// <summary>
    /// There is no isFilter here, so replacement always uses the judge trie.
    /// </summary>
    public string replaceFilterWords(string filterStr, bool filterRich = false) {
        if (string.IsNullOrEmpty(filterStr)) {
            return filterStr;
        }
        if (filterRich) {
            Dictionary<int, int> indices = ChatUtil.GetRichTagIndexs(filterStr);
            return stringFilter.replaceFilterWords(filterStr, indices);
        } else {
            return stringFilter.replaceFilterWords(filterStr, null);
        }
    }
    public void insertFilterWords(object[] filterWords, object[] judgeWords, object[] breakInWords, object[] whiteWords) {
        stringFilter.insertFilterWords(filterWords, judgeWords, breakInWords, whiteWords);
    }

    public string containsFilterWordsReturnFilterWords(string filterStr, bool filterRich = false) {
        if (string.IsNullOrEmpty(filterStr)) {
            return "";
        }
        if (filterRich) {
            Dictionary<int, int> indices = ChatUtil.GetRichTagIndexs(filterStr);
            // isFilter keeps its default of false, so this always searches the judge trie.
            return stringFilter.containsFilterWordsReturnFilterWords(filterStr, indices);
        } else {
            return stringFilter.containsFilterWordsReturnFilterWords(filterStr, null);
        }
    }

    /// <summary>
    /// Each inner table must yield at least two strings, a key and a value; a repeated key makes
    /// Add throw. For pairs {b,2} and {a,1} with secret "k", the hashed text is "a1b2k".
    /// </summary>
    public string GenSignature(string secretKey, LuaTable table) {
        List<LuaTable> list = LuaTools.GetLuaTableToList<LuaTable>(table, null);
        Dictionary<string, string> dic = new Dictionary<string, string>();
        for (int i = 0; i < list.Count; i++) {
            List<string> argList = LuaTools.luaTableToList_string(list[i]);
            dic.Add(argList[0], argList[1]);
        }
        // Ordinal ordering is independent of culture, so "B" sorts before "a".
        dic = dic.OrderBy(o => o.Key, StringComparer.Ordinal).ToDictionary(p => p.Key, p => p.Value);
        StringBuilder sb = new StringBuilder();
        foreach (KeyValuePair<string, string> kv in dic) {
            sb.Append(kv.Key).Append(kv.Value);
        }
        sb.Append(secretKey);
        string str = sb.ToString();
        byte[] hashBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(str));
        sb.Clear();
        foreach (byte b in hashBytes) {
            // Gives two hex digits per byte, which makes 32 characters for the 16-byte MD5 hash.
            sb.Append(b.ToString("x2").ToLower());
        }
        return sb.ToString();
    }
}
