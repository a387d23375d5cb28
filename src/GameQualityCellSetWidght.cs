/*
 * Runs the display-filter panel. Seven toggles mirror GameQualityManager's limit flags for other
 * players, faction and team players, monsters, others' effects, titles and dropped items. There
 * are also buttons to switch account or role and to copy the role ID. OnEnable loads each toggle
 * from the manager, and each toggle change writes back through SetQualityItem. Account and role
 * switching go to Lua functions that are fetched from LuaPort's pool and cached. The role ID also
 * comes from Lua and is copied through the platform bridge, followed by a success tip.
 */
using UnityEngine;
using LuaInterface;
using PluginsBridge;

public class GameQualityCellSetWidght : MonoBehaviour
{
	public UIToggleAdv m_btnOtherPlayer;
	public UIToggleAdv m_btnOtherSkillEffect;
	public UIToggleAdv m_btnNormalMonster;
	public UIToggleAdv m_btnFactionPlayer;
	public UIToggleAdv m_btnTeamPlayer;
    public UIToggleAdv m_btnTitle;
    public UIToggleAdv m_btnDropItem;
    public GameObject m_btnChangeAccount;
    public GameObject m_btnChangeRole;
    public GameObject m_copyIDBtn;

    /// <summary>
    /// These are filled on first use by the properties below and kept for the life of the
    /// component.
    /// </summary>
    private LuaFunction _funChangeAccount;
    private LuaFunction _funChangeRole;

    // Use this for initialization
    void Start () 
	{	
		EventDelegate.Add(m_btnOtherPlayer.onChange, () => {
			OnHideOtherPlayer(m_btnOtherPlayer.value);
		});
		EventDelegate.Add(m_btnNormalMonster.onChange, () => {
			OnHideMonster(m_btnNormalMonster.value);
		});
		EventDelegate.Add(m_btnFactionPlayer.onChange, () => {
			OnHideFactionPlayer(m_btnFactionPlayer.value);
		});
		EventDelegate.Add(m_btnTeamPlayer.onChange, () => {
			OnHideTeamPlayer(m_btnTeamPlayer.value);
		});
		EventDelegate.Add(m_btnOtherSkillEffect.onChange, () => {
			OnHideOtherEffect(m_btnOtherSkillEffect.value);
		});
        EventDelegate.Add(m_btnTitle.onChange, () => {
            OnHideOtherTitle(m_btnTitle.value);
        });
        EventDelegate.Add(m_btnDropItem.onChange, () =>{
            OnHideDropItem(m_btnDropItem.value);
        });
        UIEventListener.Get(m_btnChangeAccount).onClick += ChangeAccount;
        UIEventListener.SetSoundUrl(m_btnChangeAccount, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_btnChangeRole).onClick += ChangeRole;
        UIEventListener.SetSoundUrl(m_btnChangeRole, UIEventListener.DefaultSoundUrl);
        UIEventListener.Get(m_copyIDBtn).onClick += CopyRoleID;
        UIEventListener.SetSoundUrl(m_copyIDBtn, UIEventListener.DefaultSoundUrl);
    }
	
    LuaFunction funcChangeAccount
    {
        get 
        {
            // The pool lookup runs only while the cached field is still null. A lookup that
            // returns null is therefore tried again on the next call.
            if (_funChangeAccount == null)
            {
                _funChangeAccount = LuaPort.GetPoolLuaFun("LuaPort_ChangeAccount");
            }
            return _funChangeAccount;
        }
    }

    LuaFunction funcChangeRole
    {
        get
        {
            if (_funChangeRole == null)
            {
                _funChangeRole = LuaPort.GetPoolLuaFun("LuaPort_ChangeRole");
            }
            return _funChangeRole;
        }
    }

    void ChangeAccount(GameObject obj)
    {
        funcChangeAccount.Call();
    }

    void ChangeRole(GameObject obj)
    {
        funcChangeRole.Call();
    }

    void CopyRoleID(GameObject go)
    {
        // Unlike the switch functions, this one is fetched with GetLuaFun on every click and not
        // cached. Its string result is the ID that gets copied.
        string id = LuaPort.GetLuaFun("LuaPort_GetRoleID").Invoke<string>();
        // Android and iOS builds use the bridge's CopyText. Other platforms go through the bridge
        // object's generic function call, which is skipped when no bridge object is set.
        if (UnityEditorDefine.unityAndroid || UnityEditorDefine.unityIos)
        {
            BridgeControl.Instance.CopyText(id);
        }
        else
        {
            if (BridgeControl.Instance.bridge != null)
            {
                BridgeControl.Instance.bridge.callOtherFunction((int)SDKOtherFunctionType.CopyText, id);
            }
        }
        TipCenter.ShowSysPopTip(LuaConfigHelp.GetMsgTip("MSG_TIP_ACCOUNT_INFO_COPY_ID_SUCCESS", ""));
    }

    /// <summary>
    /// On the first activation this runs before Start, so the toggles are loaded before any handler
    /// is attached. On later activations the handlers exist, so any onChange raised here only
    /// writes back the value just read.
    /// </summary>
    void OnEnable()
	{
		// A toggle that is on means the item is limited, and the handlers treat that as hidden.
		m_btnOtherPlayer.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER);
        m_btnOtherSkillEffect.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT);
        m_btnNormalMonster.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_MONSTER);
        m_btnFactionPlayer.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_FACTION_PLAYER);
        m_btnTeamPlayer.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_TEAM_PLAYER);
        m_btnDropItem.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_SHOW_DROP_ITEM);
        m_btnTitle.value = GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_TITLE);

    }
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	void OnHideOtherPlayer(bool hide)
	{
		// SetQualityItem is skipped when the stored flag already equals the toggle, so reloading
		// in OnEnable causes no write. The faction, team and monster handlers use the same check.
		if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER) != hide)
		{
			GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_OTHERS_PLAYER, hide);
		}
	}

	void OnHideFactionPlayer(bool hide)
	{
		if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_FACTION_PLAYER) != hide)
		{
			GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_FACTION_PLAYER, hide);
		}
	}

	void OnHideTeamPlayer(bool hide)
	{
		if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_TEAM_PLAYER) != hide)
		{
			GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_TEAM_PLAYER, hide);
		}
	}

	void OnHideMonster(bool hide)
	{
		if (GameQualityManager.ins.GetIsLimitItem(GameQualityItem.QUALITY_ITEM_MONSTER) != hide)
		{
			GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_MONSTER, hide);
		}
	}

	void OnHideOtherEffect(bool hide)
	{
		// The effect, title and drop-item handlers write without comparing first, so every
		// onChange reaches SetQualityItem, even with an unchanged value.
		GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_OTHERS_EFFECT, hide);
    }

    void OnHideOtherTitle(bool hide)
    {
        GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_OTHERS_TITLE, hide);
    }

    void OnHideDropItem(bool hide)
    {
        GameQualityManager.ins.SetQualityItem(GameQualityItem.QUALITY_ITEM_SHOW_DROP_ITEM, hide);
    }
}
