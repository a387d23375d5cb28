/*
 * Registers every *Wrap class of the build with a Lua state, each inside the module named after
 * its class's namespace, so scripts reach the bindings by their C# names (ThinkingAnalytics.TDFirstEvent,
 * com.tornevex.proto.ResouceVersion, AppFacade). LuaIterationWrap and LuaTablePackWrap are not
 * listed: LuaMain registers them itself right after Bind. One line per Wrap, sorted.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds the single entry point, Bind, and keeps no state of its own, so each call registers the
/// same set of bindings into whatever state it is given.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Each Reg line stands apart from the others, because Reg leaves the open modules as it found
    /// them. Adding a new Wrap takes one more line, with its namespace passed as the module when it
    /// has one.
    /// </summary>
    public static void Bind(LuaState L)
    {
        // A null name opens the global table. Wraps registered with no module become globals such
        // as AppFacade, and dotted modules are built beneath it.
        L.BeginModule(null);
        Reg(L, AnimationModuleLogicWrap.Register);
        Reg(L, AppFacadeWrap.Register);
        Reg(L, AssetsManagerWrap.Register);
        Reg(L, AutoFightRobotWrap.Register);
        Reg(L, AvatarControlComplexWrap.Register);
        Reg(L, AvatarControlLiteWrap.Register);
        Reg(L, AvatarControlWrap.Register);
        Reg(L, BaseCharacterWrap.Register);
        Reg(L, BaseComControlWrap.Register);
        Reg(L, BaseMoveControlWrap.Register);
        Reg(L, CCharacterInfo_FightWrap.Register);
        Reg(L, CCharacterInfo_Fight_HeroWrap.Register);
        Reg(L, CCharacterUtilWrap.Register);
        Reg(L, CameraAutoGyroWrap.Register);
        Reg(L, CameraControllerWrap.Register);
        Reg(L, CameraMoveWrap.Register);
        Reg(L, ControlUISkillButtonWrap.Register);
        Reg(L, DebugTimeStepWrap.Register);
        Reg(L, EffectManagerWrap.Register);
        Reg(L, EffectThingWrap.Register);
        Reg(L, EncryptUtilWrap.Register);
        Reg(L, EnumStateWrap.Register);
        Reg(L, FightCharacterWrap.Register);
        Reg(L, FriendChatInfoMgrWrap.Register);
        Reg(L, GameNetWorkWrap.Register);
        Reg(L, GameQualityItemWrap.Register);
        Reg(L, GameQualityManagerWrap.Register);
        Reg(L, GameSceneWrap.Register);
        Reg(L, GameVarsWrap.Register);
        Reg(L, GvoiceMgrWrap.Register);
        Reg(L, HelpsWrap.Register);
        Reg(L, HeroCharacterWrap.Register);
        Reg(L, HttpPostDingDingRobotWrap.Register);
        Reg(L, LODMaterialWrap.Register);
        Reg(L, LODMaterial_LevelWrap.Register);
        // LoadUtil is passed as the module, so scripts reach this wrap through the LoadUtil table
        // rather than as a global.
        Reg(L, LoadUtil_LoaderToolsWrap.Register, "LoadUtil");
        Reg(L, LoadingTipDataWrap.Register);
        Reg(L, LocalGameConfigWrap.Register);
        Reg(L, LocalPrefsWrap.Register);
        Reg(L, LogEnableVarsWrap.Register);
        Reg(L, LuaBehaviourProxyWrap.Register);
        Reg(L, LuaFacadeWrap.Register);
        Reg(L, LuaUIEventListenerWrap.Register);
        Reg(L, LuaUIItemRenderWrap.Register);
        Reg(L, LuaUITreeNodeRenderWrap.Register);
        Reg(L, MainCityModuleWrap.Register);
        Reg(L, ModuleParamsWrap.Register);
        Reg(L, MoveControlWrap.Register);
        Reg(L, NavPathUtilsWrap.Register);
        Reg(L, NetWorkWrap.Register);
        Reg(L, PhysicCharacterWrap.Register);
        // Both PluginsBridge wraps name the same module, and each Reg call opens and closes it
        // around its own Register.
        Reg(L, PluginsBridge_BridgeControlWrap.Register, "PluginsBridge");
        Reg(L, PluginsBridge_WebGLBrigeWrap.Register, "PluginsBridge");
        Reg(L, PopUpCenterWrap.Register);
        Reg(L, PureMVC_FacadeWrap.Register, "PureMVC");
        Reg(L, QCloudControlWrap.Register);
        Reg(L, QCloudManagerWrap.Register);
        Reg(L, RaceCharacterUtilWrap.Register);
        Reg(L, ResourceCharacterWrap.Register);
        Reg(L, SceneCharacterInfoToLuaWrap.Register);
        Reg(L, SearchPathRobotWrap.Register);
        Reg(L, SearchPathTargetTypeWrap.Register);
        Reg(L, ShaderManagerWrap.Register);
        Reg(L, SimpleCharacterWrap.Register);
        Reg(L, SkillControlWrap.Register);
        Reg(L, SmithyModuleUIManagerWrap.Register);
        Reg(L, SoundManagerWrap.Register);
        Reg(L, StoryModuleLogicWrap.Register);
        Reg(L, StringFilterLogicWrap.Register);
        Reg(L, TakePhotoModuleUIWrap.Register);
        Reg(L, ThinkDataManagerWrap.Register);
        Reg(L, ThinkingAnalytics_TDFirstEventWrap.Register, "ThinkingAnalytics");
        Reg(L, ThinkingAnalytics_ThinkingAnalyticsEventWrap.Register, "ThinkingAnalytics");
        // The dotted name becomes two nested modules: ThinkingData, with Analytics inside it, and
        // the wrap registered in the inner one.
        Reg(L, ThinkingData_Analytics_TDAnalyticsWrap.Register, "ThinkingData.Analytics");
        Reg(L, UIDragRefreshWrap.Register);
        Reg(L, UIEffectWidgetWrap.Register);
        Reg(L, UIEventListenerWrap.Register);
        Reg(L, UIFilterDCWidgetWrap.Register);
        Reg(L, UIModelRenderWrap.Register);
        Reg(L, UIModelTextureWrap.Register);
        Reg(L, UISafeAreaWrap.Register);
        Reg(L, UITabPanelWrap.Register);
        Reg(L, UITextListWrap.Register);
        // Registering inside the UnityEngine module lets scripts use the enum under its C# path,
        // UnityEngine.RuntimePlatform.
        Reg(L, UnityEngine_RuntimePlatformWrap.Register, "UnityEngine");
        Reg(L, Unity_AI_Navigation_NavMeshSurfaceWrap.Register, "Unity.AI.Navigation");
        Reg(L, UpdateAssetHelpWrap.Register);
        Reg(L, UseSkillHelpControlWrap.Register);
        Reg(L, com_tornevex_proto_AppLoginServerInfoWrap.Register, "com.tornevex.proto");
        Reg(L, com_tornevex_proto_ResouceVersionWrap.Register, "com.tornevex.proto");
        Reg(L, com_zalrivia_proto_FaceInfoProtoWrap.Register, "com.zalrivia.proto");
        // Closes the global module opened before the first Reg, balancing that BeginModule so the
        // state's module nesting ends where Bind found it.
        L.EndModule();
    }

    // Opens the dotted module path under the global table, registers the Wrap there and closes the path.
    static void Reg(LuaState L, Action<LuaState> register, string module = null)
    {
        // With no module the array is empty, so both loops do nothing and the Wrap registers
        // straight into the global table. With "com.tornevex.proto" the array holds three names,
        // so three modules are opened, each inside the previous one.
        string[] names = module == null ? new string[0] : module.Split('.');
        foreach (string name in names) L.BeginModule(name);
        // Runs the Wrap's own Register, which declares its class in whichever module is open at
        // this moment.
        register(L);
        // Walks the same array as the opening loop, so it closes exactly as many modules as were
        // opened. EndModule is called with no name, so only the count matters here.
        foreach (string name in names) L.EndModule();
    }
}
