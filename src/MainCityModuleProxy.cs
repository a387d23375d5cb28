/*
 * Routes the map scene's server messages for the local hero and nearby characters. Each message
 * goes to the live scene when it is ready, or into pending caches while GameScene reports busy.
 * The constructor registers every opcode handler on the shared "SOCKET_NORMAL" connection, and
 * each handler reads its payload from NetMsgData and branches on whether the id is the local
 * user's. cacheViewPlayers keeps the latest info per character id during loading, and
 * cacheEnterNtf queues enter notices beyond the per-frame spawn budget for UpdateCreateCharacter
 * to drain two at a time. OnEnterMap must run once the scene is ready: it moves cached players,
 * portals and jump points into the scene and then empties both caches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PureMVC;
using UnityEngine;
using UnityEngine.AI;
using map;
using role;

using CacheDic = System.Collections.Generic.Dictionary<uint, CCharacterInfo>;
using CacheList = System.Collections.Generic.List<CCharacterInfo>;

/// <summary>
/// 主城数据协议处理
/// </summary>
public class MainCityModuleProxy : Proxy
{
    /// <summary>
    /// Shared scratch vector that GetFixYPosition fills in the stop handlers, so no new vector is
    /// needed per message; being static, every instance writes the same one.
    /// </summary>
    static Vector3 helpVec3 = new Vector3();
    static List<ThinRole> thinRoleList = new List<ThinRole>();

    public const string ProxyName = "MainCityModuleProxy";
    /// <summary>
    /// Starting value onto which Handle_MSG_GC_MAP_FILTER_NTF adds one bit for each allowed area
    /// between bits 4 and 19 before assigning NavPathUtils.areaMask.
    /// </summary>
    const int Default_Map_Filter = -2147483633;

    /// <summary>
    /// Local hero's data, used when the hero object is not in the scene. Position, angle and buff
    /// messages are written here while GameScene is busy or MainCityModule.GetHero() is null. In
    /// this class only TestFillHeroInfo assigns it.
    /// </summary>
    public static CCharacterInfo_Fight_Hero heroInfo;

    /// <summary>
    /// Latest known info per character id, held while the scene cannot take new characters. Enter,
    /// refresh and revive messages replace entries, and quit removes them. Move, stop, angle and
    /// sync messages update entries in place. OnEnterMap turns the entries into scene characters
    /// and then clears the dictionary.
    /// </summary>
    public CacheDic cacheViewPlayers = new CacheDic();
    /// <summary>
    /// Reused list that CoverCacheDicToList refills on every call, so its contents are valid only
    /// until the next call or until OnEnterMap clears it.
    /// </summary>
    public CacheList cacheHelpList = new CacheList();
    /// <summary>
    /// Set to the inverse of the isAutoFight argument each time ReqClientFight passes its busy
    /// check.
    /// </summary>
    bool needServerCombo = true;

    /// <summary>
    /// The type given with each opcode is the class that the matching handler later casts
    /// NetMsgData.data to. A handler receives null fields if these two disagree.
    /// </summary>
    public MainCityModuleProxy() : base(ProxyName)
    {
        GameNetWork inst = GameNetWork.GetInstance("SOCKET_NORMAL");

        // Self-enter and reconnect share the SelfEnter payload but are handled differently: only
        // reconnect may skip the map change.
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_SELF_ENTER, Handle_MSG_GC_MAP_SELF_ENTER, typeof(SelfEnter));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_RECONNECT, Handle_MSG_GC_MAP_RECONNECT, typeof(SelfEnter));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_FORCE_SYN_POS, Handle_MSG_GC_MAP_FORCE_SYN_POS, typeof(ForceSynPos));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_FORCE_STOP_WALK, Handle_MSG_GC_MAP_FORCE_STOP_WALK, typeof(ForceStopWalk));
        
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_STOP_RUN_NTF, Handle_MSG_GC_MAP_STOP_RUN_NTF, typeof(StopRunNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_MOVE_TO_POS_NTF, Handle_MSG_GC_MAP_MOVE_TO_POS_NTF, typeof(MoveToPosNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_ENTER_NTF, Handle_MSG_GC_MAP_ENTER_NTF, typeof(EnterNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_QUIT_NTF, Handle_MSG_GC_MAP_QUIT_NTF, typeof(QuitNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_MOVE_NTF, Handle_MSG_GC_MAP_MOVE_NTF, typeof(MoveNtf));
        inst.AddCallBack((int)OpCode.MSG_DOUBLE_CHANGE_ANGLES, Handle_MSG_DOUBLE_CHANGE_ANGLES, typeof(changeAngles));

        inst.AddCallBack((int)OpCode.MSG_GC_MAP_HP_CHANGE_NEW_NTF, Handle_MSG_GC_MAP_HP_CHANGE_NEW_NTF, typeof(HpChangeNewNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_SYNC_VALUES, Handle_MSG_GC_MAP_SYNC_VALUES, typeof(SyncValue));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, Handle_MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, typeof(ReleaseSkillNewNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_SKILL_RESET_CD_RET, Handle_MSG_GC_SKILL_RESET_CD_RET, typeof(skill.SkillResetCDRet));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_CANCEL_SKILL_NTF, Handle_MSG_GC_MAP_CANCEL_SKILL_NTF, typeof(CancelSkillNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_REVIVE_NTF, Handle_MSG_GC_MAP_REVIVE_NTF, typeof(ReviveNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_JUMP_NTF, Handle_MSG_GC_MAP_JUMP_NTF, typeof(JumpNtf));

        inst.AddCallBack((int)OpCode.MSG_GC_COMMON_OP, Handle_MSG_GC_COMMON_OP, typeof(CommonOP));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_FILTER_NTF, Handle_MSG_GC_MAP_FILTER_NTF, typeof(FilterNtf));

        inst.AddCallBack((int)OpCode.MSG_DOUBLE_MAP_REFRESH_OBJ, Handle_MSG_DOUBLE_MAP_REFRESH_OBJ, typeof(Refresh));

        inst.AddCallBack((int)OpCode.MSG_GC_MAP_RELEASE_AOE_ALERT, Handle_MSG_GC_MAP_RELEASE_AOE_ALERT, typeof(ReleaseAoeAlert));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_RELEASE_AOE_NTF, Handle_MSG_GC_MAP_RELEASE_AOE_NTF, typeof(ReleaseAoeNtf));

        inst.AddCallBack((int)OpCode.MSG_GC_SELF_BUFF_INFO, Handle_MSG_GC_SELF_BUFF_INFO, typeof(Buffs));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_BUFF_ADD_NTF, Handle_MSG_GC_MAP_BUFF_ADD_NTF, typeof(AddBuffNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_BUFF_REMOVE_NTF, Handle_MSG_GC_MAP_BUFF_REMOVE_NTF, typeof(RemoveBuffNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_BUFF_OVERLAP_NTF, Handle_MSG_GC_MAP_BUFF_OVERLAP_NTF, typeof(BuffOverlapNtf));
        inst.AddCallBack((int)OpCode.MSG_GC_MAP_BUFF_CHANGE_NTF, Handle_MSG_GC_MAP_BUFF_CHANGE_NTF, typeof(BuffChangeNtf));

        // 答题传送
        inst.AddCallBack((int)OpCode.MSG_GC_RAID_QUERY_TARGET_POS_RET, Handle_MSG_GC_RAID_QUERY_TARGET_POS_RET, typeof(RaidQueryTargetPosRet));
        inst.AddCallBack((int)OpCode.MSG_GC_LOGIN_SUBMIT_RET, Handle_MSG_GC_LOGIN_SUBMIT_RET, typeof(login.LoginSubmitRet));

        // Ignore-log entries are set here, and the enter queue's removal predicate is wired up
        // afterwards. Handle_MSG_GC_MAP_QUIT_NTF needs that predicate before the first quit
        // message arrives.
        AddIgnoreLog();

        // cacheEnterNtf.Remove(playerID) uses this predicate to match queued ThinRole entries
        // against the quitting player's id.
        cacheEnterNtf.removeDeleget = EnterNtfRemoveDeleget;
    }

    /// <summary>
    /// Matches a queued enter entry to a removal key by comparing the role id. It returns true only
    /// on exact equality.
    /// </summary>
    bool EnterNtfRemoveDeleget(ThinRole item, uint key)
    {
        if (item.id == key)
            return true;
        return false;
    }

    /// <summary>
    /// Marks opcodes as true in dicIgnoreLog, mixing named opcodes with raw numeric ones. The
    /// dictionary is written by index, so calling this again overwrites the entries without error.
    /// </summary>
    void AddIgnoreLog()
    {
        GameNetWork inst = GameNetWork.GetInstance("SOCKET_NORMAL");
        inst.dicIgnoreLog[999] = true;
        inst.dicIgnoreLog[64106] = true;
        inst.dicIgnoreLog[64003] = true;
        inst.dicIgnoreLog[64105] = true;
        inst.dicIgnoreLog[(int)OpCode.MSG_GC_MAP_MOVE_NTF] = true;
        inst.dicIgnoreLog[(int)OpCode.MSG_CS_MAP_MOVE_REQ] = true;
        inst.dicIgnoreLog[2004] = true;
        inst.dicIgnoreLog[(int)OpCode.MSG_GC_MAP_SYNC_VALUES] = true;
        inst.dicIgnoreLog[(int)OpCode.MSG_GC_RAID_QUERY_TARGET_POS_RET] = true;
        inst.dicIgnoreLog[1427] = true;
    }

    #region buff 处理
    /// <summary>
    /// Finds the character's fight info in three steps: the live fight role (only when the scene is
    /// not busy), then heroInfo for the local user, then cacheViewPlayers. fightCharacter is
    /// non-null only on the first path, so buff visuals are applied only to live characters, while
    /// the data list is updated on every path.
    /// </summary>
    void Handle_MSG_GC_MAP_BUFF_CHANGE_NTF(NetEventData eventData)
    {
        BuffChangeNtf ntf = (eventData.data as NetMsgData).data as BuffChangeNtf;
        CCharacterInfo_Fight info = null;
        FightCharacter fightCharacter = null;
        // While busy the live role is not queried, so the lookup falls through to heroInfo or the
        // cache even if a scene object still exists.
        if (GameScene.instance.isBusy == false)
        {
            fightCharacter = FightControl.GetFightRole(ntf.playerID);
            if (fightCharacter != null)
            {
                info = fightCharacter.info as CCharacterInfo_Fight;
            }
        }
        if (info == null && ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            info = heroInfo;
        }
        // The "as" cast yields null when the cached entry is not a fight info, and the message is
        // then dropped.
        if (info == null)
        {
            CCharacterInfo helpCInfo;
            cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo);
            info = helpCInfo as CCharacterInfo_Fight;
        }
        if (info == null)
            return;
        List<BuffInfo> buffList = info.effectBuffList;
        bool isHas = false;
        // Removes entries of the old buff type and records whether the new type is already listed.
        // For example, with old 7, new 9 and list [7,3], 7 is removed and its effect recovered,
        // leaving [3]. The loop then ends, isHas stays false, and 9 is appended to give [3,9].
        for (int loopn = 0; loopn < buffList.Count; loopn++)
        {
            if (buffList[loopn].buffTypeID == ntf.oldBuffTypeID)
            {
                buffList.RemoveAt(loopn);
                loopn--;
                if (fightCharacter != null)
                    fightCharacter.buffImpactControl.RecoverForEffect((int)ntf.oldBuffTypeID, false);
            }
            else if (buffList[loopn].buffTypeID == ntf.newBuffTypeID)
                isHas = true;
        }

        // Adding only when the new type is absent keeps one entry per buff type and stops the
        // visual effect from being played twice.
        if (!isHas)
        {
            BuffInfo newInfo = new BuffInfo();
            newInfo.buffTypeID = ntf.newBuffTypeID;
            newInfo.endTime = ntf.endTime;
            buffList.Add(newInfo);
            if (fightCharacter != null)
                fightCharacter.buffImpactControl.ImpactForEffect((int)ntf.newBuffTypeID, true);
        }
    }
    void Handle_MSG_GC_MAP_BUFF_OVERLAP_NTF(NetEventData eventData)
    {
    }
    /// <summary>
    /// Uses the same three-step lookup as the change handler. It removes only the first entry of
    /// the given buff type and stops, and it does nothing when no entry matches.
    /// </summary>
    void Handle_MSG_GC_MAP_BUFF_REMOVE_NTF(NetEventData eventData)
    {
        RemoveBuffNtf ntf = (eventData.data as NetMsgData).data as RemoveBuffNtf;

        CCharacterInfo_Fight info = null;
        FightCharacter fightCharacter = null;
        if (GameScene.instance.isBusy == false)
        {
            fightCharacter = FightControl.GetFightRole(ntf.playerID);
            if (fightCharacter != null)
            {
                info = fightCharacter.info as CCharacterInfo_Fight;
            }
        }
        if (info == null && ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            info = heroInfo;
        }
        if (info == null)
        {
            CCharacterInfo helpCInfo;
            cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo);
            info = helpCInfo as CCharacterInfo_Fight;
        }
        if (info == null)
            return;
        List<BuffInfo> buffList = info.effectBuffList;
        for (int loopn = 0; loopn < buffList.Count; loopn++)
        {
            if (buffList[loopn].buffTypeID == ntf.buffTypeID)
            {
                buffList.RemoveAt(loopn);
                if (fightCharacter != null)
                    fightCharacter.buffImpactControl.RecoverForEffect((int)ntf.buffTypeID, false);
                break;
            }
        }
    }
    /// <summary>
    /// Uses the same three-step lookup. An add for a buff type that is already listed is ignored,
    /// so that entry keeps its original endTime.
    /// </summary>
    void Handle_MSG_GC_MAP_BUFF_ADD_NTF(NetEventData eventData)
    {
        AddBuffNtf ntf = (eventData.data as NetMsgData).data as AddBuffNtf;
        CCharacterInfo_Fight info = null;
        FightCharacter fightCharacter = null;
        if (GameScene.instance.isBusy == false)
        {
            fightCharacter = FightControl.GetFightRole(ntf.playerID);
            if (fightCharacter != null)
            {
                info = fightCharacter.info as CCharacterInfo_Fight;

            }
        }
        if (info == null && ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            info = heroInfo;
        }
        if (info == null)
        {
            CCharacterInfo helpCInfo;
            cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo);
            info = helpCInfo as CCharacterInfo_Fight;
        }
        if (info == null)
        {
            return;
        }
        List<BuffInfo> buffList = info.effectBuffList;

        // Stops scanning at the first entry of the same type; the entry is not changed.
        bool finedBuff = false;
        for (int loopn = 0; loopn < buffList.Count; loopn++)
        {
            if (buffList[loopn].buffTypeID == ntf.buffTypeID)
            {
                finedBuff = true;
                break;
            }
        }

        if (!finedBuff)
        {
            BuffInfo newInfo = new BuffInfo();
            newInfo.buffTypeID = ntf.buffTypeID;
            newInfo.endTime = ntf.endTime;
            buffList.Add(newInfo);
            if (fightCharacter != null)
                fightCharacter.buffImpactControl.ImpactForEffect((int)ntf.buffTypeID, true);
        }
    }
    /// <summary>
    /// Before the hero's info exists, the buffs are stored in playerBaseData's temp fields: head
    /// buffs in tempHeadBuffs and every other showType in tempFightBuffs. Once heroInfo exists, the
    /// whole Buffs message is passed to UpdateBuffData.
    /// </summary>
    void Handle_MSG_GC_SELF_BUFF_INFO(NetEventData eventData)
    {
        Buffs ntfBuffs = (eventData.data as NetMsgData).data as Buffs;
        if(heroInfo == null)
        {
            if(ntfBuffs.showType == (uint)BuffShowType.BuffShowType_Head)
            {
                GameDataManager.Inst.playerBaseData.tempHeadBuffs = ntfBuffs.buffs;
            }
            else
            {
                GameDataManager.Inst.playerBaseData.tempFightBuffs = ntfBuffs.buffs;
            }
        }
        else
        {
            heroInfo.UpdateBuffData(ntfBuffs);
        }
    }
    #endregion

    #region 角色进入相关

    /// <summary>
    /// Rebuilds the hero and restores the sync count and map ids. It then resets both caches and
    /// refills them from the players in the message. If the loaded module already shows the same
    /// map id, only a reconnect-success notification is sent. Otherwise a full map change is
    /// requested with the new map id.
    /// </summary>
    void Handle_MSG_GC_MAP_RECONNECT(NetEventData eventData)
    {
        SelfEnter playerSelf = (eventData.data as NetMsgData).data as SelfEnter;
        CCharacterUtil.CreateMainHero(playerSelf);

        MoveControl.SyncCount = playerSelf.synCount;

        GameDataManager.Inst.playerBaseData.mapGId = playerSelf.mapGID;
        GameDataManager.Inst.playerBaseData.mapId = playerSelf.mapID;

        // Clearing both caches first keeps entries from before the disconnect out of the refill;
        // CacheViewPlayer then repopulates them from the message.
        cacheViewPlayers.Clear();
        cacheEnterNtf.ClearAll();

        CacheViewPlayer(playerSelf.players);

        ///经过讨论，断线的本质是重连前没有离开过场景。所以只发重连成功通知即可，
        ///具体表现是判断当前场景id是固定的，走直接更新场景数据流程。
        if(MainCityModule.instance != null && MainCityModule.instance.mapId == (long)playerSelf.mapID)
        {
            AppFacade.instance.SendNotification("RECONNECT_MODULE_RECONNECT_SUC");
        }
        else
        {
            AppFacade.instance.SendNotification("SERVER_CHANGE_MAP_TO_MAP_ID", GameDataManager.Inst.playerBaseData.mapId);
        }
    }

    /// <summary>
    /// Resetting areaMask to -1 allows every navigation area again, so a terrain filter from the
    /// previous map does not carry over. Unlike reconnect, this always requests a map change.
    /// </summary>
    void Handle_MSG_GC_MAP_SELF_ENTER(NetEventData eventData)
    {
        NavPathUtils.areaMask = -1;
        SelfEnter playerSelf = (eventData.data as NetMsgData).data as SelfEnter;
        CCharacterUtil.CreateMainHero(playerSelf);

        cacheViewPlayers.Clear();
        cacheEnterNtf.ClearAll();

        CacheViewPlayer(playerSelf.players);

        // Both map ids must be stored before the notification below, because it reads mapId back
        // from playerBaseData.
        GameDataManager.Inst.playerBaseData.mapGId = playerSelf.mapGID;
        GameDataManager.Inst.playerBaseData.mapId = playerSelf.mapID;

        MoveControl.SyncCount = playerSelf.synCount;
        
        AppFacade.instance.SendNotification("SERVER_CHANGE_MAP_TO_MAP_ID", GameDataManager.Inst.playerBaseData.mapId);
    }

    /// <summary>
    /// Converts each ThinRole and inserts or replaces it by id. If the list holds the same id
    /// twice, the later entry wins. An empty list leaves the cache unchanged.
    /// </summary>
    void CacheViewPlayer(List<ThinRole> players)
    {
        for (int loopn = 0, length = players.Count; loopn < length; loopn++)
        {
            if (cacheViewPlayers.ContainsKey(players[loopn].id))
            {
                cacheViewPlayers[players[loopn].id] = CCharacterUtil.GetCharacterByThineRole(players[loopn]);
            }
            else
            {
                cacheViewPlayers.Add(players[loopn].id, CCharacterUtil.GetCharacterByThineRole(players[loopn]));
            }
        }
    }
    
    /// <summary>
    /// Deletes each listed id from cacheViewPlayers; ids that are not cached are skipped.
    /// </summary>
    void RemoveViewPlayer(List<uint> players)
    {
        for (int loopn = 0, length = players.Count; loopn < length; loopn++)
        {
            if (cacheViewPlayers.ContainsKey(players[loopn]))
            {
                cacheViewPlayers.Remove(players[loopn]);
            }
        }
    }

    /// <summary>
    /// Copies the cached infos into the shared cacheHelpList and returns that list itself, so the
    /// caller must finish with it before the next call refills it.
    /// </summary>
    List<CCharacterInfo> CoverCacheDicToList()
    {
        cacheHelpList.Clear();
        var varEnumerator = cacheViewPlayers.GetEnumerator();
        while (varEnumerator.MoveNext())
        {
            cacheHelpList.Add(varEnumerator.Current.Value);
        }
        return cacheHelpList;
    }

    //缓存所有Enter 协议包，不支持队列
    //保证进入人物数据准确
    public ObjectListArray<ThinRole, uint> cacheEnterNtf = new ObjectListArray<ThinRole, uint>();
    /// <summary>
    /// While busy, the player is only recorded in cacheViewPlayers and waits for OnEnterMap.
    /// Otherwise the player is spawned at once if this frame's budget allows. Failing that, the
    /// ThinRole is queued in cacheEnterNtf for UpdateCreateCharacter to spawn later.
    /// </summary>
    void Handle_MSG_GC_MAP_ENTER_NTF(NetEventData eventData)
    {
        EnterNtf ntf = (eventData.data as NetMsgData).data as EnterNtf;
        if (GameScene.instance._isBusy)
        {
            if (cacheViewPlayers.ContainsKey(ntf.player.id))
            {
                cacheViewPlayers[ntf.player.id] = CCharacterUtil.GetCharacterByThineRole(ntf.player);
            }
            else
            {
                cacheViewPlayers.Add(ntf.player.id, CCharacterUtil.GetCharacterByThineRole(ntf.player));
            }
            return;
        }
        if (NeedFrameCreate())
        {
            // helpMsg is shared, so it is reset before adding; without the reset, characters from
            // an earlier batch would be sent again.
            helpMsg.Reset();
            helpMsg.listCharacter.Add(CCharacterUtil.GetCharacterByThineRole(ntf.player));
            MainCityModule.instance.Handle_SC_ADD_PLAYER_TO_SCENE(helpMsg);
        }
        else
            cacheEnterNtf.AddData(ntf.player);
    }

    /// <summary>
    /// frameCount holds the frame of the last budget check, and frameCreateCount holds how many
    /// checks were made in that frame.
    /// </summary>
    static int frameCreateCount = 0;
    static int frameCount = 0;
    /// <summary>
    /// Allows at most five immediate spawns per frame. Calls one to five in the same frame return
    /// true, the sixth returns false, and the first call in a later frame resets the count to 1.
    /// </summary>
    bool NeedFrameCreate()
    {
        if (frameCount == Time.frameCount)
        {
            frameCreateCount++;
            return frameCreateCount <= 5;
        }
        frameCreateCount = 1;
        frameCount = Time.frameCount;
        return true;
    }
    /// <summary>
    /// Batch message shared by the enter handler, the spawn coroutine and OnEnterMap; each of them
    /// resets it before filling it.
    /// </summary>
    public MsgAddThing helpMsg = new MsgAddThing();
    /// <summary>
    /// Endless Unity coroutine that drains cacheEnterNtf; it does anything only once started with
    /// StartCoroutine. Each pass waits until the queue has an item, then until the end of the
    /// frame. It then pops up to two entries and sends them to the scene as one batch.
    /// </summary>
    public IEnumerator UpdateCreateCharacter()
    {
        WaitUntil wait = new WaitUntil(UntilCacheHasItem);
        WaitForEndOfFrame endFrame = new WaitForEndOfFrame();
        while (true)
        {
            //场景加载期间不允许上角色
            while (GameScene.instance.isBusy)
            {
                yield return null;
            }
            //如果队列里没数据，等待到队列有数据为止
            if (cacheEnterNtf.hasListItem == false)
            {
                // WaitUntil checks UntilCacheHasItem once per frame, so an empty queue costs only
                // that check each frame.
                yield return wait;
            }
            yield return endFrame;
            helpMsg.Reset();
            // Spawns at most two queued characters per pass. A queue of five is emptied as 2, 2
            // and 1 over three passes, and a null pop ends the batch early.
            for (int i = 0; i < 2; i++)
            {
                var data = cacheEnterNtf.PopData();
                if (data == null)
                    break;
                helpMsg.listCharacter.Add(CCharacterUtil.GetCharacterByThineRole(data));
            }
            MainCityModule.instance.Handle_SC_ADD_PLAYER_TO_SCENE(helpMsg);

            // If entries remain, the next pass starts a frame later; otherwise the coroutine goes
            // back to waiting for new items.
            if (cacheEnterNtf.hasListItem)
                yield return null;
            else
                yield return wait;
        }
    }

    bool UntilCacheHasItem()
    {
        return cacheEnterNtf.hasListItem;
    }

    /// <summary>
    /// The queued enter entry is always dropped first, so a player who left can no longer be
    /// spawned from the queue. After that, the player is removed from the cache while busy, or from
    /// the live scene otherwise.
    /// </summary>
    void Handle_MSG_GC_MAP_QUIT_NTF(NetEventData eventData)
    {
        QuitNtf ntf = (eventData.data as NetMsgData).data as QuitNtf;
        //删除队列里存在的值
        cacheEnterNtf.Remove(ntf.playerID);
        //战斗中规则：不添加人物
        if (GameScene.instance._isBusy)
        {
            //如果缓存中存在移除
            if (cacheViewPlayers.ContainsKey(ntf.playerID))
            {
                cacheViewPlayers.Remove(ntf.playerID);
            }
        }
        else
            MainCityModule.instance.Handle_SC_REMOVE_PLAYER_TO_SCENE(ntf.playerID);
    }

    /// <summary>
    /// Converts the server angle to a client Y rotation. For the local user, it is stored in
    /// heroInfo while busy or while there is no hero, and applied to the hero otherwise. For
    /// others, the live character is rotated, or the cached angle is updated when no live character
    /// is found.
    /// </summary>
    void Handle_MSG_DOUBLE_CHANGE_ANGLES(NetEventData eventData)
    {
        changeAngles ntf = (eventData.data as NetMsgData).data as changeAngles;
        if (ntf.id == GameDataManager.Inst.playerBaseData.userId)
        {
            if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            {
                if(heroInfo != null)
                {
                    heroInfo.angle = BattleTools.GetServerAngleToClient(ntf.angles);
                }
            }
            else
            {
                MainCityModule.GetHero().LookAtEuler(new Vector3(0, BattleTools.GetServerAngleToClient(ntf.angles), 0));
            }
        }
        else
        {
            FightCharacter fightCharacter = null;
            if (MainCityModule.instance)
            {
                fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.id) as FightCharacter;
            }
            if (fightCharacter != null)
            {
                fightCharacter.LookAtEuler(new Vector3(0, BattleTools.GetServerAngleToClient(ntf.angles), 0));
            }
            else
            {
                CCharacterInfo helpInfo;
                if (cacheViewPlayers.TryGetValue(ntf.id, out helpInfo))
                {
                    helpInfo.angle = BattleTools.GetServerAngleToClient(ntf.angles);
                }
            }
        }
    }

    /// <summary>
    /// Forces a server position. For the local user while busy or heroless, only heroInfo.pos is
    /// updated. Otherwise the server sync count is adopted and the hero is stopped at the position,
    /// unless a jump in progress is close enough to it. Other players are stopped and placed at the
    /// position, or updated in the cache.
    /// </summary>
    void Handle_MSG_GC_MAP_FORCE_SYN_POS(NetEventData eventData)
    {
        ForceSynPos ntf = (eventData.data as NetMsgData).data as ForceSynPos;
        if (ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            {
                if(heroInfo != null)
                {
                    // Cached positions keep only the ground plane: the server's x goes to world x,
                    // its y goes to world z, and height is left at 0.
                    heroInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                }
            }
            else
            {
                Vector3 endPos = Vector3.zero;
                BattleTools.GetFixYPosition(ntf.pos, out endPos);
                MoveControl.SyncCount = ntf.synCount;
                bool doStop = true;
                // A jump already landing near the target is allowed to finish. With the jump at
                // (10,0,10) and the target at (11,0,11), the 3D distance of about 1.41 is within
                // 2, so nothing stops. A target 4 away interrupts the skill, ends the jump, and
                // then stops. If GetJumpPos returns false, the hero is stopped as well.
                if (MainCityModule.GetHero().isJumping)
                {
                    Vector3 nowPos = Vector3.zero;
                    if (MainCityModule.GetHero().moveControl.GetJumpPos(ref nowPos))
                    {
                        if ((endPos - nowPos).magnitude <= 2f)
                        {
                            doStop = false;
                        }
                        else
                        {
                            MainCityModule.GetHero().skillControl.TryInterruptSkill(true);
                            MainCityModule.GetHero().JumpEnd();
                        }
                    }
                }
                if (doStop)
                {
                    // The hero is stopped before moveControl stops at the server position, so no
                    // earlier movement overrides the forced spot.
                    MainCityModule.GetHero().StopMove();
                    if (ntf.pos != null)
                    {
                        MainCityModule.GetHero().moveControl.Stop(ntf.pos);
                    }
                    else
                    {
                        MainCityModule.GetHero().moveControl.Stop();
                    }
                }
            }
        }
        else
        {
            FightCharacter fightCharacter = null;
            if (MainCityModule.instance)
            {
                fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.playerID) as FightCharacter;
            }
            if (fightCharacter != null)
            {
                fightCharacter.StopMove();
                fightCharacter.SetPosition(ntf.pos.x, ntf.pos.y);
            }
            else
            {
                CCharacterInfo helpInfo;
                if (cacheViewPlayers.TryGetValue(ntf.playerID, out helpInfo))
                {
                    helpInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                }
            }
        }
    }
    /// <summary>
    /// For the local hero, the server's answer to its own move request either confirms the move
    /// with NetSureMove or rejects it when returnCode is above 0. A rejection stops the hero and
    /// the path robot and returns. Accepted moves, including the local hero's, are then replayed
    /// through Net_Move when the scene is live, or stored in the cache otherwise.
    /// </summary>
    void Handle_MSG_GC_MAP_MOVE_NTF(NetEventData eventData)
    {
        MoveNtf ntf = (eventData.data as NetMsgData).data as MoveNtf;
        //标记发起自移动的玩家需要进行自动寻路。
        if (ntf.playerID == GameDataManager.Inst.playerBaseData.userId && MainCityModule.GetHero() != null)
        {
            if(MainCityModule.GetHero() != null && MainCityModule.GetHero().isMoving == false)
            {
                // A hero that is not currently moving has all its states stopped before the result
                // is applied.
                MainCityModule.GetHero().StopAllState(true);
            }
            if (ntf.returnCode > 0)
            {
                // The message is formatted before being passed as the format string of
                // LogWarningFormat.
                Debug.LogWarningFormat(string.Format("run to fail with code ：{0}", ntf.returnCode));
                MainCityModule.GetHero().StopMove();

                SearchPathRobot.ins.StopMove(false);
                return;
            }
            else
            {
                MainCityModule.GetHero().NetSureMove();
            }
        }
        if (MainCityModule.instance != null && MainCityModule.instance.thingsContainer != null && GameScene.instance.isBusy == false)
        {
            Vector3 startPos = Vector3.zero;
            Vector3 endPos = Vector3.zero;
            // GetFixYPosition turns the server's 2D from and end points into world positions with
            // a height before they reach Net_Move.
            BattleTools.GetFixYPosition(ntf.fromPos, out startPos);
            BattleTools.GetFixYPosition(ntf.endPos, out endPos);
            MainCityModule.instance.thingsContainer.Net_Move(ntf.playerID, startPos, endPos, ntf.moveStatus);
        }
        else
        {
            CCharacterInfo helpCInfo;
            // Only cached fight infos get a target; for them the start becomes pos and the end
            // becomes runToPos, and other cached types are left unchanged.
            if (cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo) && helpCInfo is CCharacterInfo_Fight)
            {
                helpCInfo.pos = new Vector3(ntf.fromPos.x, 0, ntf.fromPos.y);
                (helpCInfo as CCharacterInfo_Fight).runToPos = new Vector3(ntf.endPos.x, 0, ntf.endPos.y);
            }
        }
    }

    /// <summary>
    /// Same flow as the forced position sync, but the sync count is left unchanged and the position
    /// may be null. A null position stops the local hero where it stands and leaves cached
    /// positions unchanged.
    /// </summary>
    void Handle_MSG_GC_MAP_FORCE_STOP_WALK(NetEventData eventData)
    {
        ForceStopWalk ntf = (eventData.data as NetMsgData).data as ForceStopWalk;
        if (ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            {
                if(heroInfo != null && ntf.pos != null)
                {
                    heroInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                }
            }
            else
            {
                Vector3 endPos = Vector3.zero;
                BattleTools.GetFixYPosition(ntf.pos, out endPos);
                bool doStop = true;
                if (MainCityModule.GetHero().isJumping)
                {
                    Vector3 nowPos = Vector3.zero;
                    if (MainCityModule.GetHero().moveControl.GetJumpPos(ref nowPos))
                    {
                        if ((endPos - nowPos).magnitude <= 2f)
                        {
                            doStop = false;
                        }
                        else
                        {
                            MainCityModule.GetHero().skillControl.TryInterruptSkill(true);
                            MainCityModule.GetHero().JumpEnd();
                        }
                    }
                }
                if (doStop)
                {
                    MainCityModule.GetHero().StopMove();
                    if (ntf.pos != null)
                    {
                        MainCityModule.GetHero().moveControl.Stop(ntf.pos);
                    }
                    else
                    {
                        MainCityModule.GetHero().moveControl.Stop();
                    }
                }
            }
        }
        else
        {
            // Other players are snapped only when they are more than 2 units from the server
            // position in the ground plane. For example, a character 1.5 away just stops, while
            // one 3 away is moved onto the server point.
            FightCharacter fightCharacter = null;
            if (MainCityModule.instance)
            {
                fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.playerID) as FightCharacter;
            }
            if (fightCharacter != null)
            {
                fightCharacter.StopMove();
                if (ntf.pos != null)
                {
                    BattleTools.GetFixYPosition(ntf.pos, out helpVec3);
                    float dis = BattleTools.GetDistanceFor2D(fightCharacter.transform.localPosition, helpVec3);
                    if (dis > 2f)
                    {
                        fightCharacter.transform.localPosition = helpVec3;
                    }
                }
            }
            else
            {
                CCharacterInfo helpCInfo;
                if (ntf.pos != null && cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo))
                {
                    helpCInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                }
            }
        }
    }

    /// <summary>
    /// Handles only other players' stop notices; the local user's own stop is ignored here. A live
    /// character more than 0.5 from the server stop point is walked there with Net_Move instead of
    /// stopping. For example, 0.3 away it stops in place, while 2 away it keeps walking to the
    /// point.
    /// </summary>
    void Handle_MSG_GC_MAP_STOP_RUN_NTF(NetEventData eventData)
    {
        StopRunNtf ntf = (eventData.data as NetMsgData).data as StopRunNtf;
        if (ntf.playerID != GameDataManager.Inst.playerBaseData.userId)
        {
            FightCharacter fightCharacter = null;
            if (MainCityModule.instance != null)
            {
                fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.playerID) as FightCharacter;
            }
            if (fightCharacter != null)
            {
                if (ntf.pos != null)
                {
                    BattleTools.GetFixYPosition(ntf.pos, out helpVec3);
                    float dis = BattleTools.GetDistanceFor2D(fightCharacter.transform.localPosition, helpVec3);
                    if (dis > 0.5f)
                    {
                        MainCityModule.instance.thingsContainer.Net_Move(fightCharacter.info.id,
                            fightCharacter.transform.localPosition, helpVec3);
                        return;
                    }
                }
                fightCharacter.StopMove();
            }
            else
            {
                CCharacterInfo helpCInfo;
                if (ntf.pos != null && cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo))
                {
                    helpCInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                }
            }
        }
    }

    void Handle_MSG_GC_MAP_MOVE_TO_POS_NTF(NetEventData eventData)
    {
        // An angle equal to this value means the message carries no facing, so rotation is applied
        // only when hasAngle is true.
        float nilAngle = 9999999.0f;
        MoveToPosNtf ntf = (eventData.data as NetMsgData).data as MoveToPosNtf;
        bool hasAngle = nilAngle != ntf.angle;
        // For the local user: while busy or heroless, heroInfo takes the position and the facing
        // if given. Otherwise any running skill is finished first, then the hero is stopped,
        // placed and turned.
        if (ntf.playerID == GameDataManager.Inst.playerBaseData.userId)
        {
            if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)//战斗场景转换(隐藏形变)
            {
                if (heroInfo != null && ntf.pos != null)
                {
                    heroInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                    if (hasAngle)
                    {
                        heroInfo.angle = BattleTools.GetServerAngleToClient(ntf.angle);
                    }
                }
            }
            else
            {
                if (MainCityModule.GetHero().skillControl.isRuning)
                {
                    MainCityModule.GetHero().skillControl.NowFinish();
                }
                if (MainCityModule.GetHero() != null)
                {
                    MainCityModule.GetHero().StopMove();
                    MainCityModule.GetHero().SetPosition(ntf.pos.x, ntf.pos.y);
                    if (hasAngle)
                    {
                        MainCityModule.GetHero().LookAtEuler(new Vector3(0, BattleTools.GetServerAngleToClient(ntf.angle), 0));
                    }
                }
            }
        }
        else
        {
            // Other players are stopped, placed and turned when live, or their cached position and
            // angle are updated.
            FightCharacter fightCharacter = null;
            if (MainCityModule.instance)
            {
                fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.playerID) as FightCharacter;
            }
            if (fightCharacter != null)
            {
                fightCharacter.StopMove();
                fightCharacter.SetPosition(ntf.pos.x, ntf.pos.y);
                if (hasAngle)
                {
                    fightCharacter.LookAtEuler(new Vector3(0, BattleTools.GetServerAngleToClient(ntf.angle), 0));
                }
            }
            else
            {
                CCharacterInfo helpCInfo;
                if (ntf.pos != null && cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo))
                {
                    helpCInfo.pos = new Vector3(ntf.pos.x, 0, ntf.pos.y);
                    if (hasAngle)
                    {
                        helpCInfo.angle = BattleTools.GetServerAngleToClient(ntf.angle);
                    }
                }
            }
        }
    }

    /// <summary>
    /// While busy or heroless, the new info replaces the cached entry keyed by objID, but only if
    /// one already exists. Otherwise the character is created in the scene directly, outside the
    /// five-per-frame budget.
    /// </summary>
    void Handle_MSG_DOUBLE_MAP_REFRESH_OBJ(NetEventData eventData)
    {
        Refresh ntf = (eventData.data as NetMsgData).data as Refresh;
        var target = CCharacterUtil.GetCharacterByThineRole(ntf.player);
        //战斗中忽略人物刷进功能
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
        {
            if (cacheViewPlayers.ContainsKey(ntf.objID))
            {
                cacheViewPlayers[ntf.objID] = target;
            }
        }
        else
        {
            MainCityModule.instance.thingsContainer.CreateCharacter(target);
        }
    }

    void Handle_MSG_GC_MAP_RELEASE_AOE_NTF(NetEventData eventData)
    {
        // The AOE release payload is handed straight to HitScript.
        HitScript.HandlerAoeRelease(((NetMsgData)eventData.data).data as ReleaseAoeNtf);
    }
    void Handle_MSG_GC_MAP_RELEASE_AOE_ALERT(NetEventData eventData)
    {
        ReleaseAoeAlert releaseAoeAlert = ((NetMsgData)eventData.data).data as ReleaseAoeAlert;
        // The AOE warning goes out as a PureMVC notification carrying the raw message.
        AppFacade.instance.SendNotification("SKILL_AOE_ALERT_ADD_TO_SCENE", releaseAoeAlert);
    }

    /// <summary>
    /// 地形改变
    /// </summary>
    /// <param name="eventData"></param>
    void Handle_MSG_GC_MAP_FILTER_NTF(NetEventData eventData)
    {
        // A nonzero excludeFlags rebuilds the navigation area mask from the excluded areas. Zero
        // clears the filter.
        FilterNtf ntf = (eventData.data as NetMsgData).data as FilterNtf;
        if (ntf.excludeFlags > 0)
        {
            // Shifting left by 4 lines flag bit 0 up with area bit 4. Flags 1 therefore give
            // useFilter 16, which marks area bit 4 as excluded.
            int useFilter = ((int)ntf.excludeFlags << 4);//移动端的区域掩面刚好16位移
            int baseMap = Default_Map_Filter;
            // Adds the bit of every area from 4 to 19 that is not excluded. With useFilter 16,
            // bits 5 to 19 are added and bit 4 is not.
            for (int loopn = 4; loopn < 20; loopn++)
            {
                int sub = 1 << loopn;
                if ((useFilter & sub) <= 0)
                {
                    baseMap += sub;
                }
            }

            NavPathUtils.areaMask = baseMap;
            if (MainCityModule.GetHero())
            {
                Vector3 nowPos = MainCityModule.GetHero().transform.position;
                // If the hero stands on an excluded area, it is moved to the nearest edge of that
                // area and the new spot is reported to the server. A hero on allowed ground is
                // left alone.
                int nowArea = NavPathUtils.GetArea(nowPos) & useFilter;
                NavMeshHit hit;
                if (nowArea > 0 && NavMesh.FindClosestEdge(nowPos, out hit, nowArea))
                {
                    Vector3 v3 = hit.position;
                    MainCityModule.GetHero().SetPosition(v3.x, v3.z);
                    var pool = MainCityModule.objectPool;
                    //走自己出来协议
                    var moveReq = pool.CreateObject(typeof(MoveReq)) as MoveReq;
                    // The request has a two-point path, both points equal to the new position, so
                    // the server receives the snap as a zero-length move.
                    moveReq.synCount = 1;
                    moveReq.playerID = GameDataManager.Inst.playerBaseData.userId;
                    moveReq.mapTypeID = GameDataManager.Inst.playerBaseData.mapId;
                    var pos = pool.CreateObject(typeof(role.Position)) as role.Position;
                    pos.x = v3.x;
                    pos.y = v3.z;
                    moveReq.pos = pos;
                    moveReq.path.Clear();
                    moveReq.path.Add(pos);
                    var realpos = pool.CreateObject(typeof(role.Position)) as role.Position;
                    realpos.x = v3.x;
                    realpos.y = v3.z;
                    moveReq.path.Add(realpos);
                    // PureMVC delivers notifications synchronously, so the request is used before
                    // its pooled parts are returned below.
                    AppFacade.instance.SendNotification("CS_SCENE_PLAYER_MOVE", moveReq);

                    // Returns the path positions and then the request to the object pool. pos is
                    // path[0], so it is returned by this loop.
                    for (int i = 0, length = moveReq.path.Count; i < length; i++)
                    {
                        pool.RecoverObject(moveReq.path[i]);
                    }
                    moveReq.path.Clear();
                    pool.RecoverObject(moveReq);
                }
            }
        }
        else
        {
            // With no excluded flags, -1 allows every area again.
            NavPathUtils.areaMask = -1;
        }
    }

    void Handle_MSG_GC_COMMON_OP(NetEventData eventData)
    {
        CommonOP ntf = (eventData.data as NetMsgData).data as CommonOP;
        // Only the three drop-item operation types are forwarded; param1 is passed as the
        // collector id and param3 as extra data.
        if (ntf.opType == (uint)CommonOPValueType.CommonOPValueType_20_DropItem_SelfOpen
            || ntf.opType == (uint)CommonOPValueType.CommonOPValueType_21_DropItem_ChangeOwner
            || ntf.opType == (uint)CommonOPValueType.CommonOPValueType_22_DropItem_Cancel)
        {
            MainCityModule.instance.Handle_SCENE_PLAYER_COLLECT_STATE_CHANGE(ntf.param1, (int)ntf.opType, ntf.param3);
        }
    }

    /// <summary>
    /// The jump config comes from the current map. While busy or heroless, a cached player is
    /// placed at the last point of its jump path. Otherwise the live character performs the jump.
    /// The main hero first checks the result code: it logs and stops on failure, and clears the
    /// global cooldown on success.
    /// </summary>
    void Handle_MSG_GC_MAP_JUMP_NTF(NetEventData eventData)
    {
        JumpNtf ntf = (eventData.data as NetMsgData).data as JumpNtf;
        var jumps = MapConfigUtil.GetMapItemCfg((int)GameDataManager.Inst.playerBaseData.mapId).jumpItemDic;
        MapJumpItemData jumpData;
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)//跳转中战斗转换
        {
            CCharacterInfo helpCInfo;
            if (cacheViewPlayers.TryGetValue(ntf.playerID, out helpCInfo) && helpCInfo != null
                && jumps.TryGetValue((int)ntf.id, out jumpData))
            {
                // The last path point's linkPos is where the jump lands, so the cached character
                // shows up already landed.
                MapJumpPathItemData pItem = jumpData.path[jumpData.path.Count - 1];
                helpCInfo.pos = pItem.linkPos;
            }
        }
        else
        {
            FightCharacter fightCharacter = MainCityModule.instance.thingsContainer.GetCharacter(ntf.playerID) as FightCharacter;
            if (fightCharacter == null)
            {
                return;
            }
            if (fightCharacter.isMain)
            {
                if (ntf.returnCode != 0)
                {
                    Debug.LogWarning("Jump fail with code : " + ntf.returnCode);
                    return;
                }
                else
                {
                    GameDataManager.Inst.playerSkillData.ClearGCD();
                }
            }

            // An unknown jump id leaves the live character unchanged.
            if (jumps.TryGetValue((int)ntf.id, out jumpData))
            {
                fightCharacter.ExcuteJump(jumpData);
            }
        }
    }

    /// <summary>
    /// 担保被击目标的时血量差异
    /// </summary>
    /// <param name="eventData"></param>
    void Handle_MSG_GC_MAP_HP_CHANGE_NEW_NTF(NetEventData eventData)
    {
        // HP changes need the hero to exist; they are dropped before HitScript sees them.
        if(MainCityModule.GetHero() == null)
        {
            return;
        }
        HitScript.HandlerHitTarget((eventData.data as NetMsgData).data as HpChangeNewNtf);
    }

    void Handle_MSG_GC_MAP_SYNC_VALUES(NetEventData eventData)
    {
        // The local user's own values are skipped. For others, the cached info is passed, or null
        // when the id is not cached.
        SyncValue sync = (eventData.data as NetMsgData).data as SyncValue;
        if (sync.playerID == GameDataManager.Inst.playerBaseData.userId)
            return;
        CCharacterInfo info;
        cacheViewPlayers.TryGetValue(sync.playerID, out info);
        CCharacterUtil.SyValueListData(sync, info);
    }

    void Handle_MSG_GC_MAP_RELEASE_SKILL_NEW_NTF(NetEventData eventData)
    {
        // Skill release, skill cooldown reset and skill cancel messages are dropped while busy or
        // heroless; nothing is cached for them.
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        var ntf = (eventData.data as NetMsgData).data as ReleaseSkillNewNtf;
        MainCityModule.instance.Handle_SCENE_MAP_ROLE_RELEASE_SKILL(ntf);
    }

    void Handle_MSG_GC_SKILL_RESET_CD_RET(NetEventData eventData)
    {
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        GameDataManager.Inst.playerSkillData.ClearAllSkillCD();
    }

    void Handle_MSG_GC_MAP_CANCEL_SKILL_NTF(NetEventData eventData)
    {
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        var ntf = (eventData.data as NetMsgData).data as CancelSkillNtf;
        MainCityModule.instance.Handle_SCENE_MAP_ROLE_CANCEL_SKILL(ntf);
    }

    /// <summary>
    /// While busy, the indexer adds or replaces the revived player's cache entry, so it appears on
    /// OnEnterMap. Otherwise the scene revives the player at once.
    /// </summary>
    void Handle_MSG_GC_MAP_REVIVE_NTF(NetEventData eventData)
    {
        ReviveNtf ntf = (eventData.data as NetMsgData).data as ReviveNtf;
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
        {
            var info = CCharacterUtil.GetCharacterByThineRole(ntf.player);
            cacheViewPlayers[ntf.player.id] = info;
        }
        else
            MainCityModule.instance.Handle_SCENE_PLAYER_RELIVE(ntf.player);
    }

    void Handle_MSG_GC_RAID_QUERY_TARGET_POS_RET(NetEventData eventData)
    {
        // Replies to the target-position query are dropped while busy or heroless.
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        var ntf = (eventData.data as NetMsgData).data as RaidQueryTargetPosRet;
        MainCityModule.instance.Handle_RAID_QUERY_TARGET_POS_RET(ntf);
    }

    void Handle_MSG_GC_LOGIN_SUBMIT_RET(NetEventData eventData)
    {
        var ret = (eventData.data as NetMsgData).data as login.LoginSubmitRet;
        // Only this return code clears both caches; other codes leave them unchanged.
        if (ret.returnCode == 80)
        {
            cacheViewPlayers.Clear();
            cacheEnterNtf.ClearAll();
        }
    }

    #endregion

    #region CS

    /// <summary>
    /// One static message is reused for every fight request; only its fields change between sends.
    /// </summary>
    static CommonOP msgClientFight = new CommonOP();
    /// <summary>
    /// Ignored while busy or heroless. param1 is 1 for automatic fighting and 2 otherwise, and
    /// opType is fixed at 30.
    /// </summary>
    public void ReqClientFight(bool isAutoFight)
    {
        //场景切换中，或者主角不存在，无效化
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        needServerCombo = !isAutoFight;
        msgClientFight.opType = 30;
        msgClientFight.param1 = isAutoFight ? 1u : 2u;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send((int)OpCode.MSG_CG_COMMON_OP, msgClientFight);
    }

    /// <summary>
    /// Move requests made while the scene loads or before the hero exists are dropped without being
    /// sent.
    /// </summary>
    public void Req_PlayerMove(MoveReq msg)
    {
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send((int)OpCode.MSG_CS_MAP_MOVE_REQ, msg);
    }

    /// <summary>
    /// Not gated on scene state; a new message is built for every call.
    /// </summary>
    public void Req_ActiveMonster(uint monsterID)
    {
        GameNetWork inst = GameNetWork.GetInstance("SOCKET_NORMAL");

        TouchPowderBarrel req = new TouchPowderBarrel();
        req.objID = monsterID;
        inst.Cs_Send((int)OpCode.MSG_CS_MAP_TOUCH_POWDER_REQ, req);
    }

    /// <summary>
    /// Created on first use and then reused; each send overwrites only its position.
    /// </summary>
    StopRunNew stopRunMsg;
    public void Req_PlayerStopMove()
    {
        if (GameScene.instance.isBusy || MainCityModule.GetHero() == null)
            return;
        if (stopRunMsg == null)
        {
            stopRunMsg = new StopRunNew();
            stopRunMsg.pos = new role.Position();
        }
        // The hero's local x and z become the message's x and y, matching the ground-plane
        // convention used for server positions.
        stopRunMsg.pos.x = MainCityModule.GetHero().cacheTransform.localPosition.x;
        stopRunMsg.pos.y = MainCityModule.GetHero().cacheTransform.localPosition.z;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send((int)OpCode.MSG_CS_MAP_STOP_RUN_NEW, stopRunMsg);
    }

    /// <summary>
    /// Sends the same message type as Req_ActiveMonster under the numeric opcode 2030, without any
    /// scene-state check.
    /// </summary>
    public void Req_TrapTrigger(uint trapId)
    {
        TouchPowderBarrel msg = new TouchPowderBarrel();
        msg.objID = trapId;
        GameNetWork.GetInstance("SOCKET_NORMAL").Cs_Send(2030, msg);
    }

    /// <summary>
    /// The order matters. The batch is reset, then players, portals and jump points are appended.
    /// Only after that are the caches cleared, because clearing first would lose the cached
    /// players. The batch is sent only when non-empty, all at once, without the per-frame budget.
    /// </summary>
    public void OnEnterMap()
    {
        helpMsg.Reset();
        ReadPlayers(CoverCacheDicToList());
        ReadPortal();
        ReadJumpPos();

        cacheViewPlayers.Clear();
        cacheEnterNtf.ClearAll();
        cacheHelpList.Clear();

        if(helpMsg.listCharacter.Count > 0)
        {
            MainCityModule.instance.Handle_SC_ADD_PLAYER_TO_SCENE(helpMsg);
        }
    }

    /// <summary>
    /// Adds cached infos that are non-null and not yet in the scene, so entering twice does not
    /// duplicate characters.
    /// </summary>
    void ReadPlayers(List<CCharacterInfo> viewList)
    {
        if (viewList == null || viewList.Count <= 0)
        {
            return;
        }
        for (int loopn = 0, length = viewList.Count; loopn < length; loopn++)
        {
            var info = viewList[loopn];

            if (info != null &&
                MainCityModule.instance.thingsContainer.ContainCharacter(info.id) == false)
            {
                helpMsg.listCharacter.Add(info);
            }
        }
    }

    /// <summary>
    /// Here loopn holds the entrance count and length is the index. Each entrance becomes a scene
    /// character with id entrance id + 1000, so entrance 5 becomes 1005. It is added only if that
    /// id is not already present.
    /// </summary>
    void ReadPortal()
    {
        var mapItem = MapConfigUtil.GetMapItemCfg((int)GameDataManager.Inst.playerBaseData.mapId);
        for (int loopn = mapItem.entranceItems.Count, length = 0; length < loopn; length++)
        {
            EntranceItemData jItem = mapItem.entranceItems[length];
            uint entryID = (uint)(jItem.id + 1000);
            if(MainCityModule.instance.thingsContainer.ContainCharacter(entryID) == false)
            {
                helpMsg.listCharacter.Add(CCharacterUtil.GetCharacterEntrance(jItem, entryID));
            }
        }
    }

    /// <summary>
    /// Each jump point becomes a scene character with id key + 2000, so key 3 becomes 2003. A
    /// NavMesh link from the jump start to the landing point is also added, letting pathfinding
    /// cross the jump. Both happen only when the id is not already in the scene, so re-entering
    /// adds no duplicate links.
    /// </summary>
    void ReadJumpPos()
    {
        var mapItem = MapConfigUtil.GetMapItemCfg((int)GameDataManager.Inst.playerBaseData.mapId);
        if (mapItem.jumpItemDic.Count > 0)
        {
            var varEnumerator = mapItem.jumpItemDic.GetEnumerator();
            while (varEnumerator.MoveNext())
            {
                uint entryID = (uint)(varEnumerator.Current.Key + 2000);
                if(MainCityModule.instance.thingsContainer.ContainCharacter(entryID) == false)
                {
                    helpMsg.listCharacter.Add(CCharacterUtil.GetCharacterJumpPos(varEnumerator.Current.Value, entryID));
                    NavMesh.AddLink(new NavMeshLinkData()
                    {
                        startPosition = varEnumerator.Current.Value.pos,
                        endPosition = varEnumerator.Current.Value.path[varEnumerator.Current.Value.path.Count - 1].linkPos
                    });
                }
            }
        }
    }
    #endregion

    #region 测试用数据

    /// <summary>
    /// Does nothing if heroInfo already exists. Otherwise it fills a hero with fixed id, level,
    /// position, HP and speed, and takes name, job, sex, template, model and equipment from
    /// playerBaseData.
    /// </summary>
    public static void TestFillHeroInfo()
    {
        if (heroInfo != null)
            return;
        Debug.Log("Create test hero info !");
        heroInfo = new CCharacterInfo_Fight_Hero();
        heroInfo.type = (int)EClient.CS_Player;

        heroInfo.id = 10001;
        heroInfo.name = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(GameDataManager.Inst.playerBaseData.heroTempId).name;
        heroInfo.grade = 100;
        heroInfo.job = GameDataManager.Inst.playerBaseData.jobId;
        heroInfo.pos = new Vector3(310.7f, 121, 163);
        heroInfo.maxHp = 10000;
        heroInfo.hp = 10000;
        heroInfo.sex = GameDataManager.Inst.playerBaseData.sex;
        heroInfo.heroTmpId = GameDataManager.Inst.playerBaseData.heroTempId;

        var hopTemp = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(heroInfo.heroTmpId);

        heroInfo.moveSpeed = 5;
        heroInfo.anID = GameDataManager.Inst.playerBaseData.aniID;
        heroInfo.modelID = GameDataManager.Inst.playerBaseData.aniID;

        heroInfo.ResetEquip();
        heroInfo.m_wing = GameDataManager.Inst.playerBaseData.wingId;
        heroInfo.m_weapon = GameDataManager.Inst.playerBaseData.weaponId;
    }
    #endregion
}
