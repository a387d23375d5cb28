/*
 * Drives the animators of a preview character's parts. On start it finds each part's Animator by
 * the names in info, then plays the body action plus a shared Stand or Run state on the other
 * parts. It replays them whenever the playRun flag is toggled, also in the editor.
 */
using UnityEngine;

/// <summary>
/// 用于测试选中角色
/// </summary>

[ExecuteInEditMode]
public class PackRoleRunAction : MonoBehaviour
{
    public bool playRun = false;

    /// <summary>
    /// Last applied value of playRun; Update compares against it so actions restart only when the
    /// flag changes, not every frame.
    /// </summary>
    private bool m_playRun = false;

    public PackRoleInSceneInfo info;

    public string bodyAction = "Stand";

    /// <summary>
    /// 动作相关
    /// </summary>
    private Animator bodyAnimator;
    /// <summary>
    /// 动作相关
    /// </summary>
    private Animator wingAnimator;

    /// <summary>
    /// 动作相关
    /// </summary>
    private Animator weaponAnimator;

    /// <summary>
    /// 动作相关
    /// </summary>
    private Animator hairAnimator;

    /// <summary>
    /// 动作相关
    /// </summary>
    private Animator rideAnimator;

    public int actionIndex = 0;

    public int opIndex = 0;

    // Use this for initialization
    void Start()
    {
        m_playRun = playRun;
        bodyAnimator = FindAnimator(info.body);

        wingAnimator = FindAnimator(info.wing);

        weaponAnimator = FindAnimator(info.weapon);

        hairAnimator = FindAnimator(info.hair);

        rideAnimator = FindAnimator(info.mount);
        if (bodyAnimator == null)
            Debug.LogError("miss bodyAnimator");
        if (rideAnimator == null)
            Debug.LogError("miss rideAnimator");

        PlayAction();  
    }

    private Animator FindAnimator(string childName)
    {
        Transform childTrans = PackRoleInScene.FindChildRecursive(gameObject.transform, childName);
        return childTrans != null ? childTrans.GetComponent<Animator>() : null;
    }

    public void PlayAction()
    {
        if (bodyAnimator != null)
        {
            // The body plays bodyAction whatever playRun is, restarting on layer 0 at normalized
            // time 0.
            bodyAnimator.Play(bodyAction, 0, 0);
        }
        string stateName = m_playRun? "Run" :"Stand";
        int hash = Animator.StringToHash(stateName);
        // The other parts play only if layer 0 has the chosen state, so a part lacking Run or
        // Stand keeps its current animation.
        if (rideAnimator != null && rideAnimator.HasState(0, hash))
        { 
            rideAnimator.Play(stateName, 0, 0);
        }
        if (wingAnimator != null && wingAnimator.HasState(0, hash))
        { 
            wingAnimator.Play(stateName, 0, 0);
        }
        if (weaponAnimator != null && weaponAnimator.HasState(0, hash))
        { 
            weaponAnimator.Play(stateName, 0, 0);
        }
        if (hairAnimator!=null && hairAnimator.HasState(0, hash))
        { 
            hairAnimator.Play(stateName, 0, 0);
        }
    }

    public AnimationClip[] GetRoleClips()
    {
        if (bodyAnimator != null)
        {
           // Clips come from the body controller only; with no body animator an empty array is
           // returned.
           return bodyAnimator.runtimeAnimatorController.animationClips;
        }
        return new AnimationClip[0];
    }

    // Update is called once per frame
    void Update()
    {
        if (m_playRun != playRun)
        {
            m_playRun = playRun;
            PlayAction();
        }

    }


}
