/*
 * Scene logic that records the spawn position of every type 3 character added to the scene, keyed
 * by id. Entries are removed when that character is removed. Both listeners are attached to the
 * shared scene dispatcher when the object is constructed. Leaving the scene turns auto-fight off
 * and stops path movement.
 */
using System.Collections.Generic;
using UnityEngine;

public class CopySceneLogic : GameSceneLogic
{
	private bool needUpdatePos = true;

	private Dictionary<long, Vector3> m_dicMonsterPos = new Dictionary<long, Vector3>();

	public CopySceneLogic()
	{
		UEventDispatcher uEventDispatcher = sceneEventDispatcher;
		uEventDispatcher.AddEventListener("SceneLogic_Event_RemoveCharacter", HandlerRemoveCharacter);
		uEventDispatcher.AddEventListener("SceneLogic_Event_AddCharacter", HandlerAddCharacter);
	}

	public override void Update()
	{
		base.Update();
	}

	public override void EnterScene()
	{
		base.EnterScene();
	}

	public override void OnDestroy()
	{
		// The base call replaces the shared dispatcher, which also discards this instance's
		// listeners.
		base.OnDestroy();
		AutoFightRobot.ins.IsAutoFightUse = false;
		SearchPathRobot.ins.StopMove(false);
	}

	public override void HandleNotification(PureMVC.INotification notification)
	{
		base.HandleNotification(notification);
		string name = notification.Name;
		object body = notification.Body;
	}

	private void HandlerAddCharacter(UEventData eventData)
	{
		CCharacterInfo cCharacterInfo = (CCharacterInfo)eventData.data;
		if (cCharacterInfo.type == CharacterType.Monster)
		{
			// The indexer overwrites the entry, so a re-added id keeps only its latest position.
			m_dicMonsterPos[cCharacterInfo.id] = cCharacterInfo.pos;
		}
	}

	private void HandlerRemoveCharacter(UEventData eventData)
	{
		long key = (long)eventData.data;
		m_dicMonsterPos.Remove(key);
	}
}
