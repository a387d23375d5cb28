/*
 * Switches between game scenes. A game scene is a GameSceneInfo row (InitConfig reads the table):
 * a main module, the modules opened with it, the UI layer shown while it is current, and the
 * times handed to modules entering and leaving it. EnterScene closes the modules of the current
 * scene that the new one does not list, opens the new scene's modules (the main one with arg),
 * shows its layer, tells the facade (SCENE_CHANGE, with the scene id; RoleSelectUICommand loads a
 * requested Unity scene on it) that the scene changed, and runs the callback once delayTime has
 * passed; then every open module hears that it entered the scene (a map's load, which the callback
 * starts, has by then cleared the old map and taken the new map id). isBusy is true from EnterScene until that callback, and
 * whenever a map is loading (_isBusy, which MapSceneBase sets around a load). Layers group UI
 * containers: MainView hands its two base containers over as layers 0 and 1, and ShowLayer shows
 * the containers of one layer and hides the others.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ConfigData;

public class GameScene
{
    static GameScene _instance;
    public static GameScene instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameScene();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Set while a map loads; scripts may set it too.
    /// </summary>
    public bool _isBusy;
    /// <summary>
    /// True from EnterScene until its callback has run.
    /// </summary>
    bool isSwitching;
    public bool isBusy
    {
        get { return _isBusy || isSwitching; }
    }

    Dictionary<int, GameSceneInfo> dicSceneInfo = new Dictionary<int, GameSceneInfo>();
    Dictionary<int, List<GameObject>> dicLayer = new Dictionary<int, List<GameObject>>();
    GameSceneInfo curScene;

    public void InitConfig()
    {
        DB_GameSceneInfo db = ConfigManager.ReadDBData<DB_GameSceneInfo>("GameSceneInfo");
        dicSceneInfo.Clear();
        for (int i = 0; i < db.dataList.Count; i++)
        {
            dicSceneInfo[db.dataList[i].id] = db.dataList[i];
        }
    }

    public void AddContainerToLayer(int type, GameObject childGo)
    {
        List<GameObject> list;
        if (!dicLayer.TryGetValue(type, out list))
        {
            list = new List<GameObject>();
            dicLayer[type] = list;
        }
        if (!list.Contains(childGo))
        {
            list.Add(childGo);
        }
    }

    public void ShowLayer(int type)
    {
        foreach (var layer in dicLayer)
        {
            for (int i = 0; i < layer.Value.Count; i++)
            {
                if (layer.Value[i] != null)
                {
                    layer.Value[i].SetActive(layer.Key == type);
                }
            }
        }
    }

    /// <summary>
    /// 0 before the first scene is entered and after CloseCurrentScene.
    /// </summary>
    public int GetCurSceneId()
    {
        return curScene != null ? curScene.id : 0;
    }

    public void EnterScene(int sceneId, int enterType, object arg)
    {
        EnterScene(sceneId, enterType, arg, 0, null);
    }

    public void EnterScene(int sceneId, int enterType, object arg, float delayTime)
    {
        EnterScene(sceneId, enterType, arg, delayTime, null);
    }

    /// <summary>
    /// enterType tells how the scene is entered (a map scene gets the map id); the switch itself
    /// is the same for every type. An id with no row leaves no scene current.
    /// </summary>
    public void EnterScene(int sceneId, int enterType, object arg, float delayTime, Action callback)
    {
        isSwitching = true;
        GameSceneInfo last = curScene;
        GameSceneInfo next;
        dicSceneInfo.TryGetValue(sceneId, out next);
        curScene = next;

        List<string> nextModules = GetModules(next);
        if (last != null)
        {
            OutScene(last);
            List<string> lastModules = GetModules(last);
            for (int i = 0; i < lastModules.Count; i++)
            {
                if (!nextModules.Contains(lastModules[i]))
                {
                    HandleModule(lastModules[i], ModuleParams.act_Close, null);
                }
            }
        }
        if (next != null)
        {
            for (int i = 0; i < nextModules.Count; i++)
            {
                HandleModule(nextModules[i], ModuleParams.act_Open, nextModules[i] == next.mainModule ? arg : null);
            }
            ShowLayer(next.layer);
        }
        AppFacade.instance.SendNotification("SCENE_CHANGE", sceneId);

        if (delayTime > 0)
        {
            GameVars.tickUtils.SetTimeOut(delayTime, (o) => EnterSceneDone(callback, next));
        }
        else
        {
            EnterSceneDone(callback, next);
        }
    }

    void EnterSceneDone(Action callback, GameSceneInfo next)
    {
        isSwitching = false;
        if (callback != null)
        {
            callback();
        }
        if (next != null)
        {
            string[] names = ModuleManager.instance.GetAllOpenModuleName();
            for (int i = 0; i < names.Length; i++)
            {
                ModuleManager.instance.GetModule(names[i]).TriggerEnterScene(next.id, next.enterTime);
            }
        }
    }

    /// <summary>
    /// Closes the current scene's modules and runs the callback after the scene's outTime.
    /// </summary>
    public void CloseCurrentScene(Action callback)
    {
        GameSceneInfo last = curScene;
        curScene = null;
        float outTime = 0;
        if (last != null)
        {
            OutScene(last);
            List<string> lastModules = GetModules(last);
            for (int i = 0; i < lastModules.Count; i++)
            {
                HandleModule(lastModules[i], ModuleParams.act_Close, null);
            }
            outTime = last.outTime;
        }
        if (outTime > 0)
        {
            GameVars.tickUtils.SetTimeOut(outTime, (o) => { if (callback != null) callback(); });
        }
        else if (callback != null)
        {
            callback();
        }
    }

    void OutScene(GameSceneInfo scene)
    {
        string[] names = ModuleManager.instance.GetAllOpenModuleName();
        for (int i = 0; i < names.Length; i++)
        {
            ModuleManager.instance.GetModule(names[i]).TriggerOutScene(scene.id, scene.outTime);
        }
    }

    static List<string> GetModules(GameSceneInfo scene)
    {
        List<string> list = new List<string>();
        if (scene == null)
        {
            return list;
        }
        if (!string.IsNullOrEmpty(scene.mainModule))
        {
            list.Add(scene.mainModule);
        }
        for (int i = 0; i < scene.moduleList.Count; i++)
        {
            if (!list.Contains(scene.moduleList[i]))
            {
                list.Add(scene.moduleList[i]);
            }
        }
        return list;
    }

    static void HandleModule(string moduleName, int action, object data)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams(moduleName, action, data));
    }
}
