/*
 * Branch row of the tree view: shows its data's text, a selection highlight, and open and closed
 * indicator objects that follow isOpen.
 */
using UnityEngine;

/// <summary>
/// 树形分支UI Render
/// </summary>
public class UITreeNodeTrunkRender : UITreeNodeRender
{
    public GameObject selectObj;
    public UILabel label;
    public GameObject openTips;
    public GameObject closeTips;

    public override bool isHideTips
    {
        get
        {
            return base.isHideTips;
        }
        set
        {
            base.isHideTips = value;
            // openTips and closeTips are not null-checked, so both must be set on the prefab.
            // Hiding tips turns both indicators off, and showing them turns both on until the next
            // isOpen set picks one.
            openTips.SetActive(!base.isHideTips);
            closeTips.SetActive(!base.isHideTips); 
        }
    }
     
    public override bool isOpen
    {
        get
        {
            return base.isOpen;
        }
        set
        {
            base.isOpen = value;

            // Exactly one indicator is shown: open while expanded, closed otherwise.
            openTips.SetActive(base.isOpen);
            closeTips.SetActive(!base.isOpen);
        }
    }

    public override void SetData(object data)
    {
        base.SetData(data);
        if (label != null)
        {
            label.text = data.ToString(); 
        }
    }

    public virtual void UpdateUI()
    { 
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
