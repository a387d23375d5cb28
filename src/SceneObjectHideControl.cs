/*
 * Hides or shows its hierarchy by moving every layer to 31, or back to the object's own start
 * layer, whenever needHide changes.
 */
using UnityEngine;

public class SceneObjectHideControl : MonoBehaviour
{
    public bool needHide;
    bool isHide;
    int objLayer;
    void Start()
    {
        objLayer = this.gameObject.layer;
    }

    void Update()
    {
        // isHide holds the state last applied, so the layer change runs once per change rather
        // than every frame.
        if (needHide != isHide)
        {
            if (needHide)
            {
                BattleTools.ChangeAllLayer(transform, GameLayer.HIDE);
            }
            else
            {
                BattleTools.ChangeAllLayer(transform, objLayer);
            }
            isHide = needHide;
        }
    }
}
