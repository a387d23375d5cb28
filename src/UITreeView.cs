/*
 * Builds a collapsible tree of rows from a branch prefab and a leaf prefab, indexed by string key
 * under a hidden root node. Adding, deleting, sorting or opening nodes only marks the view dirty.
 * LateUpdate or UpdateNow then runs Layout, which measures the prefabs once and places every
 * visible row top to bottom by recursing through open branches. It then refreshes the scroll view
 * and fires onLayout. Clicks flow from each row's listener into HandlerOnClickNode and
 * UpdateSelectedNode, which track one selected node and fire onChange. With isCreateChildByOpen,
 * leaf data is parked per parent and rows are built only when that branch is first selected.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 树形表的Render
/// </summary>
public class UITreeView : MonoBehaviour
{
    /// <summary>
    ///行间距
    /// </summary>
    public float vGap = 0f;

    /// <summary>
    /// 滚动条控件
    /// </summary>
    public UIScrollView mScrollView;

    /// <summary>
    /// Each prefab is instantiated once by GetBoundOffset for measuring and once per node added,
    /// and must carry a UITreeNodeRender.
    /// </summary>
    public GameObject prefabTrunkNode;
    public GameObject prefabLeafNode;

    private UITreeNodeRender _rootNode; 
    /// <summary>
    /// Points at the view whose event list is running inside TriggerEvent, so handlers can find
    /// their sender.
    /// </summary>
    public static UITreeView current;
     
    /// <summary>
    /// When true, selecting the already selected node fires onChange again.
    /// </summary>
    public bool isForceNotify = false;
    /// <summary>
    /// When true, leaves added with a parent key are stored as data only, and branches start
    /// closed.
    /// </summary>
    public bool isCreateChildByOpen = false;
    public bool isCalcBoundWithoutChild = false;//是否不计算子对象的包围信息 

    /// <summary>
    /// Every live row by key, the root included under rootNodekey; a repeated key points the entry
    /// at the newest row.
    /// </summary>
    private Dictionary<string, UITreeNodeRender> dicNodes = new Dictionary<string, UITreeNodeRender>();
    protected UITreeNodeRender _selectedNode;
    /// <summary>
    /// Per-prefab measurements from GetBoundOffset, laid out as (left edge x, top edge y, height).
    /// </summary>
    private Vector3 offsetLeaf;
    private Vector3 offsetTrunk;
    /// <summary>
    /// Running downward offset during one Layout pass.
    /// </summary>
    private Vector3 totalOffset;
    public float depthOffsetX = 20;

    private bool isInitOffset = false;

    /// <summary>
    /// Dirty flag; it starts true so the first LateUpdate lays out.
    /// </summary>
    private bool isInvalid = true;

    public bool canSelectedTrunkNode = true;
    /// <summary>
    /// When true, a click toggles the node and selects it directly; CloseRepeatSelect routes clicks
    /// through SetSelectedNode instead.
    /// </summary>
    private bool canRepeatSelected = true;

    /// <summary>
    /// Parent key to pending child keys and their data, kept in the same order so index i of both
    /// lists describes one leaf.
    /// </summary>
    private Dictionary<string, List<string>> childDicNode = new Dictionary<string, List<string>>();
    private Dictionary<string, List<object>> childDicData = new Dictionary<string, List<object>>();

    /// <summary>
    /// Builds the hidden root on first access, with its own container, open and at depth 0. AddNode
    /// and Layout both reach it here, so it exists before the first child is added.
    /// </summary>
    private UITreeNodeRender rootNode
    {
        get
        {
            if (_rootNode == null)
            {
                GameObject rootNodeObj = NGUITools.AddChild(gameObject);
                rootNodeObj.name = "RootNode";
                _rootNode = rootNodeObj.AddComponent<UITreeNodeRender>();
                _rootNode.depth = 0;
                _rootNode.key = rootNodekey;

                GameObject childObj = NGUITools.AddChild(_rootNode.gameObject);
                childObj.name = "Container";
                _rootNode.childContainer = childObj;
                _rootNode.isOpen = true;

                dicNodes[rootNodekey] = _rootNode;
            }

            return _rootNode;
        }
    }

    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary> 排列完成</summary>
    public List<EventDelegate> onLayout = new List<EventDelegate>();

    public Vector3 OffsetLeaf
    {
        get { return offsetLeaf; }
    }

    public Vector3 OffsetTrunk
    {
        get { return offsetTrunk; }
    }

    /// <summary>
    /// 是否完成布局
    /// </summary>
    public bool IsInitOffset
    {
        get { return isInitOffset; }

        set { isInitOffset = value; }
    }

    private void Awake()
    {
    }

    private void LateUpdate()
    {
        if (!isInvalid)
        {
            return;
        }

        Layout();
    }

    public void CloseRepeatSelect()
    {
        canRepeatSelected = false;
    }

    private const string rootNodekey = "__UITreeView_Root";

    public void UpdateNow()
    {
        // Lays out only while active; an inactive view stays dirty until LateUpdate runs again
        // after reactivation.
        if(gameObject.activeInHierarchy && isInvalid)
        {
            Layout();
        }
    }

    /// <summary>
    /// 最终刷新
    /// </summary>
    private void Layout()
    { 
        //同步获取预制尺寸信息
        if (!isInitOffset && gameObject.activeInHierarchy)
        {
            // Sizes are measured once and only while active, because measuring instantiates the
            // prefabs under this object; setting IsInitOffset to false forces a remeasure on the
            // next layout.
            isInitOffset = true;
            offsetLeaf = GetBoundOffset(prefabLeafNode);
            offsetTrunk = GetBoundOffset(prefabTrunkNode);
        }

        //取消脏标记
        isInvalid = false;
        // Reset so rows are placed from the top of the root on every pass.
        totalOffset = Vector3.zero;
        LayoutNode(rootNode);

        //刷新滚动条
        UpdateScrollView();

        //调用渲染完成回调
        TriggerEvent(onLayout);
    }

    public void SortAllChildNode(string parentKey, Comparison<object> sortFun)
    {
        if (parentKey == null)
        {
            parentKey = rootNodekey;
        }

        UITreeNodeRender parent = null;
        if (!dicNodes.TryGetValue(parentKey, out parent))
        {
            return;
        }

        // Sorts only the direct children of the given parent (null means the root) by comparing
        // their data; the new order shows after the next layout.
        parent.childNodes.Sort((x, y) =>
        {
            return sortFun.Invoke(x.GetData(), y.GetData()); 
        }); 
         
        Invalidate();
    }

    /// <summary>
    /// 强制刷新
    /// </summary> 
    public void Invalidate()
    {
        isInvalid = true;
    }

    /// <summary>
    /// //递归计算排序
    /// </summary>
    /// <param name="node"></param>
    private void LayoutNode(UITreeNodeRender node)
    {
        Vector3 offset;
        if (node != _rootNode)
        {
            //获取当前的Offset
            Vector3 dOffset = Vector3.zero; //获取应该偏移的距离,容器的偏移量不影响总偏移 
            if (node.isLeaf)
            {
                offset = offsetLeaf;
            }
            else
            {
                offset = offsetTrunk;
            }

            // Each row moves the running offset down by its height plus vGap. E.g. a leaf measured
            // (-50, 15, 30) with vGap 5 adds -35 to totalOffset.y. At depth 2 with depthOffsetX 20
            // and totalOffset (0, -35, 0), a row that is not first lands at (0, -35) - (-50, 15) +
            // (20, -5) = (70, -55) in root space.
            dOffset.y = -1 * offset.z + vGap * -1;
            offset.z = 0;
            // Only the first child of the root skips the extra -vGap shift.
            float vGap1 = node.parent == _rootNode && node == _rootNode.childNodes[0] ? 0 : vGap * -1;

            //计算偏移量
            var preOffset = totalOffset + offset * -1 + new Vector3((node.depth - 1) * depthOffsetX, vGap1, 0);
            //重置本地坐标
            preOffset = rootNode.transform.TransformPoint(preOffset);
            // Root-space point converted to world space, since rows sit under different
            // containers.
            node.transform.position = preOffset;

            totalOffset += dOffset;
        }

        //如果包含子节点
        if (!node.isLeaf)
        {
            // A closed branch hides its container, and because recursion stops here its rows take
            // no space.
            node.childContainer.SetActive(node.isOpen);

            if (!node.isOpen)
            {
                return;
            }
        }

        for (int i = 0; i < node.childNodes.Count; i++)
        {
            var child = node.childNodes[i];
            LayoutNode(child);
        }
    }

    /// <summary>
    /// 刷新滚动区域
    /// </summary>
    private void UpdateScrollView()
    {
        if (mScrollView != null)
        {
            mScrollView.InvalidateBounds();
            mScrollView.RestrictWithinBounds(true);
            mScrollView.UpdateScrollbars(false);
        }
    }

    /// <summary> 得到一个预设的包围信息
    /// 预设必须在初始化后立即使用
    /// </summary>
    /// <param name="prefab"></param>
    /// <returns></returns>
    private Vector3 GetBoundOffset(GameObject prefab)
    {
        // Instantiates the prefab under this view and measures its widget bounds in its own space,
        // scaled by its local scale. The copy is then destroyed, and the method returns (min.x,
        // max.y, height).
        Transform tempTrans = NGUITools.AddChild(gameObject, prefab).transform;
        Bounds tempBounds;
        if (isCalcBoundWithoutChild)
        {
            // The false last argument leaves child widgets out of the bounds.
            tempBounds = NGUIMath.CalculateRelativeWidgetBounds(tempTrans, tempTrans, true, false);
        }
        else
        {
            tempBounds = NGUIMath.CalculateRelativeWidgetBounds(tempTrans);
        }

        Vector3 tempScale = tempTrans.localScale;

        tempBounds.min = Vector3.Scale(tempBounds.min, tempScale);
        tempBounds.max = Vector3.Scale(tempBounds.max, tempScale);

        Vector3 offset = new Vector3(tempBounds.min.x, tempBounds.max.y, tempBounds.size.y);
        tempTrans.gameObject.SetActive(false);
        // Detached before Destroy, which only completes at frame end, so the copy no longer sits
        // under this view in the meantime.
        tempTrans.parent = null;
        Destroy(tempTrans.gameObject);
        return offset;
    }

    #region 修改选中

    public int selectedNodeIntKey
    {
        get
        {
            int key;
            // Requires a selected node; returns 0 when its key is not an integer.
            int.TryParse(_selectedNode.key, out key);
            return key;
        }
    }

    public string selectedNodeKey
    {
        get
        {
            return _selectedNode.key;
        }
    }

    public UITreeNodeRender selectedNode
    {
        get
        {
            return _selectedNode;
        }
    }

    public object selectedData
    {
        get 
        {
            if (_selectedNode != null)
            {
                return _selectedNode.GetData(); 
            }

            // Reached only when nothing is selected, so this returns null.
            return _selectedNode;
        } 
    }

    /// <summary>
    /// 设置选中的节点
    /// </summary>
    /// <param name="key"></param>
    public void SetSelectedNode(string key)
    {
        if (key == null)
        {
            UpdateSelectedNode(null);
            return;
        }

        UITreeNodeRender tempNode = null;
        if (!dicNodes.TryGetValue(key, out tempNode))
        {
            // With deferred children, an unbuilt leaf key is searched for in the pending lists.
            // Selecting its parent builds the rows, then the call repeats and now finds the key.
            if (isCreateChildByOpen)
            {
                var ckey = "";
                //查找ckey
                foreach (var kv in childDicNode)
                {
                    for (int i = 0; i < kv.Value.Count; i++)
                    {
                        if (kv.Value[i] == key)
                        {
                            ckey = kv.Key;
                            break;
                        }
                    }
                }

                // An empty ckey means the key was found in neither place, and nothing changes.
                if (!dicNodes.TryGetValue(ckey, out tempNode))
                {
                    return;
                }

                UpdateSelectedNode(tempNode);
                if (!dicNodes.ContainsKey(key))
                {
                    var pendingKeys = childDicNode[ckey];
                    var pendingData = childDicData[ckey];
                    for (int i = 0; i < pendingKeys.Count; i++)
                    {
                        if (!dicNodes.ContainsKey(pendingKeys[i]))
                        {
                            AddChildNodeByOpen(ckey, pendingKeys[i], pendingData[i]);
                        }
                    }
                }
                SetSelectedNode(key);
            }

            return;
        }
         
        // Opens only the direct parent; higher ancestors keep their state.
        if (tempNode.parent.key != rootNodekey)//会自动打開父節點
        {
            SetNodeOpen(tempNode.parent.key, true);
        }

        SetNodeOpen(key, true);// 打開该节点
        UpdateSelectedNode(tempNode);
    }

    public void SetNodeOpen(string key, bool isOpen)
    {
        UITreeNodeRender tempNode = null;
        if (!dicNodes.TryGetValue(key, out tempNode))
        {
            return;
        }

        // Leaves and childless branches are always forced closed.
        if (tempNode.isLeaf || tempNode.childNodes.Count == 0)
        {
            isOpen = false;
        }

        // Only a real change marks the view dirty.
        if (tempNode.isOpen != isOpen)
        {
            tempNode.isOpen = isOpen;
            Invalidate();
        }
    }

    /// <summary>
    /// The first time an empty branch is selected, its pending leaf rows are built, then the
    /// selection is applied. With trunk selection on, choosing a branch deselects and closes the
    /// previous node, plus that node's parent if it is open and not the root. It then selects the
    /// new branch and also marks the branch's parent selected when that parent is not the root.
    /// Otherwise the previous node keeps its highlight only if it has children. onChange fires
    /// whenever the selection moves to a non-null node.
    /// </summary>
    protected virtual void UpdateSelectedNode(UITreeNodeRender newNode)
    {
        if (newNode != null)
        {
            //数组为空，且是叶子
            if (newNode.childNodes.Count == 0 && !newNode.isLeaf && isCreateChildByOpen)
            {
                var parentKey = newNode.key;
                if (childDicNode.ContainsKey(parentKey))
                {
                    newNode.childContainer.SetActive(true);
                    var child = childDicNode[parentKey];
                    var data = childDicData[parentKey];
                    for (int i = 0; i < child.Count; i++)
                    {
                        AddChildNodeByOpen(parentKey, child[i], data[i]);
                    }
                }
            }

            // With trunk selection off, a branch never becomes selected, though its pending rows
            // may already have been built above.
            if (!canSelectedTrunkNode && !newNode.isLeaf)
            {
                return;
            }

            if (_selectedNode == newNode)
            {
                if (isForceNotify)
                {
                    TriggerEvent(onChange);
                }

                return;
            }

            //如果启用树干选择
            if (canSelectedTrunkNode && !newNode.isLeaf)
            {
                if (_selectedNode != null)
                {
                    _selectedNode.SetSelected(false);
                    SetNodeOpen(_selectedNode.key, false);

                    if (_selectedNode.parent.key != rootNodekey && _selectedNode.parent.isOpen)
                    {
                        _selectedNode.parent.SetSelected(false);
                        SetNodeOpen(_selectedNode.parent.key, false);
                    }
                }

                _selectedNode = newNode;
                if (_selectedNode != null)
                {
                    _selectedNode.SetSelected(true);
                    TriggerEvent(onChange);

                    if (_selectedNode.parent.key != rootNodekey)
                    {
                        _selectedNode.parent.SetSelected(true);
                    }
                }

                return;
            }
        }

        if (_selectedNode != null)
        {
            // A previous node that has children stays highlighted.
            if (_selectedNode.childNodes.Count > 0)
            {
                _selectedNode.SetSelected(true);
            }
            else
            {
                _selectedNode.SetSelected(false);
            }
            
        }

        _selectedNode = newNode;
        if (_selectedNode != null)
        {
            _selectedNode.SetSelected(true);
            TriggerEvent(onChange);
        }
    }

    /// <summary>
    /// 触发事件
    /// </summary>
    /// <param name="eventList"></param>
    protected void TriggerEvent(List<EventDelegate> eventList)
    {
        if (EventDelegate.IsValid(eventList))
        {
            var current = UITreeView.current;
            UITreeView.current = this;
            EventDelegate.Execute(eventList);
            // The previous value is restored, so nested triggers from another view unwind back to
            // their own sender.
            UITreeView.current = current;
        }
    }
    #endregion 

    #region 即时数据修改
    public void UpdateNodeData(string key, object data)
    {
        UITreeNodeRender tempNode = null;
        if (!dicNodes.TryGetValue(key, out tempNode))
        {
            return;
        }

        tempNode.SetData(data);
    }

    /// <summary>
    /// Calls UpdateUI on every row except the root; the base implementation does nothing.
    /// </summary>
    public void UpdateDataList()
    {
        var e = dicNodes.GetEnumerator();
        while (e.MoveNext())
        {
            //跳过Root
            if (e.Current.Key == rootNodekey)
            {
                continue;
            }

            e.Current.Value.UpdateUI();
        }
    }
    #endregion

    #region 点击事件
    protected virtual void HandlerOnClickNode(GameObject obj)
    {
        UITreeNodeRender tempNode = obj.GetComponent<UITreeNodeRender>();
        if (canRepeatSelected)
        {
            // Toggles open state before selecting, so a second click on an open branch closes it;
            // SetNodeOpen keeps leaves and empty branches closed.
            SetNodeOpen(tempNode.key, !tempNode.isOpen);
            UpdateSelectedNode(tempNode);
        }
        else
        {
            SetSelectedNode(tempNode.key);
        }
    }
    #endregion 

    #region 增删操作
    /// <summary>
    /// 添加一个节点
    /// </summary> 
    public void AddNode(string parentKey, string childKey, object data, bool isLeafNode = false)
    {
        // Deferred leaves with a parent key are only recorded: no row, key entry or layout change
        // until that parent is selected.
        if (isLeafNode && isCreateChildByOpen && !string.IsNullOrEmpty(parentKey))
        {
            if (childDicNode.ContainsKey(parentKey))
            {
                childDicNode[parentKey].Add(childKey);
                childDicData[parentKey].Add(data);
            }

            else
            {
                childDicNode.Add(parentKey, new List<string>() { childKey });
                childDicData.Add(parentKey, new List<object>() { data });
            }

            return;
        }
        UITreeNodeRender tempParent = null;
        UITreeNodeRender tempRootNode = null;
        UITreeNodeRender newNode = null;

        // A non-empty parent key must already exist in dicNodes; an empty key adds under the root.
        if (!string.IsNullOrEmpty(parentKey))
        {
            dicNodes.TryGetValue(parentKey, out tempParent);
            tempRootNode = tempParent;
        }
        else
        {
            tempRootNode = rootNode;
        }

        newNode = NGUITools.AddChild(tempRootNode.childContainer, isLeafNode ? prefabLeafNode : prefabTrunkNode).GetComponent<UITreeNodeRender>();
        newNode.isOpen = false;

        //必须容器初始是关闭的,否则排序会判错
        if (!isLeafNode)
        {
            // The child container is created under the view itself, not under the row, and
            // LayoutNode positions its rows.
            GameObject childObj = NGUITools.AddChild(gameObject);
            newNode.childContainer = childObj;
            newNode.childContainer.name = "Container";
            // Branches start open unless children are deferred, in which case they start closed
            // with a hidden container.
            newNode.childContainer.SetActive(!isCreateChildByOpen);
            newNode.isOpen = !isCreateChildByOpen;
        }

        tempRootNode.childNodes.Add(newNode);

        UIEventListener.Get(newNode.gameObject).onClick += HandlerOnClickNode;
        UIEventListener.SetSoundUrl(newNode.gameObject, UIEventListener.DefaultSoundUrl);

        dicNodes[childKey] = newNode;

        newNode.isHideTips = true;
        // The new row is already in childNodes, so the parent always ends up closed after a child
        // is added to it.
        if (!string.IsNullOrEmpty(parentKey) && dicNodes[parentKey].childNodes.Count > 0)//关闭当前节点
        {
            dicNodes[parentKey].isOpen = false;
        }
        newNode.parent = tempRootNode;
        newNode.isLeaf = isLeafNode;
        newNode.SetSelected(false);
        newNode.key = childKey;
        newNode.SetData(data);
        // Root children get depth 1, which LayoutNode indents by zero.
        newNode.depth = tempRootNode.depth + 1;
        Invalidate();
    }

    /// <summary>
    /// 添加一个叶子节点
    /// </summary> 
    private void AddChildNodeByOpen(string parentKey, string childKey, object data)
    {
        // Builds one pending leaf row under an existing branch and opens that branch; the parent
        // key must be present.
        UITreeNodeRender tempParent = null;
        UITreeNodeRender tempRootNode = null;
        UITreeNodeRender newNode = null;
        dicNodes.TryGetValue(parentKey, out tempParent);
        tempRootNode = tempParent;


        newNode = NGUITools.AddChild(tempRootNode.childContainer, prefabLeafNode).GetComponent<UITreeNodeRender>();
        newNode.isOpen = false; 
        tempRootNode.childNodes.Add(newNode);

        UIEventListener.Get(newNode.gameObject).onClick += HandlerOnClickNode;
        UIEventListener.SetSoundUrl(newNode.gameObject, UIEventListener.DefaultSoundUrl);

        dicNodes[childKey] = newNode;

        newNode.isHideTips = true;
        dicNodes[parentKey].isOpen = true;

        newNode.parent = tempRootNode;
        newNode.isLeaf = true;
        newNode.SetSelected(false);
        newNode.key = childKey;
        newNode.SetData(data);
        newNode.depth = tempRootNode.depth + 1;
        Invalidate();
    }


    /// <summary>
    /// Static scratch list shared by all views, filled and emptied within ClearAll.
    /// </summary>
    private static List<string> helpClearList = new List<string>();
    /// <summary>
    /// 清楚所有数据
    /// </summary>
    public void ClearAll()
    {
        childDicNode.Clear();
        childDicData.Clear();

        // Keys are collected first because DeleteNode removes entries from dicNodes, which must
        // not change during enumeration.
        helpClearList.Clear();
        var e = dicNodes.GetEnumerator();
        while (e.MoveNext())
        {
            if (e.Current.Value != null)
            {
                if (e.Current.Value.key != rootNodekey)
                {
                    // Branch keys and root-level leaf keys are collected. DeleteNode removes each
                    // branch's rows with it, and a nested branch already gone with its parent is
                    // skipped because its key no longer resolves.
                    if (!e.Current.Value.isLeaf || e.Current.Value.parent == _rootNode)
                    {
                        helpClearList.Add(e.Current.Value.key);
                    }
                }
            }

        }

        for (int i = 0; i < helpClearList.Count; i++)
        {
            DeleteNode(helpClearList[i], true);
        }

        Invalidate();
    }

    /// <summary>
    /// Unlinks one row from the selection, key map and parent list, then destroys its GameObject
    /// and, for branches, its separate container; its children must already be gone.
    /// </summary>
    private void DestroyNode(UITreeNodeRender node)
    {
        if (_selectedNode == node)
        {
            _selectedNode = null;
        }

        dicNodes.Remove(node.key);
        node.parent.childNodes.Remove(node);
        node.gameObject.SetActive(false);
        node.transform.parent = null;
        Destroy(node.gameObject);

        if (node.childContainer != null)
        {
            node.childContainer.SetActive(false);
            node.childContainer.transform.parent = null;
            Destroy(node.childContainer);
            node.childContainer = null;
        }
    }

    /// <summary>
    /// 删除一个条目
    /// </summary>
    public void DeleteNode(string key, bool isDeleteCurNode = false)
    {
        UITreeNodeRender tempNode = null;
        // The parent is captured before deletion so it can be closed if it ends up empty.
        dicNodes.TryGetValue(key, out tempNode);//需要刷新节点的父节点
        if (tempNode != null)
        {
            tempNode = tempNode.parent;
        }

        InternalDeleteNode(key, isDeleteCurNode);

        // The parent != null check excludes the root, which is never closed here.
        if (tempNode != null && tempNode.childNodes.Count == 0 && tempNode.parent != null)
        {
            SetNodeOpen(tempNode.key, false);
        }
    }

    /// <summary>
    /// 内部删除接口
    /// </summary> 
    private void InternalDeleteNode(string key, bool isDeleteCurNode = false)
    {
        UITreeNodeRender tempTarget = null;

        dicNodes.TryGetValue(key, out tempTarget);

        if (tempTarget == null)
        {
            return;
        }
        //先删掉孩子
        while (tempTarget.childNodes.Count > 0)
        {
            // Always takes index 0 because each deletion shrinks the list; children are removed
            // even when the node itself is kept.
            var firstChild = tempTarget.childNodes[0];
            UITreeNodeRender keyNode = null;
            dicNodes.TryGetValue(firstChild.key, out keyNode);
            dicNodes[firstChild.key] = firstChild;
            DeleteNode(firstChild.key, true);
            // A later row sharing the key keeps its entry once this child is gone.
            if (keyNode != null && keyNode != firstChild && keyNode.parent.childNodes.Contains(keyNode))
            {
                dicNodes[firstChild.key] = keyNode;
            }
        }

        //删除自己
        if (isDeleteCurNode)
        {
            DestroyNode(tempTarget);
        }
        else //关掉自己
        {
            // A kept node is only closed; with no children left, SetNodeOpen forces it closed
            // anyway.
            if (tempTarget.parent != null)
                SetNodeOpen(tempTarget.key, false);
        }

        Invalidate();
    }
    #endregion 
}
