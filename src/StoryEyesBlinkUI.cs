/*
 * Plays an eye-blink cover built from an upper and a lower sprite and closes itself 4.9 seconds
 * after Show through a HANDLE_MODULE request.
 */
using UnityEngine;

public class StoryEyesBlinkUI : Module
{
    private UISprite m_sprite_up;
    private UISprite m_sprite_down;
    private TweenHeight m_tween_h_up;
    private TweenHeight m_tween_h_down;
    private TweenWidth m_tween_w_up;
    private TweenWidth m_tween_w_down;
    public override void ModuleAwake()
    {
        UIStorage uiStorage = gameObject.GetComponent<UIStorage>();

        GameObject spriteUp = uiStorage.GetObject("Sprite_BgUp") as GameObject;
        GameObject spriteDown = uiStorage.GetObject("Sprite_BgDown") as GameObject;

        float height = GameVars.uiRoot.activeHeight;

        // Scale is the larger of the width ratio (aspect times activeHeight over 1280) and the
        // height ratio (activeHeight over 720), plus 0.05 so the edges are covered; a 1920x1080
        // screen with activeHeight 720 gives 1.0 for both and a scale of 1.05.
        float rangeW = ((float)Screen.width / Screen.height) * height / 1280f;
        float rangeH = height / 720f;

        float randW = rangeW > rangeH ? rangeW : rangeH;
        randW += 0.05f;
        Vector3 up = spriteUp.transform.localScale;
        up.x = randW;
        up.y = randW;
        spriteUp.transform.localScale = up;

        Vector3 down = spriteDown.transform.localScale;
        down.x = randW;
        // Negative y mirrors the lower sprite vertically.
        down.y = -randW;
        spriteDown.transform.localScale = down;
    }

    public override void Show(object data)
    {
        GameVars.tickUtils.SetTimeOut(4.9f, OnClickClose);
    }

    public override void Close()
    {
    }

    private void OnClickClose(object data)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("StoryEyesBlinkUI", ModuleParams.act_Close, ""));
    }
}
