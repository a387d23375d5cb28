/*
 * Renders one entry of the list view demo: the label shows the data's string form, and a highlight
 * object, hidden at start, follows the selection state.
 */
using UnityEngine;

public class Example_ItemList : UIItemRender {

    public GameObject selectObj;

    public UILabel lable;


    void Awake()
    {
        selectObj.gameObject.SetActive(false);
    }

    public override void SetData(object data)
    {
        base.SetData(data);
        lable.text = data.ToString();
    }

    public override void SetSelected(bool value)
    {
        base.SetSelected(value);
        selectObj.gameObject.SetActive(value);
    }
}
