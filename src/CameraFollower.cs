/*
 * Third-person follow camera. Each LateUpdate it advances any shake; then, while isFocusTarget is
 * set, it reads right-drag orbit and scroll zoom, eases distance and pitch toward the requested
 * zoom, smooths the tracked point and places the camera behind it. SetFollowTarget starts
 * following, since Init alone sets no target. A child trigger box stretches along the camera's
 * local z and is resized whenever the distance changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CameraFollower : MonoBehaviour {

	#region zoom param
	/** I make a new class here, but actually you don't have to. I just want to save it in old style Dictionary (may save a few kbs for framework ) */
	public class ZoomData{
		public float distance;
		public float xAngle;
		
		public ZoomData(){}
		
		public ZoomData(float distance, float xAngle){
			this.distance=distance;
			this.xAngle=xAngle;
		}
	}
	/** Zoom speed (0.01 - 10) */
	public float zoomSpeed = 0.5f;
	/** Smoothing time of the zoom level tween */
	public float zoomLevelSmoothing  = 0.1f;
	// Min distance (Unity units)
	public float minDistance = 14.0f;
	// Max distance (Unity units)
	public float maxDistance = 14.0f;
	// Min X angle rotation of camera
	public float minXAngle = 30.0f;
	// Max X angle rotation of camera
	public float maxXAngle = 30.0f;


	/** Internal Zoom - This is one class when controlling */
	ZoomData curZoomData = new ZoomData();
	#endregion

	#region follow param

	/** Height offset above the follow target */
	public float offsetY = 1.2f;
	/** Apply the smoothness when the target of the camera changes its position. Just ignore if you set the followSpeed = 0 */
	public bool isFollowSmooth = true;
	#endregion

	/** Block to apply the zoom level smoothness */
	public bool isTweenZoom = true;
	/** Internal _ Temporal speed while analyzing the scrollwheel */
	float accSpeed = 0f;

	/// <summary>
	/// Stays null until SetFollowTarget is called; GetFollowTargetPos reads its position.
	/// </summary>
	Transform followTarget;
	// shake
	Vector3 shakeOffset;
	/// <summary>
	/// Each frame the shake amplitude grows by this value times deltaTime, while shakeTime counts
	/// down to zero.
	/// </summary>
	Vector3 shakeAccSpeed;
	float shakeTime;
	bool isShake;
	
	/// <summary>
	/// Added to the camera position on every follow update. It is zero whenever no shake is
	/// running.
	/// </summary>
	public Vector3 shakeCameraOffset
	{
		get
		{
			return _shakeCameraOffset;
		}
	}
	
	/** internal shake position */
	Vector3 _shakeCameraOffset;
	/** Calculated follow target position */
	Vector3 curTargetPos;
	/** Internal x rotation of camera when following */
	float xAngle;
	/** Internal y rotation of camera when following */
	float yAngle;
	/** Internal distance of camera when following */
	float distance;
	
	/// <summary>
	/// SmoothDamp velocity carriers: targetPosVelocity for the tracked point, distanceVelocity for zoom distance and xAngleVelocity
	/// for pitch.
	/// </summary>
	Vector3 targetPosVelocity;
	Vector3 tmpv2;
	float distanceVelocity;
	float xAngleVelocity;

	/* Unity internal autocahe. Do not use it */
	Transform cacheCamera;
	bool isInit = false;
	/*
	 * Whether the camera is following its target
	 * */
	public bool isFocusTarget=false;

	public bool isLock=false;
	
	void Start()
	{
		Init();
	}
 
	void Update()
	{
	}
	
	void Init()
	{
		// Guarded so it runs once, whether Start or SetFollowTarget comes first. It snaps the zoom
		// to maxDistance and maxXAngle without tweening.
		if (isInit)
		{
			return;
		}
		isInit = true;
		cacheCamera = transform;
		CreateTriggerBox();
		SetZoomLevel(maxDistance,maxXAngle,false);
	}

	public GameObject m_triger_box;
	BoxCollider m_triger_box_collider;
	void CreateTriggerBox()
	{
		// Reuses an assigned box and its components when they exist. A kinematic rigidbody without
		// gravity lets the trigger move with the camera and still report contacts.
		if (m_triger_box == null)
		{
			m_triger_box = new GameObject("Trigger Box");
			m_triger_box.transform.parent = transform;
			m_triger_box.transform.localScale = Vector3.one;
			m_triger_box.transform.localPosition = Vector3.zero;
		}
		m_triger_box_collider = m_triger_box.GetComponent<BoxCollider>();
		if (m_triger_box_collider == null)
		{
			m_triger_box_collider = m_triger_box.AddComponent<BoxCollider>();
		}
		m_triger_box_collider.size = helpVec3;
		m_triger_box_collider.isTrigger = true;
		Rigidbody rd = m_triger_box.GetComponent<Rigidbody>();
		if (rd == null)
		{
			rd = m_triger_box.AddComponent<Rigidbody>();
		}
		rd.useGravity = false;
		rd.isKinematic = true;
	}
	/// <summary>
	/// Shared static scratch size: x and y stay 1, and z is rewritten to distance*2-3, for example
	/// 25 at distance 14. Because it is static, every instance shares it.
	/// </summary>
	static Vector3 helpVec3 = new Vector3(1f, 1f, 36f);

	/**
		 * Set the target for follow logic 
		 * @param target has to be transform
		 * */
	public void SetFollowTarget(Transform target)
	{
		// Init runs first so the collider exists. ApplyNow then snaps the tracked point to the new
		// target, Reset re-bases the zoom request, and only then is following switched on.
		Init();
		followTarget = target;

		ApplyNow();
		Reset();
		isFocusTarget = true;
		isLock = false;
	}

	/** reset the target position when we move the character and reposition camera */
	public void ResetTargetPos()
	{
		curTargetPos = GetFollowTargetPos();
	}
	
	/** Apply the position and the rotation instantly */
	public void ApplyNow()
	{
		curTargetPos = GetFollowTargetPos();
		UpdateCameraFollow();
	}
	
	/** Get X angle during the follow */
	public float GetXAngle()
	{
		return xAngle;
	}
	
	/** Get distance during the follow */
	public float GetFollowDistance()
	{
		return distance;
	}
	
	/** Change the distance in runtime */
	public void SetFollowDistance(float v)
	{
		// Sets the live distance only. While isTweenZoom is set, UpdateZoom eases it back toward
		// curZoomData.distance.
		distance = v;
	}

	/** Override on sublcass to change this */
	protected virtual float AngleY()
	{
		return yAngle;
	} 

	protected virtual float AngleX()
	{
		return xAngle;
	}

	#region Zoom
	/** Handler for zooming feature with the mouse */
	void HandlerInput()
	{
		// Right-drag orbits the camera. Yaw changes freely by twice the mouse X axis. The
		// requested pitch moves opposite to mouse Y and is clamped.
		if (Input.GetMouseButton(1))
		{
			yAngle += Input.GetAxis("Mouse X")*2;
			curZoomData.xAngle -= Input.GetAxis("Mouse Y")*2;
			curZoomData.xAngle = Mathf.Clamp ( curZoomData.xAngle, minXAngle, maxXAngle );
		}
		// Affect the scrollwheel speed
		float zoomDis=(maxDistance-minDistance)*zoomSpeed;
		// Each scroll step requests the range times zoomSpeed, measured from the live distance;
		// for example, a range of 10 at speed 0.5 moves 5 units. With the default equal limits,
		// the step is 0.
		float value = Input.GetAxis("Mouse ScrollWheel");
		
		if (value > 0)
			SetZoomLevel(distance - zoomDis, xAngle);
		else if(value < 0)
			SetZoomLevel(distance + zoomDis, xAngle);
	}

	/** start shake */
	public void StartShake(float time,Vector3 shakeOffset,Vector3 shakeAccSpeed)
	{
		this.shakeOffset = shakeOffset;
		this.shakeAccSpeed = shakeAccSpeed;
		this.shakeTime = time;
		
		isShake = true;
	}
	
	/** stop shake */
	public void StopShake()
	{
		isShake = false;
		_shakeCameraOffset = Vector3.zero;
	}

	/**
	 * Change the zoom level with simple tween on current camera
	 * @param distance is camera position
	 * @param xangle is camera rotation (initial: Quaternion.Euler(xangle, yangle, whatever)
	 * */
	public void SetZoomLevel(float distance, float xAngle, bool isTween=true)
	{
		// With the default limits (14 to 14 and 30 to 30), every request clamps to 14 units and 30
		// degrees.
		distance = Mathf.Clamp(distance, minDistance, maxDistance);
		helpVec3.z = distance * 2 - 3f;
		m_triger_box_collider.size = helpVec3;
		xAngle = Mathf.Clamp(xAngle, minXAngle, maxXAngle);

		curZoomData.distance = distance;
		curZoomData.xAngle = xAngle;

		// Without tweening, the request is copied into the live values at once; otherwise
		// UpdateZoom eases toward it.
		if (!isTween)
		{
			this.distance = curZoomData.distance;
			this.xAngle = curZoomData.xAngle;
		}
	}
	
	void UpdateShake()
	{
		// randomly shakeCameraOffset
		if (isShake)
		{
			// The offset is a fresh random point within plus or minus half the amplitude on world
			// x and y; for example, an amplitude of 0.4 gives up to ±0.2. Z is never shaken.
			shakeOffset.x += Time.deltaTime * shakeAccSpeed.x;
			shakeOffset.y += Time.deltaTime * shakeAccSpeed.y;
			
			float rangeX = UnityEngine.Random.Range(0f,1f)-0.5f;
			float rangeY = UnityEngine.Random.Range(0f,1f)-0.5f;
			
			_shakeCameraOffset = new Vector3(rangeX*shakeOffset.x,rangeY*shakeOffset.y,0);
			shakeTime -= Time.deltaTime;
			
			if (shakeTime <= 0)
			{
				StopShake();
			}
		}
	}
	
	/** Tween camera zoom */
	void UpdateZoom()
	{
		if (!isTweenZoom)
			return;
		
		ZoomData data = curZoomData;
		// Eases only while distance or pitch is more than 0.01 off. Once both settle, the
		// velocities are zeroed so the next zoom starts from rest.
		if (Mathf.Abs(data.distance-distance)>0.01f || Mathf.Abs(data.xAngle-xAngle)>0.01f)
		{
			distance = Mathf.SmoothDamp(distance, data.distance, ref distanceVelocity , zoomLevelSmoothing);
			xAngle = Mathf.SmoothDampAngle(xAngle, data.xAngle, ref xAngleVelocity, zoomLevelSmoothing);
			helpVec3.z = distance * 2 - 3f;
			m_triger_box_collider.size = helpVec3;
		}
		else
		{
			distanceVelocity=0;
			xAngleVelocity=0;
		}
	}
	#endregion
	Vector3 GetFollowTargetPos()
	{
		return followTarget.position + Vector3.up * offsetY;
	}
	/** Update camera's position when following something */
	void UpdateCameraFollow()
	{
		// Input, zoom easing and placement all run only while following, so scroll and drag are
		// ignored otherwise.
		if (!isFocusTarget)
			return;
		
		HandlerInput();
		UpdateZoom();
		// Position the new camera position
		Vector3 pos = GetFollowTargetPos();
		Quaternion rot = Quaternion.Euler(AngleX(), AngleY(), transform.localEulerAngles.z);
        if (isFollowSmooth == true) {
            // With smoothing, the tracked point lags the target by cameraSmoothing seconds;
            // otherwise it snaps to the target.
            curTargetPos = Vector3.SmoothDamp(curTargetPos, pos, ref targetPosVelocity, cameraSmoothing);
        } else {
            curTargetPos = pos;
        }
		// The camera sits distance units back from the tracked point along the rotated back axis,
		// and the shake offset is added on top.
		Vector3 posCamera = curTargetPos + rot * Vector3.back * distance;
		cacheCamera.localEulerAngles = new Vector3(AngleX(), AngleY(), transform.localEulerAngles.z);
		cacheCamera.position = posCamera + shakeCameraOffset;
	}

	
	/** Reset the zoom and tween level effect */
	public void Reset()
	{
		// Re-bases the zoom request on the live values so no tween is pending, then clamps the
		// live distance and resizes the trigger.
		isTweenZoom = true;
		isFollowSmooth = true;
		curZoomData.distance = distance;
		curZoomData.xAngle = xAngle;
        distance = Mathf.Clamp(distance, minDistance, maxDistance);
		helpVec3.z = distance * 2 - 3f;
		if (m_triger_box_collider != null)
			m_triger_box_collider.size = helpVec3;
	}
	
	void LateUpdate()
	{
		// Shake runs first so that this frame's offset is used when the camera is placed.
		UpdateShake();
		UpdateCameraFollow();
	}
	public float cameraSmoothing;
}
