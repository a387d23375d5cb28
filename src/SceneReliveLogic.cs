/*
 * Holds per-player revive data. A death report for a player who is not yet in the scene is queued
 * until the scene announces that character, then unpacked and passed to UpdatePlayerState. When a
 * character is removed, its revive-time entry is dropped. Init subscribes to the scene
 * dispatcher's add and remove events.
 */
using System.Collections.Generic;
using System;
using ConfigData;

/// <summary>
/// 复活控制
/// </summary>
public class SceneReliveLogic: SceneLogicPart
{
	/// <summary>
	/// Each queued array holds the boxed values playerId (long), state (int) and reliveRemainTime
	/// (float), in that order. The unboxing casts in HandlerAddCharacter throw if the types differ.
	/// </summary>
	private Dictionary<long, object[]> m_dicWaitDealDiePlayer = new Dictionary<long, object[]>();
	private Dictionary<long, float> m_dicRelivePlayer = new Dictionary<long, float>();
	private const int PLAYER_RELIVE_EFF_CFG_ID = 21;

	public override void Init(BaseSceneLogic baseSceneLogic)
	{
		base.Init(baseSceneLogic);
		var evtDispatcher = BaseSceneLogic.sceneEventDispatcher;
		evtDispatcher.AddEventListener(SceneLogicEvent.SceneLogic_Event_AddCharacter, HandlerAddCharacter);
		evtDispatcher.AddEventListener(SceneLogicEvent.SceneLogic_Event_RemoveCharacter, HandlerRemoveCharacter);
	}

	public void UpdatePlayerState(long playerId, int state, float reliveRemainTime)
	{
	}

	/// <summary>
	/// 在副本中处理角色状态变化
	/// </summary>
	private void DealPlayerStateChangeOnCopy(long playerId, int state, float reliveRemainTime)
	{
		
	}

	/// <summary>
	/// 在副本外处理角色状态变化
	/// </summary>
	private void DealPlayerStateChangeOutCopy(long playerId, int state, float reliveRemainTime)
	{
		
	}

	/// <summary>
	/// 处理等待场景中添加死亡角色消息
	/// </summary>
	private void Handle_SCENE_ADD_DIE_PLAYER(UEventData eventData)
	{
		object[] objs = eventData.data as object[];
		long playerId = (long) objs[0];
		// Dictionary.Add throws if a report for the same player id is already queued.
		m_dicWaitDealDiePlayer.Add(playerId,objs);
	}

	private void HandlerAddCharacter(UEventData eventData)
	{
		CCharacterInfo user = eventData.data as CCharacterInfo;
		object[] objs;
		if(!m_dicWaitDealDiePlayer.TryGetValue(user.id,out objs))
		{
			return;
		}
		// The entry is removed before it is handled, so each queued report is applied only once.
		m_dicWaitDealDiePlayer.Remove(user.id);
		long playerId = (long) objs[0];
		int state = (int) objs[1];
		float reliveRemainTime = (float) objs[2];
		UpdatePlayerState(playerId,state,reliveRemainTime);
	}

	private void HandlerRemoveCharacter(UEventData eventData)
	{
		// The event data is converted to UInt32 and widened to long for the lookup.
		var id = Convert.ToUInt32(eventData.data);
		CleanPlayerReliveTime(id);
	}

	private void CleanPlayerReliveTime(long playerId)
	{
		if(m_dicRelivePlayer.ContainsKey(playerId))
		{
			m_dicRelivePlayer.Remove(playerId);
			object[] data = {playerId, 0f};
		}
	}
}
