/*
 * Creates and removes visual effects for story steps and keeps each one in a static pool keyed by
 * object ID, which ActionNode reads through GetEffect. Non-effect objects are handed off as an
 * OPERATE_CREATE_ONE_OBJECT event. An effect leaves the pool when a remove step names its ID, when
 * it finishes playing, or when RemoveAll clears everything.
 */
using com.zalrivia.proto;
using UnityEngine;
using System.Collections.Generic;

public class OperateObjectNode : INodeAction
{
	/// <summary>
	/// Static, so effects outlive the node that created them and are shared by every
	/// OperateObjectNode.
	/// </summary>
	private static Dictionary<int, UEffectMovie> pool = new Dictionary<int, UEffectMovie>();
	private static Vector3 helpVec3 = Vector3.zero;
	/// <summary>
	/// Keys for effects without an objectID count down: the first gets 2147483647, the next
	/// 2147483646.
	/// </summary>
	private static int effect_help_id = int.MaxValue;
	/// <summary>
	/// Shared bind settings, overwritten by CreateBindInfo just before each bound effect is
	/// created.
	/// </summary>
	private static BindInfo m_bindInfo = new BindInfo();
	/// <summary>
	/// Keys are collected here during enumeration and removed afterwards, because a Dictionary
	/// cannot be changed while it is being enumerated.
	/// </summary>
	private static List<int> removeList = new List<int> ();

	public void SetNodeAndStart(NodeProto node)
	{
		if(node.operateObject.objectType == (int)ObjectType.Effect)
		{
			OnOperateEffect(node);
		}
		else
		{
			StoryModuleLogic.stroyEventDispatcher.DispatcherEvent ("OPERATE_CREATE_ONE_OBJECT", node.operateObject);
		}
	}

	private void OnOperateEffect(NodeProto node)
	{
		// An operateType of 1 creates an effect; any other value removes the pooled effect with
		// that objectID.
		if(node.operateObject.operateType ==1)
		{
			EffectThing effect = null;
			// Binding is used only when the character exists; otherwise the effect is created
			// unbound and later parented to the things container.
			if(node.operateObject.bindBodyId > 0 && CreateBindInfo(node.operateObject))
			{
				BaseCharacter character = StoryCityModule.ins.ThingsContainer.GetCharacter (node.operateObject.bindBodyId);
				effect = EffectManager.ins.CreateEffectCommon (node.operateObject.objectName, m_bindInfo, character, 0);
			}
			else
			{
				effect = EffectManager.ins.CreateEffectByName(node.operateObject.objectName);
			}
			int idIndex = node.operateObject.objectID;
			if(idIndex == 0)
			{
				idIndex = effect_help_id;
				effect_help_id --;
			}
			if(!effect)
			{
				return;
			}
			effect.gameObject.transform.localPosition = new Vector3(node.operateObject.bornPos[0],
				node.operateObject.bornPos[1],node.operateObject.bornPos[2]);
			if(effect)
			{
				if(node.operateObject.bornDirX != 0 || node.operateObject.bornDirY != 0 || node.operateObject.bornDirZ != 0)
				{
					helpVec3.x = node.operateObject.bornDirX;
					helpVec3.y = node.operateObject.bornDirY;
					helpVec3.z = node.operateObject.bornDirZ;
					effect.gameObject.transform.localRotation = UnityEngine.Quaternion.Euler (helpVec3);
				}

			}
			if(effect && node.operateObject.baseScale != 0)
			{
				helpVec3.x = node.operateObject.baseScale;
				helpVec3.y = node.operateObject.baseScale;
				helpVec3.z = node.operateObject.baseScale;
				effect.gameObject.transform.localScale = helpVec3;
			}
			
			effect.fnPlayEnd = OnPlayerEnd;
			// On a duplicate ID the pool keeps the earlier effect; the new one still plays but
			// cannot be reached by ID.
			if (!pool.ContainsKey (idIndex)) {
				pool.Add (idIndex, effect);
			}
			if (node.operateObject.bindBodyId <= 0) {
				effect.gameObject.transform.parent = StoryCityModule.ins.ThingsContainer.thingContainer;
			}

				
			// The root gets the story layer before Play, and SetChildLayer afterwards puts the
			// whole hierarchy on it.
			effect.gameObject.layer = UnityEngine.LayerMask.NameToLayer (BattleTools.layer_Story);
			// lifeTime is divided by 1000 to give maxLifeTime; zero or a negative value keeps the
			// effect's own lifetime.
			if (node.operateObject.lifeTime > 0) {
				effect.maxLifeTime = node.operateObject.lifeTime / 1000f;	
			}
			
			effect.Play ();
			NGUITools.SetChildLayer (effect.transform, UnityEngine.LayerMask.NameToLayer (BattleTools.layer_Story));
		}
		else
		{
			// Removing an ID that is not pooled does nothing.
			if(pool.ContainsKey(node.operateObject.objectID))
			{
				UEffectMovie effect = pool[node.operateObject.objectID];
				pool.Remove(node.operateObject.objectID);
				if(effect != null)
				{
					effect.Stop();
					effect.Dispose();
				}
			}
		}
	}

	/// <summary>
	/// Returns false without touching m_bindInfo when the character is missing; otherwise it binds
	/// at the named bone with zero offset and unit scale.
	/// </summary>
	private bool CreateBindInfo(OperateObjectProto proto)
	{
		if (StoryCityModule.ins.ThingsContainer.GetCharacter (proto.bindBodyId) == null) {
			return false;
		}
		m_bindInfo.boneName = proto.bindBoneName;
		m_bindInfo.position = Vector3.zero;
		m_bindInfo.scale = Vector3.one;
		return true;
	}


	public static UEffectMovie GetEffect(int effId)
	{
		UEffectMovie eff = null;
		pool.TryGetValue (effId, out eff);
		return eff;
	}

	/// <summary>
	/// Runs when an effect finishes: every key holding it is gathered, the effect is stopped and
	/// disposed once, and then those keys are removed.
	/// </summary>
	private static void OnPlayerEnd(UEffectMovie obj)
	{

		var itor = pool.GetEnumerator ();
		removeList.Clear ();
		while (itor.MoveNext()) {
			int key = itor.Current.Key;
			if (pool [key] == obj) {
				removeList.Add (key);
			}
		}
		obj.Stop();
		obj.Dispose();
		for (int i = 0, t = removeList.Count; i < t; ++i) {
			pool.Remove (removeList[i]);
		}
	}

	/// <summary>
	/// Stops and disposes every pooled effect, then empties the pool.
	/// </summary>
	public static void RemoveAll()
	{
		var itor = pool.GetEnumerator ();
		removeList.Clear ();
		while (itor.MoveNext()) {
			int key = itor.Current.Key;
			UEffectMovie eff = pool [key];
			if (eff != null) {
				eff.Stop ();
				eff.Dispose ();
			}
		}
		pool.Clear ();
	}

	public void Dispose()
	{
	}
}
