/*
 * Applies one action step to a single actor picked in one of three ways. Executor type 101 takes
 * an effect from OperateObjectNode's pool, a non-empty executorName takes a scene GameObject, and
 * otherwise executorID takes a story character. Each path can set facing from Euler angles and can
 * start a named move animation. Effects can also move in a straight line, and characters or
 * animated objects can play a clip at a set speed. When a timed move starts, the node subscribes
 * to STORY_PLAY_END, and Dispose closes whatever move it started.
 */
using com.zalrivia.proto;
using UnityEngine;

public class ActionNode : INodeAction
{
	/// <summary>
	/// Handle from StoryCameraMoveAniEvent.Play; 0 means no named move was started, and Dispose
	/// closes it only when positive.
	/// </summary>
	private int playId = 0;
	/// <summary>
	/// Scratch vector for angles and targets; it is static, so every ActionNode writes the same
	/// vector and its contents only hold until the next write.
	/// </summary>
	private static Vector3 helpVec3 = Vector3.zero;
	/// <summary>
	/// Handle from StoryMoveLinerAniEvent.Play for a straight-line effect move; 0 means none was
	/// started.
	/// </summary>
	private int moveId = 0;
	
	public void SetNodeAndStart(NodeProto node)
	{
		ExecuteActProto executeAct = node.executeAct;
		if(executeAct.executorType == 101)
		{
			UEffectMovie eff = OperateObjectNode.GetEffect(executeAct.executorID);
			if(eff != null)
			{
				// All-zero angles mean "leave the rotation unchanged", so a step cannot explicitly
				// rotate to (0,0,0).
				if(executeAct.faceDirX != 0 || executeAct.faceDirY != 0 || executeAct.faceDirZ != 0)
				{
					helpVec3.x = executeAct.faceDirX;
					helpVec3.y = executeAct.faceDirY;
					helpVec3.z = executeAct.faceDirZ;
					eff.gameObject.transform.localRotation = Quaternion.Euler(helpVec3);
				}
			 }
			if(eff != null && executeAct.move)
			{
				// A named move animation takes priority; the straight-line move needs at least
				// three movePos values and a positive moveSpeed, otherwise the effect does not
				// move.
				if(executeAct.moveAni != null && executeAct.moveAni != "")
				{
					playId = StoryCameraMoveAniEvent.Play (executeAct.moveAni, eff.gameObject.transform);
					StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
				}
				else if(executeAct.movePos != null && executeAct.movePos.Count >= 3 && executeAct.moveSpeed > 0)
				{
					helpVec3.x = executeAct.movePos[0];
					helpVec3.y = executeAct.movePos[1];
					helpVec3.z = executeAct.movePos[2];
					// Time is distance over speed: from (0,0,0) to (6,8,0) at speed 2 gives 10 / 2
					// = 5.
					float time = Mathf.Abs((helpVec3 - eff.transform.position).magnitude) / executeAct.moveSpeed;
					moveId = StoryMoveLinerAniEvent.Play (eff.gameObject.transform.position, helpVec3, time, eff.gameObject.transform);
					StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
				}
			}
			// Effect steps never fall through to the name or ID paths.
			return;
		}
		// A name takes priority over an ID when both are set.
		if(executeAct.executorName != null && !string.IsNullOrEmpty(executeAct.executorName))
		{
			DoExecutorName (node, executeAct);
		}
		else
		{
			DoExecutorID (node, executeAct);
		}
	}

	/// <summary>
	/// Drives a story character found by executorID and does nothing if no character has that ID.
	/// </summary>
	public void DoExecutorID(NodeProto node,ExecuteActProto proto)
	{
		BaseCharacter character = StoryCityModule.ins.GetObject (proto.executorID);
		if(character == null)
		{
			return;
		}
		if(proto.move)
		{
			if (proto.moveAni != null && proto.moveAni != "") {
				playId = StoryCameraMoveAniEvent.Play (proto.moveAni, character.gameObject.transform);
				StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
			} 
			else if (proto.movePos != null && proto.movePos.Count >= 3)
			{
				Vector3 endPos
				= new Vector3(proto.movePos[0],proto.movePos[1],proto.movePos[2]);
				// Only a DummyCharacter can walk: speed is set on both physicMoveSpeed and
				// UpdateMoveSpeed, then NetGotoPosition walks from its local position to movePos.
				DummyCharacter dCharacter = character as DummyCharacter;
				if (dCharacter != null) {
					Vector3 startPos = dCharacter.transform.localPosition;
					dCharacter.physicMoveSpeed = proto.moveSpeed;
					dCharacter.UpdateMoveSpeed (proto.moveSpeed);
					dCharacter.NetGotoPosition (startPos, endPos);
				}
			}
		}

		// Facing applies to any character, but clips and speed apply only when the character is a
		// FightCharacter.
		FightCharacter fighter = character as FightCharacter;

		if(proto.faceDirX != 0 || proto.faceDirY != 0 || proto.faceDirZ != 0)
		{
			helpVec3.x = proto.faceDirX;
			helpVec3.y = proto.faceDirY;
			helpVec3.z = proto.faceDirZ;
			character.LookAtEuler (helpVec3);
		}

		if(fighter != null)
		{
			if(proto.actionName != null && proto.actionName != "")
			{
				if (proto.nextAction != null && proto.nextAction != "") {
					
					// Once actionName finishes, the completion callback cross-fades into
					// nextAction over 0.15.
					fighter.Play(proto.actionName,()=>{
						fighter.CrossFade(proto.nextAction, 0.15f, null);
					});
				} else {
					fighter.Play(proto.actionName, null);
				}	

			}
			// A negative actionSpeed keeps the current speed; zero is still applied.
			if(proto.actionSpeed >= 0)
			{
				fighter.animationSpeed = proto.actionSpeed;
			}
		}
		
	}

	/// <summary>
	/// Drives a named scene object: only named move animations are supported here, facing is set in
	/// world space through eulerAngles, and clips play only if it has an Animator.
	/// </summary>
	public void DoExecutorName(NodeProto node,ExecuteActProto proto)
	{
		GameObject go = StoryCityModule.ins.GetSceneObject (proto.executorName);
		if(go == null)
		{
			return;
		}
		if(proto.move)
		{
			if (proto.moveAni != null && proto.moveAni != "") {
				playId = StoryCameraMoveAniEvent.Play (proto.moveAni, go.gameObject.transform);
				StoryModuleLogic.stroyEventDispatcher.AddEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
			} 
		}
		Animator anim = go.transform.GetComponent<Animator>();
		if(proto.faceDirX != 0 || proto.faceDirY != 0 || proto.faceDirZ != 0)
		{
			helpVec3.x = proto.faceDirX;
			helpVec3.y = proto.faceDirY;
			helpVec3.z = proto.faceDirZ;
			go.transform.eulerAngles = helpVec3;
		}

		if(anim != null)
		{
			if(proto.actionName != null && proto.actionName != "")
			{
				anim.Play(proto.actionName);
			}
			// A negative value skips the change; an Animator speed of 0 pauses it.
			if(proto.actionSpeed >= 0)
			{
				anim.speed = proto.actionSpeed;
			}

		}
	}

	/// <summary>
	/// Story end triggers Dispose so any move still running is closed.
	/// </summary>
	private void OnStoryPlayEnd(UEventData data)
	{
		this.Dispose ();
	}

	/// <summary>
	/// Closes only the handles this node opened, then unsubscribes from story end.
	/// </summary>
	public void Dispose()
	{
		if (playId > 0) {
			StoryCameraMoveAniEvent.Close (playId);
		}
		if (moveId > 0) {
			StoryMoveLinerAniEvent.Close (moveId);
		}
		StoryModuleLogic.stroyEventDispatcher.RemoveEventListener ("STORY_PLAY_END", OnStoryPlayEnd);
	}


}
