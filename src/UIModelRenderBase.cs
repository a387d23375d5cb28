/*
 * Shows one 3D subject at a time (an NPC, a single equipment cell, an effect or an assembled
 * player) under a child root of this widget. Each Render method compares the request with the
 * cached identity in currRenderModel: it rebuilds through DestroyRender and a new AvatarControlUI
 * only when that identity changes, and otherwise adjusts the existing model. Equipment and effects
 * call ResetCache from their load callbacks, and the player path calls it at its end. ResetCache
 * gathers the materials under the widget and re-sorts their render queues from the widget's draw
 * call, so the model is drawn in order with the surrounding UI. The public helpers forward
 * position, rotation, scale and animation requests to whatever is shown, and do nothing when
 * nothing is.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UnityEngine;

/// <summary>
/// 具备模型渲染UI
/// </summary>
public class UIModelRenderBase:UIFilterDCWidget
{
	/// <summary>
	/// Identity of what is displayed. Each request is compared with it to skip reloads, and after
	/// every rebuild it is Reset and then refilled. DestroyRender sets its type to NON, so the next
	/// request of any type rebuilds.
	/// </summary>
	protected UIModelData currRenderModel = new UIModelData();
	protected UnityEngine.Transform m_avatarRoot;

	/// <summary>
	/// Unique materials found by CacheMatRenderQue and sorted by UpdateEffRenderQue; the list is
	/// rebuilt from scratch on every ResetCache.
	/// </summary>
	protected List<Material> m_listMat = new List<Material>();
	protected int m_oldRenderQ;

	/// <summary>
	/// Creates the child on first access and caches it: parented to this widget, at local z 1800,
	/// turned 180 degrees about Y, uniformly scaled by 360, on the widget's own layer. All models
	/// and effects are parented here; if the child is destroyed, Unity's null check makes the
	/// getter create a new one.
	/// </summary>
	protected UnityEngine.Transform avatarRoot
	{
		get
		{
			if (m_avatarRoot == null)
			{
				GameObject avatar_render = new GameObject("avatar_render");
				avatar_render.transform.SetParent(this.transform);
				avatar_render.transform.localPosition = new Vector3(0, 0, 1800);
				avatar_render.transform.localEulerAngles = new Vector3(0, 180, 0);
				avatar_render.transform.localScale = Vector3.one * 360;
				avatar_render.layer = gameObject.layer;
				m_avatarRoot = avatar_render.transform;
			}
			return m_avatarRoot;
		}
	}
	
	/// <summary>
	/// Also runs from the inspector context menu. The order matters: UpdateEffRenderQue only sorts
	/// m_listMat, so it must be refilled first.
	/// </summary>
	[ContextMenu("ResetCache")]
	public void ResetCache()
	{
		CacheMatRenderQue();
		UpdateEffRenderQue();
	}
	/// <summary>
	/// Rebuilds when the type or NPC id differs. For the same id it reads the herotemplate: a
	/// different modelId rebuilds, otherwise it only rescales and calls the load callback. Scale is
	/// the config Scale if positive, else 1, times modelScala; for example Scale 1.5 with
	/// modelScala 2 gives 3, and Scale 0 with modelScala 2 gives 2.
	/// </summary>
	protected void RenderNpc(UIModelData sModelData,RenderModelInfo sRenderInfo)
	{
		float scale = 1f;
		bool needTrans = false;
		if (currRenderModel.m_renderType != ModelRenderType.NPC ||
		    currRenderModel.m_npcId != sModelData.m_npcId)
		{
			DestroyRender();
			needTrans = true;
		}
		else
		{
			var tempCfg = ConfigManager.GetConfigData_ItemById<herotemplate>(sModelData.m_npcId);
			// A missing config leaves the current model untouched.
			if (tempCfg == null)
			{
				return;
			}
			scale = tempCfg.Scale > 0 ? tempCfg.Scale : scale;
			currRenderModel.m_npcId = sModelData.m_npcId;
			if (currRenderModel.m_npcModelId == null || !currRenderModel.m_npcModelId.Equals(tempCfg.modelId))
			{
				DestroyRender();
				needTrans = true;
			}
			else
			{
				currRenderModel.m_uiAvatar.SetScale(scale * sRenderInfo.modelScala);
				if (sModelData.m_onLoadFun != null)
				{
					sModelData.m_onLoadFun();
				}
			}
		}

		if (needTrans || currRenderModel == null)
		{
			var tempCfg = ConfigManager.GetConfigData_ItemById<herotemplate>(sModelData.m_npcId);
			if (tempCfg == null)
			{
				return;
			}
			AvatarControlUI avatarControl = new AvatarControlUI();
			// renderCharacter is read right after CreateModel, so this path requires it to exist
			// when CreateModel returns.
			avatarControl.CreateModel(tempCfg.modelId, 0, avatarRoot, tempCfg.aniId, sModelData.m_angle,sModelData.m_action, tempCfg);
			scale = tempCfg.Scale > 0 ? tempCfg.Scale : scale;
			avatarControl.SetScale(scale * sRenderInfo.modelScala);
			avatarControl.SetLocalPosition(sRenderInfo.renderPos);
			avatarControl.SetLodLevel(sRenderInfo.lodLevel);
			// Shadow and reflection both take the character's world y as their base height.
			avatarControl.SetShadowShow(sRenderInfo.showSelfShadow, avatarControl.renderCharacter.transform.position.y);
			if (sRenderInfo.showSelfShadow)
			{
				avatarControl.SetShadowModelH(sRenderInfo.shadowModelH);
			}
			avatarControl.SetReflectShader(sRenderInfo.showReflectShader, avatarControl.renderCharacter.transform.position.y, sRenderInfo.mixParam, sRenderInfo.heightAlphaS, sRenderInfo.heightAlphaE);
			avatarControl.SetRenderQ(sRenderInfo.startRenderQ);
			avatarControl.SetUseCutY(sRenderInfo.needCutY);
			avatarControl.SetCutYInfo(sRenderInfo.startCutY, sRenderInfo.endCutY);
			avatarControl.SetGlossPower(sRenderInfo.glossPower);
			// Reset before filling, so fields left by a previous subject type do not linger.
			currRenderModel.Reset();
			currRenderModel.m_renderType = ModelRenderType.NPC;
			currRenderModel.m_uiAvatar = avatarControl;
			currRenderModel.m_npcId = sModelData.m_npcId;
			currRenderModel.m_npcModelId = tempCfg.modelId;
            currRenderModel.m_action = sModelData.m_action;
            if (sModelData.m_onLoadFun != null)
            {
	            sModelData.m_onLoadFun();
            }
		}

		// After a rebuild m_action already equals the request, so only an unchanged model gets a
		// new action here.
		if (sModelData.m_action != currRenderModel.m_action)
		{
			currRenderModel.m_uiAvatar.PlayerAction(sModelData.m_action);
			currRenderModel.m_action = sModelData.m_action;
		}
	}

	/// <summary>
	/// Rebuilds only when the type or display id changes; a repeated request does nothing. Settings
	/// are applied inside fnLoaded, passed to CreateCell, which ends with ResetCache so the newly
	/// loaded materials get sorted. Scale here is modelScala alone, with no config factor.
	/// </summary>
	protected void RenderEquip(UIModelData sModelData,RenderModelInfo sRenderInfo)
	{
		bool needTrans = false;
		if (currRenderModel.m_renderType != ModelRenderType.EQUIP ||
		    currRenderModel.m_equipDispId != sModelData.m_equipDispId)
		{
			needTrans = true;
			DestroyRender();
		}

		if (needTrans)
		{
			var cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(sModelData.m_equipDispId);
			if (cellInfo == null)
			{
				return;
			}
			AvatarControlUI avatarControl = new AvatarControlUI();
			fnLoaded = () =>
			{
				avatarControl.SetLocalPosition(sRenderInfo.renderPos);
				// renderCharacter may be absent when the callback runs, so the steps that read its
				// height are guarded.
				if (avatarControl.renderCharacter)
				{
					avatarControl.SetShadowShow(sRenderInfo.showSelfShadow, avatarControl.renderCharacter.transform.position.y);
				}
				if (sRenderInfo.showSelfShadow)
				{
					avatarControl.SetShadowModelH(sRenderInfo.shadowModelH);
				}
				if (avatarControl.renderCharacter)
				{
					avatarControl.SetReflectShader(sRenderInfo.showReflectShader, avatarControl.renderCharacter.transform.position.y, sRenderInfo.mixParam, sRenderInfo.heightAlphaS, sRenderInfo.heightAlphaE);
				}
				avatarControl.SetRenderQ(sRenderInfo.startRenderQ);
				avatarControl.SetScale(sRenderInfo.modelScala);
				avatarControl.SetUseCutY(sRenderInfo.needCutY);
				avatarControl.SetCutYInfo(sRenderInfo.startCutY, sRenderInfo.endCutY);
				avatarControl.SetGlossPower(sRenderInfo.glossPower);
				if (sModelData.m_onLoadFun != null)
				{
					sModelData.m_onLoadFun();
				}
				ResetCache();
			};
			// The identity is recorded before the cell finishes loading, so a repeated request
			// meanwhile matches and does not start a second load.
			currRenderModel.Reset();
			currRenderModel.m_uiAvatar = avatarControl;
			currRenderModel.m_renderType = ModelRenderType.EQUIP;
			currRenderModel.m_equipDispId = sModelData.m_equipDispId;
			avatarControl.CreateCell(avatarRoot, cellInfo.type, sModelData.m_equipDispId, sModelData.m_angle, sModelData.m_action,fnLoaded);
		}
	}

	/// <summary>
	/// Pending equipment callback; DestroyRender sets it to null.
	/// </summary>
	private System.Action fnLoaded;
	/// <summary>
	/// Rebuilds when the type or effect name differs. If creation fails, the render type stays NON
	/// after DestroyRender, so the next call tries again.
	/// </summary>
	protected void RenderEffect(UIModelData sModelData,RenderModelInfo sRenderInfo)
	{
		bool needTrans = false;
		if (currRenderModel.m_renderType != ModelRenderType.EFFECT||
		    currRenderModel.m_effectName!=sModelData.m_effectName)
		{
			needTrans = true;
			DestroyRender();
		}
		if (needTrans)
		{
			EffectThing thing = EffectManager.ins.CreateEffectByName(sModelData.m_effectName);
			if (thing == null)
			{
				return;
			}
			// The whole effect hierarchy is moved to layer 8 before being parented under the root.
			BattleTools.ChangeAllLayer(thing.transform, GameLayer.UI_LAYER);
			thing.transform.parent = avatarRoot;
			thing.transform.localPosition=Vector3.zero;
			thing.transform.localRotation=Quaternion.identity;
            thing.transform.localScale=Vector3.one*sRenderInfo.modelScala;
			// Lifetime is set to the float maximum; removal is left to DestroyRender, which stops
			// the effect and destroys its GameObject.
			thing.maxLifeTime = float.MaxValue;
			currRenderModel.Reset();
			currRenderModel.m_renderType = ModelRenderType.EFFECT;
			currRenderModel.m_effectName = sModelData.m_effectName;
			currRenderModel.m_uiEffect = thing;
			// ResetCache runs before the caller's callback, so the caller sees the effect's
			// materials already sorted.
			thing.fnLoaded = delegate(UEffectMovie m)
			{
				ResetCache();
				if (sModelData.m_onLoadFun != null)
				{
					sModelData.m_onLoadFun();
				}
			};
			thing.Play();
		}
	}

	/// <summary>
	/// Two tiers of comparison. A change of job, sex, wing, hair or ride always rebuilds. A change
	/// of cloth, weapon, strongMaster, advancePro or weaponResID first resolves the valid display
	/// ids and rebuilds only if the resolved weapon or body ids differ, so a new clothId that
	/// resolves to the same display id keeps the model.
	/// </summary>
	protected void RenderPlayerBlend(UIModelData sModelData,RenderModelInfo sRenderInfo)
	{
		bool needTrans = false;

		if (currRenderModel.m_renderType != ModelRenderType.PLAYER ||
		    currRenderModel.m_jobType != sModelData.m_jobType ||
		    currRenderModel.m_sexType != sModelData.m_sexType ||
		    currRenderModel.m_wingId != sModelData.m_wingId||
		    currRenderModel.m_hairId != sModelData.m_hairId||
			currRenderModel.m_rideId != sModelData.m_rideId)
		{
			needTrans = true;
			DestroyRender();
		}
		else if(currRenderModel.m_clothId != sModelData.m_clothId||
		        currRenderModel.m_weaponId != sModelData.m_weaponId||
		        currRenderModel.m_strongMaster != sModelData.m_strongMaster|| 
		        currRenderModel.m_advancePro != sModelData.m_advancePro||
		        currRenderModel.m_weaponResID != sModelData.m_weaponResID){
			var validCloth = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_clothId, sModelData.m_advancePro);
			var validWeapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_weaponId, sModelData.m_weaponResID, sModelData.m_strongMaster, sModelData.m_advancePro);
			var validHair =  Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_hairId);
			if (currRenderModel.m_validWeaponId != validWeapon ||
			    currRenderModel.m_validBodyId != validCloth ||
				currRenderModel.m_hairId != validHair) {
				needTrans = true;
				DestroyRender();
			}
		}

		if (needTrans)
		{
			AvatarControlUI avatarControl = new AvatarControlUI();
			// Ids are resolved through Config_AvatarCellInfo from job and sex; the hat is resolved
			// from job only.
			var validCloth = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_clothId, sModelData.m_advancePro);
			var validWeapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_weaponId, sModelData.m_weaponResID, sModelData.m_strongMaster, sModelData.m_advancePro);
			var validHat = Config_AvatarCellInfo.CheckAndGetJobValidHatDispId(sModelData.m_jobType, sModelData.m_hatId);
			var validWing = Config_AvatarCellInfo.CheckAndGetWingDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_wingId);
			var validMount = Config_AvatarCellInfo.CheckAndGetMountsDispId(0, true, sModelData.m_jobType, sModelData.m_sexType, sModelData.m_rideId);
			var validHair =  Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_hairId);
			// A mount with hideWeapon or hideWing sets that id to -1, so the weapon check below
			// skips that cell.
			if (validMount > 0)
			{
				var mount = Config_AvatarCellInfo.GetAvatarCellInfo(validMount);
				if (mount.hideWeapon)
				{
					validWeapon = -1;
				}
				if (mount.hideWing)
				{
					validWing = -1;
				}
			}
			// A valid cloth supplies the body model and animation; otherwise the body comes from
			// m_tmplateCfg.
			if (validCloth > 0)
			{
				var cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(validCloth);
				if (cellInfo != null)
				{
					avatarControl.CreateModel(cellInfo.modelId, validHair, avatarRoot, cellInfo.aniId,sModelData.m_angle,sModelData.m_action);
				}
			}
			else
			{
				avatarControl.CreateModel(sModelData.m_tmplateCfg.modelId, validHair, avatarRoot, sModelData.m_tmplateCfg.aniId,sModelData.m_angle,sModelData.m_action);
			}
			avatarControl.SetLocalPosition(sRenderInfo.renderPos);
			avatarControl.SetScale(sRenderInfo.modelScala);
			avatarControl.SetLodLevel(sRenderInfo.lodLevel);
			avatarControl.SetShadowShow(sRenderInfo.showSelfShadow, avatarControl.renderCharacter.transform.position.y);
			if (sRenderInfo.showSelfShadow)
			{
				avatarControl.SetShadowModelH(sRenderInfo.shadowModelH);
			}
			avatarControl.SetReflectShader(sRenderInfo.showReflectShader, avatarControl.renderCharacter.transform.position.y, sRenderInfo.mixParam, sRenderInfo.heightAlphaS, sRenderInfo.heightAlphaE);
			avatarControl.SetRenderQ(sRenderInfo.startRenderQ);
			avatarControl.SetUseCutY(sRenderInfo.needCutY);
			avatarControl.SetCutYInfo(sRenderInfo.startCutY, sRenderInfo.endCutY);
			avatarControl.SetGlossPower(sRenderInfo.glossPower);
			// Each attached cell uses its config uiScale only when it is positive.
			if (validHair > 0)
			{
				avatarControl.SetAvatarCell((int)AvatarCell.HAIR, validHair);
				var validHairInfo = Config_AvatarCellInfo.GetAvatarCellInfo(validHair);
				if (validHairInfo != null && validHairInfo.uiScale > 0)
				{
					avatarControl.SetAvatarCellEquipScale((int)AvatarCell.HAIR, validHairInfo.uiScale);
				}
			}
			if (validWeapon > 0)
			{
				avatarControl.SetAvatarCell((int)AvatarCell.WEAPON, validWeapon);
				var validWeaponInfo = Config_AvatarCellInfo.GetAvatarCellInfo(validWeapon);
				if (validWeaponInfo != null && validWeaponInfo.uiScale > 0)
				{
					avatarControl.SetAvatarCellEquipScale((int)AvatarCell.WEAPON, validWeaponInfo.uiScale);
				}
			}
			if (sModelData.m_wingId > 0)
			{
				avatarControl.SetAvatarCell((int)AvatarCell.WING, validWing);
				var validWingInfo = Config_AvatarCellInfo.GetAvatarCellInfo(validWing);
				if (validWingInfo != null && validWingInfo.uiScale > 0)
				{
					avatarControl.SetAvatarCellEquipScale((int)AvatarCell.WING, validWingInfo.uiScale);
				}
			}
			// 如果 骑乘Id大于0传入
			if (sModelData.m_rideId > 0) {
				avatarControl.SetAvatarCell((int)AvatarCell.RIDING, validMount);
				var validRiding = Config_AvatarCellInfo.GetAvatarCellInfo(validMount);
				if (validRiding != null && validRiding.uiScale > 0) {
					avatarControl.SetAvatarCellEquipScale((int)AvatarCell.RIDING, validRiding.uiScale);
				}
			}
			if (validHat > 0) {
				avatarControl.SetAvatarCell((int)AvatarCell.HAT, validHat);
				var validHatInfo = Config_AvatarCellInfo.GetAvatarCellInfo(validHat);
				if (validHatInfo != null && validHatInfo.uiScale > 0) {
					avatarControl.SetAvatarCellEquipScale((int)AvatarCell.HAT, validHatInfo.uiScale);
				}
			}
			// Both the raw ids and the resolved weapon and body ids are stored, because the
			// resolved ones feed the second-tier comparison on the next call.
			currRenderModel.Reset();
			currRenderModel.m_renderType = ModelRenderType.PLAYER;
			currRenderModel.m_jobType = sModelData.m_jobType;
			currRenderModel.m_sexType = sModelData.m_sexType;
			currRenderModel.m_weaponId = sModelData.m_weaponId;
			currRenderModel.m_clothId = sModelData.m_clothId;
			currRenderModel.m_wingId = sModelData.m_wingId;
			currRenderModel.m_hatId=sModelData.m_hatId;
			currRenderModel.m_rideId = sModelData.m_rideId;
			currRenderModel.m_hairId=sModelData.m_hairId;
			currRenderModel.m_strongMaster=sModelData.m_strongMaster;
			currRenderModel.m_advancePro = sModelData.m_advancePro;
			currRenderModel.m_weaponResID = sModelData.m_weaponResID;
			currRenderModel.m_uiAvatar = avatarControl;
            currRenderModel.m_action = sModelData.m_action;
			currRenderModel.m_validWeaponId = validWeapon;
			currRenderModel.m_validBodyId = validCloth;
			if (sModelData.m_onLoadFun != null)
			{
				sModelData.m_onLoadFun();
			}
		}
		if (sModelData.m_action != currRenderModel.m_action)
		{
			currRenderModel.m_uiAvatar.PlayerAction(sModelData.m_action);
            currRenderModel.m_action = sModelData.m_action;
        }
		// Runs on every call, even when nothing was rebuilt, so the render queues follow any
		// change to the draw call.
		ResetCache();
	}
	/// <summary>
	/// After moving, the shadow is reapplied with the flag stored in avatarMaterial and the new
	/// world y; the reflection plane height is updated only while reflection is on.
	/// </summary>
	public void SetLocalPosition(Vector3 pos)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.SetLocalPosition( pos);
			if (currRenderModel.m_uiAvatar.renderCharacter)
			{
				currRenderModel.m_uiAvatar.SetShadowShow(currRenderModel.m_uiAvatar.renderCharacter.avatarControl.avatarMaterial.showSelfShadow, 
				    currRenderModel.m_uiAvatar.renderCharacter.transform.position.y);
				if (currRenderModel.m_uiAvatar.renderCharacter.avatarControl.avatarMaterial.showReflectShader)
				{
					currRenderModel.m_uiAvatar.SetPanelH(currRenderModel.m_uiAvatar.renderCharacter.transform.position.y);
				}
			}
		}
	}

	
	/// <summary>
	/// Only avatars rotate; an effect ignores the drag.
	/// </summary>
	public void DragModel(Vector3 delta)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.SetRotDelta( delta);
		}
	}
	public void PlayAction(string action,float speed = 1.0f)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.PlayerAction(action, speed);
		}
	}

	public void PlayDefaultAction(string action)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.PlayDefaultAction(action);
		}
	}
	public void PlayerSingleAction(string action, float speed = 1.0f,System.Action fnPlayEnd = null) {
		if (currRenderModel.m_uiAvatar != null) {
			currRenderModel.m_uiAvatar.PlayerSingleAction(action, speed,fnPlayEnd);
		}
	}

	/// <summary>
	/// For NPCs the argument is multiplied by the herotemplate Scale of m_npcId; for players, by
	/// the template from CCharacterUtil.heroTempId of the job. For example Scale 1.2 with scale 2
	/// gives 2.4, and Scale 0 with scale 2 gives 2. A missing template returns before anything is
	/// scaled, including the effect. Equipment takes the argument as it is.
	/// </summary>
	public void SetScale(float scale)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			if (currRenderModel.m_renderType == ModelRenderType.NPC)
			{
				var tempCfg = ConfigManager.GetConfigData_ItemById<herotemplate>(currRenderModel.m_npcId);
				if (tempCfg == null)
				{
					return;
				}
				scale = tempCfg.Scale > 0 ? tempCfg.Scale * scale : scale;
			}
			else if(currRenderModel.m_renderType == ModelRenderType.PLAYER)
			{
				var tempCfg =
					ConfigManager.GetConfigData_ItemById<herotemplate>(CCharacterUtil.heroTempId(
						currRenderModel.m_jobType));
				if (tempCfg == null)
				{
					return;
				}
				scale = tempCfg.Scale > 0 ? tempCfg.Scale * scale : scale;
			}
			currRenderModel.m_uiAvatar.SetScale(scale);
		}

		if (currRenderModel.m_uiEffect != null)
		{
			// The effect gets the argument without any config factor.
			currRenderModel.m_uiEffect.transform.localScale = Vector3.one*scale;
		}
	}

	public void SetRotation(Vector3 angle)
	{
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.SetRotation(angle);
		}
	}

	/// <summary>
	/// The type is set to NON first, so any later request counts as changed. The avatar is
	/// disposed, and the effect is stopped, destroyed and cleared. m_listMat is left as it is until
	/// the next ResetCache.
	/// </summary>
	public void DestroyRender()
	{
		currRenderModel.m_renderType=ModelRenderType.NON;
		
		if (currRenderModel.m_uiAvatar != null)
		{
			currRenderModel.m_uiAvatar.Dispose();
			currRenderModel.m_uiAvatar = null;
		}
		if (currRenderModel.m_uiEffect != null)
		{
			currRenderModel.m_uiEffect.Stop();
			UnityEngine.Object.Destroy(currRenderModel.m_uiEffect.gameObject);
			currRenderModel.m_uiEffect = null;
		}
		if (fnLoaded != null)
		{
			fnLoaded = null;
		}
	}
	/// <summary>
	/// Scans every renderer under the whole widget, inactive ones included, and skips objects
	/// carrying UIEffectDepth. Renderer.materials returns per-renderer material instances, so
	/// sorting them affects only this hierarchy. helpDic keeps each material once.
	/// </summary>
	public void CacheMatRenderQue()
	{
		m_listMat.Clear();
		helpDic.Clear();
		UnityEngine.Renderer[] renders = gameObject.GetComponentsInChildren<UnityEngine.Renderer>(true);
		for (int i = 0; i < renders.Length; ++i)
		{
			var render = renders[i];
			if ( render.gameObject.GetComponent<UIEffectDepth>() != null)
			{
				continue;
			}
			var mats = render.materials;
			for (int j = 0; j < mats.Length; ++j)
			{
				var mat = mats[j];
				if (mat == null)
				{
					continue;
				}
				if (!helpDic.ContainsKey(mat))
				{
					m_listMat.Add(mat);
					helpDic.Add(mat, true);
				}
			}
		}
		// Particle renderers are also Renderers, so many were already seen in the first pass;
		// helpDic stops them from being added twice.
		ParticleSystem[] particles = gameObject.GetComponentsInChildren<ParticleSystem>(true);
		for (int i = 0; i < particles.Length; ++i)
		{
			var particle = particles[i];
			var particleRenderer = particle.GetComponent<Renderer>();
			if ( particleRenderer.gameObject.GetComponent<UIEffectDepth>() != null)
			{
				continue;
			}
			var mats = particleRenderer.materials;
			for (int j = 0; j < mats.Length; ++j)
			{
				var mat = mats[j];
				if (mat == null)
				{
					continue;
				}
				if (!helpDic.ContainsKey(mat))
				{
					m_listMat.Add(mat);
					helpDic.Add(mat, true);
				}
			}
		}
		// helpDic is shared by all instances, so it is cleared at the start and at the end and
		// stays empty between calls.
		helpDic.Clear();
	}

	/// <summary>
	/// Without a panel or draw call, for example before the widget is drawn, nothing is sorted.
	/// Otherwise the draw call's renderQueue is the base from which UITools.SortMatsRenderQ orders
	/// m_listMat.
	/// </summary>
	public void UpdateEffRenderQue()
	{
		if (panel == null || drawCall == null)
		{
			return;
		}
		int renderQ = drawCall.renderQueue;
		UITools.SortMatsRenderQ(m_listMat, renderQ,true);
	}	
	
	/// <summary>
	/// Static scratch set used only inside CacheMatRenderQue to skip materials already listed.
	/// </summary>
	private static System.Collections.Generic.Dictionary<UnityEngine.Material, bool> helpDic = new Dictionary<Material, bool>();
}
