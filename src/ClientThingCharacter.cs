/*
 * Shows a temporary client-only object as either a hero model built through AvatarControl or a
 * looping effect, and releases whichever one was made when it leaves the scene.
 */
using UnityEngine;
using ConfigData;
using LuaInterface;

/// <summary>
/// 客户端临时显示角色
/// </summary>
public class ClientThingCharacter : BaseCharacter
{
    private bool m_isCharacterModel = false;
    private AvatarControl m_avatarControl;
    private EffectThing m_effect;
    public int keyId;

    /// <summary>
    /// 创建对象，一种是英雄资源，一种是特效资源
    /// </summary>
    /// <param name="isCharacterModel"></param>
    /// <param name="bodyKey"></param>
    public void Create(bool isCharacterModel, string bodyKey, string aniId = null)
    {
        // The flag set here decides which of the two resources OnRemoveFromScene releases.
        m_isCharacterModel = isCharacterModel;
        if (isCharacterModel)
        {
            // The EffectLogic is taken from the object pool and tied to this object and its
            // transform before the avatar that uses it is created.
            effectLogic = MainCityModule.objectPool.CreateObject<EffectLogic>();
            effectLogic.owner = this;
            effectLogic.rootTrans = this.transform;
            // A non-empty aniId passes true to AvatarControl.Create, and the body path is built
            // from bodyKey.
            m_avatarControl = AvatarControl.Create(!string.IsNullOrEmpty(aniId));
            m_avatarControl.objRoot = gameObject;
            m_avatarControl.effectLogic = effectLogic;
            m_avatarControl.CreateMain(UrlManager.GetBodyPath(bodyKey), aniId);
        }
        else
        {
            m_effect = EffectManager.ins.CreateEffectByName(bodyKey);
            m_effect.isLoop = true;
            m_effect.transform.parent = gameObject.transform;
            m_effect.transform.localRotation = Quaternion.identity;
            m_effect.Play();
        }
    }

    public override void OnRemoveFromScene()
    {
        base.OnRemoveFromScene();
        if (m_isCharacterModel)
        {
            if (m_avatarControl != null)
            {
                m_avatarControl.Dispose();
            }
            m_avatarControl = null;
        }
        else
        {
            if (m_effect != null)
            {
                m_effect.Recover();
            }
            m_effect = null;
        }
    }

    #region 方便观战的部分
    protected override int UpdateAvatarShow()
    {
        int layer = base.UpdateAvatarShow();
        // Only the effect form gets a layer change here; the model form gets none beyond the base
        // call.
        if (m_effect != null)
        {
            BaseCharacter.ChangeAllLayer(m_effect.transform, layer, layer == GameLayer.AVATAR_HIDE);
        }
        return layer;
    }
    #endregion
}
