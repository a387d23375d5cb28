/*
 * Spins a 3D panel (dragPanel) about its vertical axis from horizontal drags on GoDrag, and can
 * place a set of items at preset positions for a chosen index. Drag deltas accumulate in
 * dragOffset. That offset rotates the panel during the drag and, after release, drives an eased
 * coast in Update that shrinks it by 20% per frame. Pressing without dragging halts the spin, and
 * reversing direction restarts the offset. InitDragManagerData supplies the scales and the panel
 * and must run before InitDragManager.
 */
using LuaInterface;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary> 需要拖动的类需要动态添加的组件 </summary>

public class DragManager : MonoBehaviour
{
    /// <summary>
    /// Drag source. Its NGUI drag and press callbacks are bound in Awake.
    /// </summary>
    public GameObject GoDrag;
    /// <summary>
    /// Transform rotated about its own up axis by dragging and coasting. It is assigned from
    /// element 3 of the Lua data table.
    /// </summary>
    public GameObject dragPanel;
    private List<DragData> dragDataList = new List<DragData>();
    private List<GameObject> goList = new List<GameObject>();
    private List<UIWidget> goWidgetList = new List<UIWidget>();
    private List<float> arryScale = new List<float>();

    private float changePosTime = 0.1f;
    private float changeNextPosTime = 0.3f;

    private float slidingDistanve = 3.0f;
    /// <summary>
    /// Offset magnitude at which the speed lerp reaches its ceiling. Beyond it, a released spin
    /// runs at extraSpeed.
    /// </summary>
    private float slidingSpeedDistance = 120.0f;
    /// <summary>
    /// Degrees-per-frame cap while coasting after a fling past slidingSpeedDistance. normalSpeed is
    /// the ceiling otherwise.
    /// </summary>
    private float extraSpeed = 25.0f;
    private float normalSpeed = 8f;
    private int curSelectIndex;
    public int CurSelectIndex
    {
        get { return curSelectIndex; }
        set
        {
            // Values past the last index wrap to 0.
            if (value > dragDataList.Count - 1)
                value = 0;
            if (value < 0)
                value = dragDataList.Count - 1;
            curSelectIndex = value;
        }
    }
    private int curSelectNextIndex;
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
    private Vector2 dragOffset;
    /// <summary>
    /// Previous drag delta, used to detect a direction reversal.
    /// </summary>
    private Vector2 oldDragDelta;
    private float currentTime;
    /// <summary>
    /// Set by each drag event and cleared every frame while pressed, so while held it means a drag
    /// arrived since the last Update.
    /// </summary>
    private bool isDrag = false;
    private bool isPress = false;
    private bool beginChangeNextPos = false;
    private void Awake()
    {
        UIEventListener.Get(GoDrag).onDrag = OnDragUI;
        UIEventListener.Get(GoDrag).onDragEnd = OnDragEndUI;
        UIEventListener.Get(GoDrag).onDragStart = OnDragStartUI;
        UIEventListener.Get(GoDrag).onPress = OnPressUI;
    }
    public void OnDragUI(GameObject go, Vector2 delta)
    {
        if (beginChangeNextPos)
            return;
        isDrag = true;
        // A sign change between consecutive deltas discards the accumulated offset, so the spin
        // turns at once instead of first unwinding.
        if ((oldDragDelta.x < 0 && delta.x > 0) || (oldDragDelta.x > 0 && delta.x < 0))
        {
            dragOffset = Vector3.zero;
        }
        dragOffset += delta;
        OnUpdateDrag();
        oldDragDelta = delta;
    }
    public void OnUpdateDrag()
    {
        if (dragOffset.x < 0)
        {
            // Rotation per drag event grows with the accumulated offset: at -50 the panel turns 1
            // degree and at -100 it turns 2, so a longer drag spins faster.
            dragPanel.transform.Rotate(Vector3.up, -dragOffset.x * 0.02f);
            isRotLeft = true;
        }
        if (dragOffset.x > 0)
        {
            dragPanel.transform.Rotate(Vector3.up, -dragOffset.x * 0.02f);
            isRotLeft = false;
        }
    }
    /// <summary>
    /// Decays the offset by 20% and snaps it to 0 below 0.1, without rotating anything.
    /// </summary>
    public void OnSlowDown()
    {
        if (dragOffset.x < 0)
        {
            dragOffset.x *= 0.8f;
            if (Mathf.Abs(dragOffset.x) < 0.1f)
            {
                dragOffset.x = 0;
            }
        }
        if(dragOffset.x > 0)
        {
            dragOffset.x *= 0.8f;
            if(Mathf.Abs(dragOffset.x) < 0.1f)
            {
                dragOffset.x = 0;
            }
        }
    }
    /// <summary>
    /// Coast step: rotates by the offset clamped to GetSpeed, then shrinks the offset by 20%. For
    /// example, at offset 60 with isDrag still set, the cap is lerp(0, 8, 0.5) = 4, so the panel
    /// turns -4 degrees and the offset becomes 48.
    /// </summary>
    public void OnSlowDownMove()
    {
        if (dragOffset.x < 0)
        {
            float curSpeed = GetSpeed(dragOffset.x);
            float speed = Mathf.Max(dragOffset.x, -curSpeed);
            dragPanel.transform.Rotate(Vector3.up, -speed);
            // Ends the coast and clears the extra-speed mode once the offset is within 0.1 of
            // zero.
            if(dragOffset.x > -0.1f)
            {
                dragOffset.x = 0;
                isExtraSpeed = false;
            }
            dragOffset.x *= 0.8f;
            isRotLeft = true;
        }
        if (dragOffset.x > 0)
        {
            float curSpeed = GetSpeed(dragOffset.x);
            float speed = Mathf.Min(dragOffset.x, curSpeed);
            dragPanel.transform.Rotate(Vector3.up, -speed);
            if (dragOffset.x < 0.1f)
            {
                dragOffset.x = 0;
                isExtraSpeed = false;
            }
            dragOffset.x *= 0.8f;
            isRotLeft = false;
        }
    }
    /// <summary>
    /// Returns the speed cap for a coast step, which is never negative. Mathf.Lerp clamps its
    /// fraction to 0..1.
    /// </summary>
    public float GetSpeed(float offsetX)
    {
        float speed = 1;
        // While isDrag is set, the cap scales from 0 to normalSpeed as the offset grows from 0 to
        // slidingSpeedDistance.
        if (isDrag)
        {
            if(offsetX >= 0)
            {
                float x = Mathf.Min(offsetX, slidingSpeedDistance);
                speed = Mathf.Lerp(0, normalSpeed, x / slidingSpeedDistance);
            }
            else
            {
                float x = Mathf.Max(offsetX, -slidingSpeedDistance);
                speed = Mathf.Lerp(0, normalSpeed, x / -slidingSpeedDistance);
            }
        }
        else
        {
            if(offsetX >= 0)
            {
                float x = Mathf.Min(offsetX, slidingSpeedDistance);
                // A release past slidingSpeedDistance (for example offset 200) runs at extraSpeed
                // 25 and latches isExtraSpeed. As the offset decays below 120, the lerp keeps
                // extraSpeed as its ceiling until OnSlowDownMove clears the flag.
                if (offsetX > slidingSpeedDistance)
                {
                    speed = extraSpeed;
                    isExtraSpeed = true;
                }
                else
                {
                    var normal = isExtraSpeed ? extraSpeed : normalSpeed;
                    speed = Mathf.Lerp(0, normal, x / slidingSpeedDistance);
                }
            }
            else
            {
                float x = Mathf.Max(offsetX, -slidingSpeedDistance);
                if (offsetX < -slidingSpeedDistance)
                {
                    speed = extraSpeed;
                    isExtraSpeed = true;
                }
                else
                {
                    var normal = isExtraSpeed ? extraSpeed : normalSpeed;
                    speed = Mathf.Lerp(0, normal, x / -slidingSpeedDistance);
                }

            }
        }
        return speed;
    }
    private float currentNextTime;
    private uint delayKey = 0;
    private bool isRotLeft;
    private bool isExtraSpeed;

    private void Update()
    {
        if (isDrag)
        {
            currentTime += Time.deltaTime;
            if (currentTime > changePosTime)
            {
                currentTime = 0;
            }
        }

        if (beginChangeNextPos)
        {
            currentNextTime += Time.deltaTime;
            if (currentNextTime > changeNextPosTime)
            {
                beginChangeNextPos = false;
                currentNextTime = 0;
            }
        }
        // While held, a frame with no drag event clears the offset so the panel stops. After
        // release, the offset coasts out.
        if(dragOffset.x != 0f)
        {
            if (isPress)
            {
                if(!isDrag)
                {
                    dragOffset.x = 0;
                }
                isDrag = false;
            }
            else
            {
                OnSlowDownMove();
            }
        }
    }
    public void OnDragEndUI(GameObject go)
    {
        ClearDelay();
        // Clears oldDragDelta 0.1 s after release, cancelling any earlier pending timer, so the
        // next gesture is not compared against the previous gesture's direction.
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
        oldDragDelta = Vector2.zero;
    }
    public void OnDragStartUI(GameObject go)
    {
        currentTime = 0;
    }
    public void OnPressUI(GameObject go,bool press)
    {
        isPress = press;
    }
    /// <summary>
    /// Locks dragging for changeNextPosTime and tweens each item over 0.3 s to its slot position
    /// under the current selection. Scales are not applied here.
    /// </summary>
    private void DragEndEffect(bool isLeft)
    {
        beginChangeNextPos = true;
        currentNextTime = 0;
        for (int i = 0; i < goList.Count; i++)
        {
            int curIndex = Mathf.Abs(CurSelectIndex - i);
            bool isCenter = curIndex == goList.Count / 2 ? true : false;
            GameObject go = goList[i];
            UIWidget widget = goWidgetList[i];
            DragData data = dragDataList[GetCorrectIndex(i)];
            Vector3 defaultPos = data.defaultPos;
            float defaultScale = data.defaultScaleValue;

            float changeTime = 0.3f;
            TweenPosition.Begin(go, changeTime, defaultPos);
        }
    }
    /// <summary>
    /// The slot for item i, wrapped around the ring. With 4 items and selection 2, item 0 maps to 0
    /// - 2 + 4 = 2.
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
        CurSelectNextIndex = CurSelectIndex + index;
        int nextIndex = i - CurSelectNextIndex;
        if (nextIndex < 0)
            nextIndex += dragDataList.Count;
        return nextIndex;
    }

    public void InitDragManagerData(LuaTable luaTabel)
    {
        // Element 1 holds the per-item scales and element 3 the panel to rotate.
        var arryTable = luaTabel.RawGetIndex<LuaTable>(1);
        for (int i = 0; i < arryTable.Length; i++)
        {
            float d = arryTable.RawGetIndex<float>(i + 1);
            arryScale.Insert(i, d);
        }
        LuaTable scriptTabel = luaTabel.RawGetIndex<LuaTable>(2);
        dragPanel = luaTabel.RawGetIndex<GameObject>(3);
    }

    /// <summary>
    /// 初始化创建
    /// </summary>
    public void InitDragManager(LuaTable luaTabel, int selectIndex)
    {
        object[] objs = luaTabel.ToArray();
        for (int i = 0; i < objs.Length; i++)
        {
            GameObject go = luaTabel.RawGetIndex<GameObject>(i + 1);
            // Needs arryScale to hold at least one entry per item, so InitDragManagerData must
            // come first. Current local positions become the slot positions.
            DragData dragData = new DragData(i, arryScale[i], go.transform.localPosition);
            dragDataList.Add(dragData);
            goList.Add(go);
            UIWidget widget = go.GetComponent<UIWidget>();
            goWidgetList.Add(widget);
        }
        CurSelectIndex = selectIndex;
        DragEndEffect(false);
    }

    /// <summary>
    /// 拖动到某一个选项中
    /// </summary>
    public void DragSelectIndex(int selectIndex)
    {
        if (CurSelectIndex == selectIndex)
            return;
        // With the equal case already returned, this evaluates to true either way.
        bool isLeft = CurSelectIndex > selectIndex ? (CurSelectIndex - selectIndex > 0 ? true : false) : (CurSelectIndex - selectIndex < 0 ? true : false);
        CurSelectIndex = selectIndex;
        DragEndEffect(isLeft);
    }
    public void OnClearDragManagerData()
    {
        // Cancels the pending release timer.
        ClearDelay();
    }
}
/// <summary>
/// Slot record holding the resting position and scale for an item index.
/// </summary>
public class DragData
{
    public int index;
    public float defaultScaleValue;
    public Vector3 defaultPos;
    public DragData(int index, float defaultScaleValue, Vector3 defaultPos)
    {
        this.index = index;
        this.defaultScaleValue = defaultScaleValue;
        this.defaultPos = defaultPos;
    }
}
