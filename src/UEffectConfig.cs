/*
 * Estimates how long an effect plays as the longest of its particle systems, legacy Animation
 * clips and current Animator states, including inactive children. The context menu stores the
 * estimate in lifeTime. CalculateEffectLifeTime fills static scratch lists and clears them before
 * returning, so calls must not overlap.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class UEffectConfig: MonoBehaviour
{
    public float lifeTime = 0;

    public static List<ParticleSystem> help_ParticleSystem = new List<ParticleSystem>();
    public static List<Animation> help_Animation = new List<Animation>();
    public static List<Animator> help_Animator = new List<Animator>();


    [ContextMenu("计算特效时间")]
    void CalculateLifeTime()
    {
        lifeTime = CalculateEffectLifeTime(gameObject);
    }

    public static float CalculateEffectLifeTime(GameObject gameObject)
    {
        float maxTime = 0f;
        gameObject.GetComponentsInChildren<ParticleSystem>(true, help_ParticleSystem);

        for (int i = 0, imax = help_ParticleSystem.Count; i < imax; i++)
        {
            var pt = help_ParticleSystem[i];
            // A system runs for startDelay plus duration, and its last particles live up to
            // startLifetime longer: delay 0.5, duration 1 and lifetime 2 give 3.5 seconds.
            var childlife = pt.duration + pt.startLifetime;
            var time = pt.startDelay + childlife;
            if (time > maxTime)
            {
                maxTime = time;
            }
        }

        gameObject.GetComponentsInChildren<Animation>(true, help_Animation);

        for (int i = 0, imax = help_Animation.Count; i < imax; i++)
        {
            var ani = help_Animation[i];
            if (ani.clip == null)
            {
                continue;
            }

            var aniLife = ani.clip.length;
            if (aniLife > maxTime)
            {
                maxTime = aniLife;
            }
        }
        gameObject.GetComponentsInChildren<Animator>(true, help_Animator);
        for (int i = 0, imax = help_Animator.Count; i < imax; i++)
        {
            var porAni = help_Animator[i];
            var aniLife = porAni.GetCurrentAnimatorStateInfo(0).length;
            if (aniLife > maxTime)
            {
                maxTime = aniLife;
            }
        }
        help_ParticleSystem.Clear();
        help_Animation.Clear();
        help_Animator.Clear();
        // Results under 2 seconds are raised to 2, so an object with no effects yields 2.
        maxTime = Mathf.Max(2f, maxTime);
        return maxTime;
    }
}
