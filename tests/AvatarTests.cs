using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using ConfigData;
using LoadUtil;
using LuaInterface;
using ProtoBuf;
using gcloud_voice;
using UnityEngine;
using Xunit;

// Avatars, effects, sound and voice on the shipped data, through the game's loader and
// the frame loop; these need the launch chain's cycle (then this file is AvatarTests.cs).
[Collection("Engine")]
public class AvatarTests : IClassFixture<AvatarTests.GameLua>
{
    const float Step = 1f / 30;
    readonly LuaMainState lua;

    public AvatarTests(GameLua game)
    {
        lua = game.state;
        Res.Ready();
    }

    [Fact]
    public void AvatarLoadsBodyAndWeaponCellAndCrossFades()
    {
        var root = new GameObject("Hero");
        AvatarControl avatar = AvatarControl.Create(true);
        avatar.objRoot = root;
        avatar.CreateMain(UrlManager.GetBodyPath("Hero01"), "Hero01");
        avatar.SetAvatarCell(AvatarCellType.weapon, 30001);
        avatar.Play("Stand");
        RunUntil(() => avatar.FindBone("Weapon_R") != null && avatar.FindBone("Weapon_R").childCount > 0);
        // The body under the character's root, the weapon cell's model on the body's bone.
        Assert.Equal("Model_Hero01(Clone)", root.transform.Find("Avatar").GetChild(0).name);
        Assert.Equal("Model_Weapon01(Clone)", avatar.FindBone("Weapon_R").GetChild(0).name);
        Assert.True(avatar.mainAnimator.GetCurrentAnimatorStateInfo(0).IsName("Stand"));
        avatar.CrossFade("Run");
        EngineLoop.Frames(2, Step);
        Assert.True(avatar.mainAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run"));
        Assert.Equal(0.8f, avatar.GetAnimationTime("Run"));
        avatar.Dispose();
        UnityEngine.Object.Destroy(root);
        EngineLoop.Frames(1, Step);
    }

    [Fact]
    public void AvatarShowsOnlyTheNewestRequestOfEachPart()
    {
        var root = new GameObject("Hero");
        AvatarControl avatar = AvatarControl.Create(true);
        avatar.objRoot = root;
        // A body asked for and replaced before it loads, a weapon asked for and taken off.
        avatar.CreateMain(UrlManager.GetBodyPath("Monster01"));
        avatar.CreateMain(UrlManager.GetBodyPath("Hero01"), "Hero01");
        avatar.SetAvatarCell(AvatarCellType.weapon, 30001);
        avatar.SetAvatarCell(AvatarCellType.weapon, 0);
        RunUntil(() => avatar.mainAnimator != null);
        EngineLoop.Frames(5, Step);
        Transform body = root.transform.Find("Avatar");
        Assert.Equal(1, body.childCount);
        Assert.Equal("Model_Hero01(Clone)", body.GetChild(0).name);
        Assert.Equal(0, avatar.FindBone("Weapon_R").childCount);
        // The weapon put on again comes back, bound to its bone.
        avatar.SetAvatarCell(AvatarCellType.weapon, 30001);
        RunUntil(() => avatar.FindBone("Weapon_R").childCount > 0);
        Assert.Equal(1, avatar.FindBone("Weapon_R").childCount);
        avatar.Dispose();
        UnityEngine.Object.Destroy(root);
        EngineLoop.Frames(1, Step);
    }

    [Fact]
    public void AvatarCellConfigListsItsLoadsAndKeepsEachClip()
    {
        // Mount cell 10001: body and animation, two effects of one bundle, riders' own clips.
        AvatarCellInfo cell = Config_AvatarCellInfo.GetAvatarCellInfo(10001);
        Assert.Equal(new[] { "AvatarRes/Model/Model_Mount01.unity3d", "AvatarRes/Clips/Clip_Mount01.unity3d", "Effect/EF_Mount01.unity3d" }, cell.allUrl);
        Assert.Equal("Saddle", cell.thingList[0].bindInfo.boneName);
        Assert.Equal("Foot_R", cell.effectList[1].bindInfo.boneName);
        Assert.Equal("EF_Mount01@Dust", cell.effectList[1].imgId);
        // A rider on a shared mount stands and moves with the mount's own two clips.
        Assert.Equal("Stand", cell.body_Stand_guest);
        Assert.Equal("Run", cell.body_move_guest);
    }

    [Fact]
    public void UIModelTextureRendersAPlayerWithItsWeaponIntoItsTexture()
    {
        var go = new GameObject("Model");
        UIModelTexture tex = go.AddComponent<UIModelTexture>();
        tex.width = 200;
        tex.height = 300;
        // Job 1's hero template (14, Hero01); no weapon item shows the weapon cell aspectDisplay gives.
        tex.RenderPlayer(1, 0);
        Transform weaponBone = null;
        RunUntil(() => (weaponBone = Find("UIAvatarRoot", "Weapon_R")) != null && weaponBone.childCount > 0);
        Camera cam = GameObject.Find("UIAvatarRoot").GetComponentInChildren<Camera>();
        Assert.Same(tex.mainTexture, cam.targetTexture);
        Assert.NotNull(weaponBone);
        Assert.Equal(1, weaponBone.childCount);
        UnityEngine.Object.Destroy(go);
        EngineLoop.Frames(1, Step);
    }

    [Fact]
    public void EffectManagerReusesARecoveredInstance()
    {
        // A skill act's effect on a character's bone (seat type 2): bundle Effect/EF_Skill.unity3d,
        // prefab Skill01 in it.
        var role = new Role();
        BindInfo onHead = BindInfo.Create();
        onHead.boneName = "Head";
        EffectThing first = EffectManager.ins.CreateEffectCommon("EF_Skill@Skill01", onHead, role, 2);
        RunUntil(() => first.isLoaded);
        Assert.Same(role.head, first.transform.parent);
        Assert.True(first.gameObject.activeSelf);
        // Without a UEffectConfig the lifetime is measured from the effect: at least 2 s. At its
        // end the instance leaves the character, once, back to the pool, inactive.
        EngineLoop.Frames(75, Step);
        Assert.False(first.gameObject.activeSelf);
        Assert.NotSame(role.head, first.transform.parent);
        EffectThing second = EffectManager.ins.CreateEffectByName("EF_Skill@Skill01");
        Assert.Same(first, second);
        Assert.True(second.gameObject.activeSelf);
        Assert.NotSame(first, EffectManager.ins.CreateEffectByName("EF_Skill@Skill01"));
        EffectManager.ins.RecoverEffect(second);
        UnityEngine.Object.Destroy(role.transform.gameObject);
    }

    [Fact]
    public void UIEffectPlaysUnderItsWidgetForItsLifetimeAndReplacesTheOldOne()
    {
        var mount = new GameObject("Mount");
        mount.AddComponent<UIEffectWidget>();
        int loaded = 0, ended = 0;
        GameObject old = UIEffectUtil.CreateEffectByName(mount.transform, "EF_Skill@Skill01", true, false, 5f);
        GameObject eff = UIEffectUtil.CreateEffectByName(mount.transform, "EF_Skill@Skill01", true, false, 0.5f, () => ended++, () => loaded++);
        RunUntil(() => loaded == 1);
        EngineLoop.Frames(1, Step);
        Assert.True(old == null);
        Assert.Equal("Skill01(Clone)", eff.transform.GetChild(0).name);
        EngineLoop.Frames(10, Step);
        Assert.Equal(0, ended);
        EngineLoop.Frames(8, Step);
        Assert.Equal(1, ended);
        Assert.True(eff == null);
        UnityEngine.Object.Destroy(mount);
    }

    // A character as the effect code sees it: a root with a Head bone and its EffectLogic.
    class Role : IBaseThing
    {
        readonly GameObject go = new GameObject("Role");
        readonly EffectLogic logic = new EffectLogic();
        public readonly Transform head;

        public Role()
        {
            head = new GameObject("Head").transform;
            head.SetParent(go.transform);
            logic.owner = this;
            logic.rootTrans = go.transform;
        }

        public Transform transform { get { return go.transform; } }
        public Transform FindBone(string name) { return go.transform.Find(name); }
        public EffectLogic GetEffectLogic() { return logic; }
        public CharacterController characterController { get { return null; } }
    }

    [Fact]
    public void SoundPlaysMusicAndEffectsAndKeepsVolumeAndMuteAcrossARestart()
    {
        SoundManager sound = SoundManager.ins;
        sound.InitVolume();
        // Sound URLs name their mixer group's folder: Sound/BGM/..., Sound/PlayerSkill/...
        string music = UrlManager.GetSceneSoundUrl("City01");
        string url = UrlManager.GetSoundUrl("PlayerSkill/Skill01");
        sound.PlaySceneBGM(music);
        SoundPlayer hit = sound.PlaySound(url);
        // A running hero's footsteps: audioEffectMusic row 1, looping until the hero stops.
        var steps = new PlayerWorlkSoundControl();
        steps.StartRunning();
        AudioSource bgm = SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic");
        SoundPlayer walk = sound.soundList.Find(p => p.url == "Sound/MoveEffect/Walk.unity3d");
        RunUntil(() => bgm.clip != null && !sound.soundList.Contains(hit) && walk.audioSource.isPlaying);
        Assert.Equal("City01", bgm.clip.name);
        Assert.True(bgm.isPlaying);
        // The blank skill sound has no length: it ends at once and its player goes back to the pool.
        Assert.False(hit.gameObject.activeSelf);
        Assert.Same(hit, sound.PlaySound(url));
        EngineLoop.Frames(30, Step);
        Assert.True(walk.audioSource.isPlaying);
        steps.StopRunning();
        Assert.False(walk.audioSource.isPlaying);

        // Volumes are written to LocalPrefs at once; mutes as the sound settings widget saves them.
        sound.sceneVolume = 0.2f;
        sound.audioVolume = 0.7f;
        LocalPrefs.SetInt("GameQuality_BGM", 1);
        sound.Dispose();
        sound = SoundManager.ins;
        Assert.NotSame(bgm, SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic"));
        Assert.Equal(0.2f, sound.sceneVolume);
        Assert.Equal(0.7f, sound.audioVolume);
        sound.InitVolume();
        Assert.Equal(0.2f, SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic").volume);
        Assert.Equal(0.7f, SoundMixGroup.GetAudioSourceByMixGroupName("SpeekMusic").volume);
        Assert.True(sound.sceneMute);
        Assert.False(sound.audioMute);
        LocalPrefs.DeleteAll();
        sound.Dispose();
    }

    // Runs frames until the loads a test waits for (file reads on worker threads) are done.
    static void RunUntil(Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            EngineLoop.Frame(Step);
            System.Threading.Thread.Sleep(2);
        }
    }

    static Transform Find(string root, string name)
    {
        foreach (Transform t in GameObject.Find(root).GetComponentsInChildren<Transform>(true))
            if (t.name == name) return t;
        return null;
    }

    // One main Lua state with the scripts of data/lua for the class's tests: LuaConfigHelp and LuaPort
    // reach it, and LuaFacade's notifications arrive in Main.
    public class GameLua : IDisposable
    {
        public readonly LuaMainState state;

        public GameLua()
        {
            DropLuaCaches();
            new LuaSideTests.DataLua();
            state = new LuaMainState();
            LuaBinder.Bind(state);
            state.Start();
            state.DoFile("Main.lua");
            state.GetFunction("Main.Start").Call(false);
        }

        public void Dispose()
        {
            state.GetFunction("Main.Dispose").Call();
            state.Dispose();
            DropLuaCaches();
        }

        // The game keeps the Lua functions it looks up in static fields (LuaConfigHelp, PopUpCenter,
        // LuaPort's pool) and in the player's skill data for its one main state; a test's state is
        // dropped with its class, so are they, before and after, and the quality settings a map
        // load makes.
        static void DropLuaCaches()
        {
            foreach (FieldInfo f in typeof(PlayerSkillData).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (f.FieldType == typeof(LuaFunction)) f.SetValue(GameDataManager.Inst.playerSkillData, null);
            typeof(GameQualityManager).GetField("_ins", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            foreach (Type t in typeof(LuaConfigHelp).Assembly.GetTypes())
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!t.ContainsGenericParameters && !f.IsInitOnly && !f.IsLiteral)
                    {
                        if (typeof(LuaBaseRef).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
                        else if (f.FieldType == typeof(Dictionary<string, LuaFunction>)) ((Dictionary<string, LuaFunction>)f.GetValue(null))?.Clear();
                    }
        }
    }

    // The game's loader over the bundles of data/res, packed by name into a scratch folder, and the
    // EquipDisplayInfo and herotemplate rows of data/res/Conf.
    static class Res
    {
        static bool ready;
        public static readonly string root = Root(AppContext.BaseDirectory);
        static readonly string dir = Path.Combine(Path.GetTempPath(), "avatar-tests-" + Environment.ProcessId);
        public static void Ready()
        {
            if (ready) return;
            ready = true;
            string res = Path.Combine(root, "data", "res");
            Directory.CreateDirectory(dir);
            foreach (string d in Directory.GetDirectories(res, "*.unity3d", SearchOption.AllDirectories))
            {
                string to = Path.Combine(dir, Path.GetRelativePath(res, d));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                if (!File.Exists(to)) ZipFile.CreateFromDirectory(d, to);
            }
            if (GameVars.loader == null) GameVars.loader = LoaderTools.CreateLoader(typeof(GameLoader)) as GameLoader;
            GameVars.loader.BaseUrl = "file://" + dir + "/";
            Rows<EquipDisplayInfo>(Serializer.Deserialize<DB_EquipDisplayInfo>(Conf(res, "EquipDisplayInfo")).dataList);
            Rows<herotemplate>(Serializer.Deserialize<DB_herotemplate>(Conf(res, "herotemplate")).dataList);
            Config_AvatarCellInfo.Init();
        }

        static Stream Conf(string res, string table)
        {
            return new MemoryStream(File.ReadAllBytes(Path.Combine(res, "Conf", "data.txt", table + ".bytes")));
        }

        // A table's rows by id, where ConfigManager keeps them.
        static void Rows<T>(List<T> list)
        {
            var rows = new Dictionary<int, object>();
            foreach (T r in list) rows[(int)typeof(T).GetProperty("id").GetValue(r)] = r;
            ConfigManager.dbCache[typeof(T)] = rows;
        }

        static string Root(string from)
        {
            return File.Exists(Path.Combine(from, "Game.csproj")) ? from : Root(Path.GetDirectoryName(from.TrimEnd('/')));
        }
    }
}

// The hero's looks changed from the GM window, in the main city as the start enters it, by taps
// through the UI camera.
[Collection("City")]
public class AvatarCityTests
{
    // A tap through the UI camera at a point of the interface.
    static void Tap(Vector3 point)
    {
        Vector2 pos = UICamera.first.cachedCamera.WorldToScreenPoint(point);
        Input.mousePosition = pos;
        UICamera.currentTouch = new UICamera.MouseOrTouch { pos = pos, current = UICamera.Raycast(pos) };
        UICamera.ProcessTouch(true, true);
        UICamera.currentTouch = null;
    }

    [Fact]
    public void TheGMWindowsHairPageListsTheHairRowsAndARowPutsItOnTheHero()
    {
        City.Enter();
        HeroCharacter hero = MainCityModule.GetHero();
        var info = (CCharacterInfo_Fight_Hero)hero.info;
        LuaMainState.instance.DoString("AppFacade.instance:SendNotification('HANDLE_MODULE', ModuleParams.New('GMBloomUI', ModuleParams.act_Open))");
        try
        {
            Assert.True(City.Frames(() => MainView.ins.CheckUIIsShow("GMBloomUI")));
            GMChangeAvatarWidget avatars = ModuleManager.instance.GetModule("GMBloomUI").GetComponentInChildren<GMChangeAvatarWidget>();
            // The hair page lists the hair display rows (cell type 10) by id.
            Tap(avatars.transform.Find("PageHair").position);
            var hair = new List<int>();
            foreach (object row in ConfigManager.GetConfigData_Dic<EquipDisplayInfo>().Values)
                if (((EquipDisplayInfo)row).cellType == 10) hair.Add(((EquipDisplayInfo)row).id);
            hair.Sort();
            Assert.Equal(hair, avatars.listView.dataList.ConvertAll(d => ((GMChangeAvatarData)d).info.id));
            // Its first row puts that hair on the hero's head.
            EngineLoop.Frames(2, 1f / 30);
            Tap(Array.Find(avatars.listView.GetComponentsInChildren<GMAvatarItem>(), i => i.__index == 0).transform.position);
            Assert.Equal(hair[0], info.m_hair);
            Assert.True(City.Frames(() => hero.FindBone("Head").Find("Model_Hair01(Clone)") != null));
        }
        finally
        {
            info.m_hair = 0;
            hero.SetAvatarCell(10, 0);
            AppFacade.instance.SendNotification("DISPOSE_MODULE", "GMBloomUI");
        }
    }
}

// Voice messages through the voice manager that the program's start makes, in the main city as
// the start enters it (City in SceneCityTests.cs).
[Collection("City")]
public class VoiceCityTests
{
    [Fact]
    public void VoiceMessageGoesFromRecordToPlayWithNotificationsToLua()
    {
        City.Enter();
        LuaMainState lua = LuaMainState.instance;
        // The test's listeners alone hear the voice notifications while it runs.
        lua.DoString(@"heard, others = {}, {}
            voiceNames = { 'MSG_RECORD_START', 'MSG_VOICE_UPLOAD_SUCC', 'MSG_VOICE_TRANSLATE_TEXT', 'MSG_VOICE_PLAY', 'MSG_VOICE_PLAY_FINISH' }
            for _, n in ipairs(voiceNames) do
                others[n], Main.listeners[n] = Main.listeners[n], nil
                Main.AddListener(n, function(body) heard[#heard + 1] = n; if n == 'MSG_VOICE_UPLOAD_SUCC' then fileId = body[0] end end)
            end");
        GvoiceMgr voice = GvoiceMgr.ins;
        SoundManager sound = SoundManager.ins;
        bool sceneMute = sound.sceneMute, audioMute = sound.audioMute;
        try
        {
            // The message key is asked for 4 s after the engine's set-up.
            EngineLoop.Frames(5, 1f);
            // Recording and playing mute the game's sounds and give back the mutes set before.
            sound.sceneMute = true;
            sound.audioMute = false;
            voice.StartMsgVoiceRecord();
            Assert.True(voice.IsOnMsgRecord);
            Assert.True(sound.audioMute);
            EngineLoop.Frames(3, 1f);
            voice.StopMsgVoiceRecord(GVoiceSourceType.CHANNEL_CHAT);
            Assert.False(sound.audioMute);
            Assert.True(sound.sceneMute);
            EngineLoop.Frames(2, 1f / 30);
            string fileId = (string)lua.GetTable("_G")["fileId"];
            Assert.NotNull(fileId);
            voice.PlayMsgVoice(fileId);
            EngineLoop.Frames(2, 1f / 30);
            Assert.Equal(new object[] { "MSG_RECORD_START", "MSG_VOICE_UPLOAD_SUCC", "MSG_VOICE_TRANSLATE_TEXT", "MSG_VOICE_PLAY", "MSG_VOICE_PLAY_FINISH" }, lua.GetTable("heard").ToArray());
            Assert.Equal(string.Empty, voice.CurPlayVoiceId);
            Assert.True(sound.sceneMute);
            Assert.False(sound.audioMute);
        }
        finally
        {
            lua.DoString("for _, n in ipairs(voiceNames) do Main.listeners[n] = others[n] end heard, others, voiceNames, fileId = nil");
            sound.sceneMute = sceneMute;
            sound.audioMute = audioMute;
        }
    }
}
