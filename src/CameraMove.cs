/*
 * Places a camera that orbits a followed transform at a given distance, pitch (xAngle) and yaw
 * (yAngle). Each Update either runs a timed pan toward a point, or follows the target: it eases
 * distance and angles toward curZoomData, smooths the focus point, sets the camera behind it along
 * the rotated back vector, and adds the CameraShake offset. Init must run before any zoom call,
 * because it caches the transform and builds the trigger box collider. That collider's depth is
 * reset to distance*2-3 whenever distance changes. InitCameraMove copies limits and zoom state
 * from a CameraController on the main camera and disables that controller; DestoryCameraMove turns
 * the controller back on and removes this component.
 */
using UnityEngine;
using LuaInterface;
using DG.Tweening;


public class CameraMove : MonoBehaviour
{
    /// <summary>
    /// Cached Lua callback, fetched lazily by luaCameraMoveFunc and called once per Update, after
    /// the follow step.
    /// </summary>
    private LuaFunction _luaCameraMoveFunc;

    public bool zoomSwitch = false;

    #region 震动
    /// <summary>
    /// Supplies the offset added to every camera position; the cameraShake property creates it when
    /// it is not assigned.
    /// </summary>
    public CameraShake _cameraShake;
    #endregion

    [SerializeField]
    private Transform followTarget;

    public float offsetZ = 0;

    #region World Vars(世界空间向量)

    /// <summary>
    /// Focus point the camera orbits; when isFollowSmooth is on, it lags behind GetFollowTargetPos
    /// through SmoothDamp.
    /// </summary>
    private Vector3 curTargetPos;

    /// <summary>
    /// Current pitch in degrees used for the camera rotation; UpdateZoom eases it toward
    /// curZoomData.xAngle.
    /// </summary>
    public float xAngle = 45f;

    /// <summary>
    /// Current yaw in degrees; UpdateZoom eases it toward curZoomData.yAngle.
    /// </summary>
    public float yAngle = 0f;

    /// <summary>
    /// Current distance from focus point to camera; it also sets the depth of the trigger box.
    /// </summary>
    private float distance = 1f;

    #endregion

    #region Temp Vars
    /// <summary>
    /// Velocity state that SmoothDamp keeps between frames while smoothing curTargetPos.
    /// </summary>
    private Vector3 targetPosVelocity;

    private Vector3 tmpv2;

    /// <summary>
    /// Velocity states for the SmoothDamp calls on distance, xAngle and yAngle; they are zeroed
    /// once all targets are reached, so the next zoom starts from rest.
    /// </summary>
    private float distanceVelocity;
    private float xAngleVelocity;
    private float yAngleVelocity;

    private Transform cacheCamera;

    /// <summary>
    /// Start and OnEnable both call Init; this flag makes only the first call do any work.
    /// </summary>
    private bool isInit = false;

    #endregion

    // Debug Create
    public bool isFocusTarget = false;
    public bool isLockYAngle = false;

    // 场景遮挡
    public GameObject m_triger_box;
    private BoxCollider m_triger_box_collider;
    /// <summary>
    /// Static, so every instance shares it; only z is rewritten, always as distance*2-3.
    /// </summary>
    static Vector3 helpVec3 = new Vector3(1, 1, 36);

    /// <summary>
    /// Returned by GetCameraForward when the main camera is missing; it stays Vector3.zero if no
    /// camera was ever seen.
    /// </summary>
    private Vector3 lastMainCameraForward; //最后一次摄像机前向

    #region 外部脚本接口

    /// <summary>
    /// Gates the follow step in Update; SetFollowTarget turns it on.
    /// </summary>
    private bool _isFollow = false;

    private static CameraMove _ins;

    public static CameraMove ins
    {
        get
        {
            return _ins;
        }
    }

    void Awake()
    {
        // Whichever instance woke last is the one ins returns.
        _ins = this;
    }

    #endregion

    void Start()
    {
        Init();
    }


    void OnEnable()
    {
        Init();
    }


    // 获取摄像机朝向
    public Vector3 GetCameraForward()
    {
        // Without a main camera, the last cached direction is returned instead of failing.
        if (GameVars.mainCamera == null)
        {
            return lastMainCameraForward;
        }
        lastMainCameraForward = GameVars.mainCamera.transform.forward;
        return GameVars.mainCamera.transform.forward;
    }

 

    /// <summary>
    /// 初始
    /// </summary>
    void Init()
    {
        // 每次切换场景可能会执行
        if (isInit)
        {
            return;
        }
        isInit = true;

        // The forward is cached only if a main camera already exists at this point.
        if (GameVars.mainCamera != null)
        {
            lastMainCameraForward = GameVars.mainCamera.transform.forward;
        }
        cacheCamera = base.transform;

        //尝试创建场景遮挡Trigger
        CreateTriggerBox();

        // Must follow CreateTriggerBox, because SetDefaultZoom and Reset write to
        // m_triger_box_collider.
        SetDefaultZoom();
    }

    private LuaFunction luaCameraMoveFunc
    {
        get
        {
            // Returning null while the scene is busy or Lua is not running makes Update skip the
            // callback for that frame.
            if (GameScene.instance.isBusy)
            {
                return null;
            }
            if(LuaMainState.instance == null)
            {
                return null;
            }
            if (_luaCameraMoveFunc == null)
            {
                _luaCameraMoveFunc = LuaPort.GetLuaFun("LuaPort_MainCameraPosMove");
            }
            return _luaCameraMoveFunc;
        }
    }




    public float zoomSpeed = 0.15f;
    public float minDistance = 4f;
    public float maxDistance = 25f;
    public float defaultDistance = 17f;

    public float minXAngle = 35f;

    public float maxXAngle = 35f;

    /// <summary>
    /// Target values that UpdateZoom eases the current distance and angles toward; ChangeXAngle,
    /// ChangeYAngle and Reset write them.
    /// </summary>
    private ZoomData curZoomData = new ZoomData();

    public float offsetY = 1f;
    public float cameraSmoothing = 0.08f;

    /// <summary>
    /// Infinity puts no cap on how fast SmoothDamp may move the focus point.
    /// </summary>
    public float cameraSpeed = float.PositiveInfinity;

    public bool isFollowSmooth = true; //围绕中心点镜头的移动是否平滑

    /// <summary>
    /// Smoothing times in seconds passed to SmoothDamp for distance and for angles.
    /// </summary>
    public float zoomLevelSmoothing = 0.5f;// 升降背移动平滑
    public float zoomAngleSmoothing = 0.5f;// 俯仰升降移动平滑

    public bool isTweenZoom = true;


    public class ZoomData
    {
        public float xAngle;
        public float yAngle;
        public float distance;

        public ZoomData()
        {
        }

        public ZoomData(float distance, float xAngle, float yAngle)
        {
            this.distance = distance;
            this.xAngle = xAngle;
            this.yAngle = yAngle;
        }
    }

    #region 操作脚本接口

    #region 镜头右上俯视值拉伸
    // 创造一个碰撞盒子，物体处于镜头与主角之间，就被半透
    private void CreateTriggerBox()
    {
        // Reuses a box assigned in the inspector, otherwise creates one as a child at the camera
        // origin.
        if (m_triger_box == null)
        {
            m_triger_box = new GameObject("Trigger Box");
            m_triger_box.transform.parent = transform;
            m_triger_box.transform.localScale = Vector3.one;
            m_triger_box.transform.localPosition = Vector3.zero;
        }

        m_triger_box.layer = LayerMask.NameToLayer("Occlusion");

        if (m_triger_box.GetComponent<SceneAlphaBuilderTrigger>() == null)
        {
            m_triger_box.AddComponent<SceneAlphaBuilderTrigger>();
        }

        m_triger_box_collider = m_triger_box.GetComponent<BoxCollider>();
        if (m_triger_box_collider == null)
        {
            m_triger_box_collider = m_triger_box.AddComponent<BoxCollider>();
        }

        m_triger_box_collider.size = helpVec3;
        m_triger_box_collider.isTrigger = true;

        // A kinematic body without gravity lets the trigger report contacts while it moves only
        // with the camera.
        Rigidbody rigid_body = m_triger_box.GetComponent<Rigidbody>();
        if (rigid_body == null)
        {
            rigid_body = m_triger_box.AddComponent<Rigidbody>();
        }
        rigid_body.useGravity = false;
        rigid_body.isKinematic = true;
    }
    /// <summary>
    /// Clamps defaultDistance and picks a pitch between minXAngle and maxXAngle in proportion.
    /// Example: min 4, max 25, default 17 gives 13/21 ≈ 0.62; with both angles at 35 the pitch is
    /// 35.
    /// </summary>
    public void SetDefaultZoom()
    {
        var default_distance = Mathf.Clamp(defaultDistance, minDistance, maxDistance);
        // This uses the distance from before SetFollowDistance runs; Reset below resizes the box
        // for the new, clamped distance.
        helpVec3.z = distance * 2 - 3;
        m_triger_box_collider.size = helpVec3;
        var positionP = Mathf.InverseLerp(minDistance, maxDistance, default_distance);
        var pangle = Mathf.Lerp(minXAngle, maxXAngle, positionP);
        SetFollowDistance(default_distance, pangle);
        // Copies the new distance and pitch into curZoomData, so UpdateZoom has nothing to ease.
        Reset();
    }
    #endregion

    #region 震动 CameraShake
    public CameraShake cameraShake
    {
        get
        {
            if (_cameraShake == null)
            {
                /// 获取或新建组件
                _cameraShake = UITools.GetOrCreateComponent<CameraShake>(gameObject);
            }
            return _cameraShake;
        }
    }
    #endregion


    /// <summary>
    /// 移动相机视角跟随目标
    /// </summary>
    /// <param name="target"></param>
    public void SetFollowTarget(Transform target)
    {
        // A null target disables the component, which stops Update and so all following.
        if (target == null)
        {
            followTarget = null;
            this.enabled = false;
            return;
        }
        this.enabled = true;

        // Runs Init in case this is called before Start or OnEnable.
        Init();

        followTarget = target;
        // Runs before isFocusTarget is set, so on a first call only curTargetPos snaps and the
        // camera moves on the next Update.
        ApplyNow();

        Reset();
        isFocusTarget = true;
        _isFollow = true;
    }

    public bool isFollow
    {
        get
        {
            return _isFollow;
        }
        set
        {
            _isFollow = value;
        }
    }

    /// <summary>
    /// Snaps the focus point to the target, with no smoothing on the next frame.
    /// </summary>
    public void ResetTargetPos()
    {
        curTargetPos = GetFollowTargetPos();
    }

    public void ApplyNow()
    {
        curTargetPos = GetFollowTargetPos();
        UpdateCameraFollow();
    }

    /// <summary>
    /// 将相机状态下的位置复制给FollowTarget的位置
    /// </summary>
    public void SetTargetPosToCameraPos()
    {
        // Inverse of the placement in UpdateCameraFollow: removes the rotated shake offset, then
        // steps distance back toward the focus point.
        Quaternion mRotation = Quaternion.Euler(xAngle, yAngle, 0f);
        Vector3 camera_pos = cacheCamera.position - mRotation*cameraShake.shakeCameraOffset;

        curTargetPos =camera_pos - (mRotation * Vector3.back).normalized * distance;
    }

    public float GetXAngle() {
        return xAngle;
    }

    public float GetFollowDistance() {
        return distance;
    }

    /// <summary>
    /// Changes only the target; UpdateZoom eases xAngle toward it over zoomAngleSmoothing.
    /// </summary>
    public void ChangeXAngle(float value) {
        curZoomData.xAngle = value;
    }

    /// <summary>
    /// The -1 default selects maxXAngle. Current values change at once but curZoomData does not, so
    /// UpdateZoom eases back toward curZoomData unless Reset follows.
    /// </summary>
    public void SetFollowDistance(float v, float xAngle = -1) {
        distance = v;
        if (xAngle == -1)
            this.xAngle = maxXAngle;
        else
            this.xAngle = xAngle;
    }

    /// <summary>
    /// Ignored while isLockYAngle is set.
    /// </summary>
    public void ChangeYAngle(float offsetY) {
        if (!isLockYAngle)
            curZoomData.yAngle = offsetY;
    }
    #endregion

    public float GetZoomXAngle() {
        return curZoomData.xAngle;
    }

    public float GetZoomYAngle() {
        return curZoomData.yAngle;
    }

    public float GetZoomDistance() {
        return curZoomData.distance;
    }

    /// <summary>
    /// 镜头拉远拉近的逻辑处理
    /// </summary>
    private void UpdateZoom()
    {
        // With tweening off, distance and angles stay exactly as set directly.
        if (!isTweenZoom) return;

        ZoomData t = curZoomData;
        // A tolerance of 0.01 on each value decides when easing stops.
        if (Mathf.Abs(t.distance - distance) > 0.01f
            || Mathf.Abs(t.xAngle - xAngle) > 0.01f
            || Mathf.Abs(t.yAngle - yAngle) > 0.01f) {

            float oldDist = distance;
            distance = Mathf.SmoothDamp(distance, t.distance, ref distanceVelocity, zoomLevelSmoothing);
            xAngle = Mathf.SmoothDampAngle(xAngle, t.xAngle, ref xAngleVelocity, zoomAngleSmoothing);
            yAngle = Mathf.SmoothDampAngle(yAngle, t.yAngle, ref yAngleVelocity, zoomAngleSmoothing);
            // The box is resized, and distance clamped to the range minDistance to maxDistance,
            // only on frames where distance moved. Example: distance 17 gives a box depth of 31.
            if (!distance.Equals(oldDist)) {
                // Trigger Box 射线碰撞计算
                // This is an attempt to only modify the trigger scale when it's absolutely necessary.
                 distance = Mathf.Clamp(distance, minDistance, maxDistance);

                 helpVec3.z = distance * 2 - 3;
                m_triger_box_collider.size = helpVec3;
            }
        } else {
            distanceVelocity = 0f;
            xAngleVelocity = 0f;
            yAngleVelocity = 0f;
        }
    }


    /// <summary>
    /// Returns the target position raised by offsetY and pushed offsetZ along the target's forward.
    /// Example: offsetY 1 and offsetZ 0 give a point one unit above the target.
    /// </summary>
    Vector3 GetFollowTargetPos()
    {
        Vector3 targetForward = Vector3.forward;
        if (followTarget != null) {
            targetForward = followTarget.transform.forward;
        }
        return (followTarget.position + Vector3.up * offsetY)+ targetForward * offsetZ;
    }

    public void UpdateCameraFollow()
    {
        // Does nothing, including zoom easing, unless focusing on a target.
        if (!isFocusTarget || followTarget == null) {
            return;
        }

        UpdateZoom();

        // 获得目标的抬头位置（跟随目标的位置 + 高度）
        Vector3 targetPos = GetFollowTargetPos();
        Quaternion mRotation = Quaternion.Euler(xAngle, yAngle, 0f);
        // Calculate the current & target rotation angles

        // 获得跟随目标当前位置（跟随目标的位置 + 高度）,
        // 并根据前后两次的数据做了球面插值
        if (isFollowSmooth)
        {
            // Smoothed with time cameraSmoothing and speed cap cameraSpeed; otherwise the focus
            // point jumps straight to the target.
            curTargetPos = Vector3.SmoothDamp(curTargetPos, targetPos, ref targetPosVelocity, cameraSmoothing, cameraSpeed);
        }
            else
        {
            curTargetPos = targetPos;
        }
        
        // Example: pitch 45, yaw 0 turn back into about (0, 0.707, -0.707); at distance 17 the
        // camera sits about 12 units above the focus point and 12 units behind it.
        Vector3 camera_pos = curTargetPos + (mRotation * Vector3.back).normalized * distance;


        // The same rotation that placed the camera makes it look straight at the focus point.
        cacheCamera.rotation = mRotation;
        //加上震动效果
        cacheCamera.position = camera_pos + mRotation * cameraShake.shakeCameraOffset;
    }
    #region IFollow implementation

    /// <summary>
    /// Makes the current distance and angles the zoom target so nothing eases. It turns tweening
    /// and smoothing back on, resizes the box from the clamped distance, and snaps the rotation.
    /// </summary>
    public void Reset()
    {
        isTweenZoom = true;
        isFollowSmooth = true;
        curZoomData.distance = distance;
        curZoomData.xAngle = xAngle;
        curZoomData.yAngle = yAngle;

        // 对遮挡trigger的缩放
        float dist = Mathf.Clamp(curZoomData.distance, minDistance, maxDistance);
        helpVec3.z = dist * 2 - 3;
        if (m_triger_box_collider != null)
            m_triger_box_collider.size = helpVec3;

        if (cacheCamera != null)
            cacheCamera.rotation = Quaternion.Euler(xAngle, yAngle, 0f);
    }

    #endregion

    #region 游戏逻辑更新 Update 函数


    void Update()
    {

        // While a pan is active, it replaces both the follow step and the Lua callback.
        if (mIsInLookatMove)
        {
            UpdateLookatPos();
            return;
        }

        if (_isFollow)
        {
            UpdateCameraFollow();
        }

        if (luaCameraMoveFunc != null)
        {
            luaCameraMoveFunc.Call();
        }
    }

    #endregion


    #region 镜头看某个位置效果
    /// <summary>
    /// State of the pan started by PlayLookAtEffect and advanced by UpdateLookatPos.
    /// </summary>
    private Vector3 mLookAtPos;
    private Vector3 mLookStartPos;
    private float mLookStartTime;
    private float mLookAtDuration;
    private bool mIsInLookatMove;
    private Ease mEase;

    /// <summary>
    /// 镜头看向某个位置这个效果线性变换镜头位置,最终镜头没有抖动
    /// </summary>
    /// <param name="lookAtPos"></param>
    /// <param name="duration"></param>
    public void PlayLookAtEffect(Vector3 lookAtPos,float duration,Ease ease = Ease.OutCirc)
    {
        // A new pan is ignored while one is active; StopLookAtEffect must run first.
        if (mIsInLookatMove)
            return;

        mLookAtPos = lookAtPos ;
        mLookAtDuration = duration;
        // Starts from the camera's current position, including any shake offset it has.
        mLookStartPos = transform.position;
        mLookStartTime = Time.time;
        mIsInLookatMove = true;
        mEase = ease;
        Quaternion mRotation = Quaternion.Euler(xAngle, yAngle, 0f);
        // Overwrites the point with the camera position that frames it, using the current angles
        // and distance.
        mLookAtPos = lookAtPos + (mRotation * Vector3.back).normalized*distance;
    }

    public void StopLookAtEffect()
    {
        mIsInLookatMove = false;
    }

    private void UpdateLookatPos()
    {
        // Seconds since the pan started; Evaluate turns t out of the duration into an eased
        // fraction.
        float t = Time.time - mLookStartTime;
        float factor = DG.Tweening.Core.Easing.EaseManager.Evaluate(mEase, null, t, mLookAtDuration , DG.Tweening.DOTween.defaultEaseOvershootOrAmplitude,0);

        // Past the duration, the camera stays where it was. mIsInLookatMove stays true, so
        // following stays suspended until StopLookAtEffect.
        if (t > mLookAtDuration)
        {
            return;
        }
        // Blends start and end by the eased fraction; a factor of 0.5 gives the midpoint.
        Vector3 camera_pos = (1f - factor)*mLookStartPos + factor*mLookAtPos;
        Quaternion mRotation = Quaternion.Euler(xAngle, yAngle, 0f);
        cacheCamera.rotation = mRotation ;
        cacheCamera.position = camera_pos + mRotation * cameraShake.shakeCameraOffset;
    }

    #endregion

    /// <summary>
    /// Turns the CameraController back on before destroying the CameraMove on the main camera,
    /// which may be this component.
    /// </summary>
    public  void DestoryCameraMove()
    {
        CameraController cameraController = GameVars.mainCamera.GetComponent<CameraController>();
        if (cameraController != null )
        {
            cameraController.enabled = true;
        }
      
        CameraMove cameraMove = GameVars.mainCamera.gameObject.GetComponent<CameraMove>();
        if (cameraMove != null)
        {
            Destroy(cameraMove);
        }
    }

    public void InitCameraMove()
    {
        CameraController cameraController = GameVars.mainCamera.GetComponent<CameraController>();
        if (cameraController != null)
        {
            // Limits are copied before SetFollowTarget, so the Reset it triggers already uses the
            // controller's range.
            cameraController.enabled = false; //关闭 CameraController ,保留 CameraMove
            minDistance = cameraController.minDistance;
            maxDistance = cameraController.maxDistance;
            defaultDistance = cameraController.defaultDistance;
            minXAngle = cameraController.minXAngle;
            maxXAngle = cameraController.maxXAngle;
            offsetY = cameraController.offsetY;
            offsetZ = cameraController.offsetZ;

            // SetFollowTarget calls Reset, which overwrites curZoomData, so the controller's zoom
            // state is copied after this call.
            if (MainCityModule.instance.thingsContainer.heroRole != null )
            {
                //相机跟随角色
                SetFollowTarget(MainCityModule.instance.thingsContainer.heroRole.transform);
            }
            isLockYAngle = cameraController.isLockYAngle;
            zoomLevelSmoothing = cameraController.zoomLevelSmoothing;
            zoomAngleSmoothing = cameraController.zoomAngleSmoothing;
            curZoomData.distance = cameraController.curZoomData.distance;
            curZoomData.xAngle = cameraController.curZoomData.xAngle;
            curZoomData.yAngle = cameraController.curZoomData.yAngle;

            // Cancels any pan so following resumes on the next Update.
            mIsInLookatMove = false;
            xAngle = cameraController.curZoomData.xAngle;
            yAngle = cameraController.curZoomData.yAngle;

            cacheCamera.rotation = Quaternion.Euler(xAngle, yAngle, 0f);
        }
        else
        {
            // Without a controller, nothing is copied and only this message is logged.
            Debug.Log("<color=#ffff00ff>cameraController is null:</color>\n");
        }
    }

}
