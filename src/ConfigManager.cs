/*
 * Loads the game's configuration tables and caches their rows by id for typed lookup. ReadyConfig
 * or ReadyConfigCoroutine first fills datas with raw bytes per table name, taken from the single
 * packed file in GameVars.loader or, when source loading is on, from loose files. Each table is
 * then decoded with protobuf-net, and its dataList rows are indexed by an integer id property and
 * stored in dbCache under the row type. Callers read rows through GetConfigData_ItemById and
 * GetConfigData_Dic, which return null instead of throwing when a table was never cached. Decoding
 * any table before datas is filled throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using PBFightConfig;
using ProtoBuf;
//配置管理类
public class ConfigManager
{
    /// <summary>
    /// Row dictionaries keyed first by row type, then by id; static and shared by every reader, and
    /// an entry is replaced whole when its table is cached again.
    /// </summary>
    public static Dictionary<Type, Dictionary<int, object>> dbCache = new Dictionary<Type, Dictionary<int, object>>();
    /// <summary>
    /// Name under which the packed config blob is fetched from GameVars.loader and then released.
    /// </summary>
    public const string configFileName = "Conf/data.txt";
    /// <summary>
    /// Patterns searched only when loading from loose source files; a .bytes and an .xml with the
    /// same base name share one key, and the .xml, read second, replaces the other.
    /// </summary>
    public static string[] configTypes = new string[]
    {
        "*.bytes","*.xml"
    };
    const string moduleConf = "module";

    //获取加载配置文件名称
    public static bool GetIsLoadSource()
    {
        // Always false here, so GetLoadConfig returns configFileName and GetConfigData takes the
        // packed branch.
        return false;
    }

    public static string GetLoadConfig()
    {
        if (GetIsLoadSource())
        {
            return null;
        }
        return configFileName;
    }

    //获取配置数据
    private static Dictionary<string, byte[]> datas = new Dictionary<string, byte[]>();
    /// <summary>
    /// Builds a fresh table-name-to-bytes map; callers assign it to datas, replacing everything
    /// read before.
    /// </summary>
    static Dictionary<string, byte[]> GetConfigData()
    {

        Dictionary<string, byte[]> dic = new Dictionary<string, byte[]>();
        if (GetIsLoadSource())
        {
            dic.Clear();

            string confPath = Application.dataPath + "/RawAssets/Conf";
            for (int i = 0; i < configTypes.Length; i++)
            {
                // AllDirectories plus keying by bare file name puts subfolders in one flat
                // namespace, so same-named files in different folders overwrite each other.
                string[] files = Directory.GetFiles(confPath, configTypes[i], SearchOption.AllDirectories);
                for (int j = 0; j < files.Length; j++)
                {
                    string file = Path.GetFileNameWithoutExtension(files[j]);
                    dic[file] = File.ReadAllBytes(files[j]);
                }
            }
        }
        else
        {
            // The packed blob is unpacked into per-table bytes first, and only then is the
            // loader's copy released.
            dic = UpdateTools.UnPackConf(GameVars.loader.GetData_Obj<byte[]>(configFileName));
            GameVars.loader.DisposeData(ConfigManager.configFileName, false);
        }
        return dic;
    }

    //从数据库读取一个配置表数据
    public static T ReadDBData<T>(string name)
    {
        // Throws through GetConfigByte when the name is absent from datas, so ReadyConfig,
        // ReadyConfigCoroutine or LoadCfgForEditor must run first.
        MemoryStream ms = new MemoryStream(GetConfigByte(name));
        T newDB = Serializer.Deserialize<T>(ms);
        ms.Close();
        return newDB;
    }

    //根据id来创建字典
    static Dictionary<K, V> ReadDBDataDicById<K, V, T>(string name, string idFieldName = "id")
    {
        // T must expose a public dataList property holding List<V>; if it is missing or of another
        // type, the resulting exception is rewrapped by the catch with the table name.
        Dictionary<K, V> newDic = null;
        try
        {
            T newDb = ReadDBData<T>(name);
            newDic = CreateDataDicById<K, V>(typeof(T).GetProperty("dataList").GetValue(newDb, null) as List<V>, idFieldName);
        }
        catch (Exception e)
        {
            throw new Exception(string.Format("DB error {0}\n{1}\n{2}", name, e.Message, e.StackTrace));
        }
        return newDic;
    }

    static Dictionary<int, object> ReadDBDataDicById_Object<K, V, T>(string name, string idFieldName = "id")
    {
        Dictionary<int, object> newDic = null;

        try
        {
            T newDb = ReadDBData<T>(name);
            List<V> list = typeof(T).GetProperty("dataList").GetValue(newDb, null) as List<V>;
            var t = typeof(V);
            System.Reflection.PropertyInfo pi = t.GetProperty(idFieldName);
            newDic = new Dictionary<int, object>();
            for (int i = 0; i < list.Count; i++)
            {
                // Unboxing to int needs the id property to be exactly int, or InvalidCastException
                // is thrown and reported with the table name. A repeated id keeps the last row,
                // e.g. two rows with id 5 leave the second.
                int key = (int)pi.GetValue(list[i], null);
                newDic[key] = list[i];
            }

            return newDic;
        }
        catch (Exception e)
        {
            throw new Exception(string.Format("DB error {0}\n{1}\n{2}", name, e.Message, e.StackTrace));
        }
    }

    public static Dictionary<K, V> CreateDataDicById<K, V>(List<V> dataList, string idFieldName)
    {
        System.Reflection.PropertyInfo pi = typeof(V).GetProperty(idFieldName);
        Dictionary<K, V> newDic = new Dictionary<K, V>();
        for (int i = 0; i < dataList.Count; i++)
        {
            // The cast is an unbox, so K must match the property's exact type; duplicate ids keep
            // the later row, and a null list throws before any row is read.
            K key = (K)pi.GetValue(dataList[i], null);
            newDic[key] = dataList[i];
        }
        return newDic;
    }

    //获取一个加载完的对象
    public static byte[] GetConfigByte(string name)
    {
        byte[] value = null;
        if (!datas.TryGetValue(name, out value))
        {
            throw new Exception("db error " + name);
        }
        return value;
    }

    //预备配置表
    static IEnumerator CreateConfigCoroutine()
    {
        // Each yield return null below pauses one frame, so every table's decode lands in its own
        // frame instead of one long stall.
        ModuleManager.instance.Init(null);
        GameScene.instance.InitConfig();
        yield return null;

        CreateConfigDicCache<ConfigData.EffectInfo, ConfigData.DB_EffectInfo>("EffectInfo");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig EffectInfo");
        yield return null;

        CreateConfigDicCache<ConfigData.EquipDisplayInfo, ConfigData.DB_EquipDisplayInfo>("EquipDisplayInfo");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig EquipDisplayInfo");
        yield return null;

        // SkillActInfo rows are keyed by their skillId property instead of id.
        CreateConfigDicCache<PBFightConfig.PBSkillActInfo, PBFightConfig.DB_PBSkillActInfo>("SkillActInfo", "skillId");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig SkillActInfo");
        yield return null;

        CreateConfigDicCache<ConfigData.herotemplate, ConfigData.DB_herotemplate>("herotemplate");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig herotemplate");
        yield return null;

        CreateConfigDicCache<ConfigData.MapData, ConfigData.DB_MapData>("MapData");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig MapData");
        yield return null;

        CreateConfigDicCache<ConfigData.ClientMapThings, ConfigData.DB_ClientMapThings>("ClientMapThings");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig ClientMapThings");
        yield return null;

        CreateConfigDicCache<ConfigData.MutilLanguageInfo, ConfigData.DB_MutilLanguageInfo>("MutilLanguageInfo");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig MutilLanguageInfo");
        yield return null;

        CreateConfigDicCache<ConfigData.BoneVisibleTable, ConfigData.DB_BoneVisibleTable>("BoneVisibleTable");
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig BoneVisibleTable");
        yield return null;

        // These Inits run only after all eight tables are in dbCache; MultiLanguageManager.Init
        // reads the MutilLanguageInfo table's dictionary.
        Config_AvatarCellInfo.Init();
        Config_AvatarHideBoneInfoManager.Init();
        MultiLanguageManager.Init();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig All Done");

        yield return null;
    }

    /// <summary>
    /// Blocking twin of CreateConfigCoroutine with the same tables in the same order; a table added
    /// to one must be added to the other for both start paths to cache it.
    /// </summary>
    static void CreateConfig()
    {
        ModuleManager.instance.Init(null);
        GameScene.instance.InitConfig();
        CreateConfigDicCache<ConfigData.EffectInfo, ConfigData.DB_EffectInfo>("EffectInfo");
        CreateConfigDicCache<ConfigData.EquipDisplayInfo, ConfigData.DB_EquipDisplayInfo>("EquipDisplayInfo");
        CreateConfigDicCache<PBFightConfig.PBSkillActInfo, PBFightConfig.DB_PBSkillActInfo>("SkillActInfo", "skillId");
        CreateConfigDicCache<ConfigData.herotemplate, ConfigData.DB_herotemplate>("herotemplate");
        CreateConfigDicCache<ConfigData.MapData, ConfigData.DB_MapData>("MapData");
        CreateConfigDicCache<ConfigData.ClientMapThings, ConfigData.DB_ClientMapThings>("ClientMapThings");
        CreateConfigDicCache<ConfigData.MutilLanguageInfo, ConfigData.DB_MutilLanguageInfo>("MutilLanguageInfo");
        CreateConfigDicCache<ConfigData.BoneVisibleTable, ConfigData.DB_BoneVisibleTable>("BoneVisibleTable");

        Config_AvatarCellInfo.Init();
        Config_AvatarHideBoneInfoManager.Init();
        MultiLanguageManager.Init();
    }

    //加载配置
    public static void LoadCfgForEditor()
    {
        // Fills datas without building dbCache, so after this alone GetConfigData_Dic and
        // GetConfigData_ItemById still return null.
        datas = GetConfigData();
        ChatUtil.instance();
    }
    static void CreateCustomConfig()
    {
    }

    /// <summary>
    /// The cache key is the row type V, not the wrapper T, so readers ask for
    /// GetConfigData_ItemById&lt;V&gt;.
    /// </summary>
    static void CreateConfigDicCache<V, T>(string name, string idFieldName = "id")
    {
        dbCache[typeof(V)] = ReadDBDataDicById_Object<int, V, T>(name, idFieldName);
    }

    /// <summary>
    /// Returns null, not an empty map, when the table was never cached or was removed by
    /// ClearConfig.
    /// </summary>
    public static Dictionary<int, object> GetConfigData_Dic<T>() where T : class
    {
        Dictionary<int, object> value = null;
        dbCache.TryGetValue(typeof(T), out value);
        return value;
    }

    public static void ClearConfig<T>() where T : class
    {
        dbCache.Remove(typeof(T));
    }

    /// <summary>
    /// Returns null when the table isn't cached, the id is absent, or the stored row isn't a T.
    /// </summary>
    public static T GetConfigData_ItemById<T>(int key) where T : class
    {
        Dictionary<int, object> dic = GetConfigData_Dic<T>();
        if (dic == null)
            return null;

        object item = null;
        if (dic.TryGetValue(key, out item))
            return item as T;
        return null;
    }

    public static bool IsConfigLoad<T>() where T : class
    {
        return GetConfigData_Dic<T>() != null;
    }

    /// <summary>
    /// Progress notifications 0.71, 0.72 and 0.73 drive the loading bar; yielding the nested
    /// enumerator runs CreateConfigCoroutine to its end before ChatUtil and ConfigInfo are touched.
    /// </summary>
    public static IEnumerator ReadyConfigCoroutine()
    {
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig");
        datas = GetConfigData();
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.71f);
        yield return null;
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig GetConfigData");
        CreateCustomConfig();
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.72f);
        yield return null;
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig CreateCustomConfig");
        yield return CreateConfigCoroutine();
        ChatUtil.instance();
        ConfigInfo.LoadAll();
        AppFacade.instance.SendNotification("LOADING_UPDATE_SCENE_PROGRESS", 0.73f);
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig ConfigInfo.LoadAll");
        yield return null;
    }
    /// <summary>
    /// Same sequence as ReadyConfigCoroutine, run within one frame and without progress
    /// notifications.
    /// </summary>
    public static void ReadyConfig()
    {
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig");
        datas = GetConfigData();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig GetConfigData");
        CreateCustomConfig();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig CreateCustomConfig");
        CreateConfig();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig CreateConfig");
        ChatUtil.instance();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig ChatUtil.instance");
        ConfigInfo.LoadAll();
        DebugTimeStep.AddStep("river GameStartLoader ConfigManager ReadyConfig ConfigInfo.LoadAll");
    }
}
