/*
 * A UIScrollView that shows a rolling digit. Start clones m_prefab once for each number from
 * m_startNumber to m_endNumber under the wrap content, spacing them by itemSize. When idle, the
 * wrap content is hidden and the prefab shows a single number. ScrollToNumber, or
 * WaitScrollToNumber after a delay, sets the target and a stop time and shows the wrap content.
 * Update then moves it through Roller every frame until the stop time, when the prefab, already
 * showing the target, replaces it.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIRollerNumber : UIScrollView
{
	public UIWrapContent	m_wrapContent;
	public	GameObject		m_prefab;

	public	string			m_spriteName;
	
	/// <summary>
	/// Inclusive range, with one child and one dictionary entry per number.
	/// </summary>
	public	int				m_startNumber = 0;
	public	int				m_endNumber = 9;

	public float			m_startTime = 0.0f;
	public float			m_rollSpeed = 1.0f;

	/// 当前速度 用于模拟等加速度
	public float			m_currSpeed = 0.0f;
	/// <summary>
	/// When true, speed ramps up to m_rollSpeed instead of jumping to it.
	/// </summary>
	public bool				m_tweenSpeed = true;

	private bool			m_init = false;
	private bool			m_isRolling = false;
	/// <summary>
	/// An absolute time on Time.timeSinceLevelLoad, like m_startTime.
	/// </summary>
	private float			m_StopTime = 0.0f;
	private int				m_targetNum = 0;

	private Vector3			m_deltaVec = Vector3.zero;
	private Dictionary<int , GameObject>	m_dicObj = new Dictionary<int, GameObject>();

	/// <summary>
	/// Offset added to the item index in OnUpdateItem.
	/// </summary>
	private int				m_iStartNumber = 0;

	public int	IStartNumber
	{
		set
		{
			if(m_iStartNumber == value)
				return;

			m_iStartNumber = value;
		}

		get
		{ return m_iStartNumber; }
	}

	public	bool	TweenSpeed
	{
		set
		{
			if(m_tweenSpeed == value) return;
			m_tweenSpeed = value;
		}

		get	{ return m_tweenSpeed; }
	}

	void Start()
	{
		// 资源没有准备好或者已经初始化就返回
		if(m_prefab == null || m_wrapContent == null || m_init)
			return;

		if(m_prefab.GetComponent<UIWidget>() == null)
		{
			return;
		}

		// From here on, the wrap content fills in item labels through OnUpdateItem.
		m_wrapContent.onInitializeItem = OnUpdateItem;

		// Items start at the prefab's position, or the origin if it has no parent. Each next item
		// sits one itemSize to the right or below.
		Vector3 initPos = (m_prefab.transform.parent == null) ? Vector3.zero : m_prefab.transform.position;
		initPos = m_wrapContent.transform.InverseTransformPoint(initPos);
		int itemSize = 0;
		if(movement == Movement.Horizontal)
			itemSize = m_wrapContent.itemSize;
		else if(movement == Movement.Vertical)
			itemSize = m_wrapContent.itemSize;

		for(int i=m_startNumber; i<=m_endNumber; ++i)
		{
			GameObject obj = GameObject.Instantiate(m_prefab);
			obj.SetActive(true);

			obj.transform.parent = m_wrapContent.transform;
			obj.transform.localScale = Vector3.one;
			obj.transform.localPosition = initPos;

			if(movement == Movement.Horizontal)
				initPos.x += itemSize;
			else if(movement == Movement.Vertical)
				initPos.y -= itemSize;

			UILabel lb = obj.GetComponent<UILabel>();
			if(lb != null)
			{
				lb.text = i.ToString();
				obj.name = i.ToString();
			}
			else
			{
				UISprite sprite = obj.GetComponent<UISprite>();
				sprite.spriteName = string.IsNullOrEmpty(m_spriteName) ? i.ToString() : m_spriteName + i.ToString();
				obj.name = sprite.spriteName;
			}

			m_dicObj.Add(i , obj);
		}

		UpdatePosition();

		m_init = true;

		// Idle state: only the static prefab is visible.
		m_wrapContent.gameObject.SetActive(false);
		m_prefab.SetActive(true);
	}

	void Update()
	{
		// A positive m_startTime marks a pending delayed start. It fires once, when level time
		// reaches it.
		if(m_init && m_startTime > 0.0f && !m_isRolling)
		{
			if(Time.timeSinceLevelLoad >= m_startTime)
			{
				m_startTime = 0.0f;
				m_currSpeed = 0.0f;
				m_deltaVec = Vector3.zero;

				m_isRolling = true;
				m_wrapContent.gameObject.SetActive(true);
				m_prefab.SetActive(false);
				SetInitShow(m_targetNum);
			}
		}

		if(m_init && m_isRolling)
		{
			// With tweening on, speed grows by a tenth of m_rollSpeed per frame until it is held
			// at m_rollSpeed. For m_rollSpeed 1 that is about ten frames from zero.
			m_currSpeed = m_tweenSpeed ? ((m_currSpeed + m_rollSpeed * 0.02f > m_rollSpeed) ? m_rollSpeed : (m_currSpeed + m_rollSpeed * 0.1f)) : m_rollSpeed;
			
			// 滚动逻辑
			if(movement == Movement.Horizontal)
			{
				// m_deltaVec accumulates and wraps into [0,1), and Roller receives this
				// accumulated value every frame, not the increment. At 60 fps and speed 1 it gains
				// about 0.00167 per frame and wraps after about 600 frames.
				m_deltaVec.x += Time.deltaTime / 10.0f * m_currSpeed;
				m_deltaVec.x = m_deltaVec.x % 1;

				Roller(m_deltaVec);
			}
			else if(movement == Movement.Vertical)
			{
				m_deltaVec.y += Time.deltaTime / 10.0f * m_currSpeed;
				m_deltaVec.y = m_deltaVec.y % 1;

				Roller(m_deltaVec);

			}

			// 到时间关闭
			if(Time.timeSinceLevelLoad >= m_StopTime)
			{
				m_startTime = 0.0f;
				m_currSpeed = 0.0f;
				m_isRolling = false;
				m_wrapContent.gameObject.SetActive(false);
				m_prefab.SetActive(true);
			}
		}
	}

	/// <summary>
	/// 初始显示时的状态
	/// </summary>
	/// <param name="num">数字</param>
	public void SetInitShow(int num)
	{
		UILabel lb = m_prefab.GetComponent<UILabel>();
		if(lb != null)
		{
			lb.text = num.ToString();
		}
		else
		{
			UISprite sprite = m_prefab.GetComponent<UISprite>();
			// Sprite names are the number, prefixed by m_spriteName when it is set.
			sprite.spriteName = string.IsNullOrEmpty(m_spriteName) ? num.ToString() : m_spriteName + num.ToString();
		}
	}

	/// <summary>
	/// 滚动到指定位置
	/// </summary>
	/// <param name="num">停止显示的数字</param>
	/// <param name="useTime">滚动使用的时间(秒)</param>
	/// <param name="speed">速度</param>
	public void ScrollToNumber(int num , float useTime , float speed)
	{
		// Initialises on demand, so this can be called before Start has run.
		if(!m_init)
		{
			Start();
			if(!m_init)
			{
				Debug.LogError("[UIRollerNumber :: ScrollToNumber] ScrollToNumber With not Init !!");
				return;
			}
		}

		m_StopTime = Time.timeSinceLevelLoad + useTime;
		// Also replaces m_rollSpeed for later calls that don't pass a speed.
		m_rollSpeed = speed;
		m_targetNum = num;

		m_isRolling = true;

		m_wrapContent.gameObject.SetActive(true);
		m_prefab.SetActive(false);
		SetInitShow(num);

		// Clears any pending delayed start so it cannot restart the roll.
		m_startTime = 0.0f;
		m_currSpeed = 0.0f;
		m_deltaVec = Vector3.zero;
	}

	/// <summary>
	/// 滚动到指定位置 滚动速度缺省使用组件上面设置的速度
	/// </summary>
	/// <param name="num">停止显示的数字</param>
	/// <param name="useTime">滚动使用的时间(秒)</param>
	public void ScrollToNumber(int num , float useTime)
	{
		if(!m_init)
		{
			Start();
			if(!m_init)
			{
				Debug.LogError("[UIRollerNumber :: ScrollToNumber] ScrollToNumber With not Init !!");
				return;
			}
		}

		// Same as the overload above, but keeps the current m_rollSpeed.
		m_StopTime = Time.timeSinceLevelLoad + useTime;
		m_targetNum = num;

		m_isRolling = true;

		m_wrapContent.gameObject.SetActive(true);
		m_prefab.SetActive(false);
		SetInitShow(num);

		m_startTime = 0.0f;
		m_currSpeed = 0.0f;
		m_deltaVec = Vector3.zero;
	}

	/// <summary>
	/// 延时滚动到指定位置
	/// </summary>
	/// <param name="num">停止显示的数字</param>
	/// <param name="useTime">滚动使用的时间(秒)</param>
	public void WaitScrollToNumber(float waitTime , int num , float useTime)
	{
		if(!m_init)
		{
			Start();
			if(!m_init)
			{
				Debug.LogError("[UIRollerNumber :: ScrollToNumber] ScrollToNumber With not Init !!");
				return;
			}
		}

		// The stop time includes the wait. Rolling is not started here: Update starts it once
		// m_startTime is reached.
		m_StopTime = Time.timeSinceLevelLoad + useTime + waitTime;
		m_targetNum = num;

		m_startTime = Time.timeSinceLevelLoad + waitTime;
		m_currSpeed = 0.0f;
	}

	/// <summary>
	/// 延时滚动到指定位置
	/// </summary>
	/// <param name="num">停止显示的数字</param>
	/// <param name="useTime">滚动使用的时间(秒)</param>
	public void WaitScrollToNumber(float waitTime , int num , float useTime , float speed)
	{
		if(!m_init)
		{
			Start();
			if(!m_init)
			{
				Debug.LogError("[UIRollerNumber :: ScrollToNumber] ScrollToNumber With not Init !!");
				return;
			}
		}
		
		m_StopTime = Time.timeSinceLevelLoad + useTime + waitTime;
		m_targetNum = num;
		
		m_startTime = Time.timeSinceLevelLoad + waitTime;
		m_currSpeed = 0.0f;
		m_rollSpeed = speed;
	}

	void OnDisable()
	{
		// Cancels the roll and any pending delayed start.
		m_isRolling = false;
		m_startTime = 0.0f;
		m_currSpeed = 0.0f;
	}

	void OnEnable()
	{
		m_isRolling = false;
		m_startTime = 0.0f;
		m_currSpeed = 0.0f;
		
		// Returns to the idle display.
		m_wrapContent.gameObject.SetActive(false);
		m_prefab.SetActive(true);
	}

	void OnDestroy()
	{
		m_isRolling = false;
		m_startTime = 0.0f;
		m_currSpeed = 0.0f;
	}

	[ContextMenu("Test ReInit")]
	public void ReInit()
	{
		foreach(GameObject child in m_dicObj.Values)
			GameObject.Destroy(child);
		m_dicObj.Clear();
		m_init = false;
		Start();
	}

	[ContextMenu("Test Roller")]
	public void TestRoller()
	{
		ScrollToNumber(5 , 3.0f);
	}


	//拖动回调 只滚动不停止动量
	public void Roller(Vector3 distV)
	{
		if (base.enabled && NGUITools.GetActive(base.gameObject))
		{
			if (smoothDragStart && !mDragStarted)
			{
				mDragStarted = true;
				if (onDragStarted != null)
				{
					onDragStarted();
				}
			}
			Vector3 distVec = distV;
			Vector3 newLastPos = mLastPos + distVec;
			mLastPos = newLastPos;
			if (distVec.x != 0 || distVec.y != 0 || distVec.z != 0)
			{
				distVec = mTrans.InverseTransformDirection(distVec);
				if (movement == Movement.Horizontal)
				{
					distVec.y = 0f;
					distVec.z = 0f;
				}
				else if (movement == Movement.Vertical)
				{
					distVec.x = 0f;
					distVec.z = 0f;
				}
				else if (movement == Movement.Unrestricted)
				{
					distVec.z = 0f;
				}
				else
				{
					distVec.Scale(customMovement);
				}
				distVec = mTrans.TransformDirection(distVec);
			}
			if (dragEffect == DragEffect.None)
			{
				mMomentum = Vector3.zero;
			}
			else
			{
				// Momentum builds unless drag effect is None.
				mMomentum = Vector3.Lerp(mMomentum, mMomentum + distVec * (0.01f * momentumAmount), 0.67f);
			}
			if (!iOSDragEmulation || dragEffect != DragEffect.MomentumAndSpring)
			{
				MoveAbsolute(distVec);
			}
			else
			{
				// With iOS emulation and spring, a move is halved, and momentum too, while the
				// content is over 1 unit out of bounds.
				Vector3 constrainOffset = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);
				if (movement == Movement.Horizontal)
				{
					constrainOffset.y = 0f;
				}
				else if (movement == Movement.Vertical)
				{
					constrainOffset.x = 0f;
				}
				else if (movement == Movement.Custom)
				{
					constrainOffset.x *= customMovement.x;
					constrainOffset.y *= customMovement.y;
				}
				if (constrainOffset.magnitude > 1f)
				{
					MoveAbsolute(distVec * 0.5f);
					mMomentum *= 0.5f;
				}
				else
				{
					MoveAbsolute(distVec);
				}
			}
			if (constrainOnDrag && restrictWithinPanel && mPanel.clipping != 0 && dragEffect != DragEffect.MomentumAndSpring)
			{
				RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
			}
		}
	}

	private void OnUpdateItem (GameObject go, int index, int realIndex)
	{
		// Text is m_startNumber plus the index plus IStartNumber, modulo the number count. Example: range 0..9, index
		// 12, IStartNumber 3 gives 0 + 15 % 10 = 5.
		int num = m_startNumber + (index + IStartNumber) % (m_endNumber - m_startNumber + 1);
		UILabel lb = go.GetComponent<UILabel>();
		if(lb != null)
		{
			lb.text = num.ToString();
		}
		else
		{
			UISprite sprite = go.GetComponent<UISprite>();
			sprite.spriteName = string.IsNullOrEmpty(m_spriteName) ? num.ToString() : m_spriteName + num.ToString();
		}
	}
}
