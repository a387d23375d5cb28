/*
 * Loads a body model plus equipment cells per slot type, and swaps them in only when everything
 * they need has arrived. A body request goes into loadAvatarMain, and OnLoadCompleted promotes it
 * to avatarMain only if it is still the newest request, no first-time cell loads are pending, and
 * a requested hair cell (slot 10) is present. Cells wait in dicAvatarLoad, keyed by equip id,
 * until addAvatarCell moves them into dicAvatarCell, keyed by slot. dicAvatarCellIds holds the
 * latest id requested per slot, so stale loads are thrown away. Play and CrossFade remember the
 * requested animation so it can be replayed once the body is promoted.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AvatarControlComplex : AvatarControl {

    /// <summary>
    /// Becomes true when a body is first promoted to avatarMain; it gates direct calls on
    /// avatarMain and decides whether new cells load right away.
    /// </summary>
    private bool isReady;
	private SkeletonMovie avatarMain;
    /// <summary>
    /// The body currently loading; OnLoadCompleted disposes any other movie that reports in, so
    /// only the newest request can be shown.
    /// </summary>
    private SkeletonMovie loadAvatarMain;
    private Dictionary<int, AvatarCell> dicAvatarCell = new Dictionary<int, AvatarCell>();
    /// <summary>
    /// Latest equip id requested per slot, or -1 when the slot was cleared; addAvatarCell compares
    /// against it to reject stale loads.
    /// </summary>
    private Dictionary<int, int> dicAvatarCellIds = new Dictionary<int, int>();
    private Dictionary<int, AvatarCell> dicAvatarLoad = new Dictionary<int, AvatarCell>();
    /// <summary>
    /// While set, the first body waits for every pending cell so that body and equipment appear
    /// together.
    /// </summary>
    private bool isFirst = true;
    private string mainModelId;
    private System.Action fnPlayEnd;
    /// <summary>
    /// Maps requested animation names to the names actually played on the body; cells always
    /// receive the original name.
    /// </summary>
    public Dictionary<string, string> dicReplaceAct = new Dictionary<string, string>();

    /// <summary>
    /// Scale and animation requests for slots with no loaded cell yet; addAvatarCell applies each
    /// one and then removes it.
    /// </summary>
    private Dictionary<int, float> dicAvatarCellScaleCache = new Dictionary<int, float>();
    private Dictionary<int, string> dicAvatarCellAniName = new Dictionary<int, string>();
    private Dictionary<int, System.Action> dicAvatarCellAniAction = new Dictionary<int, System.Action>();

    public string animationClipsId;
    /// <summary>
    /// Returns early when the same model and animation set is requested again. Any body still
    /// loading is disposed, so an older request can never finish after a newer one.
    /// </summary>
    public override void CreateMain(string modelUrl, string animationId = null, int hair = 0) {
        if (mainModelId == modelUrl && animationClipsId == animationId) {
            return;
        }
        animationClipsId = animationId;
        mainModelId = modelUrl;
        if (loadAvatarMain != null) {
            loadAvatarMain.Dispose();
            loadAvatarMain = null;
        }

        // A hair value above 0 requests the slot 10 cell first, and the needWaitHairLoaded flag
        // holds the body back until that cell is in dicAvatarCell.
        if (hair > 0) {
            needWaitHairLoaded = true;
            SetAvatarCell(AvatarCellType.hair, hair);
        }
        else {
            needWaitHairLoaded = false;
        }
        loadAvatarMain = SkeletonMovie.Create (modelUrl, animationId, objRoot.transform.position);
        loadAvatarMain.gameObject.name = "Avatar";
        // The view is built only by the explicit CreateView call in OnLoadCompleted, when this
        // body is promoted.
        loadAvatarMain.isAutoCreate = false;
        loadAvatarMain.fnLoaded = OnLoadCompleted;
        loadAvatarMain.Load ();
    }

    private string animationName;
    public override string curAnimationName
    {
        get { return animationName; }
    }
    private bool isPlay;

    /// <summary>
    /// The value is also stored in the base so that OnLoadCompleted can apply it to a body that did
    /// not exist yet.
    /// </summary>
    public override float animationSpeed {
        get { return base.animationSpeed; }
        set {
            base.animationSpeed = value;
            if (mainAnimator != null) {
                mainAnimator.speed = value;
            }
        }
    }

    /// <summary>
    /// Returns the clip length in seconds, or -1 when there is no body or no clip with that name.
    /// </summary>
    public override float GetAnimationTime(string name) {
        if (avatarMain == null ) {
            return -1;
        }
        AnimationClip clip = avatarMain.GetAnimationClip(name);
        if (clip != null)
            return clip.length;
        return -1;
    }

    /// <summary>
    /// Compares against the name last requested, not the substituted name, so a replaced action is
    /// still seen as already playing.
    /// </summary>
    public override void PlayWithCheck(string name) {
        if (animationName == name) {
            return;
        }
        this.Play(name, null);
    }

    /// <summary>
    /// The name and callback are recorded even before the body is ready, so OnLoadCompleted can
    /// replay the animation.
    /// </summary>
    public override void Play(string name, System.Action fnPlayEnd = null, float normalizedTime = 0) {
        isPlay = true;
        animationName = name;
        this.fnPlayEnd = fnPlayEnd;
        if (isReady) {
            string newName = null;
            // An entry in dicReplaceAct swaps the body's animation. For example, "run" mapped to
            // "run2" plays "run2" on the body while the cells play "run".
            if (!dicReplaceAct.TryGetValue(name, out newName)) {
                newName = name;
            }
            // OnPlayEnd is passed only when a callback exists.
            avatarMain.Play(newName, fnPlayEnd == null ? (Action)null : OnPlayEnd, normalizedTime);
        }
        else {
            // With no body yet, the end callback fires at once so callers are not left waiting.
            OnPlayEnd();
        }
        foreach (KeyValuePair<int, AvatarCell> kv in dicAvatarCell) {
            kv.Value.Ani_Play(name, null);
        }
    }

    public override Animator mainAnimator {
        get {
            if (avatarMain != null)
                return avatarMain.animator;
            return null;
        }
    }

    public override AnimationClip GetAnimationClip(string name) {
        if (avatarMain != null)
            return avatarMain.GetAnimationClip(name);
        return null;
    }
    /// <summary>
    /// Clears the field before invoking, so a callback that starts another Play can set a fresh
    /// fnPlayEnd without it being wiped. Each callback also runs at most once.
    /// </summary>
    private void OnPlayEnd() {
        if (fnPlayEnd != null) {
            var temp = fnPlayEnd;
            fnPlayEnd = null;
            temp();
        }
    }
    public override void PauseAction(){
        if(avatarMain!=null)
            avatarMain.Pause();

    }
    public override void ResumeAction(){
        if(avatarMain!=null)
            avatarMain.Resume();
    }
    public void Stop() {
        if (isReady) {
            avatarMain.Stop();
        }
        isPlay = false;
    }

    public override float GetNormalizedTime()
    {
        if (avatarMain == null) return 0;
        return avatarMain.normalizedTime;
    }

    /// <summary>
    /// Works like Play, but blends over fadeLength, which defaults to 0.15 here.
    /// </summary>
    public override void CrossFade(string name, System.Action fnPlayEnd = null, float fadeLength = 0.15f, float normalizedTime = 0)
    {
        isPlay = true;
        animationName = name;

        this.fnPlayEnd = fnPlayEnd;
        if (isReady) {
            string newName = null;
            if (!dicReplaceAct.TryGetValue(name, out newName)) {
                newName = name;
            }
            avatarMain.CrossFade(newName, fnPlayEnd == null ? (Action)null : OnPlayEnd, fadeLength, normalizedTime);
        }
        else {
            OnPlayEnd();
        }

        foreach (KeyValuePair<int, AvatarCell> kv in dicAvatarCell) {
            kv.Value.Ani_CrossFade(name, fadeLength);
        }
    }

    /// <summary>
    /// Decides whether the movie that just loaded replaces the current body. The checks run in
    /// order: first-load cells pending, repeat notice from the current body, superseded load, then
    /// the hair wait.
    /// </summary>
    protected override void OnLoadCompleted(SkeletonMovie movie) {
        base.OnLoadCompleted(movie);

        // addAvatarCell calls ShowAllForFirst when the last pending cell arrives, which clears
        // isFirst and comes back here.
        if (isFirst && dicAvatarLoad.Count > 0)
        {
            return;
        }
        if (avatarMain == movie) {
            return;
        }

        // A movie that is neither current nor the newest request is disposed.
        if (loadAvatarMain != movie) {
            movie.Dispose();
            return;
        }

        if (needWaitHairLoaded && !dicAvatarCell.ContainsKey(10))
        {
            return;
        }

        isFirst = false;
        // Old cells are hidden and effects unbound before the old body is disposed. They are shown
        // and bound again after the new body is parented under objRoot.
        HideAllCell();
        if (effectLogic != null) {
            effectLogic.UnBindAll();
        }

        SkeletonMovie oldAvatarMain = avatarMain;
        if (oldAvatarMain != null) {
            oldAvatarMain.Dispose();
        }
        avatarMain = loadAvatarMain;

        avatarMain.CreateView();
        // Sets the vertical offset from avatarY; UpdateAvatarY keeps it current afterwards.
        avatarMain.gameObject.transform.localPosition = new Vector3(0, avatarY, 0);
        UpdateBodyRender(avatarMain);
        loadAvatarMain = null;
        if (objRoot != null) {
            BattleTools.SetTransformParent (avatarMain.transform, objRoot.transform,true);
            BattleTools.ChangeAllLayer (avatarMain.transform, objRoot.layer);
        }


        if (effectLogic != null) {
            effectLogic.BindAll();
        }
        UpdateAllCell();
        isReady = true;
        // isReady is set first, then any cells queued in dicAvatarLoad start loading, including
        // ones held back while neither isReady nor isFirst was set.
        LoadAllCell ();

        // Replays the remembered animation, because a Play made before readiness only recorded the
        // name.
        if (isPlay)
        {
            this.Play(animationName, fnPlayEnd);
        }
        // Applies a speed set before this body existed.
        if (_animationSpeed != 1)
        {
            avatarMain.animator.speed = _animationSpeed;
        }
    }

    /// <summary>
    /// Builds a shadow from the body under a fresh ShadowThing. A hair shadow is added under the
    /// shadow's "Head" transform only when the slot 10 cell and that child both exist.
    /// </summary>
    public override ShadowThing CreateShadowThing()
    {
        if (avatarMain == null) {
            return null;
        }

        var ss = avatarMain.CreateShadowItem();

        var ret = FightFactory.ins.CreateShadowThing();
        ret.Reset();
        ss.gameObject.transform.parent = ret.transform;
        ss.gameObject.transform.localPosition = Vector3.zero;
        ss.gameObject.transform.localRotation = Quaternion.identity;
        ss.gameObject.transform.localScale = Vector3.one;
        ret.AddItem(ss);

        AvatarCell hairCell = null;
        if(dicAvatarCell.TryGetValue(10, out hairCell) && hairCell != null)
            if(BattleTools.FindChildRecursive(ss.gameObject.transform, "Head") != null){

                var ass = hairCell.skeletonMovie.CreateShadowItem();
                ass.gameObject.transform.parent = BattleTools.FindChildRecursive(ss.gameObject.transform, "Head");
                ass.gameObject.transform.localPosition = Vector3.zero;
                ass.gameObject.transform.localRotation = Quaternion.identity;
                ass.gameObject.transform.localScale = Vector3.one;
                 ret.AddItem(ass);
            }
        return ret;
    }

    private void HideAllCell() {
        foreach (KeyValuePair<int, AvatarCell> kv in dicAvatarCell) {
            kv.Value.Hide();
        }
    }
    public override void SetAvatarCellVisible(int type, bool value) {
        base.SetAvatarCellVisible(type, value);
        if (isReady) {
            UpdateAllCell();
        }
    }
    public override void SetAvatarCellVisible(int value){
        base.SetAvatarCellVisible(value);
        if (isReady) {
            UpdateAllCell();
        }
    }
    /// <summary>
    /// Each slot type is a bit in mapHideCell; a set bit hides the cell and a clear bit shows it.
    /// </summary>
    private void UpdateAllCell() {
        foreach (KeyValuePair<int, AvatarCell> kv in dicAvatarCell) {
            if(!mapHideCell.GetBitValue(kv.Key))
                kv.Value.Show();
            else 
                kv.Value.Hide();
        }
    }

    /// <summary>
    /// Clears the first-load hold so OnLoadCompleted no longer waits for pending cells.
    /// </summary>
    public void ShowAllForFirst() {
        isFirst = false;
        OnLoadCompleted(loadAvatarMain);
    }

    /// <summary>
    /// Applies a uniform scale: 1.2 becomes (1.2, 1.2, 1.2). An unloaded slot keeps only the latest
    /// value until its cell arrives.
    /// </summary>
    public override void SetAvatarCellEquipScale(int type, float scale) {
        AvatarCell cell = null;
        if (!dicAvatarCell.TryGetValue(type, out cell)) {
            dicAvatarCellScaleCache[type] = scale;
            return;
        }
        if (cell.mainObj != null) {
            cell.mainObj.transform.localScale = Vector3.one * scale;
        }
    }

    /// <summary>
    /// For an unloaded slot, the latest name and callback are stored and played by addAvatarCell.
    /// </summary>
    public override void PlayCellAni(int type, string actionName, System.Action fnActionEnd = null) {
        AvatarCell cell = null;
        if (!dicAvatarCell.TryGetValue(type, out cell)) {
            dicAvatarCellAniName[type] = actionName;
            dicAvatarCellAniAction[type] = fnActionEnd;
            return;
        }
        cell.Ani_Play(actionName, fnActionEnd);
    }

    /// <summary>
    /// Slot type 6 replaces the body model itself. An equipId of 0 or less clears the slot, and any
    /// other id starts or reuses a cell load.
    /// </summary>
    public override void SetAvatarCell(int type, int equipId) {
        var resInfo = Config_AvatarCellInfo.GetAvatarCellInfo(equipId);
        if (type == AvatarCellType.body) {
            this.CreateMain (resInfo.resUrl, resInfo.aniId);
            return;
        }
        AvatarCell c = null;
        // Looks for the loaded cell first, then for one still loading under the slot's last id,
        // and removes it from all three maps before disposing it.
        if (equipId <= 0) {
            dicAvatarCell.TryGetValue(type, out c);
            if (c == null) {
                int eid = 0;
                if (dicAvatarCellIds.TryGetValue(type, out eid))
                {
                    dicAvatarLoad.TryGetValue(eid, out c);
                }
            }
            if (c != null) {
                dicAvatarCell.Remove (type);
                dicAvatarCellIds.Remove(type);
                dicAvatarLoad.Remove (c.equipId);
                c.Hide ();
                c.Dispose ();
            }
            // Marks the slot cleared, so a load still in flight for it fails the id check in
            // addAvatarCell.
            dicAvatarCellIds[type] = -1;

            // Removing the last pending cell may unblock a body that finished loading while it was
            // waiting.
            if (dicAvatarLoad.Count <= 0 && loadAvatarMain != null && loadAvatarMain.isLoaded) {
                OnLoadCompleted (loadAvatarMain);
            }
            return;
        }


        int lastEqid = 0;
        if (dicAvatarCellIds.TryGetValue(type, out lastEqid) && lastEqid == equipId) {//相同的不重复设置
            return;
        }
        // The id is recorded before the duplicate check, so a load already running for the same
        // equip id simply becomes current again.
        dicAvatarCellIds[type] = equipId;
		if (dicAvatarLoad.ContainsKey (equipId)) {
			return;
		}
        c = new AvatarCell (type, equipId);
        c.avatar = this;
        c.fnLoaded = addAvatarCell;
        dicAvatarLoad [equipId] = c;
        // Otherwise the cell waits in dicAvatarLoad until LoadAllCell starts it after the body is
        // promoted.
        if (isReady || isFirst) {
            c.Load ();
        }
    }
    public static List<AvatarCell> helpsList = new List<AvatarCell>();
    /// <summary>
    /// Copies into the shared helpsList before loading, so that addAvatarCell removing entries from
    /// dicAvatarLoad during a load cannot break the enumeration.
    /// </summary>
    private void LoadAllCell() {
        foreach (KeyValuePair<int, AvatarCell> kv in dicAvatarLoad) {
            helpsList.Add(kv.Value);
        }
        for (int i = 0; i < helpsList.Count; i++) {
            helpsList[i].Load();
        }

        helpsList.Clear();
    }
    /// <summary>
    /// Disposes loaded and loading cells and the current body.
    /// </summary>
    public override void Dispose() {
        foreach (var kv in dicAvatarCell) {
            kv.Value.Dispose ();
        }
        foreach (var kv in dicAvatarLoad) {
            kv.Value.Dispose ();
        }
        dicAvatarCell.Clear ();
        dicAvatarLoad.Clear ();

        if (avatarMain != null) {
            avatarMain.Dispose ();
        }
        avatarMain = null;
        if (loadAvatarMain != null) {
            loadAvatarMain.Dispose ();
            loadAvatarMain = null;
        }
    }

    /// <summary>
    /// Load callback for a cell. It leaves dicAvatarLoad in every case, but is kept only if its id
    /// still matches the slot's latest request.
    /// </summary>
    private void addAvatarCell(AvatarCell aCell) {
        dicAvatarLoad.Remove (aCell.equipId);
        var cellType = aCell.type;
		if (dicAvatarCellIds [cellType] != aCell.equipId) {
			aCell.Dispose ();
			return;
		}
        AvatarCell oldCell = null;
        dicAvatarCell.TryGetValue (cellType, out oldCell);
        // A newer cell replaces the older one in the same slot, which is disposed.
        if (oldCell != null) {
            oldCell.Dispose ();
        }
        dicAvatarCell [cellType] = aCell;

        if (cellType == AvatarCellType.hair)
        {
            _isHairLoaded = true;
        }

        // During the first load, the last cell to arrive reveals body and cells together, if the
        // body has already loaded. Otherwise the cell shows at once unless its slot's hide bit is
        // set.
        if (isFirst) {
            if (dicAvatarLoad.Count == 0 && loadAvatarMain != null && loadAvatarMain.isLoaded) {
                ShowAllForFirst ();
            }
        }
        else {
            if (!mapHideCell.GetBitValue(aCell.type))
                aCell.Show ();
            if (cellType == AvatarCellType.hair && loadAvatarMain != null && loadAvatarMain.isLoaded) {
                OnLoadCompleted (loadAvatarMain);
            }
        }

        float aScale;
        if (dicAvatarCellScaleCache.TryGetValue(cellType, out aScale)) {
            SetAvatarCellEquipScale(cellType, aScale);
            dicAvatarCellScaleCache.Remove(cellType);
        }

        string aniName;
        if (dicAvatarCellAniName.TryGetValue(cellType, out aniName)) {
            // The callback stored in dicAvatarCellAniAction is not removed here; the next
            // PlayCellAni for the slot overwrites it.
            System.Action act = dicAvatarCellAniAction[cellType];
            aCell.Ani_Play(aniName, act);

            dicAvatarCellAniName.Remove(cellType);
        }
    }

    public Action actEndCallback{
        get{
            return fnPlayEnd;
        }
    }
    public SkeletonMovie curAvatarMain{
        get{
            return avatarMain;
        }
    }

    /// <summary>
    /// The base stores the offset for later promotions, and the current body is moved at once.
    /// </summary>
    public override void UpdateAvatarY(float avatarY)
    {
        base.UpdateAvatarY(avatarY);

        if (avatarMain != null)
        {
            avatarMain.transform.localPosition = new Vector3(0, avatarY, 0);
        }
    }

    public override Transform FindBone(string boneName) {
        if (avatarMain != null)
            return avatarMain.FindBone(boneName);
        return null;
    }

    private bool _isHairLoaded;
    private bool needWaitHairLoaded;


    /// <summary>
    /// Logs the body's load state, the hair wait, and which cell types are loaded or still loading.
    /// </summary>
    public override void DebugInfo() {
        Debug.Log("DebugInfo");
        if (avatarMain != null) {
            Debug.Log("avatarMain");
            avatarMain.CheckLoad();
        }
        if (loadAvatarMain != null)
        {
            Debug.Log("loadAvatarMain");
            loadAvatarMain.CheckLoad();
        }

        if (needWaitHairLoaded)
        {
            Debug.LogFormat("needWaitHairLoaded, isloaded : {0}", dicAvatarCell.ContainsKey(10));
            Debug.LogFormat("needWaitHairLoaded, isloaded2 : {0}", _isHairLoaded);
        }

        foreach (var kv in dicAvatarCell)
        {
            Debug.LogFormat("has loaded cell : {0}", kv.Value.type);
        }
        foreach (var kv in dicAvatarLoad)
        {
            Debug.LogFormat("loading cell : {0}", kv.Value.type);
        }
    }
}
