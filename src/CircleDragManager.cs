/*
 * Lays out a ring of menu items that a horizontal drag on GoDrag steps through. Each item owns a
 * slot (the default position and scale) captured at init, and selecting index k moves item i into
 * slot (i - k) wrapped around the ring. While the finger moves, OnDrag blends every item between
 * its current slot and the neighbouring one; crossing slidingDistanve commits a step, and a
 * release settles 0.1 s later by either committing or snapping back. InitCircleDragManagerData
 * must run before InitCircleDragManager, because the latter reads one scale per item from
 * arryScale. Commit and snap-back tweens block further dragging for changeNextPosTime.
 */
using LuaInterface;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary> 需要拖动的类需要动态添加的组件 </summary>

public class CircleDragManager : MonoBehaviour
{
	/// <summary>
	/// Drag source. Awake registers the NGUI drag callbacks on it, so it must be assigned before
	/// the component wakes.
	/// </summary>
	public GameObject GoDrag;
	/// <summary>
	/// One slot per item, indexed like goList. Slot k holds the position and scale that item k had
	/// at init.
	/// </summary>
	private List<CircleDragData> dragDataList = new List<CircleDragData>();
	private List<GameObject> goList = new List<GameObject>();
	/// <summary>
	/// The child named panel of each item, which the effects scale and fade.
	/// </summary>
	private List<GameObject> goChildList = new List<GameObject>();
	private List<UIWidget> goWidgetList = new List<UIWidget>();
	/// <summary>
	/// Per-slot scales read from Lua. It must hold at least as many entries as there are items.
	/// </summary>
	private List<float> arryScale = new List<float>();
	
	private float changePosTime = 0.1f;
	private float changeNextPosTime = 0.3f;
	
	/// <summary>
	/// Horizontal drag, in NGUI drag-delta units, that commits one step. Half of it is the commit
	/// threshold on release.
	/// </summary>
	private float slidingDistanve = 80.0f;
	
	private int curSelectIndex;
	/// <summary>
	/// Wraps into range: values above the last index become 0, and negatives have the count added,
	/// so with 5 items -1 becomes 4.
	/// </summary>
	public int CurSelectIndex
	{
		get { return curSelectIndex; }
		set
		{
			if (value > dragDataList.Count - 1)
				value = 0;
			if (value < 0)
				value = dragDataList.Count + value;
			curSelectIndex = value;
		}
	}
	private int curSelectNextIndex;
	/// <summary>
	/// Uses the same wrapping as CurSelectIndex. It is written as a side effect of
	/// GetCorrectNextIndex.
	/// </summary>
	public int CurSelectNextIndex
	{
		get { return curSelectNextIndex; }
		set
		{
			if (value > dragDataList.Count - 1)
				value = 0;
			if (value < 0)
				value = dragDataList.Count + value;
			curSelectNextIndex = value;
		}
	}
	/// <summary>
	/// Horizontal drag accumulated since the last committed step or release.
	/// </summary>
	private Vector2 dragOffset;
	private float currentTime;
	private bool beginChangePos = false;
	/// <summary>
	/// True for changeNextPosTime after a commit or snap-back. OnDrag ignores input during that
	/// time so the new layout tween is not overridden.
	/// </summary>
	private bool beginChangeNextPos = false;
	
	/// <summary>
	/// Maps an item index to its panel's effect child. Only the centre item shows its effect.
	/// </summary>
	private Dictionary<int, Transform> effectTransDic = new Dictionary<int, Transform>();
	private void Awake()
	{
		UIEventListener.Get(GoDrag).onDrag = OnDrag;
		UIEventListener.Get(GoDrag).onDragEnd = OnDragEnd;
		UIEventListener.Get(GoDrag).onDragStart = OnDragStart;
	}
	private void OnDrag(GameObject go, Vector2 delta)
	{
		if (beginChangeNextPos)
            return;
		beginChangePos = true;
		dragOffset += delta;
		if (dragOffset.x < 0)
		{
			// Dragging left: t is the offset clamped to -slidingDistanve. At -40 the percent is
			// 0.5, so items move halfway toward the next slot. Reaching -80 resets the offset and
			// commits a left step, and any further movement starts a fresh step.
			float t = Mathf.Max(dragOffset.x, -slidingDistanve);
			if (t + slidingDistanve <= 0)
			{
				dragOffset = Vector2.zero;
				DragLeft();
			}
			else
			{
				DragEffect(true, Mathf.Abs(t / slidingDistanve));
            }
		}
		if (dragOffset.x > 0)
		{
            // Mirror case for a right drag, which steps to the previous index.
            float t = Mathf.Min(dragOffset.x, slidingDistanve);
            if (t - slidingDistanve >= 0)
			{
				dragOffset = Vector2.zero;
				DragRight();
			}
			else
			{
                DragEffect(false, Mathf.Abs(t / slidingDistanve));
            }
		}
	}
	
	private float currentNextTime;
    private uint delayKey = 0;
    private void Update()
    {
		if (beginChangePos)
		{
			currentTime += Time.deltaTime;
			if (currentTime > changePosTime)
			{
				currentTime = 0;
			}
		}

		// Releases the drag lock once changeNextPosTime has passed since DragEndEffect or
		// DragRecoverEffect set it.
		if (beginChangeNextPos)
        {
			currentNextTime += Time.deltaTime;
			if (currentNextTime > changeNextPosTime)
			{
                beginChangeNextPos = false;
				currentNextTime = 0;
			}
		}
	}
	private void OnDragEnd(GameObject go)
	{
		ClearDelay();
		// Settles the drag 0.1 s after release through the tick timer. Any previous pending timer
		// is cancelled first, so only one settle runs.
		delayKey = GameVars.tickUtils.SetTimeOut(0.1f, OnDragEndFunc);
	}
	private void ClearDelay()
	{
		if (delayKey != 0)
			GameVars.tickUtils.ClearForId(delayKey);
		delayKey = 0;
	}
	private void OnDragEndFunc(System.Object data)
	{
		beginChangePos = false;
        // Commits when the release is past half the sliding distance (over 40) and otherwise snaps
        // back. For example, +50 steps right and +30 recovers.
        if (dragOffset.x > 0)
		{
			if (dragOffset.x > slidingDistanve / 2)
			{
                DragRight();
			}
			else
			{
				DragRecoverEffect();
			}
		}
		if (dragOffset.x < 0)
		{
            if (dragOffset.x < -slidingDistanve / 2)
			{
                DragLeft();
			}
			else
			{
				DragRecoverEffect();
			}
		}
		dragOffset = Vector2.zero;
	}
	private void OnDragStart(GameObject go)
	{
        currentTime = 0;
    }
	private void DragLeft()
	{
        // A left drag advances the selection. The setter wraps past the end to 0.
        CurSelectIndex += 1;
		DragEndEffect(true);
	}
	private void DragRight()
	{
        CurSelectIndex -= 1;
		DragEndEffect(false);
	}
	/// <summary>
	/// 拖动的效果
	/// </summary>
	private void DragEffect(bool isLeft, float percent)
	{
		// Direction of the neighbouring slot to blend toward, meaning the slot the layout would
		// use after selecting CurSelectIndex + index.
		int index = isLeft ? 1 : -1;
		for (int i = 0; i < goList.Count; i++)
		{
			GameObject go = goList[i];
			GameObject panel = goChildList[i];
			CircleDragData currentData = dragDataList[GetCorrectNextIndex(i, 0)];
			Vector3 currentDefaultPos = currentData.defaultPos;
			float currentDefaultScale = currentData.defaultScaleValue;

			CircleDragData nextData = dragDataList[GetCorrectNextIndex(i, index)];
			Vector3 nextDefaultPos = nextData.defaultPos;
			float nextDefaultScale = nextData.defaultScaleValue;

			float changeTime = isLeft ? 0.3f : 0.3f;
			// Each drag event retargets a 0.3 s tween to the interpolated point, so items trail
			// the finger smoothly.
			TweenPosition.Begin(go, changeTime, currentDefaultPos + (nextDefaultPos - currentDefaultPos) * percent);
            TweenScale.Begin(panel, changeTime, (currentDefaultScale + (nextDefaultScale - currentDefaultScale) * percent) * Vector3.one);
			UISprite sprite = panel.transform.GetComponent<UISprite>();
			// Hides the selected item's sprite and the one before it while dragging. The settle
			// effects make hidden sprites visible again.
			if ((i - CurSelectIndex == 0) || 
				(CurSelectIndex == 0 && i - CurSelectIndex == goList.Count - 1) || 
				i - CurSelectIndex == -1)
			{
				sprite.alpha = 0;
			}
		}
	}
	private void DragEndEffect(bool isLeft)
	{
		// Offset from the new selection of the item that moves while hidden: 0 (the new selection
		// itself) after a right step, or -1 after a left step.
		int index = isLeft ? -1 : 0;
		beginChangeNextPos = true;
		currentNextTime = 0;
		for (int i = 0; i < goList.Count; i++)
		{
			// The item half the ring away from the selection counts as the centre. With 5 items
			// and selection 0, item 2 (5/2 = 2) is the centre, so its effect is shown and its
			// bgBlack hidden.
			bool isCenter = GetCorrectIndex(i) == goList.Count / 2 ? true : false;
			GameObject go = goList[i];
			GameObject panel = goChildList[i];
			UIWidget widget = goWidgetList[i];
			// Tweens each item into the slot GetCorrectIndex assigns it under the new selection.
			CircleDragData data = dragDataList[GetCorrectIndex(i)];
			Vector3 defaultPos = data.defaultPos;
			float defaultScale = data.defaultScaleValue;

            float changeTime = isLeft ? 0.3f : 0.3f;
			TweenPosition tweenPos = TweenPosition.Begin(go, changeTime, defaultPos);
			TweenScale.Begin(panel, changeTime, defaultScale * Vector3.one);
			UISprite spr = panel.transform.GetComponent<UISprite>();
			// Each panel is expected to have a bgBlack child, which darkens every item except the
			// centre one.
			GameObject bgBlack = panel.transform.Find("bgBlack").gameObject;

			Transform effectTrans = null;
			if (effectTransDic.TryGetValue(i, out effectTrans))
            {
				effectTrans.gameObject.SetActive(isCenter);
			}

			if ((i - CurSelectIndex == index) || 
				(isLeft && CurSelectIndex == 0 && i - CurSelectIndex == goList.Count - 1))
			{
				// 首先移动，这时候本身是不显示的，等移动的动画完成之后设置为显示
				spr.alpha = 0;
				// The sprite is shown again only once the position tween finishes.
				EventDelegate.Add(tweenPos.onFinished, new EventDelegate.Callback(() =>
				{
					spr.alpha = 1;
				}), true);
			}
			else if(spr.alpha == 0)
            {
				// 默认有动画效果
				float t = 0.01f;
				// Other sprites still hidden by the drag reappear after a 0.1 s delay with a 0.01
				// s fade.
				TweenAlpha.Begin(panel, t, 1, 0.1f);
            }
			bgBlack.SetActive(!isCenter);
		}
	}
	/// <summary>
	/// 拖回的效果
	/// </summary>
	private void DragRecoverEffect()
	{
		// Snap-back: tweens items to their slots under the unchanged selection and restores any
		// sprite that DragEffect hid.
		beginChangeNextPos = true;
		currentNextTime = 0;
		for (int i = 0; i < goList.Count; i++)
		{
			GameObject go = goList[i];
			GameObject panel = goChildList[i];
			UIWidget widget = goWidgetList[i];
			CircleDragData data = dragDataList[GetCorrectIndex(i)];
			Vector3 defaultPos = data.defaultPos;
			float defaultScale = data.defaultScaleValue;

			float changeTime = 0.3f;
			TweenPosition tweenPos = TweenPosition.Begin(go, changeTime, defaultPos);
			TweenScale.Begin(panel, changeTime, defaultScale * Vector3.one);
			UISprite spr = panel.transform.GetComponent<UISprite>();
			if(spr.alpha == 0)
			{
				EventDelegate.Add(tweenPos.onFinished, new EventDelegate.Callback(() =>
				{
					spr.alpha = 1;
				}), true);
            }
        }
	}
	/// <summary>
	/// The slot for item i is its offset from the selection, wrapped. With 5 items and selection 3,
	/// item 1 maps to 1 - 3 + 5 = 3.
	/// </summary>
	private int GetCorrectIndex(int i)
	{
		int index = i - CurSelectIndex;
        if (index < 0)
            index += dragDataList.Count;
		return index;
    }
	/// <summary>
	/// 因为可能要做动画变化，而且可能会不停的做动画变化，所以获取下一个位置然后进行动画改变
	/// </summary>
	private int GetCorrectNextIndex(int i, int index)
	{
		// Also stores the wrapped neighbour selection in CurSelectNextIndex. With 5 items,
		// selection 4 and index 1, it wraps to 0, so item 2 maps to slot 2.
		CurSelectNextIndex = CurSelectIndex + index;
		int nextIndex = i - CurSelectNextIndex;
		if (nextIndex < 0)
			nextIndex += dragDataList.Count;
		return nextIndex;
	}

	public void InitCircleDragManagerData(LuaTable luaTabel)
	{
		// Element 1 of the Lua table is an array of per-slot scales, read with 1-based indices.
		var arryTable = luaTabel.RawGetIndex<LuaTable>(1);
		for (int i = 0; i < arryTable.Length; i++)
		{
			float d = arryTable.RawGetIndex<float>(i + 1);
			arryScale.Insert(i, d);
		}
		LuaTable scriptTabel = luaTabel.RawGetIndex<LuaTable>(2);
	}

	/// <summary>
	/// 初始化创建
	/// </summary>
	public void InitCircleDragManager(LuaTable luaTabel, int selectIndex)
	{
        effectTransDic.Clear();
		dragDataList.Clear();
		goList.Clear();
		goChildList.Clear();
		goWidgetList.Clear();
		object[] objs = luaTabel.ToArray();
		for (int i = 0; i < objs.Length; i++)
		{
			GameObject go = luaTabel.RawGetIndex<GameObject>(i + 1);
			// Captures each item's current localPosition as its slot, so items must already sit in
			// their resting layout. Items come from the Lua array in order.
			CircleDragData dragData = new CircleDragData(i, arryScale[i], go.transform.localPosition);
			dragDataList.Add(dragData);
			goList.Add(go);
			// Each item needs a child named panel. That panel's child named effect is looked up
			// for the centre highlight.
			GameObject panelGo = go.transform.Find("panel").gameObject;
			Transform effectTrans = panelGo.transform.Find("effect");
			Transform effectTrans2 = null;
			if(!effectTransDic.TryGetValue(i, out effectTrans2))
            {
				effectTransDic.Add(i, effectTrans);
            }
			UIWidget widget = go.GetComponent<UIWidget>();
			goChildList.Add(panelGo);
			goWidgetList.Add(widget);
		}
		CurSelectIndex = selectIndex;
		// Applies the layout for the initial selection at once, as a right step.
		DragEndEffect(false);
	}
	/// <summary>
	/// 拖动到某一个选项中
	/// </summary>
	public void DragSelectIndex(int selectIndex)
	{
		if (CurSelectIndex == selectIndex)
			return;
		// Once the equal case has returned, both branches of this expression give true, so the
		// move always plays as a left step.
		bool isLeft = CurSelectIndex > selectIndex ? (CurSelectIndex - selectIndex > 0 ? true : false) : (CurSelectIndex - selectIndex < 0 ? true : false);
		CurSelectIndex = selectIndex;
		DragEndEffect(isLeft);
	}
	public void OnClearCircleDragManagerData()
	{
		// Cancels any pending settle timer and forgets the effect children.
		ClearDelay();
		effectTransDic.Clear();
	}
}
/// <summary>
/// Slot record holding the position and scale that an item index rests at.
/// </summary>
public class CircleDragData
{
	public int index;
	public float defaultScaleValue;
	public Vector3 defaultPos;
	public CircleDragData(int index, float defaultScaleValue, Vector3 defaultPos)
	{
		this.index = index;
		this.defaultScaleValue = defaultScaleValue;
		this.defaultPos = defaultPos;
	}
}
