/*
 * Leaf row of the tree view: shows its data's text in an optional label and turns an optional
 * highlight object on and off with selection.
 */
using UnityEngine;

/// <summary>
/// 树形叶子UI Render
/// </summary>
public class UITreeNodeLeafRender : UITreeNodeRender
{
    public GameObject selectObj;
    public UILabel label;

    public override void SetData(object data)
    {
        base.SetData(data);
        if (label != null)
        {
            label.text = data.ToString(); 
        }
    }

    public override void SetSelected(bool value)
    { 
        base.SetSelected(value); 
        if (selectObj != null)
        {
            selectObj.gameObject.SetActive(value);
        }
    }
}
