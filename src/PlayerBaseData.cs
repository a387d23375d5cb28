/*
 * Holds the local player's identity and view settings. SyncLuaPlayerInfo copies id, name, sex,
 * job, level and server ids from the script-side player table and marks the player logged in;
 * Clear resets that flag. Team and faction checks and the mount music id come from script
 * functions that are looked up once by name and cached. Model, weapon and animation ids are chosen
 * from jobId and sex.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using role;

public class PlayerBaseData : DataBase
{
    public bool isLoginIn;


    public override void Init()
    {
    }

    public override void Clear()
    {
        isLoginIn = false;
        MainCityModuleCommand.isFirstEnterMap = true;
    }
    public void SyncLuaPlayerInfo()
    {
        // userId keys the cooldown lookups in PlayerSkillItemData, so this must run before those
        // are read.
        userId = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("id"));
        name = LuaConfigHelp.GetPlayerValueInfo("name").ToString();
        sex = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("sex"));
        jobId = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("pro"));
        level = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("level"));
        curServerID = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("curServerID"));
        srcServerID = Convert.ToUInt32(LuaConfigHelp.GetPlayerValueInfo("srcServerID"));
        isLoginIn = true;
    }

    public int sex = 1;
    public int level = 1;

    public float cancelSelectDis = 18;
    public float autoSelectDis = 12;

    int _cameraLevel = -1;
    public int cameraLevel
    {
        get
        {
            // -1 marks the value as not yet loaded, so the gameConfig value is read once and
            // reused; a negative config value would be re-read on every access.
            if (_cameraLevel < 0)
            {
                LuaTable table = LuaConfigHelp.GetDBTable("gameConfig");
                _cameraLevel = Convert.ToInt32(table["cameraLevel"]);
            }
            return _cameraLevel;
        }
    }
    public bool needCameraFollow
    {
        get {
            // Refreshes level as a side effect, so the test uses the current script value; for
            // example, level 20 with cameraLevel 30 gives true.
            level = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("level"));
            return level <= cameraLevel;
        }
    }

    public List<Buff> tempHeadBuffs;
    public List<Buff> tempFightBuffs;

    public void ClearTempData()
    {
        tempHeadBuffs = null;
        tempFightBuffs = null;
    }

    public uint userId;
    public string name;
    public int jobId ;
    public int wingId;


    public uint mapId;
    public uint mapGId;

    public uint curServerID;
    public uint srcServerID;

    //faction
    LuaFunction _funcIsSameTeam;
    LuaFunction funcIsSameFaction
    {
        get {
            if(_funcIsSameFaction == null)
            {
                // Looked up once; a null result is retried on the next access.
                _funcIsSameFaction = LuaPort.GetPoolLuaFun("LuaPort_CheckIsSameFaction");
            }

            return _funcIsSameFaction;
        }
    }
    public bool IsSameFaction(uint targetId)
    {
        // With no script function available, the target is never treated as the same faction;
        // IsSameTeam works the same way.
        return funcIsSameFaction != null && funcIsSameFaction.Invoke<uint, bool>(targetId);
    }

    //faction
    LuaFunction _funcIsSameFaction;
    LuaFunction funcIsSameTeam
    {
        get {
            if(_funcIsSameTeam == null)
            {
                _funcIsSameTeam = LuaPort.GetPoolLuaFun("LuaPort_CheckIsSameTeam");
            }

            return _funcIsSameTeam;
        }
    }
    public bool IsSameTeam(uint targetId)
    {
        return funcIsSameTeam != null && funcIsSameTeam.Invoke<uint, bool>(targetId);
    }

    #region 音乐播放相关代码
    string _worlkMusic = string.Empty;
    string _rideRunMusic = string.Empty;
    // 根据状态返回循环播放的背景音乐，要区分坐骑状态与人物状态，人物状态其实是一个默认坐骑，如果有坐骑则播放坐骑音乐
    public string worlkMusic
    {
        get {
            // The walk sound URL is resolved once and cached; an empty result is looked up again
            // next time.
            if (string.IsNullOrEmpty(_worlkMusic))
                _worlkMusic = SoundManager.ins.GetSoundUrlByTypeID((int)SoundManager.ESETTINGTYPE.Walk);

            // While the player is mounted, ride music replaces walk music.
            if (needPlayRideRunMusic)
                return GetRideRunMusic();

            return _worlkMusic;
        }
    }

    public bool needPlayRideRunMusic
    {
        get {
            // Read live on each access; any non-zero isOnMounts value counts as mounted.
            int isOnMounts = Convert.ToInt32(LuaConfigHelp.GetPlayerValueInfo("isOnMounts"));
            _needPlayRideRunMusic = (isOnMounts != 0);

            return _needPlayRideRunMusic;
        }
    }
    bool _needPlayRideRunMusic;
    LuaFunction _funcGetCurRideRunMusicID;
    LuaFunction funcGetCurRideRunMusicID
    {
        get {
            if (_funcGetCurRideRunMusicID == null)
                _funcGetCurRideRunMusicID = LuaPort.GetPoolLuaFun("LuaPort_GetCurRideRunMusicID");
            return _funcGetCurRideRunMusicID;
        }
    }

    public string GetRideRunMusic()
    {
        if (funcGetCurRideRunMusicID != null)
        {
            // A non-positive id, or a missing script function, yields an empty string.
            int id = funcGetCurRideRunMusicID.Invoke<int>();
            if (id > 0)
                _rideRunMusic = SoundManager.ins.GetSoundUrlByTypeID(id);
            else
                _rideRunMusic = string.Empty;
        }
        else
            _rideRunMusic = string.Empty;
        return _rideRunMusic;
    }
    #endregion

    public int heroTempId
    {
        get
        {
            // Jobs 31, 71 and 41 each map to their own template; any other job gets job 31's
            // value.
            if (jobId == 31)
                return 14;
            else if (jobId == 71)
                return 16;
            else if (jobId == 41)
                return 10;
            else return 14;
        }
    }
    public int weaponId
    {
        get
        {
            // Uses the same job mapping and fallback as heroTempId.
            if (jobId == 31)
                return 51;
            else if (jobId == 71)
                return 54;
            else if (jobId == 41)
                return 52;
            else return 51;
        }
    }

    public string aniID
    {
        get
        {
            // sex 1 selects the first name of each pair and any other value the second; unknown
            // jobs always get job 31's sex-1 name.
            if (jobId == 31)
                return sex == SexType.NAN ? "shizijunnan" : "shizijunnv";
            else if (jobId == 71)
                return sex == SexType.NAN ? "cikenan" : "cikenv";
            else if (jobId == 41)
                return sex == SexType.NAN ? "yuansunan" : "yuansunv";
            else
                return "shizijunnan";
        }
    }
}
