/*
 * Base row for UITreeView. It holds the row's data, key, depth, parent and child rows, plus open
 * and tip-hidden flags that subclasses override to drive visuals. The tree view sets the
 * non-serialized links when it creates a row and reads isOpen and isLeaf during layout.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 树形UI Render
/// </summary>
public class UITreeNodeRender : MonoBehaviour
{ 
    [System.NonSerialized]
    public List<UITreeNodeRender> childNodes = new List<UITreeNodeRender>();

    protected object data;
    protected bool _isOpen = false;
    protected bool _isHide = false;

    [System.NonSerialized]
    public int depth = 0;
    [System.NonSerialized]
    public UITreeNodeRender parent;
    [System.NonSerialized]
    public GameObject childContainer;
    [System.NonSerialized]
    public string key;
    [System.NonSerialized]
    public bool isLeaf = false;
      
    public virtual bool isHideTips
    {
        get
        {
            return _isHide;
        }
        set
        {
            _isHide = value; 
        }
    }

    public virtual bool isOpen
    { 
        get
        {
            return _isOpen;
        }
        set
        {
            _isOpen = value; 
        }
    }

    protected virtual void OnDestroy()
    { 
        // After destroy, childNodes is null.
        childNodes = null;
    }
     
    public virtual void SetData(object data)
    {
        this.data = data;
    }

    public virtual void UpdateUI()
    {
        
    }

    public virtual object GetData()
    {
        return data;
    }

    public virtual T GetData<T>()
    {
        // Direct cast; throws if the stored data is not a T.
        return (T)data;
    }

    public virtual void SetSelected(bool value)
    {
         
    }
}
