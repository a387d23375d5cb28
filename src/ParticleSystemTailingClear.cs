/*
 * Each time the object is enabled, clears the live particles of every ParticleSystem on it and on
 * its active children.
 */
using UnityEngine;

public class ParticleSystemTailingClear : MonoBehaviour
{
    void OnEnable()
    {
        var particles = GetComponentsInChildren<ParticleSystem>();
        if (particles != null)
        {
            for (int i = 0; i < particles.Length; i++)
            {
                if (particles[i] != null)
                {
                    particles[i].Clear();
                }
            }
        }
    }
}
