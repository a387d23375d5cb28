/*
 * Records the depth of each active UIWidget on this object and below once, then sets each one to
 * its recorded depth plus addDepth.
 */
using UnityEngine;


[RequireComponent(typeof(UIWidget))]
public class UIAutoWidgetChildrenDepth : MonoBehaviour
{
    private int _addDepth;
    public int addDepth
    {
        get { return _addDepth; }
        set
        {
            // Offsets do not add up: a widget recorded at 3 becomes 13 with addDepth 10, and 8
            // after switching to 5.
            if (_addDepth == value) return;
            _addDepth = value;
            if (!_isInit)
            {
                Init();
            }
            UpdateDepth();
        }
    }

    private bool _isInit;

    private UIWidget[] _widgetList;

    private int[] _initDepths;

    // Use this for initialization
    void Start()
    {
        if (!_isInit)
        {
            Init();
        }
    }

    private void Init()
    {
        _isInit = true;
        // Widgets added or activated after this snapshot are never adjusted.
        _widgetList = GetComponentsInChildren<UIWidget>();
        if (_widgetList == null || _widgetList.Length == 0) return;
        _initDepths = new int[_widgetList.Length];
        for (int i = 0, max = _widgetList.Length; i < max; ++i)
        {
            _initDepths[i] = _widgetList[i].depth;
        }
    }

    /// <summary>
    /// 更新depth
    /// </summary>
    private void UpdateDepth()
    {
        if (_widgetList == null || _widgetList.Length == 0) return;
        for (int i = 0, max = _widgetList.Length; i < max; ++i)
        {
            _widgetList[i].depth = _initDepths[i] + _addDepth;
        }
    }
}
