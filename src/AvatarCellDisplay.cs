/*
 * Turns one configured equipment part into live scene objects on a character and shows, hides and
 * destroys them. AvatarCell takes a slot type and an equipment id and reads its AvatarCellInfo
 * from config. Its methods are driven in order: Load fetches any missing resources and then calls
 * fnLoaded; Show builds the parts once, binds them to bones or to a mount, and applies action
 * overrides; Hide parks the parts; Dispose destroys them. Every created model, skeleton movie and
 * effect is kept in dicPart with its BindInfo, and the binding, hiding, colour and destroy passes
 * all walk that dictionary. AvatarCellDisplay repeats the flow for a standalone preview with its
 * own AvatarMaterial and no host avatar, and shows itself as soon as loading finishes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备理来的,换装显示代码
/// </summary>
public class AvatarCell
{
    // The slot numbers of AvatarCellType, as UIModelRenderBase names them.
    public const int RIDING = AvatarCellType.mounts;
    public const int WING = AvatarCellType.wing;
    public const int WEAPON = AvatarCellType.weapon;
    public const int HAIR = AvatarCellType.hair;
    public const int HAT = AvatarCellType.hat;

    //武器  翅膀 飞行器 翅膀 尾巴 
    public int type;
    /// <summary>
    /// Key into Config_AvatarCellInfo; CreateAll reads the config entry again through it.
    /// </summary>
    public int equipId;

    /// <summary>
    /// Host avatar. It must be set before Show, because ChangeLayer, ChangeBodyAct, ResetAvatarMat
    /// and Dispose reach its bones, root, action table and material manager.
    /// </summary>
    public AvatarControlComplex avatar;

    /// <summary>
    /// The config lookup happens here. A missing entry is only logged, so info stays null.
    /// </summary>
    public AvatarCell(int type, int equipId)
    {
        this.type = type;
        this.equipId = equipId;
        info = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (info == null)
        {
            Debug.LogError("EquipDisplayInfo error \t" + type + "\t" + equipId);
        }
    }

    public SkinnedMeshRenderer skinnedRender;//从属对象
    public GameObject cellObj;

    /// <summary>
    /// Set by the first Load and never cleared, so any later Load call returns at once.
    /// </summary>
    bool isLoading;
    /// <summary>
    /// Keyed by effect instance ID, with false until that effect's fnLoaded fires. ChangeLayer adds
    /// entries only for effects that are still loading.
    /// </summary>
    Dictionary<int, bool> _effectLoaded;
    Dictionary<int, bool> effectLoaded
    {
        get { if (_effectLoaded == null) { _effectLoaded = new Dictionary<int, bool>(); } return _effectLoaded; }
    }

    public GameObject[] thingList;
    /// <summary>
    /// The first part created. Effects look for their bone under it.
    /// </summary>
    public GameObject mainObj;
    public EffectThing[] effectList;
    public AvatarCellInfo info;

    /// <summary>
    /// One renderer container per created part. They are handed to the avatar's material manager
    /// once everything has loaded.
    /// </summary>
    public List<ARenderContainer> listRenderContainer = new List<ARenderContainer>();

    /// <summary> 
    /// 是否需要重新替换材质,资源全部加载完成后替换一次
    /// </summary>
    bool needResetMats=true;
    /// <summary>
    /// Callback that ChangeLayer sets on each pending effect. After Dispose it only releases the
    /// movie. Otherwise it marks the effect done and, if the cell is shown and fully loaded, reruns
    /// ChangeLayer so the delayed material reset can run. Example with two pending effects: the
    /// first callback leaves one entry false, so nothing happens; the second makes isAllLoaded
    /// true, and ChangeLayer rebinds the parts and resets materials.
    /// </summary>
    void OnEffectLoad(UEffectMovie movie)
    {
        if (isDestroy) 
        {
            movie.Dispose();//加载完成时 AvatarCell 已经不在了..记得释放
            return;
        }
        effectLoaded[movie.GetInstanceID()] = true;
        if (isAllLoaded&&isVisble) { ChangeLayer(); }
    }
    #region IsVisible
    /// <summary>
    /// Raised by OnLoadComplete once resources are ready, unless Dispose ran first.
    /// </summary>
    public Action<AvatarCell> fnLoaded;
    /// <summary>
    /// Set only for skeleton-animated parts. While it is null, Ani_CrossFade and Ani_Play do
    /// nothing.
    /// </summary>
    public SkeletonMovie skeletonMovie;
    /// <summary>
    /// Makes repeated Show or Hide calls do nothing. OnEffectLoad also checks it, so rebinding
    /// happens only while the part is shown.
    /// </summary>
    bool isVisble = false;
    bool isCreated = false;
    bool isDestroy = false;
    /// <summary>
    /// Set by OnLoadComplete. It is the first condition of isAllLoaded.
    /// </summary>
    bool isLoaded = false;

    public void Ani_CrossFade(string name, float fadeLength = 0.3f)
    {
        if (skeletonMovie != null)
        {
            skeletonMovie.CrossFade(name,null,fadeLength);
        }
    }
    public void Ani_Play(string name,Action fnPlayEnd=null)
    {
        if (skeletonMovie != null)
        {
            skeletonMovie.Play(name, fnPlayEnd);
        }
    }

    /// <summary>
    /// Returns null when every URL of the entry is already loaded, so callers can finish at once.
    /// Otherwise it returns the whole list, including URLs that are already loaded.
    /// AvatarCellDisplay uses it too.
    /// </summary>
    public static List<string> GetLoadList(int equipId)
    {
        AvatarCellInfo info = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (GameVars.loader.IsLoadedUrls(info.allUrl)) { return null; }

        return  info.allUrl;
    }
    /// <summary>
    /// When nothing needs fetching, completion runs within this call. Otherwise the loader calls
    /// OnLoadComplete later.
    /// </summary>
    public void Load()
    {
        if (isLoading) { return; }
        isLoading = true;
        List<string> allUrl = GetLoadList(equipId);
        if (allUrl == null)
        {
            OnLoadComplete();
            return;
        }

        GameVars.loader.Load(allUrl, OnLoadComplete);
    }

    void OnLoadComplete()
    {
        // After Dispose the result is dropped, so a disposed cell never reports that it has
        // loaded.
        if (isDestroy) { return; }
        isLoaded = true;
        if (fnLoaded != null)
        {
            fnLoaded(this);
        }
    }

    /// <summary>
    /// Builds the scene objects once and registers each one in dicPart with its BindInfo. The work
    /// depends on info.type: 0 instantiates the whole loaded prefab, 1 creates a SkeletonMovie at
    /// the avatar root, 3 instantiates the child named by each thing entry, and 2 creates nothing.
    /// Every created object gets an ARenderContainer, reused if one is already present. It needs
    /// Load to have completed, since it reads loaded resources.
    /// </summary>
    void CreateAll()
    {
        if (isCreated) return;
        isCreated = true;
        // info is read from config again here rather than taken from the constructor.
        info = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (info.resUrl != null && info.thingList != null)
        {
            // Reads the prefab that Load fetched through the loader.
            GameObject data = GameVars.loader.GetData_Obj(info.resUrl) as GameObject;
            GameObject partObj = null;
            thingList = new GameObject[info.thingList.Length];

            GameObject mainObj1 = null;//主体对象

            for (int i = 0; i < info.thingList.Length; i++)
            {
                AvatarCell_Thing cellInfo = info.thingList[i];
                if (info.type == 0)
                {
                    partObj = GameObject.Instantiate(data);
                    UITools.ResetTrueShader(partObj);
                    mainObj1 = partObj;

                    dicPart[partObj] = cellInfo.bindInfo;
                }
                else if (info.type == 2)
                {
                }
                else if (info.type == 1)//骨骼动画
                {
                    // Created at the avatar root's position; ChangeLayer then binds it.
                    SkeletonMovie movie = SkeletonMovie.Create(info.resUrl, info.aniId, avatar.objRoot.transform.position);
                    SkeletonMovie movie1 = movie;
                    movie1.gameObject.name = "SkeletonMovie_Cell";
                    movie1.OnOutLoaded();
                    // For skeleton parts the scale goes into the stored BindInfo instead of
                    // localScale. For example, info.scale 1.5 gives bindInfo.scale (1.5, 1.5,
                    // 1.5).
                    cellInfo.bindInfo.scale = Vector3.one * info.scale; //骨骼特效.比较麻烦..反正暂时是使用播放速度控制就好了
                    dicPart[movie1] = cellInfo.bindInfo;
                    skeletonMovie = movie1;
                    partObj = movie1.gameObject;
                    // The render container goes on the animator's object, not on the movie root.
                    mainObj1 = skeletonMovie.animator.gameObject;
                }
                else if (info.type == 3)
                {
                    partObj = data.transform.Find(cellInfo.name).gameObject;
                    partObj = GameObject.Instantiate(partObj);
                    UITools.ResetTrueShader(partObj);
                    dicPart[partObj] = cellInfo.bindInfo;
                    mainObj1 = partObj;
                }
                if (mainObj1 == null) { continue; }
                // Once a skeleton part exists, localScale is no longer applied, including to any
                // later parts.
                if (skeletonMovie == null)
                {
                    mainObj1.transform.localScale = info.scale * Vector3.one;
                }
                // mainObj keeps the first non-null part for the life of the cell.
                if (partObj != null && mainObj == null) { mainObj = partObj; }
                ARenderContainer r = mainObj1.GetComponent<ARenderContainer>();
                if (r == null)
                {
                    r = mainObj1.AddComponent<ARenderContainer>();
                }
                listRenderContainer.Add(r);
            }
        }

        // Effects are created whatever the type and are also tracked in dicPart, so ChangeLayer
        // binds them like any other part.
        AvatarCell_Effect[] effects = info.effectList;
        if (effects != null)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                AvatarCell_Effect effectInfo = effects[i];
                EffectThing eft = EffectManager.ins.CreateEffectByName(effectInfo.imgId);
                // Looping keeps them playing while shown; Hide stops them.
                eft.isLoop = true;
                dicPart[eft] = effectInfo.bindInfo;//自动添加特效支持
            }
        }
    }
    /// <summary>
    /// Fills or clears the avatar's action replacement table from this part's stand and move clips,
    /// then replays the current animation so the change takes effect. A cell with neither clip
    /// leaves the table alone. With isReset true, which Hide passes, the table is cleared and not
    /// refilled; the table belongs to the avatar, so every entry in it goes.
    /// </summary>
    public void ChangeBodyAct(bool isReset) //处理动作替换
    {
        if (info.body_Stand == null && info.body_move == null) 
            return;
        avatar.dicReplaceAct.Clear();

        if(!isReset)
        {
            // Stand and Stand_Idle both map to the stand clip; Run and Run_Idle map to the move
            // clip.
            if (info.body_Stand != null) { avatar.dicReplaceAct["Stand"] = info.body_Stand; avatar.dicReplaceAct["Stand_Idle"] = info.body_Stand; avatar.dicReplaceAct["Stand_Idle"] = info.body_Stand; }
            if (info.body_move != null) { avatar.dicReplaceAct["Run"] = info.body_move; avatar.dicReplaceAct["Run_Idle"] = info.body_move; }
        }
       
        // The replay is skipped when the avatar reports no current animation.
        if(avatar.curAnimationName != null)
            avatar.Play(avatar.curAnimationName);
    }

    /// <summary>
    /// Maps each created GameObject, SkeletonMovie or EffectThing to its bind settings. Every pass
    /// over it branches on the key's runtime type.
    /// </summary>
    Dictionary<UnityEngine.Object, BindInfo> dicPart = new Dictionary<UnityEngine.Object, BindInfo>();

    /// <summary>
    /// True once resources are loaded and no tracked effect is still false. A dictionary that was
    /// never created, or is empty, also gives true.
    /// </summary>
    bool isAllLoaded
    {
        get
        {
            if (!isLoaded) { return false; }
            if (_effectLoaded == null) return true;//目前是隶属于父对象的.只要主要几个部件一起就好了
            Dictionary<int, bool>.Enumerator it = _effectLoaded.GetEnumerator();
            while (it.MoveNext())
            {
                if (!it.Current.Value) { return false; }
            }
            return true;
        }
    }

    /// <summary>
    /// Parts must exist before ChangeLayer binds them. Calling Show again while the part is shown
    /// does nothing.
    /// </summary>
    public void Show()
    {
        if (isVisble) 
            return;
        CreateAll();
        ChangeLayer();
        ChangeBodyAct(false);
        isVisble = true;

    }
    /// <summary>
    /// 找到合适的Transform
    /// 模型,加载动作替换
    /// ChangeLayer 放在外部,仅需要一次.如果换成替换材质球思路.就不需要单独换一整次layer.层级,动态材质球通过maincamera.depth 层级就可以了
    /// 目前是仅一次替换,AvatarMaterial 负责管理初始替换
    /// </summary>
    void ResetAvatarMat()
    {
        //允许从没有替换过状态替换
        if (listRenderContainer != null && listRenderContainer.Count > 0)
        {
            // Each container collects again with true before the material manager receives it.
            for(int i=0;i< listRenderContainer.Count;i++)
            {
                listRenderContainer[i].ColloctAll(true);
            }
        }

        // Re-registers the containers and this cell with the avatar's material manager, removing
        // both and then adding both.
        avatar.avatarMaterial.RemoveItems(listRenderContainer);
        avatar.avatarMaterial.RemoveAvatarCell(this);
        avatar.avatarMaterial.AddItems(listRenderContainer);
        avatar.avatarMaterial.AddAvatarCell(this);

        // Cleared so the reset runs at most once per cell; later ChangeLayer passes skip it.
        needResetMats = false;
    }
    /// <summary>
    /// Only EffectThing entries take the colour; models and skeleton parts are left as they are.
    /// </summary>
    public void SetEffectColor(Color c)
    {
        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            UnityEngine.Object key = kvp.Key;
            if (key is EffectThing)
            {
                (key as EffectThing).GetEffectMaterial(true).SetColor(c, false);
            }
        }
    }
    /// <summary>
    /// Activates and binds every part, then resets materials once everything has loaded. Effects
    /// bind to a named bone under mainObj, falling back to mainObj itself. Other parts follow
    /// attachType: 0 binds the part to the avatar's named bone; 1 treats the part as a mount,
    /// binding the avatar body to the mount's bone. Each part finally takes the layer of whatever
    /// it was bound to.
    /// </summary>
    void ChangeLayer()
    {
        // Tracking is rebuilt on every pass, so only effects still loading after this pass keep
        // isAllLoaded false.
        if (effectLoaded != null) { effectLoaded.Clear(); }

        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            UnityEngine.Object key = kvp.Key;
            Transform partObj = null; 
            if (key is GameObject)//构造对象添加
            {
                (key as GameObject).SetActive(true);
                partObj = (key as GameObject).transform;
            }
            else if(key is SkeletonMovie)
            {
                SkeletonMovie v = (key as SkeletonMovie);
                v.gameObject.SetActive(true);
                partObj = v.transform;
                // The part follows the avatar's animation. For example, if the avatar is on Run
                // and the part has a Run state, it plays Run; if the part lacks that state, it
                // plays Stand.
                string curStateName = avatar.curAnimationName; 
                if (!v.HasAni(curStateName))
                {
                    v.Play("Stand");
                }
                else if (!string.IsNullOrEmpty(curStateName))
                {
                    v.Play(curStateName);
                }
            }
            else if (key is EffectThing)//包裹的特效支持播放暂停.结束回到对象池等相关对象管理
            {
                EffectThing v = (key as EffectThing);
                v.Play();
                partObj = v.transform;

                // Only effects that have not loaded are tracked. An ID that is already present is
                // not added twice, and fnLoaded routes completion to OnEffectLoad.
                if (!v.isLoaded)
                {
                    bool value = false;
                    if (!effectLoaded.TryGetValue(v.GetInstanceID(), out value))
                    {
                        effectLoaded.Add(v.GetInstanceID(), false);
                    }
                    v.fnLoaded = OnEffectLoad;
                }
            } 

            Transform bindOrigin = null;
            if (mainObj != null && key is EffectThing)
            {
                bindOrigin = BattleTools.FindChildRecursive(mainObj.transform, kvp.Value.boneName);
                if (bindOrigin == null)
                {
                    bindOrigin = mainObj.transform;
                    Debug.LogWarning("mainObj装备特效绑定失败!\tbonename:" + kvp.Value.boneName + "\t" + info.resUrl);
                }
                BattleTools.SetTransformBind(partObj, bindOrigin, kvp.Value);
            }
            else
            {
                if (info.attachType == 0)//绑定到身体骨骼
                {
                    bindOrigin = avatar.FindBone(kvp.Value.boneName);;
                    BattleTools.SetTransformBind(partObj, bindOrigin, kvp.Value);
                    if (bindOrigin == null)
                    {
                        Debug.LogError("装备绑定失败!\tbonename:" + kvp.Value.boneName + "\t" + info.resUrl);
                    }
                }
                else if (info.attachType == 1)//坐骑.
                {
                    if (key is EffectThing)
                    {
                        Debug.LogError("特效不能作为坐骑!\t" + info.resUrl);
                    }
                    // For a mount the direction is reversed: the avatar's main body is bound to
                    // the bone found on the mount, and the mount itself is put under objRoot with
                    // a reset transform.
                    bindOrigin = avatar.curAvatarMain.transform;
                    // The mount takes the body's layer before the binding.
                    if (partObj.gameObject.layer != bindOrigin.gameObject.layer)
                    {
                        UITools.SetAllLayerCheck(partObj, bindOrigin.gameObject.layer);
                    }

                    Transform otherBind = null;
                    if (key is SkeletonMovie)
                    {
                        otherBind = (key as SkeletonMovie).FindBone(kvp.Value.boneName);
                    }
                    else
                    {
                        otherBind = BattleTools.FindChildRecursive(partObj, kvp.Value.boneName);
                    }
                    if (otherBind == null)
                    {
                        Debug.LogError("装备绑定失败!\tbonename:" + kvp.Value.boneName + "\t" + info.resUrl);
                    }
                    BattleTools.SetTransformBind(bindOrigin, otherBind, kvp.Value);
                    partObj.parent = avatar.objRoot.transform;
                    BattleTools.ResetTrans(partObj);
                }
            }
            // For mounts bindOrigin is the body, whose layer the mount already matches. This step
            // mainly applies to bone-bound parts and effects.
            if(bindOrigin!=null&& partObj.gameObject.layer != bindOrigin.gameObject.layer)
            {
                UITools.SetAllLayerCheck(partObj, bindOrigin.gameObject.layer);
            }
        }


        // If effects are still loading here, OnEffectLoad later reruns ChangeLayer and reaches
        // this step again.
        if (needResetMats&& isAllLoaded)//资源加载好能替换的话
        {
            ResetAvatarMat();
        }
    }

    /// <summary>
    /// isDestroy is set first, so a late resource callback is ignored and a late effect is
    /// released. The cell then leaves the material manager and every part in dicPart is destroyed.
    /// </summary>
    public void Dispose()
    {
        fnLoaded = null;
        isDestroy = true;
        avatar.avatarMaterial.RemoveItems(listRenderContainer);
        avatar.avatarMaterial.RemoveAvatarCell(this);
        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            UnityEngine.Object key = kvp.Key;
            BattleTools.DestroyObject(key);
        }
    }

    /// <summary>
    /// Deactivates models and skeleton parts and stops effects, then parks each one under the
    /// shared tmpRoot with a reset transform. Action overrides are cleared last.
    /// </summary>
    public void Hide()
    {
        if (!isVisble)
            return;
        isVisble = false;
        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            UnityEngine.Object key = kvp.Key;
            Transform partObj = null;
            if (key is GameObject)//构造对象添加
            {
                (key as GameObject).SetActive(false);
                partObj = (key as GameObject).transform;
            }
            else if (key is SkeletonMovie)
            {
                SkeletonMovie v = (key as SkeletonMovie);
                v.gameObject.SetActive(false);
                partObj = v.transform;
            }
            else if (key is EffectThing)//包裹的特效支持播放暂停.结束回到对象池等相关对象管理
            {
                EffectThing v = (key as EffectThing);
                v.Stop();
                partObj = v.transform;
            }


            // Runs once per part, and each run moves the avatar body back under objRoot with a
            // reset transform.
            if (info.attachType == 1)//坐骑需要回收
            {
                Transform tmpTrans = avatar.curAvatarMain.transform;
                tmpTrans.transform.parent = avatar.objRoot.transform;
                BattleTools.ResetTrans(tmpTrans);
            }
            partObj.parent = AvatarControl.tmpRoot;//设置一个临时父节点
            BattleTools.ResetTrans(partObj);
        }
        ChangeBodyAct(true);
    }
    #endregion
}

/// <summary>
/// 单独展示用的换装部件,自带材质管理
/// </summary>
public class AvatarCellDisplay
{
    public int type;
    public int equipId;
    public SkinnedMeshRenderer skinnedRender;
    public GameObject cellObj;
    bool isLoading;
    public GameObject[] thingList;
    public GameObject mainObj;
    public EffectThing[] effectList;
    public AvatarCellInfo info;
    /// <summary>
    /// Raised after LoadComplete has already shown the parts.
    /// </summary>
    public Action<AvatarCellDisplay> fnLoaded;
    /// <summary>
    /// Raised when the last tracked effect finishes, provided loading has completed.
    /// </summary>
    public Action<AvatarCellDisplay> fnEffectLoaded;
    Dictionary<int, bool> _effectLoaded;
    public SkeletonMovie skeletonMovie;
    /// <summary>
    /// The preview's own material manager, since there is no host avatar. CreateAll registers the
    /// render container here.
    /// </summary>
    public AvatarMaterial avatarMaterial;
    bool isCreated = false;
    bool isDestroy = false;
    bool isLoaded = false;
    public List<ARenderContainer> listRenderContainer = new List<ARenderContainer>();
    /// <summary>
    /// Kept by Ani_Play so that Show can start a skeleton part on it.
    /// </summary>
    string curAniName = string.Empty;
    Dictionary<UnityEngine.Object, BindInfo> dicPart = new Dictionary<UnityEngine.Object, BindInfo>();

    public AvatarCellDisplay(int type, int equipId)
    {
        this.type = type;
        this.equipId = equipId;
        info = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (info == null)
        {
            Debug.LogError("EquipDisplayInfo error \t" + type + "\t" + equipId);
        }
        // The field has no initializer, so a new manager is always created here.
        if (avatarMaterial == null)
        {
            avatarMaterial = new AvatarMaterial();
        }
    }

    Dictionary<int, bool> effectLoaded
    {
        get { if (_effectLoaded == null) { _effectLoaded = new Dictionary<int, bool>(); } return _effectLoaded; }
    }

    bool isAllLoaded
    {
        get
        {
            if (!isLoaded) { return false; }
            if (_effectLoaded == null) return true;
            Dictionary<int, bool>.Enumerator it = _effectLoaded.GetEnumerator();
            while (it.MoveNext())
            {
                if (!it.Current.Value) { return false; }
            }
            return true;
        }
    }

    /// <summary>
    /// Unlike AvatarCell, this does not rebind the parts; it only reports when no tracked effect is
    /// pending.
    /// </summary>
    void OnEffectLoad(UEffectMovie movie)
    {
        if (isDestroy)
        {
            movie.Dispose();
            return;
        }
        effectLoaded[movie.GetInstanceID()] = true;
        if (isAllLoaded && fnEffectLoaded != null) { fnEffectLoaded(this); }
    }

    public void Ani_CrossFade(string name, float fadeLength = 0.3f)
    {
        if (skeletonMovie != null)
        {
            skeletonMovie.CrossFade(name, null, fadeLength);
        }
    }
    public void Ani_Play(string name)
    {
        curAniName = name;
        if (skeletonMovie != null)
        {
            skeletonMovie.Play(name, null);
        }
    }

    /// <summary>
    /// Same flow as AvatarCell.Load, sharing its GetLoadList.
    /// </summary>
    public void Load()
    {
        if (isLoading) { return; }
        isLoading = true;
        List<string> allUrl = AvatarCell.GetLoadList(equipId);
        if (allUrl == null)
        {
            LoadComplete();
            return;
        }

        GameVars.loader.Load(allUrl, LoadComplete);
    }

    /// <summary>
    /// The preview shows itself as soon as resources are ready. isLoaded is set only after Show, so
    /// isAllLoaded stays false while Show runs.
    /// </summary>
    void LoadComplete()
    {
        Show();
        isLoaded = true;
        if (fnLoaded != null)
        {
            fnLoaded(this);
        }
    }

    /// <summary>
    /// Same as AvatarCell.CreateAll, with these differences: skeleton parts are created at the
    /// world origin, no scale is applied, and type 3 instantiates the whole resource only for the
    /// first thing entry. Only one ARenderContainer is added, on the last main object, and it is
    /// registered with this preview's own avatarMaterial.
    /// </summary>
    void CreateAll()
    {
        if (isCreated || isDestroy) return;
        isCreated = true;
        info = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (info.resUrl != null && info.thingList != null)
        {
            GameObject data = GameVars.loader.GetData_Obj(info.resUrl) as GameObject;
            GameObject partObj = null;
            thingList = new GameObject[info.thingList.Length];

            GameObject mainObj1 = null;//主体对象

            for (int i = 0; i < info.thingList.Length; i++)
            {
                AvatarCell_Thing cellInfo = info.thingList[i];
                if (info.type == 0)
                {
                    partObj = GameObject.Instantiate(data);
                    UITools.ResetTrueShader(partObj);
                    mainObj1 = partObj;
                    dicPart[partObj] = cellInfo.bindInfo;
                }
                else if (info.type == 2)
                {
                }
                else if (info.type == 1)//骨骼动画
                {
                    SkeletonMovie movie = SkeletonMovie.Create(info.resUrl, info.aniId, Vector3.zero);
                    movie.gameObject.name = "SkeletonMovie_Cell";
                    movie.OnOutLoaded();
                    dicPart[movie] = cellInfo.bindInfo;
                    skeletonMovie = movie;
                    partObj = movie.gameObject;
                    mainObj1 = skeletonMovie.animator.gameObject;
                }
                else if (info.type == 3 && i == 0)//只取整个资源一次
                {
                    partObj = GameObject.Instantiate(data);
                    UITools.ResetTrueShader(partObj);
                    dicPart[partObj] = cellInfo.bindInfo;
                    mainObj1 = partObj;
                }
                if (partObj != null && mainObj == null) { mainObj = partObj; }
            }
            // After the loop, mainObj1 holds the object assigned last.
            if (mainObj1 != null)
            {
                ARenderContainer r = mainObj1.GetComponent<ARenderContainer>();
                if (r == null)
                {
                    r = mainObj1.AddComponent<ARenderContainer>();
                }
                listRenderContainer.Add(r);
                avatarMaterial.AddItem(r);
            }
        }

        AvatarCell_Effect[] effects = info.effectList;
        if (effects != null)
        {
            for (int i = 0; i < effects.Length; i++)
            {
                AvatarCell_Effect effectInfo = effects[i];
                EffectThing eft = EffectManager.ins.CreateEffectByName(effectInfo.imgId);
                eft.isLoop = true;
                dicPart[eft] = effectInfo.bindInfo;
            }
        }
    }

    /// <summary>
    /// Marking the preview destroyed stops later Show and CreateAll calls; every part in dicPart is
    /// then destroyed.
    /// </summary>
    public void Dispose()
    {
        fnLoaded = null;
        isDestroy = true;
        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            BattleTools.DestroyObject(kvp.Key);
        }
    }

    /// <summary>
    /// Parts are only activated, not bound; only effects are attached, to a bone under mainObj or
    /// to mainObj itself. Because bindOrigin is set only for effects, only effects take another
    /// object's layer.
    /// </summary>
    void Show()
    {
        if (isDestroy) return;
        CreateAll();
        foreach (KeyValuePair<UnityEngine.Object, BindInfo> kvp in dicPart)
        {
            UnityEngine.Object key = kvp.Key;
            Transform partObj = null;
            if (key is GameObject)
            {
                (key as GameObject).SetActive(true);
                partObj = (key as GameObject).transform;
            }
            else if (key is SkeletonMovie)
            {
                SkeletonMovie v = (key as SkeletonMovie);
                v.gameObject.SetActive(true);
                partObj = v.transform;
                // Uses the name from the last Ani_Play; an empty name plays Stand when the part
                // has no matching state.
                string stateName = curAniName;
                if (!v.HasAni(stateName))
                {
                    v.Play("Stand");
                }
                else if (!string.IsNullOrEmpty(stateName))
                {
                    v.Play(stateName);
                }
            }
            else if (key is EffectThing)
            {
                EffectThing v = (key as EffectThing);
                v.Play();
                partObj = v.transform;

                if (!v.isLoaded)
                {
                    bool value = false;
                    if (!effectLoaded.TryGetValue(v.GetInstanceID(), out value))
                    {
                        effectLoaded.Add(v.GetInstanceID(), false);
                    }
                    v.fnLoaded = OnEffectLoad;
                }
            }

            Transform bindOrigin = null;
            if (mainObj != null && key is EffectThing)
            {
                bindOrigin = BattleTools.FindChildRecursive(mainObj.transform, kvp.Value.boneName);
                if (bindOrigin == null)
                {
                    bindOrigin = mainObj.transform;
                    Debug.LogWarning("mainObj装备特效绑定失败!\tbonename:" + kvp.Value.boneName + "\t" + info.resUrl);
                }
                BattleTools.SetTransformBind(partObj, bindOrigin, kvp.Value);
            }
            if (bindOrigin != null && partObj.gameObject.layer != bindOrigin.gameObject.layer)
            {
                UITools.SetAllLayerCheck(partObj, bindOrigin.gameObject.layer);
            }
        }
    }
}
