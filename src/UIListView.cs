/*
 * Scrolling list that keeps a data list and shows only the rows near the panel's clipped area,
 * binding pooled item views to data indices. Data changes only mark the list invalid; LateUpdate
 * then rebuilds once per frame, while scrolling (the panel's clip-move callback) only repositions
 * and recycles views. Two placeholder widgets at the first and last item positions make the scroll
 * view's bounds span the whole list, even though most items never exist. Selection is held as a
 * data index, shown by toggling SetSelected on the bound view, and valid changes fire onChange
 * with the static current set to this list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIListView : MonoBehaviour
{
	public UIListViewLayout layout;

	/// <summary>
	/// Set only while onChange handlers run, so a handler can read which list fired; restored
	/// afterwards.
	/// </summary>
	public static UIListView current;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	public int itemWidth = 100;

	public int itemHeight = 100;

	/// <summary>
	/// Grid only: items per row, or per column when isCol is true.
	/// </summary>
	public int colMax = 3;

	/// <summary>
	/// Grid only: when true, items fill columns of colMax and the grid scrolls horizontally.
	/// </summary>
	public bool isCol;

	/// <summary>
	/// Pool of deactivated views; CreateItemRender takes from the front before instantiating.
	/// </summary>
	private List<UIItemRender> unUseItems = new List<UIItemRender>();

	/// <summary>
	/// Views currently bound, keyed by data index; tmpDic2 is a spare dictionary swapped in on each
	/// UpdateView to avoid allocating.
	/// </summary>
	private Dictionary<int, UIItemRender> dirCurItems = new Dictionary<int, UIItemRender>();

	private Dictionary<int, UIItemRender> tmpDic2 = new Dictionary<int, UIItemRender>();

	public List<object> dataList = new List<object>();

	private int _selectedIndex = -1;

	private UIItemRender selectedItem;

	/// <summary>
	/// Clicks are ignored until selectedIndex has been read or written once.
	/// </summary>
	private bool canSelected = false;

	/// <summary>
	/// Lets assigning the current index again re-run the deselect/select and onChange.
	/// </summary>
	private bool canRepeatSelected = false;

	public Action<UIItemRender> fnOnCreateItem = null;

	public GameObject itemPrefab;

	/// <summary>
	/// Item pressed while a drag may start; checked when that item is recycled mid-drag.
	/// </summary>
	private GameObject pressObj = null;

	private bool isDraging = false;

	private UIWidget topWidget;

	private UIWidget bottomWidget;

	/// <summary>
	/// Set by every data change; cleared by UpdateNow after the rebuild, so many changes in one
	/// frame cost one rebuild.
	/// </summary>
	private bool isInvalid = false;

	private UIPanel mPanel;

	public UIScrollView mScrollView;

	public GameObject content;

	/// <summary>
	/// Top-left corner of the prefab's scaled bounds, added to the placeholder positions.
	/// </summary>
	private Vector3 itemOffset;

	private bool isInitOffset = false;

	/// <summary>
	/// Counter used only to name new item objects.
	/// </summary>
	private int itemId = 0;

	private bool isInit = false;

	private void Awake()
	{
		this.Init();
	}

	/// <summary>
	/// Like every mutator here, resets the selection to -1 without firing onChange and defers the
	/// rebuild to UpdateNow.
	/// </summary>
	public void AddData(object obj)
	{
		this.dataList.Add(obj);
		this.selectedIndex = -1;
		this.Invalidate();
	}

	public void InsertData(object obj, int inx)
	{
		this.dataList.Insert(inx, obj);
		this.selectedIndex = -1;
		this.Invalidate();
	}

	public void UpdateDataAt(object obj, int inx)
	{
		if (inx >= 0 && inx < this.dataList.Count)
		{
			this.dataList[inx] = obj;
			this.selectedIndex = -1;
			this.Invalidate();
		}
	}

	public void RemoveDataAt(int inx)
	{
		if (inx >= 0 && inx < this.dataList.Count)
		{
			this.dataList.RemoveAt(inx);
			this.selectedIndex = -1;
			this.Invalidate();
		}
	}

	/// <summary>
	/// If obj is not in the list, nothing is removed but the selection is still cleared.
	/// </summary>
	public void RemoveData(object obj)
	{
		this.dataList.Remove(obj);
		this.selectedIndex = -1;
		this.Invalidate();
	}

	private void TriggerEvent(List<EventDelegate> eventList)
	{
		if (EventDelegate.IsValid(eventList))
		{
			// Saves the previous value so nested triggers from another list restore it.
			UIListView previous = UIListView.current;
			UIListView.current = this;
			EventDelegate.Execute(eventList);
			UIListView.current = previous;
		}
	}

	public object selectedData
	{
		get
		{
			if (this._selectedIndex >= 0 && this._selectedIndex < this.dataList.Count)
			{
				return this.dataList[this._selectedIndex];
			}
			return null;
		}
	}

	public int selectedIndex
	{
		get
		{
			this.canSelected = true;
			return this._selectedIndex;
		}
		// An out-of-range value other than -1 leaves _selectedIndex unchanged, but the old view is
		// still deselected and reselected; onChange fires only for an index inside the data list.
		set
		{
			this.canSelected = true;
			if (this._selectedIndex != value || this.canRepeatSelected)
			{
				int oldIndex = this._selectedIndex;
				bool isValid = false;
				if (value >= 0 && value < this.dataList.Count)
				{
					this._selectedIndex = value;
					isValid = true;
				}
				if (value == -1)
				{
					this._selectedIndex = value;
				}
				this.UpdateSelectedNode(oldIndex);
				if (isValid)
				{
					this.TriggerEvent(this.onChange);
				}
			}
		}
	}

	public void SortData(Comparison<object> fnSort)
	{
		this.dataList.Sort(fnSort);
		this.selectedIndex = -1;
		this.Invalidate();
	}

	public void OpenRepeatSelect()
	{
		this.canRepeatSelected = true;
	}

	/// <summary>
	/// Runs once, from Awake or the first UpdateView; it needs a UIPanel in the parents carrying a
	/// UIScrollView.
	/// </summary>
	public void Init()
	{
		if (this.isInit)
		{
			return;
		}
		this.isInit = true;
		this.mPanel = NGUITools.FindInParents<UIPanel>(base.gameObject);
		this.mScrollView = this.mPanel.GetComponent<UIScrollView>();
		// Scrolling moves the panel's clipping, so each move refreshes which items are shown.
		this.mPanel.onClipMove = (UIPanel.OnClippingMoved)Delegate.Combine(this.mPanel.onClipMove, new UIPanel.OnClippingMoved(this.OnUIPanelClipMove));
		if (this.content == null)
		{
			this.content = base.gameObject;
		}
		this.topWidget = this.CreateWidget("Top");
		this.bottomWidget = this.CreateWidget("Bottom");
		this.mScrollView.onDragStarted = (UIScrollView.OnDragNotification)Delegate.Combine(this.mScrollView.onDragStarted, new UIScrollView.OnDragNotification(delegate
		{
			this.isDraging = true;
		}));
		this.mScrollView.onDragFinished = (UIScrollView.OnDragNotification)Delegate.Combine(this.mScrollView.onDragFinished, new UIScrollView.OnDragNotification(delegate
		{
			this.isDraging = false;
			// A finished drag forgets the pressed item, so recycling it later does not release the
			// scroll view.
			this.pressObj = null;
		}));
	}

	private void OnUIPanelClipMove(UIPanel panel)
	{
		this.UpdateView();
	}

	private UIWidget CreateWidget(string name)
	{
		UIWidget widget = NGUITools.AddChild(this.content).AddComponent<UIWidget>();
		widget.name = name;
		widget.pivot = UIWidget.Pivot.TopLeft;
		return widget;
	}

	public void ClearAll()
	{
		this.dataList.Clear();
		this.selectedIndex = -1;
		this.Invalidate();
	}

	private void LateUpdate()
	{
		this.UpdateNow();
	}

	/// <summary>
	/// Does nothing while inactive; the list stays invalid and rebuilds on the first LateUpdate
	/// after it becomes active.
	/// </summary>
	public void UpdateNow()
	{
		if (this.isInvalid && this.gameObject.activeInHierarchy)
		{
			this.UpdateView();
			this.UpdateScrollView();
			this.isInvalid = false;
		}
	}

	public void Invalidate()
	{
		this.isInvalid = true;
	}

	private void UpdateScrollView()
	{
		this.mScrollView.InvalidateBounds();
		this.mScrollView.RestrictWithinBounds(true);
		this.mScrollView.UpdateScrollbars(false);
	}

	/// <summary>
	/// The prefab is instantiated and destroyed once, only to measure its bounds for itemOffset and
	/// the placeholder size.
	/// </summary>
	private void UpdateSize()
	{
		if (this.gameObject.activeInHierarchy && !this.isInitOffset)
		{
			GameObject measureObj = NGUITools.AddChild(this.content, this.itemPrefab);
			Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(measureObj.transform);
			Vector3 localScale = measureObj.transform.localScale;
			bounds.min = Vector3.Scale(bounds.min, localScale);
			bounds.max = Vector3.Scale(bounds.max, localScale);
			this.itemOffset = new Vector3(bounds.min.x, bounds.max.y, 0f);
			UnityEngine.Object.DestroyImmediate(measureObj);
			this.isInitOffset = true;
			this.bottomWidget.width = (this.topWidget.width = (int)bounds.size.x);
			this.bottomWidget.height = (this.topWidget.height = (int)bounds.size.y);
		}
		this.topWidget.transform.localPosition = this.itemOffset;
		// With 5 items in Vertical layout and itemHeight 100, lastIndex is 4 and the bottom
		// placeholder sits at y = -400 plus itemOffset.
		int lastIndex = Mathf.Max(0, this.dataList.Count - 1);
		if (this.layout == UIListViewLayout.Vertical)
		{
			this.bottomWidget.transform.localPosition = new Vector3(0f, (float)(lastIndex * -this.itemHeight), 0f) + this.itemOffset;
		}
		else if (this.layout == UIListViewLayout.Horizontal)
		{
			this.bottomWidget.transform.localPosition = new Vector3((float)(lastIndex * this.itemWidth), 0f, 0f) + this.itemOffset;
		}
		else if (this.layout == UIListViewLayout.Grid)
		{
			// The division is integer division before CeilToInt: 7 items with colMax 3 give (6 /
			// 3) = 2, the last row or column index.
			lastIndex = Mathf.CeilToInt((float)((this.dataList.Count - 1) / this.colMax));
			lastIndex = Mathf.Max(0, lastIndex);
			if (this.isCol)
			{
				this.bottomWidget.transform.localPosition = new Vector3((float)(lastIndex * this.itemWidth), 0f, 0f) + this.itemOffset;
			}
			else
			{
				this.bottomWidget.transform.localPosition = new Vector3(0f, (float)(lastIndex * -this.itemHeight), 0f) + this.itemOffset;
			}
		}
	}

	/// <summary>
	/// Refreshes the visible views' UI without rebinding data, positions or selection.
	/// </summary>
	public void UpdateDataList()
	{
		Dictionary<int, UIItemRender>.Enumerator enumerator = this.dirCurItems.GetEnumerator();
		while (enumerator.MoveNext())
		{
			enumerator.Current.Value.UpdateUI();
		}
	}

	private void UpdateView()
	{
		this.Init();
		this.UpdateSize();
		// Panel corners converted to content space; NGUI orders them bottom-left, top-left,
		// top-right, bottom-right, so [0] holds the minimum and [2] the maximum.
		Vector3[] worldCorners = this.mPanel.worldCorners;
		for (int i = 0; i < 4; i++)
		{
			Vector3 position = worldCorners[i];
			position = this.content.transform.InverseTransformPoint(position);
			worldCorners[i] = position;
		}
		float minPos = 0f;
		float maxPos = 0f;
		int stepY = this.itemHeight;
		int stepX = this.itemWidth;
		int maxIndex = 0;
		int startInx = 0;
		int endInx = 0;
		if (this.layout == UIListViewLayout.Vertical)
		{
			minPos = worldCorners[0].y;
			maxPos = worldCorners[2].y;
			stepX = 0;
			// Pads one item past each edge and clamps to 0, since items start at 0 and run down.
			// With itemHeight 100 and view y from -350 to -50, maxPos becomes 0 and minPos -450,
			// giving indices 0 to 4.
			maxPos += (float)this.itemHeight;
			minPos -= (float)this.itemHeight;
			minPos = Mathf.Min(0f, minPos);
			maxPos = Mathf.Min(0f, maxPos);
			maxIndex = Mathf.Max(0, this.dataList.Count - 1);
			startInx = Mathf.FloorToInt(maxPos / (float)(-(float)this.itemHeight));
			endInx = Mathf.FloorToInt(minPos / (float)(-(float)this.itemHeight));
			startInx = Mathf.Min(startInx, maxIndex);
			endInx = Mathf.Min(endInx, maxIndex);
		}
		else if (this.layout == UIListViewLayout.Horizontal)
		{
			minPos = worldCorners[0].x;
			maxPos = worldCorners[2].x;
			stepY = 0;
			maxPos += (float)this.itemWidth;
			minPos -= (float)this.itemWidth;
			minPos = Mathf.Max(0f, minPos);
			maxPos = Mathf.Max(0f, maxPos);
			maxIndex = Mathf.Max(0, this.dataList.Count - 1);
			// Items run along +x from 0; view x from 120 to 420 with itemWidth 100 pads to 20 and
			// 520, giving indices 0 to 5.
			startInx = Mathf.FloorToInt(minPos / (float)this.itemWidth);
			endInx = Mathf.FloorToInt(maxPos / (float)this.itemWidth);
			startInx = Mathf.Min(startInx, maxIndex);
			endInx = Mathf.Min(endInx, maxIndex);
		}
		else if (this.layout == UIListViewLayout.Grid)
		{
			if (this.isCol)
			{
				minPos = worldCorners[0].x;
				maxPos = worldCorners[2].x;
				maxPos += (float)this.itemWidth;
				minPos -= (float)this.itemWidth;
				minPos = Mathf.Max(0f, minPos);
				maxPos = Mathf.Max(0f, maxPos);
				maxIndex = Mathf.Max(0, this.dataList.Count - 1);
				// A whole column holds colMax items, so column c covers indices c*colMax to
				// c*colMax+colMax-1.
				startInx = Mathf.FloorToInt(minPos / (float)this.itemWidth) * this.colMax;
				endInx = Mathf.FloorToInt(maxPos / (float)this.itemWidth) * this.colMax + (this.colMax - 1);
			}
			else
			{
				minPos = worldCorners[0].y;
				maxPos = worldCorners[2].y;
				maxPos += (float)this.itemHeight;
				minPos -= (float)this.itemHeight;
				minPos = Mathf.Min(0f, minPos);
				maxPos = Mathf.Min(0f, maxPos);
				maxIndex = Mathf.Max(0, this.dataList.Count - 1);
				startInx = Mathf.FloorToInt(maxPos / (float)(-(float)this.itemHeight)) * this.colMax;
				endInx = Mathf.FloorToInt(minPos / (float)(-(float)this.itemHeight)) * this.colMax + (this.colMax - 1);
			}
			startInx = Mathf.Min(startInx, maxIndex);
			endInx = Mathf.Min(endInx, maxIndex);
		}
		int count = this.dataList.Count;
		Dictionary<int, UIItemRender>.Enumerator enumerator = this.dirCurItems.GetEnumerator();
		bool releasePress = false;
		// Views inside the new range are kept; all others go back to the pool.
		while (enumerator.MoveNext())
		{
			int key = enumerator.Current.Key;
			if (count > 0 && key >= startInx && key <= endInx)
			{
				this.tmpDic2[key] = enumerator.Current.Value;
			}
			else if (this.RecoverItemRender(enumerator.Current.Value))
			{
				releasePress = true;
			}
		}
		// Clears the old dictionary, then swaps it with tmpDic2, which now holds the kept views.
		this.dirCurItems.Clear();
		Dictionary<int, UIItemRender> oldItems = null;
		oldItems = this.dirCurItems;
		this.dirCurItems = this.tmpDic2;
		this.tmpDic2 = oldItems;
		if (count > 0)
		{
			for (int i = startInx; i <= endInx; i++)
			{
				UIItemRender itemView = null;
				bool updated = false;
				if (!this.dirCurItems.TryGetValue(i, out itemView))
				{
					itemView = this.CreateItemRender();
					itemView.__index = i;
					this.dirCurItems[i] = itemView;
					itemView.SetData(this.dataList[i]);
					updated = true;
				}
				else if (this.isInvalid)
				{
					itemView.__index = i;
					itemView.SetData(this.dataList[i]);
					updated = true;
				}
				if (this.layout == UIListViewLayout.Grid)
				{
					int cols = this.colMax;
					if (this.isCol)
					{
						itemView.transform.localPosition = new Vector3((float)(i / cols * stepX), (float)(i % cols * -stepY), 0f);
					}
					else
					{
						itemView.transform.localPosition = new Vector3((float)(i % cols * stepX), (float)(i / cols * -stepY), 0f);
					}
				}
				else
				{
					itemView.transform.localPosition = new Vector3((float)(i * stepX), (float)(i * -stepY), 0f);
				}
				// Only views just bound or rebound get the selected look; kept views keep their
				// state.
				if (itemView.__index == this._selectedIndex && updated)
				{
					itemView.SetSelected(true);
				}
			}
		}
		// A recycled view that was held during a drag is deactivated and cannot deliver its
		// release, so the scroll view's press is ended here.
		if (releasePress)
		{
			this.mScrollView.Press(false);
		}
	}

	public void UpdateSelectedNode(int oldInx)
	{
		UIItemRender itemView = null;
		if (this.dirCurItems.TryGetValue(oldInx, out itemView))
		{
			itemView.SetSelected(false);
		}
		// Reads through the selectedIndex getter, which also enables click selection.
		if (this.dirCurItems.TryGetValue(this.selectedIndex, out itemView))
		{
			itemView.SetSelected(true);
		}
	}

	private void OnClickItem(GameObject obj)
	{
		if (!this.canSelected)
		{
			return;
		}
		// __index is the data index the view was last bound to in UpdateView.
		int index = obj.GetComponent<UIItemRender>().__index;
		this.selectedIndex = index;
	}

	private void OnPressItem(GameObject obj, bool isPress)
	{
		if (isPress)
		{
			this.pressObj = obj;
		}
		else if (obj == this.pressObj)
		{
			this.pressObj = null;
		}
	}

	private bool RecoverItemRender(UIItemRender item)
	{
		bool result = false;
		// Reports true only when the recycled view is the one pressed during a drag.
		if (item.gameObject == this.pressObj && this.isDraging)
		{
			this.pressObj = null;
			result = true;
		}
		this.unUseItems.Add(item);
		item.SetSelected(false);
		item.gameObject.SetActive(false);
		return result;
	}

	private UIItemRender CreateItemRender()
	{
		UIItemRender itemView = null;
		// Reused views keep the listeners from their creation and do not reach fnOnCreateItem
		// again.
		if (this.unUseItems.Count > 0)
		{
			itemView = this.unUseItems[0];
			this.unUseItems.RemoveAt(0);
			itemView.gameObject.SetActive(true);
			return itemView;
		}
		GameObject itemObj = NGUITools.AddChild(this.content, this.itemPrefab);
		itemView = itemObj.GetComponent<UIItemRender>();
		if (itemView == null)
		{
			itemView = itemObj.AddComponent<UIItemRender>();
		}
		if (itemObj.GetComponent<UIDragScrollView>() != null)
		{
			// Press tracking is hooked only on items that carry UIDragScrollView, since only they
			// can start a drag.
			UIEventListener.Get(itemObj).onPress = (UIEventListener.BoolDelegate)Delegate.Combine(UIEventListener.Get(itemObj).onPress, new UIEventListener.BoolDelegate(this.OnPressItem));
		}
		UIEventListener.Get(itemObj).onClick = (UIEventListener.VoidDelegate)Delegate.Combine(UIEventListener.Get(itemObj).onClick, new UIEventListener.VoidDelegate(this.OnClickItem));
		UIEventListener.SetSoundUrl(itemObj, UIEventListener.DefaultSoundUrl);
		itemObj.SetActive(true);
		int id = this.itemId;
		this.itemId = id + 1;
		itemObj.name = id.ToString();
		if (this.fnOnCreateItem != null)
		{
			this.fnOnCreateItem(itemView);
		}
		return itemView;
	}
}
