/*
 * Controls a skeletal character that brings its own art. It reports whether the avatar object
 * exists, fades the avatar's direct children and the sword through their AnimationOpacity
 * components, and swaps or hides the weapon attach effect under Tracker.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 自带资源的骨骼动画角色
/// </summary>
public class ResourceCharacter : SimpleCharacter
{                                        
    private float scale = 1;
    
    public static int resourceCount = 0;

    public bool IsValid()
    {
        return _AvatarObj != null;
    }

    /// <summary>
    /// Stores the alpha before the validity check, so the value is kept even when no avatar exists
    /// yet. Only direct children of the avatar are faded, and children without AnimationOpacity are
    /// skipped.
    /// </summary>
    public void SetAlpha(float _alpha)
    {
        alpha = _alpha;
        if(!IsValid())
        {
            return;
        }

        for (int i = 0; i < _AvatarObj.transform.childCount; ++i)
        {
            AnimationOpacity _AP = _AvatarObj.transform.GetChild(i).GetComponent<AnimationOpacity>();
            if (_AP)
            {
                _AP.SetAlpha(_alpha);
            }
        }

        if(_Sword)    
        {
            AnimationOpacity _AP = _Sword.GetComponent<AnimationOpacity>();
            if(_AP)
            {
                _AP.SetAlpha(_alpha);
            }
        }               
    }

    public void ShowEffect(bool _show, int _flag = 0)           
    {
        if(_show)
        {
            Tracker.SetActive(true);
            while(Tracker.transform.childCount>0)
            {
                GameObject _Effect = Tracker.transform.GetChild(0).gameObject;
                // Detaching first is required: Destroy takes effect at the end of the frame, so
                // without SetParent(null) childCount would never drop and this loop would not end.
                _Effect.transform.SetParent(null);
                GameObject.Destroy(_Effect);
            }
            GameObject _WeaponAttachEffect = GUIUtils.LoadWeaponAttachEffect(m_ResourceBasePath, m_Resource, Tracker);
            if(_WeaponAttachEffect)
            {
                Utilities.AttachTo(_WeaponAttachEffect, Tracker);
            }
        }
        else
        {
            // Hiding only deactivates Tracker and leaves its existing effect children in place.
            Tracker.SetActive(false);
        }        
    }                      
}
