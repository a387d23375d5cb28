/*
 * Asset holding animator controllers. Init builds a name-to-clip map from all their clips only
 * once, and GetClips and AddClips both call it first.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimationData : ScriptableObject
{
    public RuntimeAnimatorController[] animatorControllers;

    Dictionary<string,AnimationClip> dicClips=new Dictionary<string, AnimationClip>();

    bool isInit = false;
    public void Init()
    {
        if (isInit)
            return;

        for (int c=0;c< animatorControllers.Length;c++)
        {
            RuntimeAnimatorController controller = animatorControllers[c];
            AnimationClip[] animations = controller.animationClips;
            for (int i = 0; i < animations.Length; i++)
            {
                // Clips sharing a name overwrite earlier ones, so the last controller in the array
                // wins.
                dicClips[animations[i].name] = animations[i];
            }
        }
        
        isInit = true;
    }

    public AnimationClip GetClips(string name)
    {
        Init();
        AnimationClip result=null;
        // An unknown name leaves result null.
        dicClips.TryGetValue(name, out result);
        return result;
    }

    public void AddClips(GameObject obj,string name=null)
    {
        Init();
        Animator animator = obj.GetComponent<Animator>();
        if(animator==null)
            animator = obj.AddComponent<Animator>();

        // Always uses the first controller, so the array must not be empty.
        RuntimeAnimatorController controller = animatorControllers[0];
        animator.runtimeAnimatorController = controller;
    }

}
