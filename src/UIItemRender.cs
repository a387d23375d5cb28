/*
 * Base row for UIListView. It holds the data the list bound to it and the data index in __index,
 * which the list sets before each SetData and reads back on a click. Subclasses override SetData,
 * SetSelected and UpdateUI to drive their visuals; getDataByName lets scripted rows expose values.
 */
using UnityEngine;

/// <summary>
/// 列表UI Render
/// </summary>
public class UIItemRender : MonoBehaviour
{
    [System.NonSerialized]
    public int __index = -1;

    protected object data;

    public virtual void SetData(object data)
    {
        this.data = data;
    }

    public virtual void SetSelected(bool value)
    {
    }

    public virtual void UpdateUI()
    {
    }

    public virtual object getDataByName(string name)
    {
        return null;
    }

    protected virtual void OnDestroy()
    {
        data = null;
    }
}
