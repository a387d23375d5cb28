/*
 * Drives the manual loading of a scene during role selection. A load request stores the scene name
 * and shows the loading screen. The next SCENE_CHANGE loads the map config, then its dependency
 * files and the map file, then the Unity scene asynchronously, and finally tells Lua the load has
 * ended. Progress is reported in three bands: 0 to 0.2 from GAMESCENE_LOADING, 0.2 to 0.5 while
 * files download, and 0.5 to 1 during the scene load. The facade makes a new command for each
 * notification, so the fields that carry the sequence across notifications are static.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using PureMVC;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public class RoleSelectUICommand : PureMVC.SimpleCommand
{
    /// <summary>
    /// True between a load request and OnSceneLoadEnd. While it is false, SCENE_CHANGE and
    /// GAMESCENE_LOADING are ignored.
    /// </summary>
    static bool m_WaitLoadComplete = false;
    static string m_SceneName;
    static AsyncOperation m_LoadAsyncOperation;
    static List<string> dependUrls = new List<string>();

    public override void Execute( INotification notification )
    {
        var body = notification.Body;
        string name = notification.Name;
        switch ( name )
        {
            case "LUA_LOAD_SCENE_MANUAL":
                Handle_LUA_LOAD_SCENE( notification.Body );
                break;
            case "SCENE_CHANGE":
                {
                    if ( m_WaitLoadComplete )
                    {
                        // If the target scene is already active, nothing is loaded and the request
                        // finishes at once.
                        if ( SceneManager.GetActiveScene().name != m_SceneName )
                        {
                            LoadMapNextStep();
                        }
                        else
                        {
                            OnSceneLoadEnd();
                        }
                    }
                    break;
                }
            case "GAMESCENE_LOADING":
                {
                    if ( m_WaitLoadComplete )
                    {
                        // Maps a 0 to 1 fraction onto the first band; for example, 0.5 becomes
                        // 0.1.
                        _UpdateProgress( (float)body * 0.2f );
                    }
                    break;
                }
            case "SCENE_ENTERMAP_START":
                ClearMap();
                break;

            case "ROLE_SELECT_SWITCH_ROLE_SUCCESS":
                Handle_ROLE_SELECT_SWITCH_ROLE_SUCC();
                break;

        }
    }

    /// <summary>
    /// The order matters. The enter-start notifications release the previous map's data, then the
    /// role-select scene is requested, then the game scene is entered, and last the end
    /// notifications go to both the C# and Lua facades.
    /// </summary>
    private void Handle_ROLE_SELECT_SWITCH_ROLE_SUCC()
    {
        AppFacade.instance.SendNotification("SCENE_ENTERMAP_START", 0);
        LuaFacade.SendNotification("SCENE_ENTERMAP_START", 0);
        AppFacade.instance.SendNotification( "LUA_LOAD_SCENE_MANUAL", "Scene_xuanjue_01" );
        GameScene.instance.EnterScene(998, 0, null, 0, null);
        AppFacade.instance.SendNotification("SCENE_ENTERMAP_END", 0);
        LuaFacade.SendNotification("SCENE_ENTERMAP_END", 0);
    }

    private void Handle_ROLE_SELECT_SWITCH_ROLE()
    {
    }
    private void Handle_LUA_LOAD_SCENE(object info)
    {
        m_SceneName    = (string)info;
        m_WaitLoadComplete = true;

        if ( SceneManager.GetActiveScene().name != m_SceneName )
        {
            AppFacade.instance.SendNotification("SHOW_LOADING_UI_FOR_LOAD_SCENE");
        }
    }

    /// <summary>
    /// Runs until OnSceneLoadEnd clears the wait flag. An async progress of 0.9 is shown as 0.95.
    /// </summary>
    IEnumerator UpdateProgress()
    {
        while (m_WaitLoadComplete)
        {
            float t = 0.5f + ( m_LoadAsyncOperation.progress * 0.5f );
            _UpdateProgress( t );
            yield return null;
        }
    }

    void _UpdateProgress(float t)
    {
        AppFacade.instance.SendNotification( "LOADING_UPDATE_SCENE_PROGRESS", t );
    }

    public void LoadMapNextStep()
    {
        List<string> configUrls = new List<string>();
        configUrls.Add(UrlManager.GetMapConfig(m_SceneName));
        GameVars.loader.Load(configUrls, LoadConfigComplete, null, null, null, 0, 0, false);
    }

    void LoadConfigComplete()
    {
        string configUrl = UrlManager.GetMapConfig(m_SceneName);
        // The raw config bytes are deserialized with protobuf and released straight away; only the
        // dependency list is kept.
        MemoryStream stream = new MemoryStream(GameVars.loader.GetData_Obj(configUrl) as byte[]);
        ConfigData.DB_MapConfig mapConfig = RuntimeTypeModel.Default.Deserialize(stream, null, typeof(ConfigData.DB_MapConfig)) as ConfigData.DB_MapConfig;
        stream.Dispose();
        GameVars.loader.DisposeData(configUrl, false);

        dependUrls.Clear();
        for (int i = 0; i < mapConfig.depend_list.Count; i++)
        {
            dependUrls.Add(UrlManager.GetMapDependFile(mapConfig.depend_list[i]));
        }
        // The map file is queued after its dependencies. A loader progress of 0.5 is shown as
        // 0.35.
        dependUrls.Add(UrlManager.GetMapFile(m_SceneName));

        GameVars.loader.Load(dependUrls, LoadMapComplete, (float t) => _UpdateProgress(0.2f + t * 0.3f), null, null, 0, 0, false);
    }

    void LoadMapComplete()
    {
        // The loader hosts both coroutines: the scene load and the progress reporter.
        GameVars.loader.StartCoroutine(LoadScene(m_SceneName));
        GameVars.loader.StartCoroutine(UpdateProgress());
    }

    IEnumerator LoadScene( string mapName )
    {
        m_LoadAsyncOperation = SceneManager.LoadSceneAsync( mapName );
        yield return m_LoadAsyncOperation;

        // The scene must contain an object named SceneRoot. Its shaders are reset and its
        // hierarchy is moved to the animation layer before the loading UI is hidden.
        GameObject map = GameObject.Find( "SceneRoot" );
        UITools.ResetTrueShader( map );
        BattleTools.ChangeAllLayer( map.transform, LayerMask.NameToLayer( BattleTools.layer_Animation ) );
        AppFacade.instance.SendNotification( "HIDE_LOADING_UI" );

        OnSceneLoadEnd();
    }

    /// <summary>
    /// Clearing the flag here also ends the UpdateProgress loop on its next frame.
    /// </summary>
    void OnSceneLoadEnd()
    {
        LuaFacade.SendNotification("LUA_LOAD_SCENE_MANUAL_END", m_SceneName);
        m_WaitLoadComplete  = false;
        m_LoadAsyncOperation    = null;
        m_SceneName             = null;
    }

    /// <summary>
    /// Releases the dependency files, config and map file of the scene name currently held, and
    /// does nothing when no name is held.
    /// </summary>
    void ClearMap()
    {
        if (m_SceneName == null)
            return;
        for (int i = 0; i < dependUrls.Count; i++)
        {
            GameVars.loader.DisposeData(dependUrls[i], false);
        }
        GameVars.loader.DisposeData(UrlManager.GetMapConfig(m_SceneName), false);
        GameVars.loader.DisposeData(UrlManager.GetMapFile(m_SceneName), false);
        m_SceneName = null;
        dependUrls.Clear();
    }
}
