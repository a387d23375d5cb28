/*
 * Places a third-person camera around a follow target each frame. A distance, a tilt (xAngle) and
 * a turn (yAngle) are smoothed toward targets held in curZoomData. Callers set those targets
 * through the zoom and angle methods, and UpdateZoom eases the live values toward them.
 * UpdateCameraFollow then puts the camera behind a smoothed pivot above the target. Several modes
 * steer the target yaw: manual rotation, auto-follow of the hero's facing, clamping to an angle
 * range near walls, and a view reset. A separate look-at glide takes over Update completely while
 * it runs.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraController : MonoBehaviour
{
    public float zoomSpeed = 0.15f;        
    public float minDistance = 4f;       
    public float maxDistance = 25f;    
    public float defaultDistance = 17f;
    public float minXAngle = 35f;
    public float maxXAngle = 35f;
    public bool zoomSwitch = true;
    public ZoomData curZoomData = new ZoomData();

    /// <summary>
    /// Cached after the first successful lookup. It is reached only through luaCameraMoveFunc,
    /// which returns null while the scene is busy or no Lua state exists.
    /// </summary>
    private LuaInterface.LuaFunction _luaCameraMoveFunc;
    public float defaultOffsetY = 1.5f;
    public float maxOffsetY = 3f;
    public float offsetY = 1f;
    /// <summary>
    /// Divisor for tweened height changes: offsetYDelta is the height gap divided by this, and it
    /// is used as the per-frame Lerp factor.
    /// </summary>
    private float offsetYMoveCount = 5;
    public float powValue = 1.6f;          

    public float cameraSmoothing = 0.08f;  
    /// <summary>
    /// Passed as the max speed to Vector3.SmoothDamp; infinity means the follow speed has no cap.
    /// </summary>
    public float cameraSpeed = float.PositiveInfinity;
    public bool isFollowSmooth = true;  
    public float zoomLevelSmoothing = 0.5f;      
    public float zoomAngleSmoothing = 0.5f;
    public float zoomOffsetYSmoothing = 0.001f;
    public bool isTweenZoom = true;
    public CameraShake _cameraShake;
    public CameraShakeExpend _cameraShakeExpend;
    [SerializeField]
    private Transform followTarget;              
    public float minOffsetY = 0;
    public float offsetZ = 0.0f;                 
    private float offsetYDelta;
    /// <summary>
    /// Smoothed pivot the camera orbits. It lags behind GetFollowTargetPos when isFollowSmooth is
    /// set.
    /// </summary>
    private Vector3 curTargetPos;                 
    private float xAngle;                       
    public float yAngle;                        
    private float distance;                         
    /// <summary>
    /// Velocity carried between frames by the pivot's SmoothDamp. distanceVelocity and yAngleVelocity hold the same for
    /// distance and yAngle, and UpdateZoom zeroes them once the targets are reached.
    /// </summary>
    private Vector3 targetPosVelocity = new Vector3();        
    private Vector3 tmpv2 = new Vector3();          
    private float distanceVelocity;                              
    private float tmp2;                              
    private float yAngleVelocity;                             
    private Transform cacheCamera;

    bool isInit;
    public bool isFocusTarget;

    public bool isLockYAngle = false;

    public GameObject m_triger_box = null;
    private BoxCollider m_triger_box_collider;

    /// <summary>
    /// Static, so every instance writes the same vector. The x and y sizes stay 1; only z is
    /// rewritten from the distance.
    /// </summary>
    private static Vector3 helpVec3 = new Vector3(1f, 1f, 36f);

    private Vector3 lastMainCameraForward;
    private AudioListener audioListener;
    public GameObject m_audio_listener = null;
    private bool _isFollow = false;
    private bool _isOffsetY = false;
    private static CameraController _ins = null;
    /// <summary>
    /// Returns the last instance that ran Awake, and logs an error when none exists.
    /// </summary>
    public static CameraController ins
    {
        get
        {
            if (_ins == null)
            {
                Debug.LogError("_ins is null");
            }
            return _ins;
        }
    }
    /// <summary>
    /// SmoothDampAngle velocity for ManualRotate; m_autoMoveVelocity is the separate velocity for auto-move and
    /// wall steering.
    /// </summary>
    private float m_tmpAngleY = 0f;                				
    public bool m_isManualRotate = false;						
    private float m_manualRotateAngleY = 0f;					
    private float m_manualRotateSmoothing = 0f;    				
    private float m_autoMoveVelocity;

    void Awake()
    {
        _ins = this;
    }

    void Start()
    {
        // An object saved with a target is rebound on both Start and OnEnable. Init runs its body
        // only once, because isInit guards it.
        if (followTarget != null)
        {
            SetFollowTarget(followTarget);
        }
        Init();
    }

    void OnEnable()
    {
        if (followTarget != null)
        {
            SetFollowTarget(followTarget);
        }
        Init();
    }

    void OnDisable()
    {
        AutoRotateCamera.onAutoRotateCameraEnterHandler -= this.OnAutoRotateCameraEnterHandler;
        AutoRotateCamera.onAutoRotateCameraExitHandler -= this.OnAutoRotateCameraExitHandler;
    }

    /// <summary>
    /// Keeps the last known forward vector, so callers still get a direction while the main camera
    /// is missing.
    /// </summary>
    public Vector3 GetCameraForward()
    {
        if (GameVars.mainCamera == null)
        {
            return lastMainCameraForward;
        }
        lastMainCameraForward = GameVars.mainCamera.transform.forward;
        return GameVars.mainCamera.transform.forward;
    }

    /// <summary>
    /// Must run before anything touches cacheCamera or m_triger_box_collider. SetFollowTarget calls
    /// it first for that reason.
    /// </summary>
    void Init()
    {
        if (isInit)
        {
            return;
        }
        isInit = true;
        if (GameVars.mainCamera != null)
        {
            lastMainCameraForward = GameVars.mainCamera.transform.forward;
        }
        cacheCamera = transform;
        CreateTriggerBox();
        SetDefaultZoom();
        CreatAudioListener();
    }

    /// <summary>
    /// Looked up by name on first use and then reused. Returns null while the scene is busy or the
    /// Lua state is absent, which skips the per-frame call.
    /// </summary>
    private LuaInterface.LuaFunction luaCameraMoveFunc
    {
        get
        {
            if (GameScene.instance.isBusy)
            {
                return null;
            }

            if (LuaMainState.instance == null)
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

    /// <summary>
    /// Builds or repairs a child trigger on the Occlusion layer that carries
    /// SceneAlphaBuilderTrigger. Existing collider and rigidbody components are reused.
    /// </summary>
    void CreateTriggerBox()
    {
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
            m_triger_box_collider = m_triger_box.AddComponent<BoxCollider>();

        m_triger_box_collider.size = helpVec3;
        m_triger_box_collider.isTrigger = true;

        Rigidbody tmpRG = m_triger_box.GetComponent<Rigidbody>();
        if (tmpRG == null)
            tmpRG = m_triger_box.AddComponent<Rigidbody>();

        // Unity sends trigger events only when one side has a rigidbody. A kinematic one without
        // gravity lets the box move with the camera and not fall.
        tmpRG.useGravity = false;
        tmpRG.isKinematic = true;
    }

    /// <summary>
    /// Reuses an assigned listener object; only a newly created child gets an AudioListener added.
    /// </summary>
    private void CreatAudioListener()
    {
        if (m_audio_listener == null)
        {
            m_audio_listener = new GameObject("AudioListener");
            m_audio_listener.transform.parent = transform;
            m_audio_listener.transform.localScale = Vector3.one;
            m_audio_listener.transform.localPosition = Vector3.zero;
            m_audio_listener.AddComponent<AudioListener>();
        }
        audioListener = m_audio_listener.GetComponent<AudioListener>();
    }

    public void SetDefaultZoom()
    {
        // With the defaults (4 to 25, default 17), the distance stays 17.
        float _distance = Mathf.Clamp(defaultDistance, minDistance, maxDistance);

        helpVec3.z = distance * 2 - 3;
        m_triger_box_collider.size = helpVec3;

        // Example: 17 gives levelRate 13/21 ≈ 0.62, raised to 1.6 ≈ 0.46. Because minXAngle and
        // maxXAngle are both 35, the tilt is 35 at any distance.
        float levelRate = Mathf.InverseLerp(minDistance, maxDistance, _distance);         	
        float _xAngle = Mathf.Lerp(minXAngle, maxXAngle, Mathf.Pow(levelRate, powValue)); 	

        SetFollowDistance(_distance, _xAngle);
        SetFollowOffsetY(defaultOffsetY, false);

        // Copies the applied values into curZoomData, so UpdateZoom starts with nothing to
        // interpolate.
        Reset();
    }

    public CameraShake cameraShake
    {
        get
        {
            if (_cameraShake == null)
            {
                _cameraShake = UITools.GetOrCreateComponent<CameraShake>(this.gameObject);
            }
            return _cameraShake;
        }
    }

    public CameraShakeExpend cameraShakeExpend
    {
        get
        {
            if (_cameraShakeExpend == null)
            {
                _cameraShakeExpend = UITools.GetOrCreateComponent<CameraShakeExpend>(this.gameObject);
            }
            return _cameraShakeExpend;
        }
    }

    public void SetFollowTarget(Transform target)
    {
        // A null target clears the binding and disables the component, which stops Update
        // entirely.
        if (target == null)
        {
            followTarget = null;
            enabled = false;
            return;
        }
        else
        {
            enabled = true;
        }

        Init();
        followTarget = target;
        // ApplyNow snaps the pivot to the new target, so the camera doesn't glide over from the
        // old one.
        ApplyNow();
        Reset();
        isFocusTarget = true;
        _isFollow = true;
    }

    public bool isFollow
    {
        set
        {
            _isFollow = value;
        }
        get
        {
            return _isFollow;
        }
    }

    public void ResetTargetPos()
    {
        curTargetPos = GetFollowTargetPos();
    }

    public void ApplyNow()
    {
        curTargetPos = GetFollowTargetPos();

        UpdateCameraFollow();
    }

    public void SetTargetPosToCameraPos()
    {
        // Inverts the placement formula in UpdateCameraFollow, shake offset included. The pivot
        // then matches the camera's current position, so following resumes without a jump.
        Quaternion rotation = Quaternion.Euler(xAngle, yAngle, 0f);
        Vector3 cameraPos = cacheCamera.position - rotation * cameraShake.shakeCameraOffset;
        curTargetPos = cameraPos - (rotation * Vector3.back).normalized * distance;
    }

    public float GetXAngle()
    {
        return xAngle;
    }

    public float GetFollowDistance()
    {
        return distance;
    }

    public void ChangeXAngle(float value)
    {

    }

    /// <summary>
    /// The default -1 acts as a sentinel that selects maxXAngle, so an actual tilt of -1 can't be
    /// set through this method.
    /// </summary>
    public void SetFollowDistance(float v, float xAngle = -1f)
    {
        distance = v;
        if (xAngle == -1f)
            this.xAngle = maxXAngle;
        else
        {
            this.xAngle = xAngle;
        }
    }

    void HandlerInput()
    {
        // 按住右键，表示移动相机
        if (!isLockYAngle)
        {
            // Right mouse or left Alt turns the target yaw by the horizontal mouse movement,
            // unless the yaw is locked.
            if (Input.GetMouseButton(1) || Input.GetKey(KeyCode.LeftAlt))
            {
                ChangeYAngle(Input.GetAxis("Mouse X"));
            }
        }

        // 鼠标滚轮改变镜头举例
        float mouseScrollWheelAxis = Input.GetAxis("Mouse ScrollWheel");
        if (mouseScrollWheelAxis != 0)
        {
            // Any wheel movement becomes one fixed step of ±2, whatever its size.
            mouseScrollWheelAxis = mouseScrollWheelAxis > 0 ? 2f : -2f;
            ChangeZoomLevel(mouseScrollWheelAxis);
        }
    }

    public void ChangeYAngle(float offsetY)
    {
        if (!isLockYAngle)
        {
            // Manual turning cancels auto-move, so auto-move doesn't pull the yaw back to the
            // hero.
            if (m_isAutoMove)
            {
                m_isAutoMove = false;
            }

            curZoomData.yAngle += offsetY;
        }
    }

    public void ChangeZoomLevel(float t)
    {
        // 当前的拉近拉远的距离的实际值
        float tmpDistance = (maxDistance - minDistance) * zoomSpeed * t;
        // 变换点，最终的镜头拉近拉远距离
        float _distance = distance - tmpDistance;
        // 限制在最小值与最大值之间
        _distance = Mathf.Clamp(_distance, minDistance, maxDistance);

        // 镜头拉远的程度的实际权重值
        float zoomLevelRate = Mathf.InverseLerp(minDistance, maxDistance, _distance);         	// 线性插值，根据当前距离计算倾角的权重
        float _xAngle = Mathf.Lerp(minXAngle, maxXAngle, Mathf.Pow(zoomLevelRate, powValue)); 	// 距离越近，相机的倾角越小
        SetZoomLevel(_distance, _xAngle);
    }

    /// <summary>
    /// Same tilt curve as ChangeZoomLevel, but it takes an absolute distance rather than a step.
    /// </summary>
    public void DirectChangeZoomLevel(float value, bool isTween)
    {
        // 变换点，最终的镜头拉近拉远距离
        float _distance = Mathf.Clamp(value, minDistance, maxDistance);

        // 镜头拉远的程度的实际权重值
        float zoomLevelRate = Mathf.InverseLerp(minDistance, maxDistance, _distance);         	// 线性插值，根据当前距离计算倾角的权重
        float _xAngle = Mathf.Lerp(minXAngle, maxXAngle, Mathf.Pow(zoomLevelRate, powValue)); 	// 距离越近，相机的倾角越小
        SetZoomLevel(_distance, _xAngle, isTween);
    }

    public void SetZoomLevel(float distance, float xAngle, bool isTween = true)
    {
        // The parameters shadow the fields, so this.distance and this.xAngle are the applied
        // values.
        distance = Mathf.Clamp(distance, minDistance, maxDistance);

        // The trigger box depth follows the distance: 17 gives 2 × 17 - 3 = 31.
        helpVec3.z = distance * 2 - 3;
        m_triger_box_collider.size = helpVec3;

        xAngle = Mathf.Clamp(xAngle, minXAngle, maxXAngle);

        // No change means no target update, which leaves any easing already in progress untouched.
        if (Mathf.Approximately(distance, this.distance) && Mathf.Approximately(xAngle, this.xAngle))
        {
            return;
        }

        curZoomData.distance = distance;
        curZoomData.xAngle = xAngle;

        // With isTween set, only the target is stored and UpdateZoom eases toward it. Otherwise it
        // is applied at once.
        if (isTween)
        {
            return;
        }
        this.distance = curZoomData.distance;
        this.xAngle = curZoomData.xAngle;
    }

    //************************************************相机水平移动调整*****************************************************
    public void SetCameraAngleY(float targetAngleY, float moveSmoothing = 2f, bool isManualRotate = true)
    {
        // Only stores the goal; ManualRotate eases toward it from UpdateZoom on later frames.
        m_isManualRotate = isManualRotate;
        m_manualRotateAngleY = targetAngleY;
        m_manualRotateSmoothing = moveSmoothing;
    }

    void ManualRotate()
    {
        yAngle = Mathf.SmoothDampAngle(yAngle, m_manualRotateAngleY, ref m_tmpAngleY, m_manualRotateSmoothing);
        curZoomData.yAngle = yAngle;
        // Rotation ends once the yaw is within 5 degrees of the goal. The rest of the move then
        // follows whatever else drives curZoomData.yAngle.
        if (Mathf.Abs(Mathf.DeltaAngle(yAngle, m_manualRotateAngleY)) <= 5f)
        {
            m_isManualRotate = false;
        }
    }
    //---------------------------------------------自动回正水平移动镜头--------------------------------
    public bool m_isAutoMove = false;

    public bool m_resetView = false;

    [SerializeField]
    private float m_autoMoveSmoothing = 2;
    public float AutoMoveSmoothing { get { return m_autoMoveSmoothing; } set { m_autoMoveSmoothing = value; } }
    [SerializeField]
    private float m_autoMoveOffsetY = 0;
    [SerializeField]
    private float m_nearWallSmoothing = 1.2f;
    public float NearWallSmoothing { get { return m_nearWallSmoothing; } set { m_nearWallSmoothing = value; } }
    private float m_resetViewMoveSmoothing = 0.25f;
    public float ResetViewSmoothing { get { return m_resetViewMoveSmoothing; } set { m_resetViewMoveSmoothing = value; } }

    private bool m_isNearWall = false;
    private float m_minAngleY = 0;
    private float m_maxAngleY = 0;

    /// <summary>
    /// Entering auto-move clears m_resetView and subscribes to the wall trigger events. Leaving it
    /// unsubscribes. Both ways clear the near-wall state.
    /// </summary>
    public void SetAutoMoveCamera(bool isAutoMove, float offsetY = 0)
    {
        m_isNearWall = false;
        m_isAutoMove = isAutoMove;
        if (isAutoMove)
        {
            m_resetView = false;
            AutoRotateCamera.onAutoRotateCameraEnterHandler += this.OnAutoRotateCameraEnterHandler;
            AutoRotateCamera.onAutoRotateCameraExitHandler += this.OnAutoRotateCameraExitHandler;
        }
        else
        {
            AutoRotateCamera.onAutoRotateCameraEnterHandler -= this.OnAutoRotateCameraEnterHandler;
            AutoRotateCamera.onAutoRotateCameraExitHandler -= this.OnAutoRotateCameraExitHandler;
        }
        m_autoMoveOffsetY = offsetY;
    }

    public void ResetView(bool isResetView)
    {
        m_resetView = isResetView;
        if (isResetView)
        {
            // Resets the distance to the default through the tweened path and sets the flag that
            // UpdateZoom uses to turn the yaw back to the hero.
            float _distance = defaultDistance;

            // 变换点，最终的镜头拉近拉远距离
            _distance = Mathf.Clamp(_distance, minDistance, maxDistance);

            // 镜头拉远的程度的实际权重值
            float zoomLevelRate = Mathf.InverseLerp(minDistance, maxDistance, _distance);         	// 线性插值，根据当前距离计算倾角的权重
            float _xAngle = Mathf.Lerp(minXAngle, maxXAngle, Mathf.Pow(zoomLevelRate, powValue)); 	// 距离越近，相机的倾角越小
            this.SetZoomLevel(_distance, _xAngle);
        }
    }

    // 重生关闭复活界面时 重置视角
    public void ReLiveResetView()
    {
        // Snaps both the target and the live yaw to the hero's facing, so nothing eases.
        curZoomData.yAngle = followTarget.eulerAngles.y;
        yAngle = curZoomData.yAngle;
    }

    private void OnAutoRotateCameraEnterHandler(Collider collider, float minAngleY, float maxAngleY)
    {
        // Only a collider carrying HeroCharacter counts. Other objects that enter or leave the
        // trigger change nothing.
        if (collider.gameObject.GetComponent<HeroCharacter>() != null)
        {
            m_isNearWall = true;
            m_minAngleY = minAngleY;
            m_maxAngleY = maxAngleY;
        }
    }

    private void OnAutoRotateCameraExitHandler(Collider collider)
    {
        if (collider.gameObject.GetComponent<HeroCharacter>() != null)
        {
            m_isNearWall = false;
            m_minAngleY = 0;
            m_maxAngleY = 0;
        }
    }

    /// <summary>
    /// Picks a target yaw and eases both yAngle and curZoomData.yAngle toward it. Near a wall, the
    /// camera's yaw is checked against the allowed range; otherwise the yaw follows the hero's
    /// facing plus m_autoMoveOffsetY.
    /// </summary>
    private void UpdateAutoMoveCamera()
    {
        float hero = followTarget.eulerAngles.y;
        float cameraYAngle = base.transform.eulerAngles.y;
        // 靠近墙的回正与当前方向保持一致
        if (m_isNearWall)
        {
            // min > max marks a range that wraps past 0. Example: min 300, max 60 allows 0–60 and
            // 300–360. Inside the range, the yaw follows the hero as usual.
            if (m_minAngleY > m_maxAngleY)
            {
                if ((cameraYAngle >= 0f && cameraYAngle <= m_maxAngleY) || (cameraYAngle >= m_minAngleY && cameraYAngle <= 360f))
                {
                    yAngle = Mathf.SmoothDampAngle(yAngle, hero, ref m_autoMoveVelocity, m_nearWallSmoothing);
                    curZoomData.yAngle = yAngle;
                    return;
                }
            }
            else
            {
                if (cameraYAngle >= m_minAngleY && cameraYAngle <= m_maxAngleY)
                {
                    yAngle = Mathf.SmoothDampAngle(yAngle, hero, ref m_autoMoveVelocity, m_nearWallSmoothing);
                    curZoomData.yAngle = yAngle;
                    return;
                }
            }

            // When the range and the camera's yaw lie on opposite halves of the circle, cameraYAngle
            // is mirrored. The nearer edge is chosen by the shortest turn from the camera's yaw.
            // Example: range 200–250 and camera 10 is 120 from 250 and 170 from 200, so the target
            // becomes 250.
            if ((m_minAngleY < m_maxAngleY && ((m_minAngleY > 180f && cameraYAngle < 180f) || (m_maxAngleY < 180f && cameraYAngle > 180f)))
                || (m_minAngleY > m_maxAngleY && ((m_maxAngleY > 180f && m_minAngleY > 180f && cameraYAngle < 180f) || (m_minAngleY < 180f && m_maxAngleY < 180f && cameraYAngle > 180f))))
            {
                cameraYAngle = 360 - cameraYAngle;
            }

            // 计算当前方向是靠近最小角度限制还是最大角度限制
            hero = Mathf.Abs(Mathf.DeltaAngle(base.transform.eulerAngles.y, m_minAngleY)) > Mathf.Abs(Mathf.DeltaAngle(base.transform.eulerAngles.y, m_maxAngleY)) ? m_maxAngleY : m_minAngleY;

            yAngle = Mathf.SmoothDampAngle(yAngle, hero, ref m_autoMoveVelocity, m_nearWallSmoothing);
            curZoomData.yAngle = yAngle;
        }
        else
        {
            hero = followTarget.eulerAngles.y + m_autoMoveOffsetY;
            // A reset view uses the faster 0.25 smoothing time; plain auto-move uses
            // m_autoMoveSmoothing.
            yAngle = Mathf.SmoothDampAngle(yAngle, hero, ref m_autoMoveVelocity, m_resetView ? m_resetViewMoveSmoothing : m_autoMoveSmoothing);
            curZoomData.yAngle = yAngle;
        }
    }

    void UpdateZoom()
    {
        // 禁止插值
        if (isTweenZoom == false)
        {
            return;
        }

        // Auto-move, manual rotation and reset can all write yAngle in one frame, in this order,
        // so the last active one wins.
        if (m_isAutoMove)
        {
            UpdateAutoMoveCamera();
        }

        if (m_isManualRotate)
        {
            ManualRotate();
        }

        if (m_resetView)
        {
            // The reset ends once the camera is within 5 degrees of the hero's facing. That frame
            // also skips the interpolation below.
            if (Mathf.Abs(followTarget.eulerAngles.y - base.transform.eulerAngles.y) <= 5f)
            {
                m_resetView = false;
                return;
            }
            else
            {
                UpdateAutoMoveCamera();
            }
        }
        // ZoomData is a class, so this is the same object as curZoomData, not a copy.
        ZoomData tmpZoomData = curZoomData;
        // 求出 当前镜头与 变换点 的距离，和 倾角值，如果值大于 一定数值 插值到该点
        if (Mathf.Abs(tmpZoomData.distance - distance) > 0.01f || Mathf.Abs(tmpZoomData.xAngle - xAngle) > 0.01f || Mathf.Abs(tmpZoomData.yAngle - yAngle) > 0.01f)
        {
            float tmpDis = distance;  // 阴影锯齿相机拉进拉远会锯齿，记录下来
            // 先根据距离，进行 SmoothDamp插值
            distance = Mathf.SmoothDamp(distance, tmpZoomData.distance, ref distanceVelocity, zoomLevelSmoothing);
            // 在根据拉近拉远的页面进行插值
            float zoomLevelRate = Mathf.InverseLerp(minDistance, maxDistance, distance);
            // The tilt comes from the smoothed distance through the zoom curve, not from
            // tmpZoomData.xAngle. A tilt target off that curve is never reached directly.
            xAngle = Mathf.Lerp(minXAngle, maxXAngle, Mathf.Pow(zoomLevelRate, powValue));
            yAngle = Mathf.SmoothDampAngle(yAngle, tmpZoomData.yAngle, ref yAngleVelocity, zoomAngleSmoothing);

            if (!distance.Equals(tmpDis))
            {
                distance = Mathf.Clamp(distance, minDistance, maxDistance);

                // 相机拉进拉远影子和后面物体消除锯齿做，具体实现把那个BoxCollider调一下和相机弧形一致
                helpVec3.z = distance * 2 - 3;
                m_triger_box_collider.size = helpVec3;
            }
        }
        else
        {
            // Zeroing the velocities once settled stops leftover velocity from bending the next
            // ease.
            distanceVelocity = 0;
            tmp2 = 0;
            yAngleVelocity = 0;
        }
    }

    void UpdateOffsetY()
    {
        // Runs only while _isOffsetY is set by a tweened SetFollowOffsetY. It clears the flag when
        // done.
        ZoomData tmpZoomData = curZoomData;
        if (isTweenZoom == false)
        {
            offsetY = tmpZoomData.offsetY;
            _isOffsetY = false;
            return;
        }
        if (Mathf.Abs(tmpZoomData.offsetY - offsetY) > 0.01f)
        {
            // Lerp moves a fixed share of the remaining gap each frame. Example: from 1.5 to 3 the
            // delta is 1.5 / 5 = 0.3, so each frame closes 30% of what is left. A gap over 5 gives
            // a factor above 1, which Lerp clamps, so the height jumps in one frame.
            offsetY = Mathf.Lerp(offsetY, tmpZoomData.offsetY, offsetYDelta);
            offsetY = Mathf.Clamp(offsetY, minOffsetY, maxOffsetY);
        }
        else
        {
            offsetY = tmpZoomData.offsetY;
            _isOffsetY = false;
        }
    }

    Vector3 GetFollowTargetPos()
    {
        // The pivot is raised by offsetY and pushed along world forward by offsetZ, whatever way
        // the target faces.
        return followTarget.position + Vector3.up * offsetY + Vector3.forward * offsetZ;
    }

    /// <summary>
    /// Without tweening, the height changes at once and no per-frame update is queued.
    /// </summary>
    public void SetFollowOffsetY(float y, bool isTween)
    {
        curZoomData.offsetY = y;
        if (!isTween)
        {
            offsetY = y;
            return;
        }
        _isOffsetY = true;
        offsetYDelta = Mathf.Abs(y - offsetY) / offsetYMoveCount;
    }

    public void UpdateCameraFollow()
    {
        // 看看FollowTarget有没有复制
        if (!isFocusTarget || followTarget == null)
        {
            return;
        }

        UpdateZoom();

        // 相机的世界坐标
        Vector3 targetPos = GetFollowTargetPos();
        // Rotation is built from the values just eased in UpdateZoom, so zoom and placement agree
        // within the frame.
        Quaternion rotation = Quaternion.Euler(xAngle, yAngle, 0f);

        // 相机跟随,SmoothDamp特别平滑跟随GetFollowTargetPos
        if (isFollowSmooth)
        {
            curTargetPos = Vector3.SmoothDamp(curTargetPos, targetPos, ref targetPosVelocity, cameraSmoothing, cameraSpeed);
        }
        else
        {
            curTargetPos = targetPos;
        }

        // 计算相机的最终坐标
        Vector3 cameraPos = curTargetPos + (rotation * Vector3.back).normalized * distance;

        // 应用当前计算的结果到相机
        cacheCamera.rotation = rotation;
        // The shake offset is rotated into camera space and added after placement, so shaking
        // never moves the pivot.
        cacheCamera.position = cameraPos + rotation * cameraShake.shakeCameraOffset;
    }

    /// <summary>
    /// Makes the current values the targets, turns interpolation back on and applies the rotation
    /// now. The position waits for the next follow update.
    /// </summary>
    public void Reset()
    {
        isTweenZoom = true;
        curZoomData.distance = distance;
        curZoomData.xAngle = xAngle;
        curZoomData.yAngle = yAngle;

        float _dis = Mathf.Clamp(curZoomData.distance, minDistance, maxDistance);
        helpVec3.z = _dis * 2 - 3;
        if (m_triger_box_collider != null)
            m_triger_box_collider.size = helpVec3;
        if (cacheCamera != null)
            cacheCamera.rotation = Quaternion.Euler(xAngle, yAngle, 0);
    }

    void Update()
    {
        // While a look-at glide runs, following, height easing, the Lua callback and the listener
        // update are all skipped.
        if (mIsInLookatMove)
        {
            // 主城镜头异常时，处理镜头
            UpdateLookatPos();
            return;
        }

        if (_isFollow)
        {
            UpdateCameraFollow();
        }

        if (_isOffsetY)
        {
            UpdateOffsetY();
        }

        // Called every frame after the camera has moved, so the Lua side sees this frame's
        // position.
        if (luaCameraMoveFunc != null)
        {
            luaCameraMoveFunc.Call();
        }

        if (MainCityModule.GetHero() != null)
        {
            Vector3 heroPos = MainCityModule.GetHero().cacheTransform.position;
            // The listener sits 2 units above the hero with zero rotation, whatever the camera's
            // angle.
            audioListener.transform.eulerAngles = Vector3.zero;
            //这样写是为了避免Y坐标绝对值过大时声音变大
            audioListener.transform.position = new Vector3(heroPos.x, heroPos.y + 2, heroPos.z);
        }
    }

    /// <summary>
    /// While set, Update hands the camera to UpdateLookatPos. Only StopLookAtEffect clears it.
    /// </summary>
    bool mIsInLookatMove;

    Vector3 mLookAtPos;

    Vector3 mLookStartPos;

    float mLookStartTime;

    float mLookAtDuration;

    DG.Tweening.Ease mEase;

    // 主城镜头异常，通过调用该接口可以调整镜头位置
    public void PlayLookAtEffect(Vector3 lookAtPos, float duration, DG.Tweening.Ease ease = DG.Tweening.Ease.OutCirc)
    {
        // A request made during a running glide is ignored rather than restarting it.
        if (mIsInLookatMove)
        {
            return;
        }

        mLookAtPos = lookAtPos;
        mLookAtDuration = duration;
        mLookStartPos = transform.position;
        mLookStartTime = Time.time;
        mIsInLookatMove = true;
        mEase = ease;
        Quaternion rotation = Quaternion.Euler(xAngle, yAngle, 0f);
        // The goal is moved back along the current view by the follow distance, so the camera ends
        // up framing the given point with its usual angle.
        mLookAtPos = lookAtPos + (rotation * Vector3.back).normalized * distance;
    }

    public void StopLookAtEffect()
    {
        mIsInLookatMove = false;
    }

    void UpdateLookatPos()
    {
        // t is the time since the glide started; the ease turns it into a 0–1 share of the way
        // from the start to the goal.
        float t = Time.time - mLookStartTime;
        float factor = DG.Tweening.Core.Easing.EaseManager.Evaluate(mEase, null, t, mLookAtDuration, DG.Tweening.DOTween.defaultEaseOvershootOrAmplitude, 0);

        // After the duration, the camera stays put but Update still skips following, until
        // StopLookAtEffect is called.
        if (t > mLookAtDuration)
        {
            return;
        }

        Vector3 nextPos = (1f - factor) * mLookStartPos + factor * mLookAtPos;
        Quaternion rotation = Quaternion.Euler(xAngle, yAngle, 0f);
        cacheCamera.rotation = rotation;
        // The shake offset is rotated with the camera, as in UpdateCameraFollow.
        cacheCamera.position = nextPos + rotation * cameraShake.shakeCameraOffset;
    }

    public void AddCameraMove()
    {
        // Adds CameraMove only when the main camera has none, so repeated calls leave a single
        // one.
        if (GameVars.mainCamera != null)
        {
            if (GameVars.mainCamera.gameObject.GetComponent<CameraMove>() == null)
            {
                GameVars.mainCamera.gameObject.AddComponent<CameraMove>();
            }
        }
    }

    public void RemoveCameraMove()
    {
        if (GameVars.mainCamera != null)
        {
            CameraMove cameraScript = GameVars.mainCamera.gameObject.GetComponent<CameraMove>();
            if (cameraScript != null)
            {
                Destroy(cameraScript);
            }
        }
    }

    /// <summary>
    /// Mutable holder for the distance, tilt, yaw and height. It is shared by reference, so writers
    /// change the object that readers hold.
    /// </summary>
    public class ZoomData
    {
        public float xAngle;
        public float yAngle;
        public float distance;
        public float offsetY;

        public ZoomData()
        {
        }

        public ZoomData(float distance, float xAngle, float yAngle, float offsetY)
        {
            this.distance = distance;
            this.xAngle = xAngle;
            this.yAngle = yAngle;
            this.offsetY = offsetY;
        }
    }
}
