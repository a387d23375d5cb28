/*
 * Renders NPCs, equipment pieces, player avatars and effects into render textures, with one entry
 * per gid. Each entry holds a model or effect placed under a shared root far above the scene,
 * spread 1000 units apart on x. Each entry also has its own orthographic camera that draws only
 * that layer, and a shared directional light lights the models. A Render call rebuilds the model
 * when its identity changes and creates the camera on first use. On any call after the creating
 * one, it aims the camera at the model and renders into the caller's texture. DestroyRender
 * releases a gid's model, effect and camera, and optional bloom lives on the camera.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

public class UIModelUtil
{
    /// <summary>
    /// Model entries by gid; ReAdjustAllModelPos hands out position slots in this dictionary's
    /// enumeration order.
    /// </summary>
    static Dictionary<int, UIModelData> s_dicModelData = new Dictionary<int, UIModelData>();
    /// <summary>
    /// Render camera per gid, created after the matching entry in s_dicModelData exists and removed
    /// together with it in DestroyRender.
    /// </summary>
    static Dictionary<int, Camera> s_dicCamera = new Dictionary<int, Camera>();
    static Transform s_avatarRoot = null;
    static Light s_light = null;
    /// <summary>
    /// Gap along x between consecutive slots: the first entry sits at the root, the third at the
    /// root plus 2000 on x.
    /// </summary>
    static readonly Vector3 PER_MODEL_DISTANCE = new Vector3(1000f, 0f, 0f);
    /// <summary>
    /// Lazily builds the shared root at y 10000 together with its directional light; every model,
    /// effect and camera created in this class is parented under it.
    /// </summary>
    static private Transform AvatarRoot
    {
        get
        {
            if (s_avatarRoot == null)
            {
                s_avatarRoot = new GameObject("UIAvatarRoot").transform;
                s_avatarRoot.position = new Vector3(0f, 10000f, 0f);
                // create directional light
                GameObject go = new GameObject("UILight");
                go.transform.SetParent(s_avatarRoot.transform);
                go.transform.localRotation = Quaternion.Euler(34.6f, -65.16f, -25f);
                s_light = go.AddComponent<Light>();
                s_light.intensity = 1.3f;
                s_light.color = new Color(0xfa / 255.0f, 0xfa / 255.0f, 0xfa / 255.0f, 0xfa / 255.0f);
                s_light.bounceIntensity = 1.0f;
                s_light.type = LightType.Directional;
                // 32 is the bit for layer 5 (1 << 5), the layer the cameras draw and effects are
                // moved to, so this light only touches those objects.
                s_light.cullingMask = 32;
                s_avatarRoot.gameObject.layer = GameLayer.UI_MODEL_LAYER;
                // The root survives scene loads just as the static dictionaries do, so cached
                // models and cameras stay valid across scenes.
                UnityEngine.Object.DontDestroyOnLoad(s_avatarRoot.gameObject);
            }
            return s_avatarRoot;
        }
    }

    /// <summary>
    /// 建立RenderTexture使用的Camera
    /// </summary>
    static private Camera CreateModelCamera()
    {
        GameObject cameraGameObject = new GameObject("Camera");

        cameraGameObject.transform.SetParent(AvatarRoot);

        Camera cameraComponent = cameraGameObject.AddComponent<Camera>();
        cameraComponent.cullingMask = 32;
        cameraComponent.orthographic = true;
        //变换成正交相机移动方式 情况技能设置相机成正常模式 同理 非正交相机设置100距离， 从而保证场景大小一致，误差调成尽量小
        cameraComponent.fieldOfView = 13.4f;
        cameraComponent.orthographicSize = 1.55f;
        cameraComponent.depth = -10;  // 将renderTexture的渲染时间安排在所有正常摄像头之前
        cameraComponent.clearFlags = CameraClearFlags.SolidColor;
        cameraComponent.allowHDR = false;
        cameraComponent.allowMSAA = false;
        cameraComponent.nearClipPlane = 0.1f;
        cameraComponent.farClipPlane = 20f;
        // Alpha 0 here means that with SolidColor clearing only the model's pixels end up opaque
        // in the texture.
        cameraComponent.backgroundColor = new Color(0f, 0, 0, 0f);

        cameraGameObject.layer = GameLayer.UI_MODEL_LAYER;

        //正交像机 背对着
        cameraComponent.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        return cameraComponent;
    }

    /// <summary>
    /// Adds bloom to a model camera: a PostProcessLayer that looks for volumes on the camera's own
    /// culling layers, and a global volume on the camera object, which is on layer 5 and so falls
    /// inside that mask. Each call makes a fresh profile, so it resets intensity and threshold to
    /// 2.0 and 0.85.
    /// </summary>
    static public void AddPostBloom(Camera modelCamera)
    {
        var modelCameraGo = modelCamera.gameObject;
        var postRes = Resources.Load<PostProcessResources>("Post/Resources/PostProcessResources");
        PostProcessLayer layer = NGUITools.AddMissingComponent<PostProcessLayer>(modelCameraGo);
        layer.volumeLayer = modelCamera.cullingMask;
        layer.volumeTrigger = modelCameraGo.transform;
        layer.Init(postRes);
        PostProcessVolume volume = NGUITools.AddMissingComponent<PostProcessVolume>(modelCameraGo);
        volume.isGlobal = true;
        volume.profile = new PostProcessProfile();

        Bloom bloom;
        if (!volume.profile.TryGetSettings<Bloom>(out bloom))
        {
            bloom = volume.profile.AddSettings<Bloom>();
        }
        bloom.fastMode.Override(true);
        bloom.intensity.Override(2.0f);
        bloom.threshold.Override(0.85f);
    }

    /// <summary>
    /// Tunes bloom on one gid's camera. It does nothing unless bloom was already added through
    /// SetBloomEnabled or AddPostBloom, because the volume is only looked up here, never created.
    /// </summary>
    static public void SetBloomParamByGid(int gid, float intensity, float threshold)
    {
        Camera modelCamera;
        if (!s_dicCamera.TryGetValue(gid, out modelCamera))
        {
            return;
        }
        var volume = modelCamera.gameObject.GetComponent<PostProcessVolume>();
        if (volume == null || volume.profile == null)
            return;

        Bloom bloom;
        if (volume.profile.TryGetSettings<Bloom>(out bloom))
        {
            bloom.intensity.Override(intensity);
            bloom.threshold.Override(threshold);
        }
    }

    /// <summary>
    /// Reaches only cameras cached right now; gids whose bloom is added later get AddPostBloom's
    /// defaults instead.
    /// </summary>
    static public void SetBloomParam(float intensity, float threshold)
    {
        foreach (int gid in s_dicCamera.Keys)
        {
            SetBloomParamByGid(gid, intensity, threshold);
        }
    }

    /// <summary>
    /// Returns false both for unknown gids and for cameras that never had bloom added.
    /// </summary>
    static public bool GetBloomEnabled(int gid)
    {
        Camera modelCamera;
        if (!s_dicCamera.TryGetValue(gid, out modelCamera))
        {
            return false;
        }

        var volume = modelCamera.gameObject.GetComponent<PostProcessVolume>();
        if (volume != null)
        {
            return volume.enabled;
        }

        return false;
    }

    /// <summary>
    /// Enabling adds bloom on first use. Disabling only turns the volume off and keeps layer and
    /// profile, so re-enabling keeps values set through SetBloomParamByGid.
    /// </summary>
    static public void SetBloomEnabled(int gid, bool isShow)
    {
        Camera modelCamera;
        if (!s_dicCamera.TryGetValue(gid, out modelCamera))
        {
            return;
        }
        var volume = modelCamera.gameObject.GetComponent<PostProcessVolume>();
        if (isShow)
        {
            if (volume == null)
            {
                AddPostBloom(modelCamera);
                volume = modelCamera.gameObject.GetComponent<PostProcessVolume>();
            }

            volume.enabled = true;
        }
        else
        {
            if (volume != null)
            {
                volume.enabled = false;
            }
        }
    }

    // 通过长连接数据刷新Npc模型
    static public void RenderNpc(int gid, UIModelData sModelData, RenderInfo sRenderInfo)
    {
        UIModelData existModeldata;
        float scale = 1f;
        if (s_dicModelData.TryGetValue(gid, out existModeldata))  //已存在
        {
            if (existModeldata.m_renderType != ModelRenderType.NPC || existModeldata.m_npcId != sModelData.m_npcId)//模型Id发生变化，即换渲染对象
            {
                ConfigData.herotemplate configData = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(sModelData.m_npcId);
                if (configData == null)
                {
                    return;
                }
                // A configured Scale of 0 or below falls back to 1.
                scale = (configData.Scale > 0f) ? configData.Scale : scale;
                existModeldata.m_npcId = sModelData.m_npcId;
                if (existModeldata.m_npcModelId == null || existModeldata.m_npcModelId.Equals(configData.modelId) == false)
                {
                    DestroyRender(gid);
                }
                else
                {
                    existModeldata.m_uiAvatar.SetScale(scale);//若配置Scale改变，重设Scale
                }
            }
        }

        // Tells RenderToTextureWithParam this is the creating call, which skips the render, so the
        // texture first fills on the next call for this gid.
        bool isCreateNew = false;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            AvatarControlUI avatarModel = new AvatarControlUI();
            ConfigData.herotemplate configData = ConfigManager.GetConfigData_ItemById<ConfigData.herotemplate>(sModelData.m_npcId);
            if (configData == null)
            {
                return;
            }
            avatarModel.CreateModel(configData.modelId, 0,
                                    AvatarRoot.transform,
                                    configData.aniId,
                                    sModelData.m_angle,
                                    sModelData.m_action);
            scale = (configData.Scale > 0f) ? configData.Scale : scale;
            avatarModel.SetScale(scale);
            avatarModel.SetPosition(Vector3.zero);//偏移，让其正对着摄像头

            existModeldata = new UIModelData();
            existModeldata.m_renderType = ModelRenderType.NPC;
            existModeldata.m_uiAvatar = avatarModel;
            existModeldata.m_npcId = sModelData.m_npcId;
            existModeldata.m_npcModelId = configData.modelId;
            existModeldata.m_action = sModelData.m_action;

            s_dicModelData.Add(gid, existModeldata);
            // Gives the new model its slot; others may move too, because slots follow enumeration
            // order.
            ReAdjustAllModelPos();
            isCreateNew = true;
        }

        // A fresh entry already records the requested action, so only an existing model can take
        // this branch.
        if (sModelData.m_action != existModeldata.m_action)
        {
            existModeldata.m_uiAvatar.PlayerAction(sModelData.m_action, 1f);
            existModeldata.m_action = sModelData.m_action;
        }

        // The camera survives changes that don't go through DestroyRender, such as the rescale
        // path above.
        Camera cameraComponet;
        if (!s_dicCamera.TryGetValue(gid, out cameraComponet))
        {
            cameraComponet = CreateModelCamera();
            s_dicCamera.Add(gid, cameraComponet);
        }

        RenderToTextureWithParam(cameraComponet, isCreateNew, sRenderInfo, existModeldata.m_uiAvatar.Pos);
    }

    // 通过长连接数据刷新装备模型
    static public void RenderEquip(int gid, UIModelData sModelData, RenderInfo sRenderInfo)
    {
        UIModelData existModeldata;
        if (s_dicModelData.TryGetValue(gid, out existModeldata))  //已存在
        {
            // 如果类型发生变化，销毁重建
            if (existModeldata.m_renderType != ModelRenderType.EQUIP || existModeldata.m_equipDispId != sModelData.m_equipDispId)
            {
                DestroyRender(gid);
            }
        }
        bool isCreateNew = false;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            AvatarControlUI avatarModel = new AvatarControlUI();
            AvatarCellInfo cellInfo = Config_AvatarCellInfo.GetAvatarCellInfo(sModelData.m_equipDispId);
            if (cellInfo == null)
            {
                return;
            }

            avatarModel.CreateCell(AvatarRoot.transform,
                                   cellInfo.type,
                                  sModelData.m_equipDispId,
                                  sModelData.m_angle,
                                  sModelData.m_action);
            avatarModel.SetPosition(Vector3.zero);//偏移，让其正对着摄像头

            existModeldata = new UIModelData();
            existModeldata.m_renderType = ModelRenderType.EQUIP;
            existModeldata.m_uiAvatar = avatarModel;
            existModeldata.m_equipDispId = sModelData.m_equipDispId;
            s_dicModelData.Add(gid, existModeldata);
            ReAdjustAllModelPos();
            isCreateNew = true;
        }

        Camera cameraComponet;
        if (!s_dicCamera.TryGetValue(gid, out cameraComponet))
        {
            cameraComponet = CreateModelCamera();
            s_dicCamera.Add(gid, cameraComponet);
        }
        RenderToTextureWithParam(cameraComponet, isCreateNew, sRenderInfo, existModeldata.m_uiAvatar.Pos);
    }

    // 通过长连接数据刷新特效模型
    static public void RenderEffect(int gid, UIModelData sModelData, RenderInfo sRenderInfo)
    {

        UIModelData existModeldata;
        if (s_dicModelData.TryGetValue(gid, out existModeldata))  //已存在
        {
            // 如果类型发生变化，销毁重建
            if (existModeldata.m_renderType != ModelRenderType.EFFECT || existModeldata.m_effectName != sModelData.m_effectName)
            {
                DestroyRender(gid);
            }
        }

        bool isCreateNew = false;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            EffectThing effect = EffectManager.ins.CreateEffectByName(sModelData.m_effectName);
            if (effect == null)
            {
                return;
            }
            effect.Play();
            // Moves the whole effect hierarchy to layer 5 so the model camera and light see it.
            BattleTools.ChangeAllLayer(effect.transform, GameLayer.UI_MODEL_LAYER);
            effect.transform.parent = AvatarRoot.transform;
            effect.transform.localPosition = Vector3.zero;
            effect.transform.localRotation = Quaternion.identity;
            effect.transform.localScale = Vector3.one;
            effect.maxLifeTime = float.MaxValue;

            existModeldata = new UIModelData();
            existModeldata.m_renderType = ModelRenderType.EFFECT;
            existModeldata.m_effectName = sModelData.m_effectName;
            existModeldata.m_uiEffect = effect;
            s_dicModelData.Add(gid, existModeldata);
            ReAdjustAllModelPos();
            isCreateNew = true;
        }

        Camera cameraComponet;
        if (!s_dicCamera.TryGetValue(gid, out cameraComponet))
        {
            cameraComponet = CreateModelCamera();
            s_dicCamera.Add(gid, cameraComponet);
        }
        // Effects have no avatar, so the camera is aimed from the effect's world position that
        // ReAdjustAllModelPos assigned.
        RenderToTextureWithParam(cameraComponet, isCreateNew, sRenderInfo, existModeldata.m_uiEffect.transform.position);
    }

    // 通过长连接数据刷新玩家模型
    static public void RenderPlayerBlend(int gid, UIModelData sModelData, RenderInfo sRenderInfo)
    {
        UIModelData existModeldata;
        if (s_dicModelData.TryGetValue(gid, out existModeldata))  //已存在
        {
            if (existModeldata.m_renderType != ModelRenderType.PLAYER || existModeldata.m_jobType != sModelData.m_jobType || existModeldata.m_sexType != sModelData.m_sexType
                || existModeldata.m_wingId != sModelData.m_wingId || existModeldata.m_hatId != sModelData.m_hatId || existModeldata.m_rideId != sModelData.m_rideId)
            {
                DestroyRender(gid);
            }
            else if (existModeldata.m_clothId != sModelData.m_clothId || existModeldata.m_weaponId != sModelData.m_weaponId)
            {
                int validCloth = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_clothId, sModelData.m_advancePro);
                int validWeapon = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_weaponId, sModelData.m_weaponResID, sModelData.m_strongMaster, sModelData.m_advancePro);
                if (existModeldata.m_validWeaponId != validWeapon || existModeldata.m_validBodyId != validCloth)
                {
                    DestroyRender(gid);
                }
            }
        }

        bool isCreateNew = false;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            AvatarControlUI avatarModel = new AvatarControlUI();
            int bodyId = Config_AvatarCellInfo.CheckAndGetJobValidClothDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_clothId, sModelData.m_advancePro);
            int weaponId = Config_AvatarCellInfo.CheckAndGetJobValidWeaponDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_weaponId, sModelData.m_weaponResID, sModelData.m_strongMaster, sModelData.m_advancePro);
            int hatId = Config_AvatarCellInfo.CheckAndGetJobValidHatDispId(sModelData.m_jobType, sModelData.m_hatId);
            int wingId = Config_AvatarCellInfo.CheckAndGetWingDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_wingId);
            int equipId = Config_AvatarCellInfo.CheckAndGetMountsDispId((uint)gid, true, sModelData.m_jobType, sModelData.m_sexType, sModelData.m_rideId);
            int hairId = Config_AvatarCellInfo.CheckAndGetJobValidHairDispId(sModelData.m_jobType, sModelData.m_sexType, sModelData.m_hairId);
            // A mount cell can hide weapon and wing; setting weaponId to -1 makes the weapon step
            // below skip.
            if (equipId > 0)
            {
                // 如果骑坐骑，隐藏武器和翅膀
                AvatarCellInfo mountCell = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
                if (mountCell.hideWeapon)
                {
                    weaponId = -1;
                }

                if (mountCell.hideWing)
                {
                    wingId = -1;
                }
            }

            // A positive bodyId takes model and animation from that cell, otherwise the template
            // config supplies them; a bodyId whose cell is missing creates no model.
            if (bodyId > 0)
            {
                var Info = Config_AvatarCellInfo.GetAvatarCellInfo(bodyId);
                if (Info != null)
                {
                    avatarModel.CreateModel(Info.modelId, hairId,
                                                  AvatarRoot,
                                                  Info.aniId,
                                                  sModelData.m_angle,
                                                  sModelData.m_action);
                }

            }
            else
            {
                avatarModel.CreateModel(sModelData.m_tmplateCfg.modelId, hairId,
                                              AvatarRoot,
                                              sModelData.m_tmplateCfg.aniId,
                                              sModelData.m_angle,
                                              sModelData.m_action);
            }
            //偏移，让其正对着摄像头
            avatarModel.SetPosition(Vector3.zero);
            if (hairId > 0)
            {
                avatarModel.SetAvatarCell((int)AvatarCellTypeEx.BitHair, hairId);
            }

            if (weaponId > 0)
            {
                avatarModel.SetAvatarCell((int)AvatarCellTypeEx.Weapon, weaponId);
            }

            if (sModelData.m_wingId > 0)
            {
                avatarModel.SetAvatarCell((int)AvatarCellTypeEx.Wing, wingId);
            }

            if (sModelData.m_rideId > 0)
            {
                avatarModel.SetAvatarCell((int)AvatarCellTypeEx.Family, equipId);
            }

            if (hatId > 0)
            {
                avatarModel.SetAvatarCell((int)AvatarCellTypeEx.Head, hatId);
            }

            existModeldata = new UIModelData();
            existModeldata.m_renderType = ModelRenderType.PLAYER;
            existModeldata.m_jobType = sModelData.m_jobType;
            existModeldata.m_sexType = sModelData.m_sexType;
            existModeldata.m_weaponId = sModelData.m_weaponId;
            existModeldata.m_clothId = sModelData.m_clothId;
            existModeldata.m_wingId = sModelData.m_wingId;
            existModeldata.m_hatId = sModelData.m_hatId;
            existModeldata.m_rideId = sModelData.m_rideId;
            existModeldata.m_hairId = sModelData.m_hairId;
            existModeldata.m_uiAvatar = avatarModel;
            existModeldata.m_action = sModelData.m_action;
            // These resolved ids are what the cloth and weapon check at the top compares against
            // on later calls.
            existModeldata.m_validWeaponId = weaponId;
            existModeldata.m_validBodyId = bodyId;

            s_dicModelData.Add(gid, existModeldata);
            ReAdjustAllModelPos();
            isCreateNew = true;
        }

        // The new action is stored, so repeated calls with the same action do not restart it.
        if (sModelData.m_action != existModeldata.m_action)
        {
            existModeldata.m_uiAvatar.PlayerAction(sModelData.m_action, 1f);
            existModeldata.m_action = sModelData.m_action;
        }

        Camera cameraComponet;
        if (!s_dicCamera.TryGetValue(gid, out cameraComponet))
        {
            cameraComponet = CreateModelCamera();
            s_dicCamera.Add(gid, cameraComponet);
        }

        RenderToTextureWithParam(cameraComponet, isCreateNew, sRenderInfo, existModeldata.m_uiAvatar.Pos);
    }

    // 人物拖动
    static public void DragModel(int gid, Vector3 delta)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.SetRotDelta(delta);
    }

    // 播放动作
    static public void PlayerAction(int gid, string action)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.PlayerAction(action, 1f);
    }

    // 播放动作
    static public void PlayDefaultAction(int gid, string action)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.PlayDefaultAction(action);
    }

    // 变化比例
    static public void SetScala(int gid, float scale)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.SetScale(scale);
    }

    // 设置姿态朝向
    static public void SetRotation(int gid, Vector3 angle)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.SetRotation(angle);
    }

    // 移动模型
    static public void SetLocalPosition(int gid, Vector3 pos)
    {
        UIModelData existModeldata;
        if (!s_dicModelData.TryGetValue(gid, out existModeldata))
        {
            return;
        }

        existModeldata.m_uiAvatar.SetLocalPosition(pos);
    }

    // 重置位置
    static private void ReAdjustAllModelPos()
    {
        Dictionary<int, UIModelData>.Enumerator it = s_dicModelData.GetEnumerator();
        Vector3 deltaPos = Vector3.zero;
        while (it.MoveNext())
        {
            if (it.Current.Value.m_uiAvatar != null)
            {
                it.Current.Value.m_uiAvatar.SetPosition(AvatarRoot.position + deltaPos);
            }
            else if (it.Current.Value.m_uiEffect != null)
            {
                it.Current.Value.m_uiEffect.transform.position = AvatarRoot.position + deltaPos;
            }
            deltaPos += PER_MODEL_DISTANCE;
        }
    }

    /// <summary>
    /// Same steps as RenderToTextureWithParam, except the clear mode also depends on blendMaterial
    /// and the blend texture is blitted with scale one and offset 0.5.
    /// </summary>
    static private void RenderToTexture(Camera modelCamera, bool isCreate, RenderInfo sRenderInfo, Vector3 avatarPos)
    {
        if (sRenderInfo.blendTexture == null && sRenderInfo.blendMaterial == null)
        {
            modelCamera.clearFlags = CameraClearFlags.SolidColor;
        }
        else
        {
            modelCamera.clearFlags = CameraClearFlags.Depth;
        }

        if (sRenderInfo.blendTexture != null)
        {
            Graphics.Blit(sRenderInfo.blendTexture, sRenderInfo.rTexture, Vector2.one, new Vector2(0.5f, 0.5f));
        }
        else if (sRenderInfo.blendMaterial != null)
        {
            Graphics.Blit(sRenderInfo.blendTexture, sRenderInfo.blendMaterial);
        }

        if (isCreate)
        {
            modelCamera.gameObject.SetActive(false);
        }
        else
        {
            modelCamera.gameObject.SetActive(true);
            modelCamera.orthographicSize = sRenderInfo.cameraSize;
            modelCamera.transform.position = avatarPos + sRenderInfo.blendPosAndOffset;
            modelCamera.targetTexture = sRenderInfo.rTexture;
            modelCamera.Render();
        }
    }

    // 刷新渲染贴图,可以调参数
    static private void RenderToTextureWithParam(Camera modelCamera, bool isCreate, RenderInfo sRenderInfo, Vector3 avatarPos)
    {

        // Clearing depth only keeps the colour already in rTexture under the model when a blend
        // texture is given; otherwise the camera clears to its transparent background.
        if (sRenderInfo.blendTexture == null)
        {
            modelCamera.clearFlags = CameraClearFlags.SolidColor;
        }
        else
        {
            modelCamera.clearFlags = CameraClearFlags.Depth;
        }

        // Runs on every call, the creating one included, before any camera render.
        if (sRenderInfo.blendTexture != null)
        {
            Graphics.Blit(sRenderInfo.blendTexture, sRenderInfo.rTexture, sRenderInfo.blendTexScale, sRenderInfo.blendTexClipOffset);
        }

        if (isCreate)
        {
            modelCamera.gameObject.SetActive(false);
        }
        else
        {
            modelCamera.gameObject.SetActive(true);
            modelCamera.orthographicSize = sRenderInfo.cameraSize;
            modelCamera.transform.position = avatarPos + sRenderInfo.blendPosAndOffset;
            modelCamera.targetTexture = sRenderInfo.rTexture;
            modelCamera.Render();
        }
    }

    // 销毁离线对象
    static public void DestroyRender(int gid)
    {
        UIModelData sactureModelData;
        if (!s_dicModelData.TryGetValue(gid, out sactureModelData))
        {
            return;
        }

        if (sactureModelData.m_uiAvatar != null)
        {
            sactureModelData.m_uiAvatar.Dispose();
        }

        if (sactureModelData.m_uiEffect != null)
        {
            sactureModelData.m_uiEffect.Stop();
            UnityEngine.Object.Destroy(sactureModelData.m_uiEffect.gameObject);
            sactureModelData.m_uiEffect = null;
        }

        s_dicModelData.Remove(gid);
        Camera cameraComponet;
        if (s_dicCamera.TryGetValue(gid, out cameraComponet))
        {
            UnityEngine.Object.Destroy(cameraComponet.gameObject);
            s_dicCamera.Remove(gid);
        }
    }
}
