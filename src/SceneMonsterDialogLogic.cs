/*
 * Speech bubbles over monsters, driven by their map config. Each config id has one run-data entry
 * with a cooldown; when it ends, a bubble is spawned over a random monster of that config, shown
 * for five seconds, then recycled and rescheduled. m_dicDialogRunData is keyed by config id, and
 * m_dicMonsterId maps the bound monster's instance id back to it so a removal event can find the
 * entry. Bubbles come from and return to PrefabPool.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

public class MonsterDialogRunData
{
    public long m_monsterId;
    public int m_cfgId;
    public float m_startTime;
    public float m_endTime;
    public float m_hideEndTime;
    public string m_content;
    public bool m_isInAlphaAni;
    public UIMonsterDialogBubble m_dialogBubble;
}

public class SceneMonsterDialogLogic : SceneDialogLogic
{
    Dictionary<int, MonsterDialogRunData> m_dicDialogRunData = new Dictionary<int, MonsterDialogRunData>();
    Dictionary<long, int> m_dicMonsterId = new Dictionary<long, int>();
    List<int> m_tmpListCfgId = new List<int>();
    List<string> m_tmplistDialog = new List<string>();
    List<BaseCharacter> m_tmplistCharacter = new List<BaseCharacter>();
    const float DIALOG_BUBBLE_LIVE_TIME = 5f;

    public override void Update()
    {
        base.Update();

        if (MainCityModule.instance == null || !IsDetechTime())
        {
            return;
        }

        CheckAndAddNewDialogMonster();
        CheckAndDealDialogState();
    }

    public override void Clear()
    {
        base.Clear();
        // Bubbles go back to the pool before the maps are emptied, so none stays in the scene
        // after its entry is dropped.
        var en = m_dicDialogRunData.GetEnumerator();
        while (en.MoveNext())
        {
            var runData = en.Current.Value;
            if (runData.m_dialogBubble != null)
            {
                PrefabPool.RecoverObj(runData.m_dialogBubble.gameObject);
            }
        }

        m_dicDialogRunData.Clear();
        m_dicMonsterId.Clear();
    }

    public override void EnterScene()
    {
        base.EnterScene();

        Clear();
    }

    protected override void HandlerRemoveCharacter(UEventData eventData)
    {
        // The event data is converted to uint and looked up among instance ids recorded in
        // m_dicMonsterId; other characters are ignored.
        uint remvedCharacterId = System.Convert.ToUInt32(eventData.data);

        int tmpId;
        if (!m_dicMonsterId.TryGetValue(remvedCharacterId, out tmpId))
        {
            return;
        }

        MonsterDialogRunData runData;

        if (!m_dicDialogRunData.TryGetValue(tmpId, out runData))
        {
            return;
        }

        m_dicMonsterId.Remove(remvedCharacterId);

        // Recycles the bubble and reschedules with the full cooldown; the entry stays in
        // m_dicDialogRunData. If the config lookup fails, the entry is left unchanged.
        ResetDialogData(runData, runData.m_cfgId, false);
    }

    private void CheckAndAddNewDialogMonster()
    {
        m_tmpListCfgId.Clear();

        ThingsContainer tc = MainCityModule.instance.thingsContainer;
        var en = tc.dicCharacters.GetEnumerator();
        while (en.MoveNext())
        {
            var ch = en.Current.Value;
            // Only characters whose info.type is 3 count, and each tmpId is kept once.
            if (ch.info.type == CharacterType.Monster)
            {
                int cfgId = ch.info.tmpId;

                if (!m_tmpListCfgId.Contains(cfgId))
                {
                    m_tmpListCfgId.Add(cfgId);
                }
            }
        }

        for (int i = 0; i < m_tmpListCfgId.Count; i++)
        {
            var cfgId = m_tmpListCfgId[i];
            if (!m_dicDialogRunData.ContainsKey(cfgId))
            {
                // First-enter timing, so the first bubble comes after a random part of the
                // cooldown rather than all of it.
                var newRunData = MakeNewDialogData(cfgId, true);
                if (newRunData != null)
                {
                    m_dicDialogRunData.Add(cfgId, newRunData);
                    m_dicMonsterId[newRunData.m_monsterId] = cfgId;
                }
            }
        }
    }

    private void CheckAndDealDialogState()
    {
        ThingsContainer tc = MainCityModule.instance.thingsContainer;

        m_tmplistCharacter.Clear();

        var en = m_dicDialogRunData.GetEnumerator();
        while (en.MoveNext())
        {
            m_tmplistCharacter.Clear();

            var cfgId = en.Current.Key;
            var runData = en.Current.Value;
            // Expired with a bubble: the instance mapping is dropped first, since the next bubble
            // may bind a different monster, then the entry is recycled and rescheduled.
            if (Time.realtimeSinceStartup > runData.m_hideEndTime && runData.m_dialogBubble != null)
            {
                m_dicMonsterId.Remove(runData.m_monsterId);

                ResetDialogData(runData, cfgId, false);
            }
            else if (Time.realtimeSinceStartup >= runData.m_endTime && runData.m_dialogBubble != null
                     && !runData.m_isInAlphaAni)
            {
                // Only sets the flag; no fade is started here.
                runData.m_isInAlphaAni = true;
            }
            else if (Time.realtimeSinceStartup > runData.m_startTime && runData.m_dialogBubble == null)
            {
                // Cooldown over and no bubble yet: gather every live character with this config
                // id. If none is present, the entry is checked again on a later pass.
                var ce2 = tc.dicCharacters.GetEnumerator();
                while (ce2.MoveNext())
                {
                    var c = ce2.Current.Value;
                    if (c.info.tmpId == cfgId)
                    {
                        m_tmplistCharacter.Add(c);
                    }
                }

                if (m_tmplistCharacter.Count >= 1)
                {
                    var dialogGameObj = PrefabPool.LoadGameObject("UI/ModuleUI/SceneUI.bundle.unity3d", "MonsterDialogBubble");
                    dialogGameObj.transform.parent = GoDialogPanel.transform;
                    dialogGameObj.transform.localScale = Vector3.one;
                    var dialog = dialogGameObj.GetComponent<UIMonsterDialogBubble>();
                    // The int overload of Random.Range excludes the upper bound, so any index from
                    // 0 to Count-1 can be picked.
                    var binder = m_tmplistCharacter[Random.Range(0, m_tmplistCharacter.Count)];
                    dialog.m_binder = binder;
                    dialog.Ready();
                    dialog.UpdateContent(runData.m_content);
                    runData.m_dialogBubble = dialog;
                    runData.m_monsterId = binder.info.id;
                    m_dicMonsterId[runData.m_monsterId] = runData.m_cfgId;
                    NGUITools.SetLayer(dialogGameObj, GoDialogPanel.layer);
                }
            }
        }
    }

    private MonsterDialogRunData MakeNewDialogData(int monsterCfgId, bool isFirstEnter)
    {
        var runData = new MonsterDialogRunData();

        return ResetDialogData(runData, monsterCfgId, isFirstEnter);
    }

    private MonsterDialogRunData ResetDialogData(MonsterDialogRunData runData, int monsterCfgId, bool isFirstEnter)
    {
        var cfg = ConfigManager.GetConfigData_ItemById<ConfigData.MapData>(monsterCfgId);
        if (cfg == null)
        {
            return null;
        }
        // npcdialogue is '|'-separated: the cooldown in seconds, then the candidate lines.
        // Example: "20|Hi|Leave" gives 20 seconds and one of two lines. A non-numeric cooldown
        // falls back to 30, and a single field returns null with the run data untouched.
        var arrDialog = cfg.npcdialogue.Split(new char[] { '|' });
        if (arrDialog.Length < 2)
        {
            return null;
        }

        float minColdTime;
        if (!float.TryParse(arrDialog[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minColdTime))
        {
            minColdTime = 30;
        }
        if (isFirstEnter)
        {
            // The float overload is used, e.g. anywhere from 1 to 20 for a 20-second cooldown.
            minColdTime = UnityEngine.Random.Range(1, minColdTime);
        }
        if (runData.m_dialogBubble != null)
        {
            PrefabPool.RecoverObj(runData.m_dialogBubble.gameObject);
        }
        m_tmplistDialog.Clear();
        m_tmplistDialog.AddRange(arrDialog);
        m_tmplistDialog.RemoveAt(0);

        // Example: at time 100 with a 20-second cooldown, the bubble may appear after 120, ends at
        // 125, and is recycled after 125 because m_hideEndTime equals m_endTime.
        runData.m_startTime = minColdTime + Time.realtimeSinceStartup;
        runData.m_endTime = runData.m_startTime + DIALOG_BUBBLE_LIVE_TIME;
        runData.m_hideEndTime = runData.m_endTime + 0;
        runData.m_content = m_tmplistDialog[Random.Range(0, m_tmplistDialog.Count)];
        runData.m_dialogBubble = null;
        runData.m_monsterId = 0;
        runData.m_cfgId = monsterCfgId;
        runData.m_isInAlphaAni = false;
        return runData;
    }
}
