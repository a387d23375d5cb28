/*
 * Places a grave marker at the configured x and z and shows a looping named effect as its child.
 * The effect is kept on the avatar's layer and returned when the marker leaves the scene.
 */
using UnityEngine;

public class TombStoneCharacter : BaseCharacter {

    public EffectThing effect;
    /// <summary>
    /// 离开场景管理器
    /// </summary>
    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (effect != null)
        {
            effect.Recover();
        }
        // Cleared after recovery so a later UpdateAvatarShow no longer touches the returned
        // effect.
        effect = null;
    }

    public override void Init()
    {
        base.Init();

        ShowEffect(info.modelID);

        SetPosition(info.pos.x, info.pos.z);
    }

    public void ShowEffect(string key)
    {
        effect = EffectManager.ins.CreateEffectByName(key);
        effect.isLoop = true;
        effect.transform.parent = gameObject.transform;
        effect.Play();
    }



    protected override int UpdateAvatarShow()
    {
        var layer = base.UpdateAvatarShow();
        if(effect!=null)
        {
            BaseCharacter.ChangeAllLayer(effect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }

}
