/*
 * Shows a full-screen cover with centred text for a set time, then closes itself by sending a
 * HANDLE_MODULE close request. Show takes an object array of duration, type and text. Type 0 picks
 * the "yingmuzhezhao" sprite with white text, and any other type picks the "white" sprite with
 * black text.
 */
using UnityEngine;

public class StoryBlackScreenUI : Module
{
    private UISprite Sprite_BgUp;
    private TweenAlpha Sprite_BgUp_Tween;
    private UILabel m_label_content;

    private uint ticjId;

    public override void ModuleAwake()
    {
        UIStorage uiStorage = gameObject.GetComponent<UIStorage>();

        GameObject obj = uiStorage.GetObject("Sprite_BgUp") as GameObject;
        Sprite_BgUp = obj.GetComponent<UISprite>();
        Sprite_BgUp_Tween = obj.GetComponent<TweenAlpha>();
        m_label_content = uiStorage.GetObject("Label_Content") as UILabel;
    }

    public override void Show(object data)
    {
        float duration = float.Parse((data as object[])[0].ToString());
        int type = int.Parse((data as object[])[1].ToString());
        string content = (data as object[])[2].ToString();
        if(type == 0)
        {
            Sprite_BgUp.spriteName = "yingmuzhezhao";
            m_label_content.color = Color.white;
        }
        else
        {
            Sprite_BgUp.spriteName = "white";
            m_label_content.color = Color.black;
        }

        // A repeated Show cancels the pending close, so the new duration counts from now.
        if (ticjId > 0)
        {
            GameVars.tickUtils.ClearForId(ticjId);
        }

        // The alpha tween takes half the shown time, e.g. 4 seconds on screen gives a 2-second
        // fade.
        Sprite_BgUp_Tween.duration = duration / 2;
        m_label_content.text = content;
        ticjId = GameVars.tickUtils.SetTimeOut(duration, OnClickClose);
    }

    public override void Close()
    {
        if (ticjId > 0)
        {
            GameVars.tickUtils.ClearForId(ticjId);
        }
    }

    private void OnClickClose(object data)
    {
        AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("StoryBlackScreenUI", ModuleParams.act_Close, ""));
    }
}
