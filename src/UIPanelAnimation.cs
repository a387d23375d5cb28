/*
 * A full-screen, invisible NGUI widget that catches clicks and raycasts them into the scene to
 * hand the clicked character to an AnimationModule. The caller must assign animationModule before
 * clicks arrive.
 */
using UnityEngine;

public class UIPanelAnimation : MonoBehaviour
{
    public AnimationModule animationModule;

    /// <summary>
    /// A 2000 by 1200 trigger collider at depth 1 under the UI root, resized to match the widget.
    /// </summary>
    public static UIPanelAnimation Create()
    {
        UIWidget panelObj = NGUITools.AddChild<UIWidget>(GameVars.uiRoot.gameObject);
   
        UIPanelAnimation panel = panelObj.gameObject.AddComponent<UIPanelAnimation>();
        panel.gameObject.name = "UIPanelAnimation";
        BoxCollider boxCollider = panel.gameObject.AddComponent<BoxCollider>();
        boxCollider.isTrigger = true;
        panelObj.width = 2000;
        panelObj.height = 1200;
        panelObj.autoResizeBoxCollider = true;
        panelObj.depth = 1;
        panelObj.ResizeCollider();
        return panel;
    }

    /// <summary>
    /// Ignores clicks outside the screen. The ray goes up to 1000 units against the animation layer
    /// only, and a hit on a collider without a BaseCharacter is ignored.
    /// </summary>
    void OnClick()
    {
        if (Input.mousePosition.x < 0
            || Input.mousePosition.x > Screen.width
            || Input.mousePosition.y < 0
            || Input.mousePosition.y > Screen.height)
        {
            return;
        }
      
        RaycastHit hit;
        // PC端用MainCamera，手机端用Camera，故获取animationModule.camera
        Ray ray = animationModule.camera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit, 1000, LayerMask.GetMask(new string[] { BattleTools.layer_Animation })))
        {
            BaseCharacter hitPerson = hit.collider.gameObject.GetComponent<BaseCharacter>();
            if (hitPerson != null)
            {
                animationModule.OnClickCharacter(hitPerson);
            }
        }
    }

    private void OnDestroy()
    {
        animationModule = null;
    }
}
